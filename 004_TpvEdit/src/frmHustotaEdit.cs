/*
 * Shows a small dialog for adding or editing one row of the hustota table, which holds a material
 * name and a numeric value. The constructor that is used sets the title, the icon and the id
 * field, and that id later decides between an insert and an update. Clicking the execute button,
 * or pressing Enter because it is the accept button, first runs every validation check, including
 * a case-insensitive duplicate lookup in SQLite, and writes nothing if any check fails. On success
 * the row is written, a log entry is saved and the dialog closes with DialogResult.OK; after a
 * caught error the form stays open.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    public class frmHustotaEdit : Form
    {
        private System.ComponentModel.IContainer components;
        private TpvControls.MylblSubscript lblSubscript1;
        private TpvControls.MylblSubscript lblSubscript2;
        private TpvControls.MyTextBox txtMaterial;
        private TpvControls.MyTextBox txtHustota;
        private TpvControls.MyButton sbExecute;
        private TpvControls.MyButton sbClose;
        private TpvControls.MylblGradient lbl;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ImageList ilDialog;

        /// <summary>
        /// Key of the row being edited; -1 marks a new row and sends sbExecute_Click down the
        /// insert branch.
        /// </summary>
        private int id = -1;

        #region standardni konstruktory

        /// <summary>
        /// Builds the dialog for a new row: id stays -1 and the icon comes from image 2 of
        /// ilDialog.
        /// </summary>
        public frmHustotaEdit()
        {
            // InitializeComponent must run before anything else here, because lbl and ilDialog
            // only exist after it.
            this.InitializeComponent();

            this.lbl.Text = "Nová hustota";

            this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)(this.ilDialog.Images[2])).GetHicon()); 
        }

        /// <summary>
        /// Keeps the new-row title and icon but stores the given id, so any value other than -1
        /// still makes the execute button update that row.
        /// </summary>
        public frmHustotaEdit(int id)
        {
            this.InitializeComponent();

            this.id = id;

            this.lbl.Text = "Nová hustota";
            
            this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)(this.ilDialog.Images[2])).GetHicon());
        }

        /// <summary>
        /// Prefills both text boxes for editing an existing row and switches to the edit title and
        /// image 3.
        /// </summary>
        public frmHustotaEdit(int id, string material, double hustota)
        {
            this.InitializeComponent();

            this.id = id;

            this.txtMaterial.Text = material;
            this.txtHustota.Text = hustota.ToString();

            this.lbl.Text = "Editace hustoty";
                        
            this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)(this.ilDialog.Images[3])).GetHicon());
        }

        /// <summary>
        /// Disposes the ImageList and ErrorProvider that InitializeComponent registered in
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHustotaEdit));
            this.lblSubscript1 = new TpvControls.MylblSubscript();
            this.lblSubscript2 = new TpvControls.MylblSubscript();
            this.txtMaterial = new TpvControls.MyTextBox();
            this.txtHustota = new TpvControls.MyTextBox();
            this.sbExecute = new TpvControls.MyButton();
            this.ilDialog = new System.Windows.Forms.ImageList(this.components);
            this.sbClose = new TpvControls.MyButton();
            this.lbl = new TpvControls.MylblGradient();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSubscript1
            // 
            this.lblSubscript1.AutoSize = true;
            this.lblSubscript1.EndText = "";
            this.lblSubscript1.Location = new System.Drawing.Point(12, 67);
            this.lblSubscript1.Name = "lblSubscript1";
            this.lblSubscript1.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript1.SubScriptText = "";
            this.lblSubscript1.Size = new System.Drawing.Size(47, 13);
            this.lblSubscript1.SuperScript = false;
            this.lblSubscript1.TabIndex = 0;
            this.lblSubscript1.Text = "Materiál:";
            // 
            // lblSubscript2
            // 
            this.lblSubscript2.EndText = "(kg\u00b7m3)";
            this.lblSubscript2.Location = new System.Drawing.Point(12, 90);
            this.lblSubscript2.Name = "lblSubscript2";
            this.lblSubscript2.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript2.SubScriptText = "";
            this.lblSubscript2.Size = new System.Drawing.Size(102, 27);
            this.lblSubscript2.SuperScript = true;
            this.lblSubscript2.TabIndex = 0;
            this.lblSubscript2.Text = "Hustota:";
            // 
            // txtMaterial
            // 
            this.txtMaterial.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial.EnableNegativeNumber = false;
            this.txtMaterial.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtMaterial.Location = new System.Drawing.Point(120, 65);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(147, 20);
            this.txtMaterial.TabIndex = 0;
            this.txtMaterial.UseAsNumericTextBox = false;
            this.txtMaterial.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial.WaterMarkText = "";
            // 
            // txtHustota
            // 
            this.txtHustota.BorderColor = System.Drawing.Color.Black;
            this.txtHustota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHustota.EnableNegativeNumber = false;
            this.txtHustota.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtHustota.Location = new System.Drawing.Point(120, 94);
            this.txtHustota.Name = "txtHustota";
            this.txtHustota.Size = new System.Drawing.Size(147, 20);
            this.txtHustota.TabIndex = 1;
            this.txtHustota.UseAsNumericTextBox = true;
            this.txtHustota.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHustota.WaterMarkText = "";
            // 
            // sbExecute
            // 
            this.sbExecute.BackColor = System.Drawing.Color.Gainsboro;
            this.sbExecute.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbExecute.ImageIndex = 0;
            this.sbExecute.ImageList = this.ilDialog;
            this.sbExecute.Location = new System.Drawing.Point(284, 62);
            this.sbExecute.Name = "sbExecute";
            this.sbExecute.RoundCorners = TpvControls.Corners.All;
            this.sbExecute.Size = new System.Drawing.Size(101, 23);
            this.sbExecute.TabIndex = 2;
            this.sbExecute.Text = "&Provést";
            this.sbExecute.Click += new System.EventHandler(this.sbExecute_Click);
            // 
            // ilDialog
            // 
            this.ilDialog.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilDialog.ImageStream")));
            this.ilDialog.TransparentColor = System.Drawing.Color.Transparent;
            this.ilDialog.Images.SetKeyName(0, "lib_exe.png");
            this.ilDialog.Images.SetKeyName(1, "close_window.png");
            this.ilDialog.Images.SetKeyName(2, "hustota_blue.png");
            this.ilDialog.Images.SetKeyName(3, "hustota_edit.png");
            // 
            // sbClose
            // 
            this.sbClose.BackColor = System.Drawing.Color.Gainsboro;
            this.sbClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbClose.ImageIndex = 1;
            this.sbClose.ImageList = this.ilDialog;
            this.sbClose.Location = new System.Drawing.Point(284, 94);
            this.sbClose.Name = "sbClose";
            this.sbClose.RoundCorners = TpvControls.Corners.All;
            this.sbClose.Size = new System.Drawing.Size(101, 23);
            this.sbClose.TabIndex = 3;
            this.sbClose.Text = "Zavřít";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // lbl
            // 
            this.lbl.Barva1 = System.Drawing.Color.DimGray;
            this.lbl.Barva2 = System.Drawing.Color.Black;
            this.lbl.BarvaPera = System.Drawing.Color.Black;
            this.lbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl.ForeColor = System.Drawing.Color.White;
            this.lbl.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl.Location = new System.Drawing.Point(0, 0);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(397, 46);
            this.lbl.TabIndex = 3;
            this.lbl.Text = "lbl";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmHustotaEdit
            // 
            this.AcceptButton = this.sbExecute;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbClose;
            this.ClientSize = new System.Drawing.Size(397, 132);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.sbClose);
            this.Controls.Add(this.sbExecute);
            this.Controls.Add(this.txtHustota);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.lblSubscript2);
            this.Controls.Add(this.lblSubscript1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHustotaEdit";
            this.ShowInTaskbar = false;
            this.Text = "Nová hustota";
            this.Load += new System.EventHandler(this.frmHustotaEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void frmHustotaEdit_Load(object sender, EventArgs e)
        {

        }

        private void sbExecute_Click(object sender, EventArgs e)
        {
            // Set to true by any failing check; all checks still run, so every invalid field shows
            // its error at once before the method returns.
            bool validate = false;
            this.errorProvider1.Clear();

            if (this.txtMaterial.Text == string.Empty)
            {
                this.errorProvider1.SetError(this.txtMaterial, Translate.LngM("Nebyl zadán materiál", "Nebyl zadán materiál"));
                validate = true;
            }            

            if (this.txtHustota.Text == string.Empty)
            {
                this.errorProvider1.SetError(this.txtHustota, Translate.LngM("Nezadali jste hodnotu hustoty", "Nezadali jste hodnotu hustoty"));
                validate = true;
            }

            // ErrorProvider keeps one message per control, so if the text is empty and also fails
            // this parse check, this message replaces the previous one.
            if (!fce.IsDouble(this.txtHustota.Text))
            {
                this.errorProvider1.SetError(this.txtHustota, Translate.LngM("Chybně zadaná hustota", "Chybně zadaná hustota"));
                validate = true;
            }            

            AdoSQLite ado = new AdoSQLite();
            // Counts other rows with the same name, ignoring case, and skips the row's own ID so
            // that saving an unchanged edit is not flagged; for example, an existing "Steel"
            // blocks a new "steel".
            ado.SetQuery = "select count(datum) from hustota where lower(Material) = lower(@Material) and ID <> @ID";
            ado.AddParameter("@Material", this.txtMaterial.Text);
            ado.AddParameter("@ID", this.id);
            int CountMaterial = ado.ReturnIntOneValue();

            if (CountMaterial > 0)
            {
                this.errorProvider1.SetError(this.txtMaterial, Translate.LngM("Zadaný materiál je již evidován v databázi", "Zadaný materiál je již evidován v databázi"));
                
                validate = true;
            }

            if (validate)
            {
                return;
            }

            ado = new AdoSQLite();
            if (this.id == -1)
            {
                try
                {
                    ado.SetQuery = "insert into hustota(ID,Material,Hustota,Datum,ComputerName,UserName,LogonName) " +
                    "values (@ID,@Material,@Hustota,@Datum,@ComputerName,@UserName,@LogonName)";
                    
                    ado.AddParameter("@ID", this.id);
                    ado.AddParameter("@Material", this.txtMaterial.Text);
                    ado.AddParameterAsDouble("@Hustota", this.txtHustota.Text);
                    ado.AddParameter("@Datum", DateTime.Now);
                    ado.AddParameter("@ComputerName", System.Environment.MachineName);
                    ado.AddParameter("@UserName", System.Environment.UserName);
                    ado.AddParameter("@LogonName", App.LogonName);
                    ado.ExecuteCommand();

                    log log = new log(this.Text, -1, 6, this.id); //insert
                    log.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On failure the exception is passed to ErrToLog and the dialog stays open
                    // with the entered values.
                    new ErrToLog(ex, this.Text, true, "Chyba loggu");
                }
            }
            else
            {
                try
                {
                    // The history statement and the update both go through
                    // ExcecuteCommandTransaction and are confirmed together only after both
                    // succeed; an exception skips ConfirmTransaction and reaches RejectTransaction
                    // in the catch.
                    ado.SetQuery = fce.GetQueryForSaveHistory("hustota");
                    ado.AddParameter("@ID", this.id);
                    ado.ExcecuteCommandTransaction();

                    ado.SetQuery = "update hustota set Material = @Material, Hustota = @Hustota, Datum=@Datum, ComputerName=@ComputerName, UserName=@UserName, LogonName=@LogonName where ID = @ID";

                    ado.AddParameter("@ID", this.id);
                    ado.AddParameter("@Material", this.txtMaterial.Text);
                    ado.AddParameterAsDouble("@Hustota", this.txtHustota.Text);
                    ado.AddParameter("@Datum", DateTime.Now);
                    ado.AddParameter("@ComputerName", System.Environment.MachineName);
                    ado.AddParameter("@UserName", System.Environment.UserName);
                    ado.AddParameter("@LogonName", App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();

                    log log = new log(this.Text, -1, 5, this.id); //edit
                    log.UlozitLog();

                    this.DialogResult = DialogResult.OK;                    
                    this.Close();
                }
                catch (Exception ex)
                {
                    ado.RejectTransaction();

                    new ErrToLog(ex, this.Text, true, "Chyba loggu");
                }
            }
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            // The form's DialogResult stays Cancel, as set by the button and the CancelButton
            // property, so callers can tell this from a save.
            this.Close();
        }
    }
}
