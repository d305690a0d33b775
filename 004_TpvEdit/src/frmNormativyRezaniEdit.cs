/*
 * A dialog that either inserts a row into DB.TabCasyNormativyRezani or updates one, depending on
 * which constructor built it. btOk_Click checks both numeric boxes first. It then writes the row
 * with the time, machine, user and App.LogonName, saves a log entry and closes with
 * DialogResult.OK. Failures go to ErrToLog and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using static TpvEdit.c;

namespace TpvEdit
{
    public class frmNormativyRezaniEdit : Form
    {
        private IContainer components;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton btCancel;
        private TpvControls.MyButton btOk;
        private TpvControls.MyTextBox txtCas;
        private TpvControls.MyTextBox txtTlDo;
        private Label lbTlDo;
        private Label lbCasRezani;
        private ErrorProvider erp;
        private ImageList imageList1;
        /// <summary>
        /// Sentinel: -1 means insert mode, and any other value sends btOk_Click down the update
        /// path.
        /// </summary>
        int _id = -1;



        public frmNormativyRezaniEdit()
        {
            InitializeComponent();
            mylblGradient1.Text = x.frmNormativyRezaniEdit_z1;
            base.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
        }

        /// <summary>
        /// Prefills both boxes from the row being edited; the header text and icon, image 3 against
        /// 2, differ from the insert constructor's.
        /// </summary>
        public frmNormativyRezaniEdit(int id, double tlDo, double cas)
        {
            InitializeComponent();
            _id = id;
            mylblGradient1.Text = x.frmNormativyRezaniEdit_z2;
            txtTlDo.Text = tlDo.ToString();
            // Only this value gets its dots turned into commas, so a cas shown by ToString as
            // "0.5" becomes "0,5"; tlDo is shown unchanged.
            txtCas.Text = cas.ToString().Replace('.', ',');
            base.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
        }



        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNormativyRezaniEdit_Load(object sender, EventArgs e)
        {
      
        }



        /// <summary>
        /// Both boxes are checked before returning, so every invalid field gets its own marker at
        /// once.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            bool err = false;
            // Removes markers left from an earlier failed attempt.
            erp.Clear();

            if (!fce.IsDouble(txtTlDo.Text))
            {
                erp.SetError(txtTlDo, Translate.LngM(x.fn_validatingForm_fceK1, x.errFormatCisla));
                err = true;
            }

            if (!fce.IsDouble(txtCas.Text))
            {
                erp.SetError(txtCas, Translate.LngM(x.fn_validatingForm_fceK1, x.errFormatCisla));
                err = true;
            }

            //Ulozit
            AdoSQLite ado = new AdoSQLite();

            // Nothing is written while any field failed, leaving the user to correct it.
            if (err) return;

            ado = new AdoSQLite();

            if (_id == -1)
            {
                //Zaznam
                try
                {
                    ado.SetQuery = DB.TabCasyNormativyRezani.FullInsertQuery;
                    ado.AddParameterAsDouble(DB.TabCasyNormativyRezani.tlDo_rezu, txtTlDo.Text);
                    ado.AddParameterAsDouble(DB.TabCasyNormativyRezani.Cas_na_mm, txtCas.Text);
                    ado.AddParameter(DB.TabCasyNormativyRezani.akt_datum, DateTime.Now);
                    ado.AddParameter(DB.TabCasyNormativyRezani.aktWks, Environment.MachineName);
                    ado.AddParameter(DB.TabCasyNormativyRezani.aktusr, Environment.UserName);
                    ado.AddParameter(DB.TabCasyNormativyRezani.aktprog, App.LogonName);
                    ado.ExecuteCommand();

                    // The log uses code 6 for inserts and 5 for updates below; on insert _id is
                    // still -1.
                    log log = new log(Text, -1, 6, _id);
                    log.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, Text, true, x.m5_errVlozeni);
                }

            }
            else
            {
                try
                {
                    // The history query runs first in the same transaction, keyed only by the id,
                    // so the row's prior state is written before the update overwrites it.
                    ado.SetQuery = fce.GetQueryForSaveHistory(DB.TabCasyNormativyRezani.TableName);
                    ado.AddParameter(DB.TabCasyNormativyRezani.id_Norm_rezani, _id);
                    ado.ExcecuteCommandTransaction();
                    ado.SetQuery = DB.TabCasyNormativyRezani.FullUpdateQuery;
                    ado.AddParameter(DB.TabCasyNormativyRezani.id_Norm_rezani, _id);
                    ado.AddParameterAsDouble(DB.TabCasyNormativyRezani.tlDo_rezu, txtTlDo.Text);
                    ado.AddParameterAsDouble(DB.TabCasyNormativyRezani.Cas_na_mm, txtCas.Text);
                    ado.AddParameter(DB.TabCasyNormativyRezani.akt_datum, DateTime.Now);
                    ado.AddParameter(DB.TabCasyNormativyRezani.aktWks, Environment.MachineName);
                    ado.AddParameter(DB.TabCasyNormativyRezani.aktusr, Environment.UserName);
                    ado.AddParameter(DB.TabCasyNormativyRezani.aktprog, App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    // Confirms the history and update commands together; if either throws, the
                    // catch calls RejectTransaction instead.
                    ado.ConfirmTransaction();

                    log log = new log(Text, -1, 5, _id);
                    log.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    ado.RejectTransaction();
                    new ErrToLog(ex, Text, true, x.m5_errVlozeni);
                }

            }
        }

        /// <summary>
        /// components owns erp and imageList1, so disposing it releases them before Form disposes
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btCancel carries DialogResult.Cancel and is the CancelButton, so Esc closes as Cancel;
        /// btOk has no DialogResult, so Enter runs btOk_Click and the form closes only when the
        /// save succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNormativyRezaniEdit));
            txtCas = new TpvControls.MyTextBox();
            txtTlDo = new TpvControls.MyTextBox();
            lbCasRezani = new Label();
            lbTlDo = new Label();
            erp = new ErrorProvider(components);
            mylblGradient1 = new TpvControls.MylblGradient();
            btCancel = new TpvControls.MyButton();
            imageList1 = new ImageList(components);
            btOk = new TpvControls.MyButton();
            ((ISupportInitialize)erp).BeginInit();
            SuspendLayout();

            txtCas.BorderColor = Color.Black;
            txtCas.BorderStyle = BorderStyle.FixedSingle;
            txtCas.EnableNegativeNumber = false;
            txtCas.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
            txtCas.Location = new Point(127, 89);
            txtCas.Name = al(2020143154);
            txtCas.Size = new Size(135, 20);
            txtCas.TabIndex = 12;
            txtCas.UseAsNumericTextBox = true;
            txtCas.WaterMarkColor = Color.Gray;
            txtCas.WaterMarkText = string.Empty;

            txtTlDo.BorderColor = Color.Black;
            txtTlDo.BorderStyle = BorderStyle.FixedSingle;
            txtTlDo.EnableNegativeNumber = false;
            txtTlDo.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
            txtTlDo.Location = new Point(127, 62);
            txtTlDo.Name = al(2020203969);
            txtTlDo.Size = new Size(135, 20);
            txtTlDo.TabIndex = 11;
            txtTlDo.UseAsNumericTextBox = true;
            txtTlDo.WaterMarkColor = Color.Gray;
            txtTlDo.WaterMarkText = string.Empty;

            lbCasRezani.AutoSize = true;
            lbCasRezani.Location = new Point(9, 91);
            lbCasRezani.Name = al(2020132712);
            lbCasRezani.Size = new Size(104, 13);
            lbCasRezani.TabIndex = 17;
            lbCasRezani.Text = al(2020155335);

            lbTlDo.AutoSize = true;
            lbTlDo.Location = new Point(9, 64);
            lbTlDo.Name = al(2020132677);
            lbTlDo.Size = new Size(118, 13);
            lbTlDo.TabIndex = 15;
            lbTlDo.Text = al(2020210029);

            erp.ContainerControl = this;

            mylblGradient1.Barva1 = Color.DimGray;
            mylblGradient1.Barva2 = Color.Black;
            mylblGradient1.BarvaPera = Color.Black;
            mylblGradient1.Dock = DockStyle.Top;
            mylblGradient1.Font = new Font(al(2020132399), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            mylblGradient1.ForeColor = Color.White;
            mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            mylblGradient1.Location = new Point(0, 0);
            mylblGradient1.Name = al(2020132922);
            mylblGradient1.Size = new Size(393, 46);
            mylblGradient1.TabIndex = 19;
            mylblGradient1.Text = al(2020132922);
            mylblGradient1.TextAlign = ContentAlignment.MiddleCenter;

            btCancel.BackColor = Color.Gainsboro;
            btCancel.DialogResult = DialogResult.Cancel;
            btCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btCancel.ImageIndex = 1;
            btCancel.ImageList = imageList1;
            btCancel.Location = new Point(280, 91);
            btCancel.Name = al(2020132227);
            btCancel.RoundCorners = TpvControls.Corners.All;
            btCancel.Size = new Size(101, 23);
            btCancel.TabIndex = 16;
            btCancel.Text = al(2020132243);
            btCancel.Click += new EventHandler(btCancel_Click);

            imageList1.ImageStream = (ImageListStreamer)resources.GetObject(al(2020131979));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, al(2020131904));
            imageList1.Images.SetKeyName(1, al(2020133055));
            imageList1.Images.SetKeyName(2, al(2020141347));
            imageList1.Images.SetKeyName(3, al(2020133037));

            btOk.BackColor = Color.Gainsboro;
            btOk.ImageAlign = ContentAlignment.MiddleLeft;
            btOk.ImageIndex = 0;
            btOk.ImageList = imageList1;
            btOk.Location = new Point(280, 59);
            btOk.Name = al(2020132286);
            btOk.RoundCorners = TpvControls.Corners.All;
            btOk.Size = new Size(101, 23);
            btOk.TabIndex = 14;
            btOk.Text = al(2020132274);
            btOk.Click += new EventHandler(btOk_Click);

            AcceptButton = btOk;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btCancel;
            ClientSize = new Size(393, 127);
            Controls.Add(mylblGradient1);
            Controls.Add(btCancel);
            Controls.Add(btOk);
            Controls.Add(txtCas);
            Controls.Add(txtTlDo);
            Controls.Add(lbCasRezani);
            Controls.Add(lbTlDo);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = al(2020155382);
            ShowInTaskbar = false;
            Text = al(2020155285);
            Load += new EventHandler(frmNormativyRezaniEdit_Load);
            ((ISupportInitialize)erp).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
