/*
 * A dialog form for entering a new row of the karusel table, or editing an existing one, with
 * three numeric values: centre size, front radius and diameter. The two constructors choose the
 * mode by setting _id. btnInsert_Click then validates the three text boxes and runs either an
 * insert or a history-plus-update, each stamped with time, machine, user and App.LogonName. It
 * writes a log entry and closes the form with DialogResult.OK. The field btnCancel holds the
 * "Zadat" button, which runs btnInsert_Click. The field btnInsert holds the "Storno" button, which
 * runs btnCancel_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frmObrazeckyNozeEdit : Form
    {
        #region Variables

        
        #region Globals
        
        private System.ComponentModel.IContainer components;
        private TpvControls.MylblGradient gradientLabel1;
        private TpvControls.MyButton btnInsert;
        private TpvControls.MyButton btnCancel;
        private TpvControls.MyTextBox txtRr;
        private TpvControls.MyTextBox txtRozStred;
        private TpvControls.MylblSubscript mysubscriptRozStred;
        private ErrorProvider errorProvider1;
        private ImageList imgList;
        private MyTextBox txtPRr;
        private MylblSubscript mysubscriptProml;
        private MylblSubscript mysubscriptPreDr;
        #endregion

        /// <summary>
        /// -1 marks a new record; the edit constructor stores the row id here, which switches
        /// btnInsert_Click from the insert branch to the update branch.
        /// </summary>
        private int _id = -1;
        #endregion

        #region Constructor
        public frmObrazeckyNozeEdit()
        {
            InitializeComponent();
            gradientLabel1.Text = Translate.LngM("frmObrazeckyNozeEdit", "lblFormTitle");
            // New-record mode uses image 2 of imgList as the window icon, while edit mode uses
            // image 3.
            this.Icon = Icon.FromHandle(((Bitmap)(this.imgList.Images[2])).GetHicon());
        }
        public frmObrazeckyNozeEdit(int id, double Sirka, double rr, double pr)
        {
            InitializeComponent();
            _id = id;
            gradientLabel1.Text = Translate.LngM("frmObrazeckyNozeEdit", "lblFormTitle2");
            // Existing values are shown through ToString in the current culture, so the IsDouble
            // check and AddParameterAsDouble later read them back from the same text.
            txtRozStred.Text = Sirka.ToString();
            txtRr.Text = rr.ToString();
            txtPRr.Text = pr.ToString();
            this.Icon = Icon.FromHandle(((Bitmap)(this.imgList.Images[3])).GetHicon());
        }
        #endregion

        #region Vypnuti
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObrazeckyNozeEdit));
            this.txtRr = new TpvControls.MyTextBox();
            this.txtRozStred = new TpvControls.MyTextBox();
            this.mysubscriptRozStred = new TpvControls.MylblSubscript();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.gradientLabel1 = new TpvControls.MylblGradient();
            this.btnInsert = new TpvControls.MyButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new TpvControls.MyButton();
            this.mysubscriptPreDr = new TpvControls.MylblSubscript();
            this.mysubscriptProml = new TpvControls.MylblSubscript();
            this.txtPRr = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRr
            // 
            this.txtRr.BorderColor = System.Drawing.Color.Black;
            this.txtRr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRr.EnableNegativeNumber = false;
            this.txtRr.InputType = TpvControls.MyTextBox.InputTypeEnum.NumberOnly;
            this.txtRr.Location = new System.Drawing.Point(164, 89);
            this.txtRr.MaxValue = 2147483647;
            this.txtRr.Name = "txtRr";
            this.txtRr.Size = new System.Drawing.Size(129, 20);
            this.txtRr.TabIndex = 1;
            this.txtRr.UseAsNumericTextBox = true;
            this.txtRr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRr.WaterMarkText = string.Empty;
            // 
            // txtRozStred
            // 
            this.txtRozStred.BorderColor = System.Drawing.Color.Black;
            this.txtRozStred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRozStred.EnableNegativeNumber = false;
            this.txtRozStred.InputType = TpvControls.MyTextBox.InputTypeEnum.NumberOnly;
            this.txtRozStred.Location = new System.Drawing.Point(164, 62);
            this.txtRozStred.MaxValue = 2147483647;
            this.txtRozStred.Name = "txtRozStred";
            this.txtRozStred.Size = new System.Drawing.Size(129, 20);
            this.txtRozStred.TabIndex = 0;
            this.txtRozStred.UseAsNumericTextBox = true;
            this.txtRozStred.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtRozStred.WaterMarkText = string.Empty;
            // 
            // mysubscriptRozStred
            // 
            this.mysubscriptRozStred.AutoSize = true;
            this.mysubscriptRozStred.EndText = string.Empty;
            this.mysubscriptRozStred.Location = new System.Drawing.Point(10, 64);
            this.mysubscriptRozStred.Name = "mysubscriptRozStred";
            this.mysubscriptRozStred.Size = new System.Drawing.Size(91, 13);
            this.mysubscriptRozStred.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mysubscriptRozStred.SubScriptText = string.Empty;
            this.mysubscriptRozStred.SuperScript = false;
            this.mysubscriptRozStred.TabIndex = 15;
            this.mysubscriptRozStred.Text = "Rozměr střed [mm]";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // gradientLabel1
            // 
            this.gradientLabel1.Barva1 = System.Drawing.Color.DimGray;
            this.gradientLabel1.Barva2 = System.Drawing.Color.Black;
            this.gradientLabel1.BarvaPera = System.Drawing.Color.Black;
            this.gradientLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gradientLabel1.ForeColor = System.Drawing.Color.White;
            this.gradientLabel1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientLabel1.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Size = new System.Drawing.Size(419, 46);
            this.gradientLabel1.TabIndex = 19;
            this.gradientLabel1.Text = "Editace obrazecky nože";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Gainsboro;
            this.btnInsert.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsert.ImageIndex = 1;
            this.btnInsert.ImageList = this.imgList;
            this.btnInsert.Location = new System.Drawing.Point(306, 91);
            this.btnInsert.Name = "btnCancel";
            this.btnInsert.RoundCorners = TpvControls.Corners.All;
            this.btnInsert.Size = new System.Drawing.Size(101, 23);
            this.btnInsert.TabIndex = 4;
            this.btnInsert.Text = "Storno";
            this.btnInsert.Click += new System.EventHandler(btnCancel_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Add_blue.png");
            this.imgList.Images.SetKeyName(1, "Cancel_blue.png");
            this.imgList.Images.SetKeyName(2, "edit_16.png");
            this.imgList.Images.SetKeyName(3, "edit_24.PNG");
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageList = this.imgList;
            this.btnCancel.Location = new System.Drawing.Point(306, 59);
            this.btnCancel.Name = "btnInsert";
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Zadat";
            this.btnCancel.Click += new System.EventHandler(btnInsert_Click);
            // 
            // mysubscriptPreDr
            // 
            this.mysubscriptPreDr.AutoSize = true;
            this.mysubscriptPreDr.EndText = string.Empty;
            this.mysubscriptPreDr.Location = new System.Drawing.Point(12, 91);
            this.mysubscriptPreDr.Name = "mysubscriptPreDr";
            this.mysubscriptPreDr.Size = new System.Drawing.Size(121, 13);
            this.mysubscriptPreDr.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mysubscriptPreDr.SubScriptText = string.Empty;
            this.mysubscriptPreDr.SuperScript = false;
            this.mysubscriptPreDr.TabIndex = 15;
            this.mysubscriptPreDr.Text = "Přední rádius [mm]";
            // 
            // mysubscriptProml
            // 
            this.mysubscriptProml.AutoSize = true;
            this.mysubscriptProml.EndText = string.Empty;
            this.mysubscriptProml.Location = new System.Drawing.Point(12, 117);
            this.mysubscriptProml.Name = "mysubscriptProml";
            this.mysubscriptProml.Size = new System.Drawing.Size(70, 13);
            this.mysubscriptProml.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mysubscriptProml.SubScriptText = string.Empty;
            this.mysubscriptProml.SuperScript = false;
            this.mysubscriptProml.TabIndex = 15;
            this.mysubscriptProml.Text = "Průměr [mm]";
            // 
            // txtPRr
            // 
            this.txtPRr.BorderColor = System.Drawing.Color.Black;
            this.txtPRr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRr.EnableNegativeNumber = false;
            this.txtPRr.InputType = TpvControls.MyTextBox.InputTypeEnum.NumberOnly;
            this.txtPRr.Location = new System.Drawing.Point(164, 115);
            this.txtPRr.MaxValue = 2147483647;
            this.txtPRr.Name = "txtPRr";
            this.txtPRr.Size = new System.Drawing.Size(129, 20);
            this.txtPRr.TabIndex = 2;
            this.txtPRr.UseAsNumericTextBox = true;
            this.txtPRr.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPRr.WaterMarkText = string.Empty;
            // 
            // frmObrazeckyNozeEdit
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnInsert;
            this.ClientSize = new System.Drawing.Size(419, 146);
            this.Controls.Add(this.gradientLabel1);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtPRr);
            this.Controls.Add(this.txtRr);
            this.Controls.Add(this.mysubscriptProml);
            this.Controls.Add(this.txtRozStred);
            this.Controls.Add(this.mysubscriptPreDr);
            this.Controls.Add(this.mysubscriptRozStred);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditObrazeckyNoze";
            this.ShowInTaskbar = false;
            this.Text = "Editace obrazecky nože";
            this.Load += new System.EventHandler((a, e) => { });
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //Storno
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult here; the Storno button itself carries
            // DialogResult.Cancel and is the form's CancelButton, so Esc takes the same path.
            Close();
        }

        //Potvrzeni
        private void btnInsert_Click(object sender, EventArgs e)
        {
            bool Error = false;
            // Clearing first removes error icons left from a previous failed attempt.
            this.errorProvider1.Clear();
            // The three checks are independent rather than chained, so every invalid box gets its
            // own error icon in one pass; nothing is written while any of them fails.
            if (!fce.IsDouble(txtRozStred.Text)) { errorProvider1.SetError(txtRozStred, Translate.LngM(cResStringTable.ResErrorMessage, cResStringTable.ResErr021)); Error = true; }
            if (!fce.IsDouble(txtRr.Text)) { errorProvider1.SetError(txtRr, Translate.LngM(cResStringTable.ResErrorMessage, cResStringTable.ResErr021)); Error = true; }
            if (!fce.IsDouble(txtPRr.Text)) { errorProvider1.SetError(txtPRr, Translate.LngM(cResStringTable.ResErrorMessage, cResStringTable.ResErr021)); Error = true; }
            AdoSQLite ado = new AdoSQLite();

            if (Error) { return; }
            ado = new AdoSQLite();
            if (_id == -1)//Novy zaznam 
            {
                //Zakladaci dotaz
                try
                {
                    ado.SetQuery = (@"insert into karusel (RozStredni,rr,prr,insert_dt,insert_host,insert_user,insert_app_user) " +
                        @"values (@rozstred,@rr,@prr,@insert_dt,@insert_host,@insert_user,@insert_app_user)");
                    ado.AddParameterAsDouble("@rozstred", txtRozStred.Text);
                    ado.AddParameterAsDouble("@rr", txtRr.Text);
                    ado.AddParameterAsDouble("@prr", txtPRr.Text);
                    ado.AddParameter("@insert_dt", DateTime.Now);
                    ado.AddParameter("@insert_host", Environment.MachineName);
                    ado.AddParameter("@insert_user", Environment.UserName);
                    ado.AddParameter("@insert_app_user", App.LogonName);
                    ado.ExecuteCommand();
                    // The log entry is written only after the command returned without throwing.
                    log zl = new log(this.Text, -1, (int)log.tupdte.INSERT, _id);
                    zl.UlozitLog();
                    // Setting OK before Close lets a caller of ShowDialog tell a save from a
                    // cancel.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // On failure the form stays open with the user's input, and the exception is
                    // logged with a translated message.
                    new tpv.ErrToLog(ex, this.Text, true, Translate.LngM("MsgBox", "Msg003"));
                }
            }
            else
            {
                //Editacni dotaz
                try
                {
                    // Before the update, a query built from the current row by
                    // fce.GetQueryForSaveHistory runs inside the transaction, so the history step
                    // and the update share one transaction.
                    ado.SetQuery = fce.GetQueryForSaveHistory(@"select *  from karusel where id=@id");
                    ado.AddParameter("@id", _id);
                    ado.ExcecuteCommandTransaction();
                    ado.SetQuery = (@"update karusel set " +
                        @"RozStredni=@rozstred,rr=@rr,prr=@prr, " +
                        @"update_dt=@update_dt,update_host=@update_host,update_user=@update_user,update_app_user=@update_app_user " +
                        @" where id =@id");
                    ado.AddParameter("@id", _id);
                    ado.AddParameterAsDouble("@rozstred", txtRozStred.Text);
                    ado.AddParameterAsDouble("@rr", txtRr.Text);
                    ado.AddParameterAsDouble("@prr", txtPRr.Text);
                    ado.AddParameter("@update_dt", DateTime.Now);
                    ado.AddParameter("@update_host", Environment.MachineName);
                    ado.AddParameter("@update_user", Environment.UserName);
                    ado.AddParameter("@update_app_user", App.LogonName);
                    ado.ExcecuteCommandTransaction();

                    // Reached only when both transactional commands returned without throwing.
                    ado.ConfirmTransaction();
                    log zl = new log(this.Text, -1, (int)log.tupdte.UPDATE, _id);
                    zl.UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // Any exception from either command, or from the logging, rejects the
                    // transaction before the error is reported, and the dialog stays open.
                    ado.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, Translate.LngM("MsgBox", "Msg003"));
                }

            }

        }
        #endregion
    }
}
