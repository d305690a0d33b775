using System;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    partial class frmSP_Ustaveni_Edit
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se prostředky měly spravovat; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSP_Ustaveni_Edit));
            this.txtNaStul = new TpvControls.MyTextBox();
            this.txtPlochaDo = new TpvControls.MyTextBox();
            this.lblSubscript1 = new TpvControls.MylblSubscript();
            this.lblSubscript2 = new TpvControls.MylblSubscript();
            this.errOvlMK = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblPopisForm = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.ilImgs = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new TpvControls.MyButton();
            this.lblSubscript3 = new TpvControls.MylblSubscript();
            this.txtNaRysku = new TpvControls.MyTextBox();
            this.lblSubscript4 = new TpvControls.MylblSubscript();
            this.txtNaDoraz = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errOvlMK)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNaStul
            // 
            this.txtNaStul.BorderColor = System.Drawing.Color.Black;
            this.txtNaStul.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNaStul.EnableNegativeNumber = false;
            this.txtNaStul.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtNaStul.Location = new System.Drawing.Point(164, 89);
            this.txtNaStul.MaxDblValue = 1.7976931348623157E+308;
            this.txtNaStul.MaxValue = 2147483647;
            this.txtNaStul.Name = "txtNaStul";
            this.txtNaStul.Size = new System.Drawing.Size(129, 20);
            this.txtNaStul.TabIndex = 1;
            this.txtNaStul.UseAsNumericTextBox = true;
            this.txtNaStul.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNaStul.WaterMarkText = "";
            // 
            // txtPlochaDo
            // 
            this.txtPlochaDo.BorderColor = System.Drawing.Color.Black;
            this.txtPlochaDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlochaDo.EnableNegativeNumber = false;
            this.txtPlochaDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtPlochaDo.Location = new System.Drawing.Point(164, 62);
            this.txtPlochaDo.MaxDblValue = 1.7976931348623157E+308;
            this.txtPlochaDo.MaxValue = 2147483647;
            this.txtPlochaDo.Name = "txtPlochaDo";
            this.txtPlochaDo.Size = new System.Drawing.Size(129, 20);
            this.txtPlochaDo.TabIndex = 0;
            this.txtPlochaDo.UseAsNumericTextBox = true;
            this.txtPlochaDo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPlochaDo.WaterMarkText = "";
            // 
            // lblSubscript1
            // 
            this.lblSubscript1.EndText = "";
            this.lblSubscript1.Location = new System.Drawing.Point(10, 90);
            this.lblSubscript1.Name = "lblSubscript1";
            this.lblSubscript1.Size = new System.Drawing.Size(140, 22);
            this.lblSubscript1.SubScriptFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript1.SubScriptText = "";
            this.lblSubscript1.SuperScript = false;
            this.lblSubscript1.TabIndex = 17;
            this.lblSubscript1.Text = "Na bístro stole";
            // 
            // lblSubscript2
            // 
            this.lblSubscript2.EndText = "";
            this.lblSubscript2.Location = new System.Drawing.Point(10, 59);
            this.lblSubscript2.Name = "lblSubscript2";
            this.lblSubscript2.Size = new System.Drawing.Size(107, 27);
            this.lblSubscript2.SubScriptFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript2.SubScriptText = "2";
            this.lblSubscript2.SuperScript = true;
            this.lblSubscript2.TabIndex = 15;
            this.lblSubscript2.Text = "Plocha do m";
            // 
            // errOvlMK
            // 
            this.errOvlMK.ContainerControl = this;
            // 
            // lblPopisForm
            // 
            this.lblPopisForm.Barva1 = System.Drawing.Color.DimGray;
            this.lblPopisForm.Barva2 = System.Drawing.Color.Black;
            this.lblPopisForm.BarvaPera = System.Drawing.Color.Black;
            this.lblPopisForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPopisForm.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopisForm.ForeColor = System.Drawing.Color.White;
            this.lblPopisForm.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblPopisForm.Location = new System.Drawing.Point(0, 0);
            this.lblPopisForm.Name = "lblPopisForm";
            this.lblPopisForm.Size = new System.Drawing.Size(419, 46);
            this.lblPopisForm.TabIndex = 19;
            this.lblPopisForm.Text = "Nový záznam";
            this.lblPopisForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.ilImgs;
            this.btnCancel.Location = new System.Drawing.Point(306, 91);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Zrušit";
            this.btnCancel.Click += new System.EventHandler((a, e) => {
                this.Close();
            });
            // 
            // ilImgs
            // 
            this.ilImgs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImgs.ImageStream")));
            this.ilImgs.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImgs.Images.SetKeyName(0, "1320262461_03_cheke.png");
            this.ilImgs.Images.SetKeyName(1, "1320262556_close.png");
            this.ilImgs.Images.SetKeyName(2, "1320262556_close.png");
            this.ilImgs.Images.SetKeyName(3, "1320263122_edit_table.png");
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 0;
            this.btnOK.ImageList = this.ilImgs;
            this.btnOK.Location = new System.Drawing.Point(306, 59);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = TpvControls.Corners.All;
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&Uložit";
            this.btnOK.Click += new System.EventHandler((a, e) => {
                Boolean lError = false;
                this.errOvlMK.Clear();
                if (!fce.IsDouble(this.txtPlochaDo.Text))
                {
                    this.errOvlMK.SetError(this.txtPlochaDo, Translate.LngM("Pole musí obsahovat číslo.", String.Empty));
                    lError = true;
                }
                if (!fce.IsDouble(this.txtNaStul.Text))
                {
                    this.errOvlMK.SetError(this.txtNaStul, Translate.LngM("Pole musí obsahovat číslo.", String.Empty));
                    lError = true;
                }
                AdoSQLite DAL = new AdoSQLite();
                if (lError) return;
                DAL = new AdoSQLite();
                if (this.id == -1)
                {
                    // je to insert
                    try
                    {
                        // je to insert
                        DAL.SetQuery = "INSERT INTO SP_Ustaveni (SP_PlochaDo,SP_NaStul,SP_NaRysku,SP_NaDoraz,SP_DatumVytvorit,SP_UzivatelVytvorilComputer,SP_UzivatelVytvorilWindows,SP_UzivatelVytvorilProgram) VALUES" +
                                        "(@SP_PlochaDo,@SP_NaStul,@SP_NaRysku,@SP_NaDoraz,@SP_DatumVytvorit,@SP_UzivatelVytvorilComputer,@SP_UzivatelVytvorilWindows,@SP_UzivatelVytvorilProgram)";

                        DAL.AddParameterAsDouble("SP_PlochaDo", this.txtPlochaDo.Text);
                        DAL.AddParameterAsDouble("SP_NaStul", this.txtNaStul.Text);
                        DAL.AddParameterAsDouble("SP_NaRysku", this.txtNaRysku.Text);
                        DAL.AddParameterAsDouble("SP_NaDoraz", this.txtNaDoraz.Text);
                        DAL.AddParameter("SP_DatumVytvorit", DateTime.Now);
                        DAL.AddParameter("SP_UzivatelVytvorilComputer", Environment.MachineName);
                        DAL.AddParameter("SP_UzivatelVytvorilWindows", Environment.UserName);
                        DAL.AddParameter("SP_UzivatelVytvorilProgram", App.LogonName);
                        DAL.ExecuteCommand();
                        log dataLog = new log(this.Text, -1, 6, this.id);
                        dataLog.UlozitLog();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception eo)
                    {
                        new tpv.ErrToLog(eo, this.Text, true, "Chyba při pokusu o vložení dat");
                    }
                }
                else
                {
                    // je to update
                    try
                    {
                        DAL.SetQuery = fce.GetQueryForSaveHistory("SP_Ustaveni");
                        DAL.AddParameter("SP_PravidloUstaveniID", this.id);
                        DAL.ExcecuteCommandTransaction();
                        DAL.SetQuery = "UPDATE SP_Ustaveni SET SP_PlochaDo = @SP_PlochaDo," +
                            "SP_NaStul = @SP_NaStul,SP_NaRysku=@SP_NaRysku,SP_NaDoraz=@SP_NaDoraz," +
                            "SP_DatumVytvorit=@SP_DatumVytvorit,SP_UzivatelVytvorilComputer=@SP_UzivatelVytvorilComputer,SP_UzivatelVytvorilWindows=@SP_UzivatelVytvorilWindows,SP_UzivatelVytvorilProgram=@SP_UzivatelVytvorilProgram  WHERE (SP_PravidloUstaveniID =@SP_PravidloUstaveniID)";
                        DAL.AddParameter("SP_PravidloUstaveniID", this.id);
                        DAL.AddParameterAsDouble("SP_PlochaDo", this.txtPlochaDo.Text);
                        DAL.AddParameterAsDouble("SP_NaStul", this.txtNaStul.Text);
                        DAL.AddParameterAsDouble("SP_NaRysku", this.txtNaRysku.Text);
                        DAL.AddParameterAsDouble("SP_NaDoraz", this.txtNaDoraz.Text);
                        DAL.AddParameter("SP_DatumVytvorit", DateTime.Now);
                        DAL.AddParameter("SP_UzivatelVytvorilComputer", Environment.MachineName);
                        DAL.AddParameter("SP_UzivatelVytvorilWindows", Environment.UserName);
                        DAL.AddParameter("SP_UzivatelVytvorilProgram", App.LogonName);
                        DAL.ExcecuteCommandTransaction();
                        DAL.ConfirmTransaction();
                        log dataLog = new log(this.Text, -1, 5, this.id);
                        dataLog.UlozitLog();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception ed)
                    {
                        DAL.RejectTransaction();
                        new tpv.ErrToLog(ed, this.Text, true, "Chyba při pokusu o editaci dat");
                    }
                }

            });
            // 
            // lblSubscript3
            // 
            this.lblSubscript3.EndText = "";
            this.lblSubscript3.Location = new System.Drawing.Point(10, 116);
            this.lblSubscript3.Name = "lblSubscript3";
            this.lblSubscript3.Size = new System.Drawing.Size(140, 22);
            this.lblSubscript3.SubScriptFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript3.SubScriptText = "";
            this.lblSubscript3.SuperScript = false;
            this.lblSubscript3.TabIndex = 17;
            this.lblSubscript3.Text = "Na rysku";
            // 
            // txtNaRysku
            // 
            this.txtNaRysku.BorderColor = System.Drawing.Color.Black;
            this.txtNaRysku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNaRysku.EnableNegativeNumber = false;
            this.txtNaRysku.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtNaRysku.Location = new System.Drawing.Point(164, 115);
            this.txtNaRysku.MaxDblValue = 1.7976931348623157E+308;
            this.txtNaRysku.MaxValue = 2147483647;
            this.txtNaRysku.Name = "txtNaRysku";
            this.txtNaRysku.Size = new System.Drawing.Size(129, 20);
            this.txtNaRysku.TabIndex = 2;
            this.txtNaRysku.UseAsNumericTextBox = true;
            this.txtNaRysku.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNaRysku.WaterMarkText = "";
            // 
            // lblSubscript4
            // 
            this.lblSubscript4.EndText = "";
            this.lblSubscript4.Location = new System.Drawing.Point(10, 142);
            this.lblSubscript4.Name = "lblSubscript4";
            this.lblSubscript4.Size = new System.Drawing.Size(140, 22);
            this.lblSubscript4.SubScriptFont = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript4.SubScriptText = "";
            this.lblSubscript4.SuperScript = false;
            this.lblSubscript4.TabIndex = 17;
            this.lblSubscript4.Text = "K doražení";
            // 
            // txtNaDoraz
            // 
            this.txtNaDoraz.BorderColor = System.Drawing.Color.Black;
            this.txtNaDoraz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNaDoraz.EnableNegativeNumber = false;
            this.txtNaDoraz.InputType = TpvControls.MyTextBox.InputTypeEnum.Numeric;
            this.txtNaDoraz.Location = new System.Drawing.Point(164, 141);
            this.txtNaDoraz.MaxDblValue = 1.7976931348623157E+308;
            this.txtNaDoraz.MaxValue = 2147483647;
            this.txtNaDoraz.Name = "txtNaDoraz";
            this.txtNaDoraz.Size = new System.Drawing.Size(129, 20);
            this.txtNaDoraz.TabIndex = 3;
            this.txtNaDoraz.UseAsNumericTextBox = true;
            this.txtNaDoraz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNaDoraz.WaterMarkText = "";
            // 
            // frmSP_Ustaveni_Edit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(419, 177);
            this.Controls.Add(this.lblPopisForm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNaDoraz);
            this.Controls.Add(this.txtNaRysku);
            this.Controls.Add(this.lblSubscript4);
            this.Controls.Add(this.txtNaStul);
            this.Controls.Add(this.lblSubscript3);
            this.Controls.Add(this.txtPlochaDo);
            this.Controls.Add(this.lblSubscript1);
            this.Controls.Add(this.lblSubscript2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSP_Ustaveni_Edit";
            this.ShowInTaskbar = false;
            this.Text = "Nový záznam";
            this.Load += new System.EventHandler((a, e) => {
                
            });
            ((System.ComponentModel.ISupportInitialize)(this.errOvlMK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TpvControls.MylblGradient lblPopisForm;
        private TpvControls.MyButton btnCancel;
        private TpvControls.MyButton btnOK;
        private TpvControls.MyTextBox txtNaStul;
        private TpvControls.MyTextBox txtPlochaDo;
        private TpvControls.MylblSubscript lblSubscript1;
        private TpvControls.MylblSubscript lblSubscript2;
        private System.Windows.Forms.ErrorProvider errOvlMK;
        private System.Windows.Forms.ImageList ilImgs;
        private TpvControls.MyTextBox txtNaDoraz;
        private TpvControls.MyTextBox txtNaRysku;
        private TpvControls.MylblSubscript lblSubscript4;
        private TpvControls.MylblSubscript lblSubscript3;
    }
}
