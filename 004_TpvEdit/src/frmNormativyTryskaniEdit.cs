/*
 * A dialog for creating or editing one row of NormyTryskaniOdPov, which holds a surface name and a
 * blasting duration. The parameterless constructor opens it for a new record and leaves
 * idNormativu at -1. The other constructor fills both fields and keeps the row key for editing. On
 * save, butkUloz_Click checks both fields through the ErrorProvider. It then inserts the row, or
 * runs the history query and the update in one transaction. On success it writes a log entry,
 * returns DialogResult.OK and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    public class frmNormativyTryskaniEdit : Form
    {
        private IContainer components;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton butkKonec;
        private TpvControls.MyButton butkUloz;
        private TpvControls.MyTextBox txtbPovrch;
        private Label label1;
        private Label label2;
        private TpvControls.MyTextBox txtbCasTryskani;
        private ErrorProvider errorProvider1;
        private ImageList imageList1;
        /// <summary>
        /// -1 means a new record; any other value is the key of the edited row and makes
        /// butkUloz_Click update instead of insert.
        /// </summary>
        int idNormativu = -1;

        public frmNormativyTryskaniEdit()
        {
            InitializeComponent();
            mylblGradient1.Text = tpv.Translate.txt("Nový záznam");
            Icon = Icon.FromHandle((new Bitmap(imageList1.Images[2])).GetHicon());
        }

        public frmNormativyTryskaniEdit(int id, string povrch, double casTryskani)
        {
            InitializeComponent();
            idNormativu = id;

            txtbPovrch.Text = povrch;
            // ToString uses the current culture, so 1.5 appears as "1,5" under a Czech culture.
            txtbCasTryskani.Text = casTryskani.ToString();

            mylblGradient1.Text = tpv.Translate.txt("Úprava záznamu");

            Icon = Icon.FromHandle((new Bitmap(imageList1.Images[3])).GetHicon());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNormativyTryskaniEdit));
            label1 = new Label();
            label2 = new Label();
            errorProvider1 = new ErrorProvider(components);
            imageList1 = new ImageList(components);
            mylblGradient1 = new TpvControls.MylblGradient();
            butkKonec = new TpvControls.MyButton();
            butkUloz = new TpvControls.MyButton();
            txtbCasTryskani = new TpvControls.MyTextBox();
            txtbPovrch = new TpvControls.MyTextBox();
            ((ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(14, 67);
            label1.Name = "label1";
            label1.Size = new Size(41, 13);
            label1.TabIndex = 6;
            label1.Text = "Povrch";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(14, 93);
            label2.Name = "label2";
            label2.Size = new Size(94, 13);
            label2.TabIndex = 6;
            label2.Text = "Doba tryskání (hod)";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "printer-printing.png");
            imageList1.Images.SetKeyName(1, "Cancel.png");
            imageList1.Images.SetKeyName(2, "administrator-2.png");
            imageList1.Images.SetKeyName(3, "Add_registred.png");
            // 
            // mylblGradient1
            // 
            mylblGradient1.Barva1 = Color.DimGray;
            mylblGradient1.Barva2 = Color.Black;
            mylblGradient1.BarvaPera = Color.Black;
            mylblGradient1.Dock = DockStyle.Top;
            mylblGradient1.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            mylblGradient1.ForeColor = Color.White;
            mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient1.Location = new Point(0, 0);
            mylblGradient1.Name = "mylblGradient1";
            mylblGradient1.Size = new Size(396, 46);
            mylblGradient1.TabIndex = 9;
            mylblGradient1.Text = "mylblGradient1";
            mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // butkKonec
            // 
            butkKonec.BackColor = Color.Gainsboro;
            butkKonec.DialogResult = DialogResult.Cancel;
            butkKonec.ImageAlign = ContentAlignment.MiddleLeft;
            butkKonec.ImageIndex = 1;
            butkKonec.ImageList = imageList1;
            butkKonec.Location = new Point(283, 88);
            butkKonec.Name = "butkKonec";
            butkKonec.RoundCorners = TpvControls.Corners.MC;
            butkKonec.Size = new Size(101, 23);
            butkKonec.TabIndex = 5;
            butkKonec.Text = "Konec";
            butkKonec.Click += new EventHandler(butkKonec_Click);
            // 
            // butkUloz
            // 
            butkUloz.BackColor = Color.Gainsboro;
            butkUloz.ImageAlign = ContentAlignment.MiddleLeft;
            butkUloz.ImageIndex = 0;
            butkUloz.ImageList = imageList1;
            butkUloz.Location = new Point(283, 56);
            butkUloz.Name = "butkUloz";
            butkUloz.RoundCorners = TpvControls.Corners.MC;
            butkUloz.Size = new Size(101, 23);
            butkUloz.TabIndex = 4;
            butkUloz.Text = "Ulož";
            butkUloz.Click += new EventHandler(butkUloz_Click);
            // 
            // txtbCasTryskani
            // 
            txtbCasTryskani.BorderColor = Color.Black;
            txtbCasTryskani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtbCasTryskani.EnableNegativeNumber = false;
            txtbCasTryskani.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            txtbCasTryskani.Location = new Point(111, 91);
            txtbCasTryskani.Name = "txtbCasTryskani";
            txtbCasTryskani.Size = new Size(156, 20);
            txtbCasTryskani.TabIndex = 2;
            txtbCasTryskani.UseAsNumericTextBox = true;
            txtbCasTryskani.WaterMarkColor = Color.Gray;
            txtbCasTryskani.WaterMarkText = "";
            // 
            // txtbPovrch
            // 
            txtbPovrch.BorderColor = Color.Black;
            txtbPovrch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtbPovrch.EnableNegativeNumber = false;
            txtbPovrch.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            txtbPovrch.Location = new Point(111, 65);
            txtbPovrch.Name = "txtbPovrch";
            txtbPovrch.Size = new Size(156, 20);
            txtbPovrch.TabIndex = 0;
            txtbPovrch.UseAsNumericTextBox = false;
            txtbPovrch.WaterMarkColor = Color.Gray;
            txtbPovrch.WaterMarkText = "";
            // 
            // frmNormativyTryskaniEdit
            // 
            AcceptButton = butkUloz;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = butkKonec;
            ClientSize = new Size(396, 119);
            Controls.Add(mylblGradient1);
            Controls.Add(butkKonec);
            Controls.Add(butkUloz);
            Controls.Add(txtbCasTryskani);
            Controls.Add(txtbPovrch);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNormativyTryskaniEdit";
            ShowInTaskbar = false;
            Text = "Normi pro tryskání";
            Load += (o, e) => {
            };
            ((ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// butkKonec carries DialogResult.Cancel, so a modal caller receives Cancel when the dialog
        /// closes here.
        /// </summary>
        private void butkKonec_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butkUloz_Click(object sender, EventArgs e)
        {
            bool AnyError = false;

            // Clears markers from an earlier attempt so fields the user has corrected no longer
            // show errors.
            errorProvider1.Clear();

            // Whitespace-only input counts as empty.
            if ((txtbPovrch.Text.Trim() == String.Empty))
            {
                errorProvider1.SetError(txtbPovrch, tpv.Translate.LngM("Povrch musí být vyplněn.", "Povrch je MUSITE vyplneny."));
                AnyError = true;
            }

            // Both checks run before returning, so the user sees every invalid field at once.
            if (fce.IsDouble(txtbCasTryskani.Text) == false)
            {
                errorProvider1.SetError(txtbCasTryskani, tpv.Translate.LngM("Musí to být číslo !", "Je to MUSITE hladpodatne !"));
                AnyError = true;
            }

            tpv.AdoSQLite tmAdoSQLite = new tpv.AdoSQLite();

            // With any error nothing is written and the dialog stays open for correction.
            if (AnyError)
            {
                return;
            }
            else
            {
                tmAdoSQLite = new tpv.AdoSQLite();
            }

            if (idNormativu == -1)
            {
                try
                {
                    // Besides the two inputs, the row is stamped with the current time, machine
                    // name, OS user name and application logon name.
                    tmAdoSQLite.SetQuery =
@"INSERT INTO NormyTryskaniOdPov(Povrch, DobaTryskani, DatumVkladu, PcJmeno, UzvJmeno, UzvJmenoSim) VALUES
(:vPovrch, :vDobaTryskani, :vCas, :vPcName, :vUserName, :vUzivatelSkut)";

                    tmAdoSQLite.AddParameter(":vPovrch", txtbPovrch.Text);
                    tmAdoSQLite.AddParameterAsDouble(":vDobaTryskani", txtbCasTryskani.Text);
                    tmAdoSQLite.AddParameter(":vCas", System.DateTime.Now);
                    tmAdoSQLite.AddParameter(":vPcName", System.Environment.MachineName);
                    tmAdoSQLite.AddParameter(":vUserName", System.Environment.UserName);
                    tmAdoSQLite.AddParameter(":vUzivatelSkut", tpv.App.LogonName);
                    tmAdoSQLite.ExecuteCommand();

                    // Reached only if ExecuteCommand did not throw, so the log entry and the OK
                    // result follow a completed insert.
                    tpv.log tlog = new tpv.log(this.Text, -1, 6, idNormativu);
                    tlog.UlozitLog();
                    
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    new tpv.ErrToLog(ex, this.Text, true, "Chyba");
                }
            }
            else
            {
                try
                {
                    // The history query runs first, inside the transaction and keyed by the same
                    // :vKey, before the row is overwritten.
                    tmAdoSQLite.SetQuery =
fce.GetQueryForSaveHistory("NormyTryskaniOdPov", "IdNormyTryskaniOdPov");

                    tmAdoSQLite.AddParameter(":vKey", idNormativu);
                    tmAdoSQLite.ExcecuteCommandTransaction();

                    tmAdoSQLite.SetQuery = "UPDATE NormyTryskaniOdPov SET Povrch = :vPovrch, DobaTryskani= :vDobaTryskani, DatumVkladu = :vCas, PcJmeno = :vPcName, UzvJmeno = :vUserName, UzvJmenoSim = :vUzivatelSkut WHERE IdNormyTryskaniOdPov = :vKey";
                    tmAdoSQLite.AddParameter(":vKey", idNormativu);
                    tmAdoSQLite.AddParameter(":vPovrch", txtbPovrch.Text);
                    tmAdoSQLite.AddParameterAsDouble(":vDobaTryskani", txtbCasTryskani.Text);
                    tmAdoSQLite.AddParameter(":vCas", System.DateTime.Now);
                    tmAdoSQLite.AddParameter(":vPcName", System.Environment.MachineName);
                    tmAdoSQLite.AddParameter(":vUserName", System.Environment.UserName);
                    tmAdoSQLite.AddParameter(":vUzivatelSkut", tpv.App.LogonName);
                    tmAdoSQLite.ExcecuteCommandTransaction();

                    // Both commands are committed together only here; if either throws, the catch
                    // rejects the transaction so neither is kept.
                    tmAdoSQLite.ConfirmTransaction();

                    tpv.log tlog = new tpv.log(this.Text, -1, 5, idNormativu);
                    tlog.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // After the error is logged the dialog stays open, so the user can try again.
                    tmAdoSQLite.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, "Chyba");
                }
            }
        }
    }
}
