/*
 * A dialog that creates or edits one row of the SP_Rysovani table, holding a target length and a
 * time in seconds. The parameterless constructor opens it for a new row, and the other stores the
 * row id and prefills both boxes. On OK, btOK_Click checks that both boxes parse as numbers. It
 * then inserts a row, or, inside one transaction, runs a history query for the row followed by an
 * update. Finally it logs the action and closes with DialogResult.OK; the id field decides which
 * path runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    public class frmSP_Rysovani_Edit : Form
    {
        public frmSP_Rysovani_Edit()
        {
            InitializeComponent();
            lbl.Text = "Zadat nový úsek s osnovou křivkou";
            // The window icon comes from image index 2, the "novy" key; the edit constructor uses
            // index 3, "editace".
            this.Icon = System.Drawing.Icon.FromHandle((imlBt.Images[2] as Bitmap).GetHicon());
        }

        public frmSP_Rysovani_Edit(int id, double delkaDo, double cas)
        {
            InitializeComponent();
            this.id = id;
            lbl.Text = "Editace úseku osnovou křivkou";
            this.txt1.Text = delkaDo.ToString();
            txtCas.Text = cas.ToString();
            this.Icon = System.Drawing.Icon.FromHandle((imlBt.Images[3] as Bitmap).GetHicon());
        }

        /// <summary>
        /// -1 marks a new row and sends btOK_Click down the insert path; the edit constructor
        /// overwrites it with a real row id.
        /// </summary>
        int id = -1;

        private void frmSP_Rysovani_Edit_Load(object sender, EventArgs e)
        {
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Both boxes are validated before returning, so the user sees every bad field at once
            // rather than one per click.
            bool chyba = false;
            // Clears the error icons left from a previous failed OK click.
            errP.Clear();
            if (!fce.IsDouble(txt1.Text))
            {
                errP.SetError(txt1, tpv.Translate.LngM("Zadejte cílovou délku", "Zadejte delku"));
                chyba = true;
            }
            if (!fce.IsDouble(txtCas.Text))
            {
                errP.SetError(txtCas, tpv.Translate.LngM("Zadejte cílovou délku", "Zadejte delku"));
                chyba = true;
            }

            tpv.AdoSQLite sql = new tpv.AdoSQLite();

            if (chyba)
                return;

            sql = new tpv.AdoSQLite();

            if (id == -1)
            {
                try
                {

                    sql.SetQuery = @"--FRMSP_RYSOVANI_EDIT.CS 
    --NOVY 
INSERT INTO SP_Rysovani (Delka, Cas, DatumZadani, PC, Uzivatel, LoginLng ) VALUES (
 @delka, @Cas, @DatumZadani,  @PC, @Uzivatel, @LoginLng )
";
                    sql.AddParameterAsDouble("delka", txt1.Text);
                    sql.AddParameterAsDouble("cas", txtCas.Text);
                    sql.AddParameter("DatumZadani", DateTime.Now);
                    sql.AddParameter("PC", Environment.MachineName);
                    sql.AddParameter("Uzivatel", Environment.UserName);
                    sql.AddParameter("LoginLng", tpv.App.LogonName);
                    sql.ExecuteCommand();
                    // Action code 6 is logged for an insert while id is still -1; the update path
                    // logs code 5 with the real id.
                    tpv.log l = new tpv.log(this.Text, -1, 6, id);
                    l.UlozitLog();
                    // The dialog closes with OK only after the command succeeds; on an exception
                    // it stays open so the input can be corrected.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // The insert uses no transaction, so a failure only logs the error and leaves
                    // the form as it was.
                    new tpv.ErrToLog(ex, this.Text, true, "Chyba při zadávání údaje");

                }
            }
            else
            {
                try
                {
                    // The history query and the update share one transaction, committed together
                    // at ConfirmTransaction or both rolled back in the catch.
                    sql.SetQuery = fce.GetQueryForSaveHistory("SP_Rysovani");
                    sql.AddParameter("ID", id);
                    sql.ExcecuteCommandTransaction();
                    sql.SetQuery = @"-- FRM_SP_RYSOVANI_EDIT.CS, opravit
UPDATE SP_Rysovani SET 
Delka = @Delka, 
Cas = @Cas,
DatumZadani = @DatumZadani,
PC = @PC,
Uzivatel = @Uzivatel ,  
LoginLng = @LoginLng   
   WHERE ID_SP_Rysovani = @ID
";
                    // The ID is bound again because the UPDATE's WHERE clause needs it as well.
                    sql.AddParameter("ID", id);
                    sql.AddParameterAsDouble("delka", txt1.Text);
                    sql.AddParameterAsDouble("cas", txtCas.Text);

                    sql.AddParameter("DatumZadani", DateTime.Now);
                    sql.AddParameter("PC", Environment.MachineName);
                    sql.AddParameter("Uzivatel", Environment.UserName);
                    sql.AddParameter("LoginLng", tpv.App.LogonName);
                    sql.ExcecuteCommandTransaction();
                    sql.ConfirmTransaction();
                    tpv.log l = new tpv.log(this.Text, -1, 5, id);
                    l.UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    sql.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, "Chyba při zadávání údaje");
                }
            }
        }

        private void btstorno_Click(object sender, EventArgs e)
        {
            // btStorno is also the CancelButton with DialogResult.Cancel, so the caller sees
            // Cancel and nothing is saved.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the image list and error provider, which were created in the components
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSP_Rysovani_Edit));
            this.btStorno = new TpvControls.MyButton();
            this.imlBt = new System.Windows.Forms.ImageList(this.components);
            this.txtCas = new TpvControls.MyTextBox();
            this.lbl = new TpvControls.MylblGradient();
            this.errP = new System.Windows.Forms.ErrorProvider(this.components);
            this.btOK = new TpvControls.MyButton();
            this.txt1 = new TpvControls.MyTextBox();
            this.lblCas = new TpvControls.MylblSubscript();
            this.lblDelka = new TpvControls.MylblSubscript();
            ((System.ComponentModel.ISupportInitialize)(this.errP)).BeginInit();
            this.SuspendLayout();
            // 
            // btStorno
            // 
            this.btStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btStorno.ImageIndex = 1;
            this.btStorno.ImageList = this.imlBt;
            this.btStorno.Location = new System.Drawing.Point(306, 94);
            this.btStorno.Name = "btStorno";
            this.btStorno.RoundCorners = TpvControls.Corners.All;
            this.btStorno.Size = new System.Drawing.Size(101, 23);
            this.btStorno.TabIndex = 24;
            this.btStorno.Text = "Storno";
            this.btStorno.Click += new System.EventHandler(this.btstorno_Click);
            // 
            // imlBt
            // 
            this.imlBt.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlBt.ImageStream")));
            this.imlBt.TransparentColor = System.Drawing.Color.Transparent;
            this.imlBt.Images.SetKeyName(0, "ok");
            this.imlBt.Images.SetKeyName(1, "storno");
            this.imlBt.Images.SetKeyName(2, "novy");
            this.imlBt.Images.SetKeyName(3, "editace");
            // 
            // txtCas
            // 
            this.txtCas.BorderColor = System.Drawing.Color.Black;
            this.txtCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas.EnableNegativeNumber = false;
            this.txtCas.Format = "";
            this.txtCas.FormatForValue = "N2";
            this.txtCas.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtCas.Location = new System.Drawing.Point(164, 92);
            this.txtCas.MaxDblValue = double.MaxValue;
            this.txtCas.MaxValue = int.MaxValue;
            this.txtCas.Name = "txtCas";
            this.txtCas.Size = new System.Drawing.Size(129, 20);
            this.txtCas.TabIndex = 21;
            this.txtCas.UseAsNumericTextBox = true;
            this.txtCas.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCas.WaterMarkText = "";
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
            this.lbl.Size = new System.Drawing.Size(417, 46);
            this.lbl.TabIndex = 26;
            this.lbl.Text = "Rýsování";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // errP
            // 
            this.errP.ContainerControl = this;
            // 
            // btOK
            // 
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOK.ImageIndex = 0;
            this.btOK.ImageList = this.imlBt;
            this.btOK.Location = new System.Drawing.Point(306, 62);
            this.btOK.Name = "btOK";
            this.btOK.RoundCorners = TpvControls.Corners.All;
            this.btOK.Size = new System.Drawing.Size(101, 23);
            this.btOK.TabIndex = 22;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // txt1
            // 
            this.txt1.BorderColor = System.Drawing.Color.Black;
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.EnableNegativeNumber = false;
            this.txt1.Format = "";
            this.txt1.FormatForValue = "N2";
            this.txt1.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txt1.Location = new System.Drawing.Point(164, 65);
            this.txt1.MaxDblValue = double.MaxValue;
            this.txt1.MaxValue = int.MaxValue;
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(129, 20);
            this.txt1.TabIndex = 20;
            this.txt1.UseAsNumericTextBox = true;
            this.txt1.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt1.WaterMarkText = "";
            // 
            // lblCas
            // 
            this.lblCas.EndText = "";
            this.lblCas.Location = new System.Drawing.Point(12, 94);
            this.lblCas.Name = "lblCas";
            this.lblCas.Size = new System.Drawing.Size(140, 22);
            this.lblCas.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCas.SubScriptText = "[s]";
            this.lblCas.SuperScript = false;
            this.lblCas.TabIndex = 25;
            this.lblCas.Text = "Čas";
            // 
            // lblDelka
            // 
            this.lblDelka.AutoSize = true;
            this.lblDelka.EndText = "";
            this.lblDelka.Location = new System.Drawing.Point(10, 67);
            this.lblDelka.Name = "lblDelka";
            this.lblDelka.Size = new System.Drawing.Size(81, 13);
            this.lblDelka.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDelka.SubScriptText = "";
            this.lblDelka.SuperScript = false;
            this.lblDelka.TabIndex = 23;
            this.lblDelka.Text = "Cílová délka";
            // 
            // frmSP_Rysovani_Edit
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(417, 120);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.txtCas);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.lblCas);
            this.Controls.Add(this.lblDelka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSP_Rysovani_Edit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rýsování";
            this.Load += new System.EventHandler(this.frmSP_Rysovani_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton btStorno;
        private System.Windows.Forms.ImageList imlBt;
        private TpvControls.MyTextBox txtCas;
        private TpvControls.MylblGradient lbl;
        private System.Windows.Forms.ErrorProvider errP;
        private TpvControls.MyButton btOK;
        private TpvControls.MyTextBox txt1;
        private TpvControls.MylblSubscript lblCas;
        private TpvControls.MylblSubscript lblDelka;
    }
}
