/*
 * Adds one new speed record to HistoryRychlost, for a caller that reloads its list only when the
 * dialog returns OK. The Save handler checks that the name is not blank and that the speed parses
 * as a decimal, reporting every failure through the error provider at once. It then counts
 * existing rows with the same speed and inserts only when none is found. The same AdoSQLite
 * instance is used for the count and the insert.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    public class frmLisy_Rychlost_Edit : Form
    {
        private IContainer components;
        private ImageList stavObrazky;
        private ErrorProvider chyba;
        private Label lblVychoziRychlost;
        private Label lblNazev;
        private TpvControls.MylblGradient lblNadpis;
        private TpvControls.MyButton btnNazev;
        private TpvControls.MyButton btnNew;
        private TpvControls.MyTextBox txtVychoziRychlost;
        private TpvControls.MyTextBox txtNazevRychlost;
        private TpvControls.MyDataGridView dgv;

        public frmLisy_Rychlost_Edit(TpvControls.MyDataGridView dgv)
        {
            InitializeComponent();
            this.dgv = dgv;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_Rychlost_Edit));
            this.stavObrazky = new System.Windows.Forms.ImageList(this.components);
            this.chyba = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblVychoziRychlost = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.btnNazev = new TpvControls.MyButton();
            this.btnNew = new TpvControls.MyButton();
            this.txtVychoziRychlost = new TpvControls.MyTextBox();
            this.txtNazevRychlost = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.chyba)).BeginInit();
            this.SuspendLayout();
            // 
            // stavObrazky
            // 
            this.stavObrazky.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("stavObrazky.ImageStream")));
            this.stavObrazky.TransparentColor = System.Drawing.Color.Transparent;
            this.stavObrazky.Images.SetKeyName(0, "available_updates.png");
            this.stavObrazky.Images.SetKeyName(1, "cancel.png");
            this.stavObrazky.Images.SetKeyName(2, "ok.gif");
            this.stavObrazky.Images.SetKeyName(3, "edit.png");
            // 
            // chyba
            // 
            this.chyba.ContainerControl = this;
            // 
            // lblVychoziRychlost
            // 
            this.lblVychoziRychlost.AutoSize = true;
            this.lblVychoziRychlost.Location = new System.Drawing.Point(14, 89);
            this.lblVychoziRychlost.Name = "lblVychoziRychlost";
            this.lblVychoziRychlost.Size = new System.Drawing.Size(128, 13);
            this.lblVychoziRychlost.TabIndex = 22;
            this.lblVychoziRychlost.Text = "Výchozí rychlost (vedcm) :";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(14, 63);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(115, 13);
            this.lblNazev.TabIndex = 23;
            this.lblNazev.Text = "Název rychlosti :";
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = System.Drawing.Color.DimGray;
            this.lblNadpis.Barva2 = System.Drawing.Color.Black;
            this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
            this.lblNadpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = System.Drawing.Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new System.Drawing.Point(0, 0);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new System.Drawing.Size(453, 46);
            this.lblNadpis.TabIndex = 21;
            this.lblNadpis.Text = "NOVÁ RYCHLOST";
            this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNazev
            // 
            this.btnNazev.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNazev.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNazev.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNazev.ImageIndex = 1;
            this.btnNazev.ImageList = this.stavObrazky;
            this.btnNazev.Location = new System.Drawing.Point(343, 89);
            this.btnNazev.Name = "btnNazev";
            this.btnNazev.RoundCorners = TpvControls.Corners.All;
            this.btnNazev.Size = new System.Drawing.Size(101, 23);
            this.btnNazev.TabIndex = 20;
            this.btnNazev.Text = "Zavřít";
            this.btnNazev.Click += new System.EventHandler(this.btnNazev_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImageIndex = 0;
            this.btnNew.ImageList = this.stavObrazky;
            this.btnNew.Location = new System.Drawing.Point(343, 60);
            this.btnNew.Name = "btnNew";
            this.btnNew.RoundCorners = TpvControls.Corners.All;
            this.btnNew.Size = new System.Drawing.Size(101, 23);
            this.btnNew.TabIndex = 19;
            this.btnNew.Text = "Uložit";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtVychoziRychlost
            // 
            this.txtVychoziRychlost.BorderColor = System.Drawing.Color.Black;
            this.txtVychoziRychlost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVychoziRychlost.EnableNegativeNumber = false;
            this.txtVychoziRychlost.Format = "";
            this.txtVychoziRychlost.FormatForValue = "F04";
            this.txtVychoziRychlost.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtVychoziRychlost.Location = new System.Drawing.Point(173, 86);
            this.txtVychoziRychlost.MaxDblValue = 1.7976931348623157E+308D;
            this.txtVychoziRychlost.MaxValue = 2147483647;
            this.txtVychoziRychlost.Name = "txtVychoziRychlost";
            this.txtVychoziRychlost.Size = new System.Drawing.Size(152, 20);
            this.txtVychoziRychlost.TabIndex = 18;
            this.txtVychoziRychlost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVychoziRychlost.UseAsNumericTextBox = true;
            this.txtVychoziRychlost.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVychoziRychlost.WaterMarkText = "";
            // 
            // txtNazevRychlost
            // 
            this.txtNazevRychlost.BorderColor = System.Drawing.Color.Black;
            this.txtNazevRychlost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazevRychlost.EnableNegativeNumber = false;
            this.txtNazevRychlost.Format = "";
            this.txtNazevRychlost.FormatForValue = "F04";
            this.txtNazevRychlost.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtNazevRychlost.Location = new System.Drawing.Point(173, 60);
            this.txtNazevRychlost.MaxDblValue = 1.7976931348623157E+308D;
            this.txtNazevRychlost.MaxValue = 2147483647;
            this.txtNazevRychlost.Name = "txtNazevRychlost";
            this.txtNazevRychlost.Size = new System.Drawing.Size(152, 20);
            this.txtNazevRychlost.TabIndex = 17;
            this.txtNazevRychlost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNazevRychlost.UseAsNumericTextBox = true;
            this.txtNazevRychlost.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazevRychlost.WaterMarkText = "";
            // 
            // frmLisy_Rychlost_Edit
            // 
            this.AcceptButton = this.btnNew;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNazev;
            this.ClientSize = new System.Drawing.Size(453, 122);
            this.Controls.Add(this.lblVychoziRychlost);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.lblNadpis);
            this.Controls.Add(this.btnNazev);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.txtVychoziRychlost);
            this.Controls.Add(this.txtNazevRychlost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLisy_Rychlost_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NOVÁ RYCHLOST";
            this.Load += new System.EventHandler(this.frmLisy_Rychlost_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chyba)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region FORM

        private void frmLisy_Rychlost_Edit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both checks run before returning, so an empty name together with "abc" as the speed sets
        /// pocet_chyb to 2 and marks both fields.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            int pocet_chyb = 0;
            this.chyba.Clear();

            if (this.txtNazevRychlost.Text.Trim().Length == 0)
            {
                this.chyba.SetError(this.txtNazevRychlost, "Zadejte název rychlosti ");
                pocet_chyb++;
            }

            if (!fce.IsDouble(this.txtVychoziRychlost.Text))
            {
                this.chyba.SetError(this.txtVychoziRychlost, "Zadejte hodnotu ve tvaru desetin (v cm) ");
                pocet_chyb++;
            }

            if (pocet_chyb > 0) { return; }

            try
            {
                tpv.AdoSQLite ado = new tpv.AdoSQLite();
                // The count has no DateTime_Remove filter, so a speed on a removed row also counts
                // as a duplicate.
                ado.SetQuery = "SELECT COUNT(KeyRec) FROM HistoryRychlost WHERE VychoziRychlost = @VychoziRychlost";
                // The same text box and conversion are used here and in the INSERT, so the
                // duplicate check and the stored value always match.
                ado.AddParameterAsDouble("VychoziRychlost", this.txtVychoziRychlost.Text);
                int pocet = ado.ReturnIntOneValue();
                // On a duplicate the dialog stays open with the error shown, so the user can enter
                // a different value.
                if (pocet > 0)
                {
                    this.chyba.SetError(this.txtVychoziRychlost, "Zadaný vztah výchozí rychlosti je v seznamu již evidován. Zvolte jiný vztah.");
                    pocet_chyb++;
                    return;
                }

                ado.SetQuery = "INSERT INTO HistoryRychlost (VychoziRychlost, NazevRychlost, DateTime, MachineName, UserName, LogonName) VALUES (@VychoziRychlost, @NazevRychlost, @DateTime, @MachineName, @UserName, @LogonName)";
                ado.AddParameterAsDouble("VychoziRychlost", this.txtVychoziRychlost.Text);
                ado.AddParameter("NazevRychlost", this.txtNazevRychlost.Text);
                ado.AddParameter("DateTime", DateTime.Now);
                ado.AddParameter("MachineName", Environment.MachineName);
                ado.AddParameter("UserName", Environment.UserName);
                ado.AddParameter("LogonName", tpv.App.LogonName);
                ado.ExecuteCommand();
                // The OK result makes the list form reload its grid; it is set only after the
                // insert has run without an exception.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // After a failure the error is logged and the dialog stays open without an OK
                // result, so the user can try again.
                new tpv.ErrToLog("Nelze uložit nový záznam do databáze", ex, true, "TpvEdit");
            }
        }

        /// <summary>
        /// This button's DialogResult is Cancel, so closing here never triggers a reload in the
        /// list form.
        /// </summary>
        private void btnNazev_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
