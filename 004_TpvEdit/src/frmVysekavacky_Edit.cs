/*
 * Provides a dialog for creating or editing one record of numeric process parameters that belongs
 * to a parent type. The constructor stores the record id and the parent type id. The Load handler
 * fills both combo boxes and the header, then reads the stored row when an id was given. The save
 * button checks every numeric box with ValidateInputs and then calls InsertRecord when the id is
 * -1, or UpdateRecord otherwise. Both save paths write through AdoSQLite, save a log entry, show a
 * message and close the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Modal edit dialog. Save is the AcceptButton and Cancel is the CancelButton, so Enter
    /// triggers the save handler and Esc closes the dialog.
    /// </summary>
    public class frmVysekavacky_Edit : Form
    {
        private IContainer components;

        private MylblGradient lblGradient1;

        private MyButton myBtnCancel;

        private ImageList myImageList1;

        private MyButton myBtnSave;

        private ErrorProvider myErrorProvider1;

        private MylblSubscript myLblSubscript7;

        private MyTextBox myTbxRazSniKrok;

        private MyTextBox myTbxProtahoveOdvijeni;

        private MylblSubscript myLblSubscript6;

        private MylblSubscript myLblSubscript5;

        private MyComboBox myCbxSurQuality;

        private MylblSubscript myLblSubscript4;

        private MyComboBox myCbxVysekavacka;

        private MylblSubscript myLblSubscript3;

        private MyTextBox myTbxRychlostStrizu;

        private MyTextBox myTbxTahovaSila;

        private MylblSubscript myLblSubscript2;

        private MyTextBox myTbxElasticita;

        private MyTextBox myTbxTlak;

        private MyRtbSubSrcipt myRtbSubSrcipt7;

        private MylblSubscript myLblSubscript1;

        private MyTextBox myTbxPrerezCelkem;

        private MyTextBox myTbxPrerezPovlakno;

        private MylblSubscript myLblSubscript;

        private MyRtbSubSrcipt myRtbSubSrcipt6;

        private MyTextBox myTbxUhelKolceni;

        private MyTextBox myTbxUhelKuzel;

        private MylblSubscript mylblSubscript9;

        private MylblSubscript mylblSubscript10;

        private MyTextBox myTbxRozevreniCelist;

        private MyTextBox myTbxRazKolejek;

        private MyRtbSubSrcipt myRtbSubSrcipt;

        private MylblSubscript mylblSubscript11;

        private CheckBox myCbxBezpecnostniElementy;

        /// <summary>
        /// Parent type id. It is bound into the Load query, into InsertRecord, into the optional
        /// extra statement in UpdateRecord, and into every log entry.
        /// </summary>
        private int idTyp = -1;

        /// <summary>
        /// Id of the record being edited. The value -1 makes the save handler take the insert path
        /// and makes the Load handler skip LoadRecord.
        /// </summary>
        private int id = -1;

        /// <summary>
        /// Both ids are stored after InitializeComponent returns. They are only read later, by the
        /// Load, save and load-record code, so this order is enough.
        /// </summary>
        public frmVysekavacky_Edit(int id, int id_Typ)
        {
            this.InitializeComponent();
            this.id = id;
            this.idTyp = id_Typ;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers. Save has DialogResult.None, so a failed
        /// validation leaves the dialog open. The Load handler sets the DataSource of both combos
        /// before LoadRecord runs, so the SelectedValue that LoadRecord assigns can match a bound
        /// row. The header text is taken from Rows[0] of the first result table of the Load query,
        /// so that query must return at least one row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmVysekavacky_Edit));
            this.lblGradient1 = new MylblGradient();
            this.myBtnCancel = new MyButton();
            this.myImageList1 = new ImageList(this.components);
            this.myBtnSave = new MyButton();
            this.myErrorProvider1 = new ErrorProvider(this.components);
            this.myLblSubscript7 = new MylblSubscript();
            this.myTbxRazSniKrok = new MyTextBox();
            this.myTbxProtahoveOdvijeni = new MyTextBox();
            this.myLblSubscript6 = new MylblSubscript();
            this.myLblSubscript5 = new MylblSubscript();
            this.myCbxSurQuality = new MyComboBox();
            this.myLblSubscript4 = new MylblSubscript();
            this.myCbxVysekavacka = new MyComboBox();
            this.myLblSubscript3 = new MylblSubscript();
            this.myTbxRychlostStrizu = new MyTextBox();
            this.myTbxTahovaSila = new MyTextBox();
            this.myLblSubscript2 = new MylblSubscript();
            this.myTbxElasticita = new MyTextBox();
            this.myTbxTlak = new MyTextBox();
            this.myRtbSubSrcipt7 = new MyRtbSubSrcipt();
            this.myLblSubscript1 = new MylblSubscript();
            this.myTbxPrerezCelkem = new MyTextBox();
            this.myTbxPrerezPovlakno = new MyTextBox();
            this.myLblSubscript = new MylblSubscript();
            this.myRtbSubSrcipt6 = new MyRtbSubSrcipt();
            this.myTbxUhelKolceni = new MyTextBox();
            this.myTbxUhelKuzel = new MyTextBox();
            this.mylblSubscript9 = new MylblSubscript();
            this.mylblSubscript10 = new MylblSubscript();
            this.myTbxRozevreniCelist = new MyTextBox();
            this.myTbxRazKolejek = new MyTextBox();
            this.myRtbSubSrcipt = new MyRtbSubSrcipt();
            this.mylblSubscript11 = new MylblSubscript();
            this.myCbxBezpecnostniElementy = new CheckBox();
            ((ISupportInitialize)this.myErrorProvider1).BeginInit();
            base.SuspendLayout();
            this.lblGradient1.Barva1 = Color.DimGray;
            this.lblGradient1.Barva2 = Color.Black;
            this.lblGradient1.BarvaPera = Color.Black;
            this.lblGradient1.Dock = DockStyle.Top;
            this.lblGradient1.Font = new Font(c.al(2020132399), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.lblGradient1.ForeColor = Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new Point(0, 0);
            this.lblGradient1.Name = c.al(2020132922);
            this.lblGradient1.Size = new Size(509, 46);
            this.lblGradient1.TabIndex = 62;
            this.lblGradient1.Text = c.al(2020301086);
            this.lblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            this.myBtnCancel.BackColor = Color.Gainsboro;
            this.myBtnCancel.DialogResult = DialogResult.Cancel;
            this.myBtnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.myBtnCancel.ImageIndex = 1;
            this.myBtnCancel.ImageList = this.myImageList1;
            this.myBtnCancel.Location = new Point(396, 91);
            this.myBtnCancel.Name = c.al(2020132227);
            this.myBtnCancel.RoundCorners = Corners.All;
            this.myBtnCancel.Size = new Size(101, 23);
            this.myBtnCancel.TabIndex = 15;
            this.myBtnCancel.Text = c.al(2020132243);
            this.myBtnCancel.Click += new EventHandler((object sender, EventArgs e) =>
            {
                this.Close();
            });
            this.myImageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(c.al(2020131979));
            this.myImageList1.TransparentColor = Color.Transparent;
            this.myImageList1.Images.SetKeyName(0, c.al(2020131904));
            this.myImageList1.Images.SetKeyName(1, c.al(2020133055));
            this.myImageList1.Images.SetKeyName(2, c.al(2020141347));
            this.myImageList1.Images.SetKeyName(3, c.al(2020133037));
            this.myBtnSave.BackColor = Color.Gainsboro;
            this.myBtnSave.DialogResult = DialogResult.None;
            this.myBtnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.myBtnSave.ImageIndex = 0;
            this.myBtnSave.ImageList = this.myImageList1;
            this.myBtnSave.Location = new Point(396, 61);
            this.myBtnSave.Name = c.al(2020132286);
            this.myBtnSave.RoundCorners = Corners.All;
            this.myBtnSave.Size = new Size(101, 23);
            this.myBtnSave.TabIndex = 14;
            this.myBtnSave.Text = c.al(2020132274);
            this.myBtnSave.Click += new EventHandler((object sender, EventArgs e) =>
            {
                if (!fce.EnableEditForUltimateVersion(true))
                {
                    return;
                }
                if (!this.ValidateInputs())
                {
                    try
                    {
                        if (this.id == -1)
                        {
                            this.InsertRecord();
                        }
                        else
                        {
                            this.UpdateRecord();
                        }
                    }
                    catch (Exception exception)
                    {
                        new ErrToLog(exception, this.Text, true, c.al(2020133062));
                    }
                }
            });
            this.myErrorProvider1.ContainerControl = this;
            this.myLblSubscript7.EndText = c.al(2020118224);
            this.myLblSubscript7.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript7.Location = new Point(15, 166);
            this.myLblSubscript7.Name = c.al(2020118248);
            this.myLblSubscript7.Size = new Size(180, 23);
            this.myLblSubscript7.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript7.SubScriptText = c.al(2020116956);
            this.myLblSubscript7.SuperScript = false;
            this.myLblSubscript7.TabIndex = 80;
            this.myLblSubscript7.Text = c.al(2020116426);
            this.myTbxRazSniKrok.BorderColor = Color.Black;
            this.myTbxRazSniKrok.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxRazSniKrok.EnableNegativeNumber = false;
            this.myTbxRazSniKrok.Format = string.Empty;
            this.myTbxRazSniKrok.FormatForValue = c.al(2020132400);
            this.myTbxRazSniKrok.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxRazSniKrok.Location = new Point(229, 192);
            this.myTbxRazSniKrok.MaxDblValue = double.MaxValue;
            this.myTbxRazSniKrok.MaxValue = int.MaxValue;
            this.myTbxRazSniKrok.Name = c.al(2020118412);
            this.myTbxRazSniKrok.Size = new Size(145, 20);
            this.myTbxRazSniKrok.TabIndex = 5;
            this.myTbxRazSniKrok.TextAlign = HorizontalAlignment.Right;
            this.myTbxRazSniKrok.UseAsNumericTextBox = true;
            this.myTbxRazSniKrok.WaterMarkColor = Color.Gray;
            this.myTbxRazSniKrok.WaterMarkText = string.Empty;
            this.myTbxProtahoveOdvijeni.BorderColor = Color.Black;
            this.myTbxProtahoveOdvijeni.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxProtahoveOdvijeni.EnableNegativeNumber = false;
            this.myTbxProtahoveOdvijeni.Format = string.Empty;
            this.myTbxProtahoveOdvijeni.FormatForValue = c.al(2020132400);
            this.myTbxProtahoveOdvijeni.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxProtahoveOdvijeni.Location = new Point(229, 166);
            this.myTbxProtahoveOdvijeni.MaxDblValue = double.MaxValue;
            this.myTbxProtahoveOdvijeni.MaxValue = int.MaxValue;
            this.myTbxProtahoveOdvijeni.Name = c.al(2020118425);
            this.myTbxProtahoveOdvijeni.Size = new Size(145, 20);
            this.myTbxProtahoveOdvijeni.TabIndex = 4;
            this.myTbxProtahoveOdvijeni.TextAlign = HorizontalAlignment.Right;
            this.myTbxProtahoveOdvijeni.UseAsNumericTextBox = true;
            this.myTbxProtahoveOdvijeni.WaterMarkColor = Color.Gray;
            this.myTbxProtahoveOdvijeni.WaterMarkText = string.Empty;
            this.myLblSubscript6.EndText = c.al(2020118224);
            this.myLblSubscript6.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript6.Location = new Point(15, 116);
            this.myLblSubscript6.Name = c.al(2020118445);
            this.myLblSubscript6.Size = new Size(180, 23);
            this.myLblSubscript6.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript6.SubScriptText = c.al(2020118459);
            this.myLblSubscript6.SuperScript = false;
            this.myLblSubscript6.TabIndex = 111;
            this.myLblSubscript6.Text = c.al(2020118450);
            this.myLblSubscript5.EndText = string.Empty;
            this.myLblSubscript5.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript5.Location = new Point(15, 323);
            this.myLblSubscript5.Name = c.al(2020118385);
            this.myLblSubscript5.Size = new Size(180, 23);
            this.myLblSubscript5.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript5.SubScriptText = string.Empty;
            this.myLblSubscript5.SuperScript = false;
            this.myLblSubscript5.TabIndex = 110;
            this.myLblSubscript5.Text = c.al(2020302537);
            this.myCbxSurQuality.BorderColor = Color.Black;
            this.myCbxSurQuality.BorderStyle = ButtonBorderStyle.Solid;
            this.myCbxSurQuality.CrossDisabled = false;
            this.myCbxSurQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myCbxSurQuality.FormattingEnabled = true;
            this.myCbxSurQuality.Location = new Point(229, 87);
            this.myCbxSurQuality.Name = c.al(2020117698);
            this.myCbxSurQuality.Size = new Size(145, 21);
            this.myCbxSurQuality.TabIndex = 1;
            this.myCbxSurQuality.SelectedIndexChanged += new EventHandler(this.myCbxSurQuality_SelectedIndexChanged);
            this.myLblSubscript4.EndText = string.Empty;
            this.myLblSubscript4.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript4.Location = new Point(15, 375);
            this.myLblSubscript4.Name = c.al(2020117713);
            this.myLblSubscript4.Size = new Size(180, 23);
            this.myLblSubscript4.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript4.SubScriptText = string.Empty;
            this.myLblSubscript4.SuperScript = false;
            this.myLblSubscript4.TabIndex = 113;
            this.myLblSubscript4.Text = c.al(2020302470);
            this.myCbxVysekavacka.BorderColor = Color.Black;
            this.myCbxVysekavacka.BorderStyle = ButtonBorderStyle.Solid;
            this.myCbxVysekavacka.CrossDisabled = false;
            this.myCbxVysekavacka.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myCbxVysekavacka.FormattingEnabled = true;
            this.myCbxVysekavacka.Location = new Point(229, 399);
            this.myCbxVysekavacka.Name = c.al(2020145854);
            this.myCbxVysekavacka.Size = new Size(145, 21);
            this.myCbxVysekavacka.TabIndex = 13;
            this.myLblSubscript3.EndText = string.Empty;
            this.myLblSubscript3.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript3.Location = new Point(15, 349);
            this.myLblSubscript3.Name = c.al(2020145917);
            this.myLblSubscript3.Size = new Size(180, 23);
            this.myLblSubscript3.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript3.SubScriptText = string.Empty;
            this.myLblSubscript3.SuperScript = false;
            this.myLblSubscript3.TabIndex = 112;
            this.myLblSubscript3.Text = c.al(2020302497);
            this.myTbxRychlostStrizu.BorderColor = Color.Black;
            this.myTbxRychlostStrizu.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxRychlostStrizu.EnableNegativeNumber = false;
            this.myTbxRychlostStrizu.Format = string.Empty;
            this.myTbxRychlostStrizu.FormatForValue = c.al(2020132400);
            this.myTbxRychlostStrizu.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxRychlostStrizu.Location = new Point(229, 373);
            this.myTbxRychlostStrizu.MaxDblValue = double.MaxValue;
            this.myTbxRychlostStrizu.MaxValue = int.MaxValue;
            this.myTbxRychlostStrizu.Name = c.al(2020302400);
            this.myTbxRychlostStrizu.Size = new Size(145, 20);
            this.myTbxRychlostStrizu.TabIndex = 12;
            this.myTbxRychlostStrizu.TextAlign = HorizontalAlignment.Right;
            this.myTbxRychlostStrizu.UseAsNumericTextBox = true;
            this.myTbxRychlostStrizu.WaterMarkColor = Color.Gray;
            this.myTbxRychlostStrizu.WaterMarkText = string.Empty;
            this.myTbxTahovaSila.BorderColor = Color.Black;
            this.myTbxTahovaSila.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxTahovaSila.EnableNegativeNumber = false;
            this.myTbxTahovaSila.Format = string.Empty;
            this.myTbxTahovaSila.FormatForValue = c.al(2020132400);
            this.myTbxTahovaSila.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxTahovaSila.Location = new Point(229, 321);
            this.myTbxTahovaSila.MaxDblValue = double.MaxValue;
            this.myTbxTahovaSila.MaxValue = int.MaxValue;
            this.myTbxTahovaSila.Name = c.al(2020117619);
            this.myTbxTahovaSila.Size = new Size(145, 20);
            this.myTbxTahovaSila.TabIndex = 10;
            this.myTbxTahovaSila.TextAlign = HorizontalAlignment.Right;
            this.myTbxTahovaSila.UseAsNumericTextBox = true;
            this.myTbxTahovaSila.WaterMarkColor = Color.Gray;
            this.myTbxTahovaSila.WaterMarkText = string.Empty;
            this.myLblSubscript2.AutoSize = true;
            this.myLblSubscript2.EndText = string.Empty;
            this.myLblSubscript2.Location = new Point(15, 403);
            this.myLblSubscript2.Name = c.al(2020117510);
            this.myLblSubscript2.Size = new Size(67, 13);
            this.myLblSubscript2.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript2.SubScriptText = string.Empty;
            this.myLblSubscript2.SuperScript = false;
            this.myLblSubscript2.TabIndex = 109;
            this.myLblSubscript2.Text = c.al(2020117524);
            this.myTbxElasticita.BorderColor = Color.Black;
            this.myTbxElasticita.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxElasticita.EnableNegativeNumber = false;
            this.myTbxElasticita.Format = string.Empty;
            this.myTbxElasticita.FormatForValue = c.al(2020132400);
            this.myTbxElasticita.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxElasticita.Location = new Point(229, 347);
            this.myTbxElasticita.MaxDblValue = double.MaxValue;
            this.myTbxElasticita.MaxValue = int.MaxValue;
            this.myTbxElasticita.Name = c.al(2020267710);
            this.myTbxElasticita.Size = new Size(145, 20);
            this.myTbxElasticita.TabIndex = 11;
            this.myTbxElasticita.TextAlign = HorizontalAlignment.Right;
            this.myTbxElasticita.UseAsNumericTextBox = true;
            this.myTbxElasticita.WaterMarkColor = Color.Gray;
            this.myTbxElasticita.WaterMarkText = string.Empty;
            this.myTbxTlak.BorderColor = Color.Black;
            this.myTbxTlak.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxTlak.EnableNegativeNumber = false;
            this.myTbxTlak.Format = string.Empty;
            this.myTbxTlak.FormatForValue = c.al(2020132400);
            this.myTbxTlak.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxTlak.Location = new Point(229, 295);
            this.myTbxTlak.MaxDblValue = double.MaxValue;
            this.myTbxTlak.MaxValue = int.MaxValue;
            this.myTbxTlak.Name = c.al(2020119505);
            this.myTbxTlak.Size = new Size(145, 20);
            this.myTbxTlak.TabIndex = 9;
            this.myTbxTlak.TabStop = false;
            this.myTbxTlak.TextAlign = HorizontalAlignment.Right;
            this.myTbxTlak.UseAsNumericTextBox = true;
            this.myTbxTlak.WaterMarkColor = Color.Gray;
            this.myTbxTlak.WaterMarkText = string.Empty;
            this.myRtbSubSrcipt7.BackColor = SystemColors.Control;
            this.myRtbSubSrcipt7.BorderStyle = BorderStyle.None;
            this.myRtbSubSrcipt7.CustomCharOffset = -3;
            this.myRtbSubSrcipt7.CustomFontSize = -2;
            this.myRtbSubSrcipt7.Location = new Point(15, 297);
            this.myRtbSubSrcipt7.Name = c.al(2020117962);
            this.myRtbSubSrcipt7.ReadOnly = true;
            this.myRtbSubSrcipt7.Size = new Size(204, 23);
            this.myRtbSubSrcipt7.SubScriptText = c.al(2020117979);
            this.myRtbSubSrcipt7.TabIndex = 106;
            this.myRtbSubSrcipt7.TabStop = false;
            this.myRtbSubSrcipt7.Text = c.al(2020302416);
            this.myRtbSubSrcipt7.UseSubScript = true;
            this.myLblSubscript1.AutoSize = true;
            this.myLblSubscript1.EndText = string.Empty;
            this.myLblSubscript1.Location = new Point(15, 271);
            this.myLblSubscript1.Name = c.al(2020142907);
            this.myLblSubscript1.Size = new Size(169, 13);
            this.myLblSubscript1.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript1.SubScriptText = string.Empty;
            this.myLblSubscript1.SuperScript = false;
            this.myLblSubscript1.TabIndex = 105;
            this.myLblSubscript1.Text = c.al(2020302373);
            this.myTbxPrerezCelkem.BorderColor = Color.Black;
            this.myTbxPrerezCelkem.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxPrerezCelkem.EnableNegativeNumber = false;
            this.myTbxPrerezCelkem.Format = string.Empty;
            this.myTbxPrerezCelkem.FormatForValue = c.al(2020132400);
            this.myTbxPrerezCelkem.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxPrerezCelkem.Location = new Point(229, 269);
            this.myTbxPrerezCelkem.MaxDblValue = double.MaxValue;
            this.myTbxPrerezCelkem.MaxValue = int.MaxValue;
            this.myTbxPrerezCelkem.Name = c.al(2020117629);
            this.myTbxPrerezCelkem.Size = new Size(145, 20);
            this.myTbxPrerezCelkem.TabIndex = 8;
            this.myTbxPrerezCelkem.TextAlign = HorizontalAlignment.Right;
            this.myTbxPrerezCelkem.UseAsNumericTextBox = true;
            this.myTbxPrerezCelkem.WaterMarkColor = Color.Gray;
            this.myTbxPrerezCelkem.WaterMarkText = string.Empty;
            this.myTbxPrerezPovlakno.BorderColor = Color.Black;
            this.myTbxPrerezPovlakno.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxPrerezPovlakno.EnableNegativeNumber = false;
            this.myTbxPrerezPovlakno.Format = string.Empty;
            this.myTbxPrerezPovlakno.FormatForValue = c.al(2020132400);
            this.myTbxPrerezPovlakno.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxPrerezPovlakno.Location = new Point(229, 114);
            this.myTbxPrerezPovlakno.MaxDblValue = double.MaxValue;
            this.myTbxPrerezPovlakno.MaxValue = int.MaxValue;
            this.myTbxPrerezPovlakno.Name = c.al(2020117785);
            this.myTbxPrerezPovlakno.Size = new Size(145, 20);
            this.myTbxPrerezPovlakno.TabIndex = 2;
            this.myTbxPrerezPovlakno.TextAlign = HorizontalAlignment.Right;
            this.myTbxPrerezPovlakno.UseAsNumericTextBox = true;
            this.myTbxPrerezPovlakno.WaterMarkColor = Color.Gray;
            this.myTbxPrerezPovlakno.WaterMarkText = string.Empty;
            this.myLblSubscript.AutoSize = true;
            this.myLblSubscript.EndText = string.Empty;
            this.myLblSubscript.Location = new Point(15, 245);
            this.myLblSubscript.Name = c.al(2020117794);
            this.myLblSubscript.Size = new Size(158, 13);
            this.myLblSubscript.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.myLblSubscript.SubScriptText = string.Empty;
            this.myLblSubscript.SuperScript = false;
            this.myLblSubscript.TabIndex = 103;
            this.myLblSubscript.Text = c.al(2020302840);
            this.myRtbSubSrcipt6.BackColor = SystemColors.Control;
            this.myRtbSubSrcipt6.BorderStyle = BorderStyle.None;
            this.myRtbSubSrcipt6.CustomCharOffset = -3;
            this.myRtbSubSrcipt6.CustomFontSize = -2;
            this.myRtbSubSrcipt6.Location = new Point(15, 91);
            this.myRtbSubSrcipt6.Name = c.al(2020119250);
            this.myRtbSubSrcipt6.ReadOnly = true;
            this.myRtbSubSrcipt6.Size = new Size(155, 19);
            this.myRtbSubSrcipt6.SubScriptText = c.al(2020119288);
            this.myRtbSubSrcipt6.TabIndex = 100;
            this.myRtbSubSrcipt6.TabStop = false;
            this.myRtbSubSrcipt6.Text = c.al(2020302775);
            this.myRtbSubSrcipt6.UseSubScript = true;
            this.myTbxUhelKolceni.BorderColor = Color.Black;
            this.myTbxUhelKolceni.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxUhelKolceni.EnableNegativeNumber = false;
            this.myTbxUhelKolceni.Format = string.Empty;
            this.myTbxUhelKolceni.FormatForValue = c.al(2020132400);
            this.myTbxUhelKolceni.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxUhelKolceni.Location = new Point(229, 243);
            this.myTbxUhelKolceni.MaxDblValue = double.MaxValue;
            this.myTbxUhelKolceni.MaxValue = int.MaxValue;
            this.myTbxUhelKolceni.Name = c.al(2020117542);
            this.myTbxUhelKolceni.Size = new Size(145, 20);
            this.myTbxUhelKolceni.TabIndex = 7;
            this.myTbxUhelKolceni.TextAlign = HorizontalAlignment.Right;
            this.myTbxUhelKolceni.UseAsNumericTextBox = true;
            this.myTbxUhelKolceni.WaterMarkColor = Color.Gray;
            this.myTbxUhelKolceni.WaterMarkText = string.Empty;
            this.myTbxUhelKuzel.BorderColor = Color.Black;
            this.myTbxUhelKuzel.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxUhelKuzel.EnableNegativeNumber = false;
            this.myTbxUhelKuzel.Format = string.Empty;
            this.myTbxUhelKuzel.FormatForValue = c.al(2020132400);
            this.myTbxUhelKuzel.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxUhelKuzel.Location = new Point(229, 140);
            this.myTbxUhelKuzel.MaxDblValue = double.MaxValue;
            this.myTbxUhelKuzel.MaxValue = int.MaxValue;
            this.myTbxUhelKuzel.Name = c.al(2020119215);
            this.myTbxUhelKuzel.Size = new Size(145, 20);
            this.myTbxUhelKuzel.TabIndex = 3;
            this.myTbxUhelKuzel.TextAlign = HorizontalAlignment.Right;
            this.myTbxUhelKuzel.UseAsNumericTextBox = true;
            this.myTbxUhelKuzel.WaterMarkColor = Color.Gray;
            this.myTbxUhelKuzel.WaterMarkText = string.Empty;
            this.mylblSubscript9.AutoSize = true;
            this.mylblSubscript9.EndText = string.Empty;
            this.mylblSubscript9.Location = new Point(15, 219);
            this.mylblSubscript9.Name = c.al(2020119203);
            this.mylblSubscript9.Size = new Size(140, 13);
            this.mylblSubscript9.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.mylblSubscript9.SubScriptText = string.Empty;
            this.mylblSubscript9.SuperScript = false;
            this.mylblSubscript9.TabIndex = 101;
            this.mylblSubscript9.Text = c.al(2020302690);
            this.mylblSubscript10.AutoSize = true;
            this.mylblSubscript10.EndText = string.Empty;
            this.mylblSubscript10.Location = new Point(15, 142);
            this.mylblSubscript10.Name = c.al(2020119048);
            this.mylblSubscript10.Size = new Size(163, 13);
            this.mylblSubscript10.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.mylblSubscript10.SubScriptText = string.Empty;
            this.mylblSubscript10.SuperScript = false;
            this.mylblSubscript10.TabIndex = 102;
            this.mylblSubscript10.Text = c.al(2020119070);
            this.myTbxRozevreniCelist.BorderColor = Color.Black;
            this.myTbxRozevreniCelist.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxRozevreniCelist.EnableNegativeNumber = false;
            this.myTbxRozevreniCelist.Format = string.Empty;
            this.myTbxRozevreniCelist.FormatForValue = c.al(2020132400);
            this.myTbxRozevreniCelist.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxRozevreniCelist.Location = new Point(229, 217);
            this.myTbxRozevreniCelist.MaxDblValue = double.MaxValue;
            this.myTbxRozevreniCelist.MaxValue = int.MaxValue;
            this.myTbxRozevreniCelist.Name = c.al(2020302625);
            this.myTbxRozevreniCelist.Size = new Size(145, 20);
            this.myTbxRozevreniCelist.TabIndex = 6;
            this.myTbxRozevreniCelist.TextAlign = HorizontalAlignment.Right;
            this.myTbxRozevreniCelist.UseAsNumericTextBox = true;
            this.myTbxRozevreniCelist.WaterMarkColor = Color.Gray;
            this.myTbxRozevreniCelist.WaterMarkText = string.Empty;
            this.myRtbSubSrcipt.BackColor = SystemColors.Control;
            this.myRtbSubSrcipt.BorderStyle = BorderStyle.None;
            this.myRtbSubSrcipt.CustomCharOffset = -3;
            this.myRtbSubSrcipt.CustomFontSize = -2;
            this.myRtbSubSrcipt.Location = new Point(15, 64);
            this.myRtbSubSrcipt.Name = c.al(2020119525);
            this.myRtbSubSrcipt.ReadOnly = true;
            this.myRtbSubSrcipt.Size = new Size(155, 19);
            this.myRtbSubSrcipt.SubScriptText = c.al(2020119288);
            this.myRtbSubSrcipt.TabIndex = 100;
            this.myRtbSubSrcipt.TabStop = false;
            this.myRtbSubSrcipt.Text = c.al(2020119539);
            this.myRtbSubSrcipt.UseSubScript = true;
            this.myTbxRazKolejek.BorderColor = Color.Black;
            this.myTbxRazKolejek.BorderStyle = BorderStyle.FixedSingle;
            this.myTbxRazKolejek.EnableNegativeNumber = false;
            this.myTbxRazKolejek.Format = string.Empty;
            this.myTbxRazKolejek.FormatForValue = c.al(2020132400);
            this.myTbxRazKolejek.InputType = MyTextBox.InputTypeEnum.Text;
            this.myTbxRazKolejek.Location = new Point(172, 61);
            this.myTbxRazKolejek.MaxDblValue = double.MaxValue;
            this.myTbxRazKolejek.MaxValue = int.MaxValue;
            this.myTbxRazKolejek.Name = c.al(2020142802);
            this.myTbxRazKolejek.Size = new Size(202, 20);
            this.myTbxRazKolejek.TabIndex = 0;
            this.myTbxRazKolejek.UseAsNumericTextBox = false;
            this.myTbxRazKolejek.WaterMarkColor = Color.Gray;
            this.myTbxRazKolejek.WaterMarkText = string.Empty;
            this.mylblSubscript11.EndText = c.al(2020302647);
            this.mylblSubscript11.Font = new Font(c.al(2020132399), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.mylblSubscript11.Location = new Point(15, 193);
            this.mylblSubscript11.Name = c.al(2020205741);
            this.mylblSubscript11.Size = new Size(180, 23);
            this.mylblSubscript11.SubScriptFont = new Font(c.al(2020132399), 6.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.mylblSubscript11.SubScriptText = c.al(2020116956);
            this.mylblSubscript11.SuperScript = false;
            this.mylblSubscript11.TabIndex = 80;
            this.mylblSubscript11.Text = c.al(2020116426);
            this.myCbxBezpecnostniElementy.AutoSize = true;
            this.myCbxBezpecnostniElementy.Location = new Point(229, 426);
            this.myCbxBezpecnostniElementy.Name = c.al(2020119452);
            this.myCbxBezpecnostniElementy.Size = new Size(129, 17);
            this.myCbxBezpecnostniElementy.TabIndex = 117;
            this.myCbxBezpecnostniElementy.Text = c.al(2020208388);
            this.myCbxBezpecnostniElementy.UseVisualStyleBackColor = true;
            base.AcceptButton = this.myBtnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.myBtnCancel;
            base.ClientSize = new Size(509, 453);
            base.Controls.Add(this.myCbxBezpecnostniElementy);
            base.Controls.Add(this.myLblSubscript6);
            base.Controls.Add(this.myLblSubscript5);
            base.Controls.Add(this.myCbxSurQuality);
            base.Controls.Add(this.myLblSubscript4);
            base.Controls.Add(this.myCbxVysekavacka);
            base.Controls.Add(this.mylblSubscript11);
            base.Controls.Add(this.myLblSubscript7);
            base.Controls.Add(this.myLblSubscript3);
            base.Controls.Add(this.myTbxRychlostStrizu);
            base.Controls.Add(this.myTbxTahovaSila);
            base.Controls.Add(this.myLblSubscript2);
            base.Controls.Add(this.myTbxElasticita);
            base.Controls.Add(this.myTbxProtahoveOdvijeni);
            base.Controls.Add(this.myTbxTlak);
            base.Controls.Add(this.myRtbSubSrcipt7);
            base.Controls.Add(this.myLblSubscript1);
            base.Controls.Add(this.myTbxRazSniKrok);
            base.Controls.Add(this.myTbxPrerezCelkem);
            base.Controls.Add(this.myTbxRazKolejek);
            base.Controls.Add(this.myTbxPrerezPovlakno);
            base.Controls.Add(this.myRtbSubSrcipt);
            base.Controls.Add(this.myLblSubscript);
            base.Controls.Add(this.myRtbSubSrcipt6);
            base.Controls.Add(this.myTbxUhelKolceni);
            base.Controls.Add(this.myTbxUhelKuzel);
            base.Controls.Add(this.mylblSubscript9);
            base.Controls.Add(this.mylblSubscript10);
            base.Controls.Add(this.myTbxRozevreniCelist);
            base.Controls.Add(this.lblGradient1);
            base.Controls.Add(this.myBtnCancel);
            base.Controls.Add(this.myBtnSave);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = c.al(2020302048);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = c.al(2020301086);
            base.Load += new EventHandler((object sender, EventArgs e) =>
            {
                this.ProjdiTextBoxy();
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add(c.al(2020146328), typeof(string));
                dataTable.Columns.Add(c.al(2020114480), typeof(string));
                dataTable.Rows.Add(new object[]
                {
                c.al(2020132060),
                c.al(2020301962)
                });
                dataTable.Rows.Add(new object[]
                {
                c.al(2020301973),
                c.al(2020301996)
                });
                this.myCbxSurQuality.DataSource = dataTable;
                this.myCbxSurQuality.DisplayMember = c.al(2020114480);
                this.myCbxSurQuality.ValueMember = c.al(2020146328);
                AdoSQLite adoSQLite = new AdoSQLite();
                adoSQLite.SetQuery = c.al(2020114913);
                adoSQLite.AddParameter(c.al(2020139082), this.idTyp);
                DataSet dataSet = adoSQLite.ReturnDataSet();
                DataTable dataTable2 = dataSet.Tables[0];
                DataTable dataTable3 = dataSet.Tables[1];
                this.myCbxVysekavacka.DataSource = dataTable3;
                this.myCbxVysekavacka.DisplayMember = c.al(2020146336);
                this.myCbxVysekavacka.ValueMember = c.al(2020133250);
                this.lblGradient1.Text = string.Format(Translate.LngM(c.al(2020333899), c.al(2020333919)), dataTable2.Rows[0][c.al(2020116212)].ToString());
                if (this.id != -1)
                {
                    this.LoadRecord();
                }
                else
                {
                    this.myCbxSurQuality.Enabled = true;
                }
            });
            ((ISupportInitialize)this.myErrorProvider1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Runs up to three statements on one AdoSQLite instance through
        /// ExcecuteCommandTransaction: the history query for this id, an optional statement keyed
        /// by idTyp, and the main update. It then calls ConfirmTransaction. If any step throws, the
        /// catch calls RejectTransaction and logs the error, and the dialog stays open.
        /// </summary>
        private void UpdateRecord()
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            try
            {
                // The history statement runs first and is bound to the same id as the update that
                // follows.
                adoSQLite.SetQuery = fce.GetQueryForSaveHistory(c.al(2020115661));
                adoSQLite.AddParameter(c.al(2020134473), this.id);
                adoSQLite.ExcecuteCommandTransaction();
                // The extra statement keyed by the parent type runs only when the checkbox is
                // ticked. With the box clear, only two statements run.
                if (this.myCbxBezpecnostniElementy.Checked)
                {
                    adoSQLite.SetQuery = c.al(2020115674);
                    adoSQLite.AddParameter(c.al(2020115625), this.idTyp);
                    adoSQLite.ExcecuteCommandTransaction();
                }
                // Binds the same parameters as InsertRecord, in the same order, plus the record id
                // at the end in place of the parent type id.
                adoSQLite.SetQuery = c.al(2020302001);
                adoSQLite.AddParameter(c.al(2020146408), this.myTbxRazKolejek.Text);
                adoSQLite.AddParameter(c.al(2020115737), this.myCbxSurQuality.SelectedValue);
                // AddParameterAsDouble receives the raw box text. ValidateInputs has already
                // required each of these texts to pass fce.IsDouble.
                adoSQLite.AddParameterAsDouble(c.al(2020115730), this.myTbxProtahoveOdvijeni.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117208), this.myTbxPrerezPovlakno.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117202), this.myTbxUhelKuzel.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117220), this.myTbxTlak.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020302191), this.myTbxTahovaSila.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117144), this.myTbxUhelKolceni.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117165), this.myTbxPrerezCelkem.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020302176), this.myTbxRozevreniCelist.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020266449), this.myTbxElasticita.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020302196), this.myTbxRychlostStrizu.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117063), this.myTbxRazSniKrok.Text);
                adoSQLite.AddParameterAsBoolean(c.al(2020117094), this.myCbxBezpecnostniElementy.Checked);
                adoSQLite.AddParameter(c.al(2020117111), this.myCbxVysekavacka.SelectedValue);
                adoSQLite.AddParameter(c.al(2020134787), DateTime.Now);
                adoSQLite.AddParameter(c.al(2020134806), Environment.MachineName);
                adoSQLite.AddParameter(c.al(2020134819), Environment.UserName);
                adoSQLite.AddParameter(c.al(2020134835), App.LogonName);
                adoSQLite.AddParameter(c.al(2020134473), this.id);
                adoSQLite.ExcecuteCommandTransaction();
                // Reached only after all statements succeeded. Because the log, the message and
                // the close all come after this call, a failure never closes the dialog.
                adoSQLite.ConfirmTransaction();
                log log = new log(this.Text, this.idTyp, 5, this.id);
                log.UlozitLog();
                MessageBox.Show(Translate.LngM(c.al(2020117002), c.al(2020117023)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting DialogResult to OK lets the caller tell a saved close apart from a
                // cancelled one.
                base.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exception)
            {
                adoSQLite.RejectTransaction();
                new ErrToLog(exception, this.Text, true, c.al(2020133062));
            }
        }

        /// <summary>
        /// Inserts one new row with a single ExecuteCommand call and binds the parent type id so
        /// the row belongs to it. The success steps (log, message, DialogResult.OK, close) match
        /// those in UpdateRecord.
        /// </summary>
        private void InsertRecord()
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            try
            {
                adoSQLite.SetQuery = c.al(2020302090);
                adoSQLite.AddParameter(c.al(2020139082), this.idTyp);
                adoSQLite.AddParameter(c.al(2020146408), this.myTbxRazKolejek.Text);
                adoSQLite.AddParameter(c.al(2020115737), this.myCbxSurQuality.SelectedValue);
                adoSQLite.AddParameterAsDouble(c.al(2020115730), this.myTbxProtahoveOdvijeni.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117208), this.myTbxPrerezPovlakno.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117202), this.myTbxUhelKuzel.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117220), this.myTbxTlak.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020302191), this.myTbxTahovaSila.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117144), this.myTbxUhelKolceni.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117165), this.myTbxPrerezCelkem.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020302176), this.myTbxRozevreniCelist.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020266449), this.myTbxElasticita.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020302196), this.myTbxRychlostStrizu.Text);
                adoSQLite.AddParameterAsDouble(c.al(2020117063), this.myTbxRazSniKrok.Text);
                adoSQLite.AddParameterAsBoolean(c.al(2020117094), this.myCbxBezpecnostniElementy.Checked);
                adoSQLite.AddParameter(c.al(2020117111), this.myCbxVysekavacka.SelectedValue);
                // The current time, machine name, OS user name and App.LogonName are bound on
                // every save. The update path binds the same four values.
                adoSQLite.AddParameter(c.al(2020134787), DateTime.Now);
                adoSQLite.AddParameter(c.al(2020134806), Environment.MachineName);
                adoSQLite.AddParameter(c.al(2020134819), Environment.UserName);
                adoSQLite.AddParameter(c.al(2020134835), App.LogonName);
                adoSQLite.ExecuteCommand();
                log log = new log(this.Text, this.idTyp, 5, this.id);
                log.UlozitLog();
                MessageBox.Show(Translate.LngM(c.al(2020117002), c.al(2020117023)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exception)
            {
                adoSQLite.RejectTransaction();
                new ErrToLog(exception, this.Text, true, c.al(2020133062));
            }
        }

        /// <summary>
        /// Returns true when at least one field fails. The save handler therefore continues only on
        /// false. For example, if two boxes hold non-numeric text, both get an error mark and the
        /// result is true.
        /// </summary>
        private bool ValidateInputs()
        {
            // Clears marks left over from an earlier attempt, so only the current failures are
            // shown.
            this.myErrorProvider1.Clear();
            // Every numeric box is checked rather than stopping at the first failure, so all bad
            // fields are marked at once. The free-text box myTbxRazKolejek is not checked.
            bool result = false;
            if (!fce.IsDouble(this.myTbxProtahoveOdvijeni.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxProtahoveOdvijeni, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxPrerezPovlakno.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxPrerezPovlakno, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxUhelKuzel.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxUhelKuzel, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxRozevreniCelist.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxRozevreniCelist, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxTlak.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxTlak, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxUhelKolceni.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxUhelKolceni, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxRazSniKrok.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxRazSniKrok, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxTahovaSila.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxTahovaSila, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxPrerezCelkem.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxPrerezCelkem, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxRychlostStrizu.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxRychlostStrizu, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            if (!fce.IsDouble(this.myTbxElasticita.Text))
            {
                this.myErrorProvider1.SetError(this.myTbxElasticita, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Called from the Load handler. It visits each top-level control and hands it to the
        /// recursive overload.
        /// </summary>
        public void ProjdiTextBoxy()
        {
            foreach (Control control in this.Controls)
            {
                this.ProjdiTextBoxy(control);
            }
        }

        /// <summary>
        /// Depth-first walk over the control tree. Each MyTextBox receives an extra TextChanged
        /// handler.
        /// </summary>
        public void ProjdiTextBoxy(Control ctrl)
        {
            if (ctrl is MyTextBox)
            {
                ctrl.TextChanged += new EventHandler((object sender, EventArgs e) =>
                {
                    return;
                });
            }
            // Recursing into child collections reaches text boxes that sit inside containers and
            // not directly on the form.
            foreach (Control ctrl2 in ctrl.Controls)
            {
                this.ProjdiTextBoxy(ctrl2);
            }
        }

        /// <summary>
        /// Reads the stored row for id and copies each column, converted with ToString, into its
        /// control. It reads Rows[0], so the query must return a row for this id.
        /// </summary>
        private void LoadRecord()
        {
            AdoSQLite adoSQLite = new AdoSQLite();
            adoSQLite.SetQuery = c.al(2020116112);
            adoSQLite.AddParameter(c.al(2020134473), this.id);
            DataTable dataTable = adoSQLite.ReturnDataTable();
            this.myTbxRazKolejek.Text = dataTable.Rows[0][c.al(2020133898)].ToString();
            // Assigned as a string because the Value column of the quality table built in the Load
            // handler is typed string.
            this.myCbxSurQuality.SelectedValue = dataTable.Rows[0][c.al(2020146328)].ToString();
            this.myTbxPrerezPovlakno.Text = dataTable.Rows[0][c.al(2020115107)].ToString();
            this.myTbxUhelKuzel.Text = dataTable.Rows[0][c.al(2020115017)].ToString();
            this.myTbxRozevreniCelist.Text = dataTable.Rows[0][c.al(2020302012)].ToString();
            this.myTbxTlak.Text = dataTable.Rows[0][c.al(2020116032)].ToString();
            this.myTbxTahovaSila.Text = dataTable.Rows[0][c.al(2020116059)].ToString();
            this.myTbxUhelKolceni.Text = dataTable.Rows[0][c.al(2020114964)].ToString();
            this.myTbxPrerezCelkem.Text = dataTable.Rows[0][c.al(2020115435)].ToString();
            this.myTbxElasticita.Text = dataTable.Rows[0][c.al(2020266692)].ToString();
            this.myTbxRychlostStrizu.Text = dataTable.Rows[0][c.al(2020301020)].ToString();
            this.myTbxProtahoveOdvijeni.Text = dataTable.Rows[0][c.al(2020146264)].ToString();
            this.myCbxVysekavacka.SelectedValue = dataTable.Rows[0][c.al(2020115996)].ToString();
            this.myTbxRazSniKrok.Text = dataTable.Rows[0][c.al(2020115984)].ToString();
            // fce.ReturnBoolean converts the stored text and receives false as its second
            // argument.
            this.myCbxBezpecnostniElementy.Checked = fce.ReturnBoolean(dataTable.Rows[0][c.al(2020114560)].ToString(), false);
        }

        private void myCbxSurQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
