/*
 * Shows a fixed-size dialog that creates a record when myId is -1, or edits the row with that id,
 * and saves it through the AdoSQLite helper. On load, one query returns two tables. The first
 * fills the group combo box, and the second fills the inputs when it holds exactly one row. The
 * accept button checks every input and then writes inside a transaction. On success it logs the
 * action and closes with OK; cancel only closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public class frmSvarovaniTbEdit : Form
    {
        private System.ComponentModel.IContainer components;
        private ImageList imgSmall;
        private ErrorProvider errorProvider;
        private Label label1;
        internal TpvControls.MyComboBox cmbSkupiny;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyButton btnCancel;
        private TpvControls.MyButton btnAccept;
        internal TpvControls.MyTextBox txtOrder;
        internal TpvControls.MyTextBox txtHodin;
        internal TpvControls.MyTextBox txtNazev;
        private Label label2;
        private Label label3;
        private Label label4;
        private TpvControls.MyComboBox cmbPracoviste;
        private Label label5;
        private TpvControls.MyTextBox txtNavarovani;
        private TpvControls.MyTextBox txtNavarovaniRez;
        private TpvControls.MyTextBox txtPrecezani;
        private Label label6;
        private TpvControls.MyTextBox txtNormaJig;
        private Label label8;
        private Label label9;
        private Label label10;
        private CheckBox cbIsNorma;
        /// <summary>
        /// Passed in by both constructors and sent as a parameter to the name count query and to
        /// the extra query that runs when the checkbox is ticked.
        /// </summary>
        private int id_Typ = -1;
        /// <summary>
        /// Stays -1 when the one-argument constructor is used, and both Form_Load and
        /// BtnAccept_Click treat -1 as the create-new case.
        /// </summary>
        private int myId = -1;

        public frmSvarovaniTbEdit(int id_Typ)
        {
            InitializeComponent();
            this.id_Typ = id_Typ;
        }

        /// <summary>
        /// Edit mode: id selects the row that Form_Load reads and that BtnAccept_Click updates.
        /// </summary>
        public frmSvarovaniTbEdit(int id_Typ, int id)
        {
            InitializeComponent();
            this.id_Typ = id_Typ;
            this.myId = id;
        }

        /// <summary>
        /// components owns imgSmall and errorProvider, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires Load to Form_Load, so combo boxes and fields are only filled when the form loads.
        /// btnAccept has DialogResult None, so Enter (it is the AcceptButton) runs validation
        /// rather than closing the dialog. btnCancel closes with Cancel.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSvarovaniTbEdit));

            this.imgSmall = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new Label();
            this.cmbSkupiny = new TpvControls.MyComboBox();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.btnAccept = new TpvControls.MyButton();
            this.txtOrder = new TpvControls.MyTextBox();
            this.txtHodin = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cmbPracoviste = new TpvControls.MyComboBox();
            this.label5 = new Label();
            this.txtNavarovani = new TpvControls.MyTextBox();
            this.txtNavarovaniRez = new TpvControls.MyTextBox();
            this.txtPrecezani = new TpvControls.MyTextBox();
            this.label6 = new Label();
            this.txtNormaJig = new TpvControls.MyTextBox();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.cbIsNorma = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c.al(2020131979))));
            this.imgSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSmall.Images.SetKeyName(0, c.al(2020131904));
            this.imgSmall.Images.SetKeyName(1, c.al(2020133055));
            this.imgSmall.Images.SetKeyName(2, c.al(2020141347));
            this.imgSmall.Images.SetKeyName(3, c.al(2020133037));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 146);
            this.label1.Name = c.al(2020132621);
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = c.al(2020179775);
            //
            // cmbSkupiny
            //
            this.cmbSkupiny.BorderColor = System.Drawing.Color.Black;
            this.cmbSkupiny.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbSkupiny.CrossDisabled = false;
            this.cmbSkupiny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkupiny.FormattingEnabled = true;
            this.cmbSkupiny.Location = new System.Drawing.Point(159, 116);
            this.cmbSkupiny.Name = c.al(2020208540);
            this.cmbSkupiny.Size = new System.Drawing.Size(156, 21);
            this.cmbSkupiny.TabIndex = 2;
            //
            // lblGradient1
            //
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font(c.al(2020132399), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = c.al(2020132922);
            this.lblGradient1.Size = new System.Drawing.Size(444, 46);
            this.lblGradient1.TabIndex = 36;
            this.lblGradient1.Text = c.al(2020328141);
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnCancel
            //
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imgSmall;
            this.btnCancel.Location = new System.Drawing.Point(331, 294);
            this.btnCancel.Name = c.al(2020132227);
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = c.al(2020132243);
            this.btnCancel.Click += (o, e) => Close();
            //
            // btnAccept
            //
            this.btnAccept.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.ImageIndex = 0;
            this.btnAccept.ImageList = this.imgSmall;
            this.btnAccept.Location = new System.Drawing.Point(331, 90);
            this.btnAccept.Name = c.al(2020132286);
            this.btnAccept.RoundCorners = TpvControls.Corners.All;
            this.btnAccept.Size = new System.Drawing.Size(101, 23);
            this.btnAccept.TabIndex = 9;
            this.btnAccept.Text = c.al(2020132274);
            this.btnAccept.Click += BtnAccept_Click;
            //
            // txtOrder
            //
            this.txtOrder.BorderColor = System.Drawing.Color.Black;
            this.txtOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrder.EnableNegativeNumber = false;
            this.txtOrder.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtOrder.Location = new System.Drawing.Point(159, 143);
            this.txtOrder.MaxDblValue = (double)1.7976931348623157E+308;
            this.txtOrder.MaxValue = 2147483647;
            this.txtOrder.Name = c.al(2020117785);
            this.txtOrder.Size = new System.Drawing.Size(156, 20);
            this.txtOrder.TabIndex = 3;
            this.txtOrder.UseAsNumericTextBox = true;
            this.txtOrder.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtOrder.WaterMarkText = String.Empty;
            //
            // txtHodin
            //
            this.txtHodin.BorderColor = System.Drawing.Color.Black;
            this.txtHodin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHodin.EnableNegativeNumber = false;
            this.txtHodin.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtHodin.Location = new System.Drawing.Point(159, 90);
            this.txtHodin.MaxDblValue = (double)1.7976931348623157E+308;
            this.txtHodin.MaxValue = 2147483647;
            this.txtHodin.Name = c.al(2020118425);
            this.txtHodin.Size = new System.Drawing.Size(156, 20);
            this.txtHodin.TabIndex = 1;
            this.txtHodin.UseAsNumericTextBox = true;
            this.txtHodin.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtHodin.WaterMarkText = String.Empty;
            //
            // txtNazev
            //
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtNazev.Location = new System.Drawing.Point(159, 64);
            this.txtNazev.MaxDblValue = (double)1.7976931348623157E+308;
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = c.al(2020256490);
            this.txtNazev.Size = new System.Drawing.Size(273, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = String.Empty;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 67);
            this.label2.Name = c.al(2020132771);
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = c.al(2020120658);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 120);
            this.label3.Name = c.al(2020132677);
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = c.al(2020117524);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = c.al(2020132712);
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = c.al(2020208501);
            //
            // cmbPracoviste
            //
            this.cmbPracoviste.BorderColor = System.Drawing.Color.Black;
            this.cmbPracoviste.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbPracoviste.CrossDisabled = false;
            this.cmbPracoviste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPracoviste.FormattingEnabled = true;
            this.cmbPracoviste.Location = new System.Drawing.Point(159, 169);
            this.cmbPracoviste.Name = c.al(2020227508);
            this.cmbPracoviste.Size = new System.Drawing.Size(156, 21);
            this.cmbPracoviste.TabIndex = 4;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 172);
            this.label5.Name = c.al(2020132655);
            this.label5.Size = new System.Drawing.Size(98, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = c.al(2020161258);
            //
            // txtNavarovani
            //
            this.txtNavarovani.BorderColor = System.Drawing.Color.Black;
            this.txtNavarovani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNavarovani.EnableNegativeNumber = false;
            this.txtNavarovani.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtNavarovani.Location = new System.Drawing.Point(159, 274);
            this.txtNavarovani.MaxDblValue = (double)1.7976931348623157E+308;
            this.txtNavarovani.MaxValue = 2147483647;
            this.txtNavarovani.Name = c.al(2020211346);
            this.txtNavarovani.Size = new System.Drawing.Size(156, 20);
            this.txtNavarovani.TabIndex = 8;
            this.txtNavarovani.UseAsNumericTextBox = true;
            this.txtNavarovani.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNavarovani.WaterMarkText = String.Empty;
            //
            // txtNavarovaniRez
            //
            this.txtNavarovaniRez.BorderColor = System.Drawing.Color.Black;
            this.txtNavarovaniRez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNavarovaniRez.EnableNegativeNumber = false;
            this.txtNavarovaniRez.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtNavarovaniRez.Location = new System.Drawing.Point(159, 248);
            this.txtNavarovaniRez.MaxDblValue = (double)1.7976931348623157E+308;
            this.txtNavarovaniRez.MaxValue = 2147483647;
            this.txtNavarovaniRez.Name = c.al(2020211273);
            this.txtNavarovaniRez.Size = new System.Drawing.Size(156, 20);
            this.txtNavarovaniRez.TabIndex = 7;
            this.txtNavarovaniRez.UseAsNumericTextBox = true;
            this.txtNavarovaniRez.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNavarovaniRez.WaterMarkText = String.Empty;
            //
            // txtPrecezani
            //
            this.txtPrecezani.BorderColor = System.Drawing.Color.Black;
            this.txtPrecezani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrecezani.EnableNegativeNumber = false;
            this.txtPrecezani.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtPrecezani.Location = new System.Drawing.Point(159, 222);
            this.txtPrecezani.MaxDblValue = (double)1.7976931348623157E+308;
            this.txtPrecezani.MaxValue = 2147483647;
            this.txtPrecezani.Name = c.al(2020211289);
            this.txtPrecezani.Size = new System.Drawing.Size(156, 20);
            this.txtPrecezani.TabIndex = 6;
            this.txtPrecezani.UseAsNumericTextBox = true;
            this.txtPrecezani.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrecezani.WaterMarkText = String.Empty;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 276);
            this.label6.Name = c.al(2020132052);
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = c.al(2020211328);
            //
            // txtNormaJig
            //
            this.txtNormaJig.BorderColor = System.Drawing.Color.Black;
            this.txtNormaJig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNormaJig.EnableNegativeNumber = false;
            this.txtNormaJig.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            this.txtNormaJig.Location = new System.Drawing.Point(159, 196);
            this.txtNormaJig.MaxDblValue = (double)1.7976931348623157E+308;
            this.txtNormaJig.MaxValue = 2147483647;
            this.txtNormaJig.Name = c.al(2020211301);
            this.txtNormaJig.Size = new System.Drawing.Size(156, 20);
            this.txtNormaJig.TabIndex = 5;
            this.txtNormaJig.UseAsNumericTextBox = true;
            this.txtNormaJig.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNormaJig.WaterMarkText = String.Empty;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 250);
            this.label8.Name = c.al(2020143097);
            this.label8.Size = new System.Drawing.Size(119, 13);
            this.label8.TabIndex = 46;
            this.label8.Text = c.al(2020211409);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 224);
            this.label9.Name = c.al(2020142324);
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 45;
            this.label9.Text = c.al(2020211399);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 198);
            this.label10.Name = c.al(2020121408);
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = c.al(2020209980);
            //
            // cbIsNorma
            //
            this.cbIsNorma.AutoSize = true;
            this.cbIsNorma.Location = new System.Drawing.Point(159, 300);
            this.cbIsNorma.Name = c.al(2020119452);
            this.cbIsNorma.Size = new System.Drawing.Size(129, 17);
            this.cbIsNorma.TabIndex = 117;
            this.cbIsNorma.Text = c.al(2020208388);
            this.cbIsNorma.UseVisualStyleBackColor = true;
            //
            // frmSvarovaniTbEdit
            //
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 324);
            this.Controls.Add(this.cbIsNorma);
            this.Controls.Add(this.txtNavarovani);
            this.Controls.Add(this.txtNavarovaniRez);
            this.Controls.Add(this.txtPrecezani);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNormaJig);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbPracoviste);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSkupiny);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txtOrder);
            this.Controls.Add(this.txtHodin);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = c.al(2020328160);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = c.al(2020120766);
            this.Load += Form_Load;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // A new record swaps the header text; an existing one keeps the designer text.
            if (this.myId == -1)
                lblGradient1.Text = c.al(2020328075);

            cmbPracoviste.Items.Add(c.al(2020223865));
            cmbPracoviste.Items.Add(c.al(2020227992));
            cmbPracoviste.Items.Add(c.al(2020227986));
            cmbPracoviste.Items.Add(c.al(2020328002));
            // Selecting the first of the four fixed items makes sure the workplace box always has
            // a value, even when no row is loaded later.
            cmbPracoviste.SelectedIndex = 0;

            AdoSQLite ads1 = new AdoSQLite();
            ads1.SetQuery = c.al(2020328020);
            // The record id is the query's only parameter. With -1 the second result table is
            // expected to hold no row, so the fields stay blank.
            ads1.AddParameter(c.al(2020134473), this.myId);
            DataSet ds = ads1.ReturnDataSet();

            // Binding must happen before the row values are applied below, because SelectedValue
            // can only match an item that is already bound.
            this.cmbSkupiny.DataSource = ds.Tables[0];
            this.cmbSkupiny.DisplayMember = c.al(2020146336);
            this.cmbSkupiny.ValueMember = c.al(2020133250);
            this.cmbSkupiny.SelectedIndex = 0;

            DataTable dt = ds.Tables[1];

            // Zero rows or more than one row leave every field at its default, so the form behaves
            // as a blank entry.
            if (dt.Rows.Count == 1)
            {
                txtNazev.Text = dt.Rows[0][c.al(2020133898)].ToString();
                txtHodin.Text = dt.Rows[0][c.al(2020146264)].ToString();
                txtOrder.Text = dt.Rows[0][c.al(2020115107)].ToString();
                cmbSkupiny.SelectedValue = dt.Rows[0][c.al(2020115996)].ToString();
                cmbPracoviste.Text = dt.Rows[0][c.al(2020146328)].ToString();
                this.txtPrecezani.Text = dt.Rows[0][c.al(2020211463)].ToString();
                this.txtNormaJig.Text = dt.Rows[0][c.al(2020211478)].ToString();
                this.txtNavarovaniRez.Text = dt.Rows[0][c.al(2020211490)].ToString();
                this.txtNavarovani.Text = dt.Rows[0][c.al(2020211328)].ToString();
                // The stored flag is read as text and converted; anything fce.ReturnBoolean cannot
                // read gives false.
                this.cbIsNorma.Checked = fce.ReturnBoolean(dt.Rows[0][c.al(2020114560)].ToString(), false);
            }
        }
        #endregion

        void BtnAccept_Click(object sender, EventArgs e)
        {
            // Counts every failed check so all faulty fields are marked in one pass; for example,
            // an empty name plus a non-numeric hours value gives 2.
            int errs = 0;

            // Removes marks left from the previous attempt before the checks run again.
            this.errorProvider.Clear();
            if (this.txtNazev.Text.Trim().Length == 0)
            {
                this.errorProvider.SetError(this.txtNazev, Translate.LngM(c.al(2020140411), c.al(2020140301)));
                errs++;
            }

            // The numeric fields are checked with fce.IsDouble, and each failure marks its own box
            // with the same translated message.
            if (!fce.IsDouble(this.txtHodin.Text))
            {
                this.errorProvider.SetError(this.txtHodin, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                errs++;
            }

            if (!fce.IsDouble(this.txtOrder.Text))
            {
                this.errorProvider.SetError(this.txtOrder, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                errs++;
            }

            if (!fce.IsDouble(this.txtPrecezani.Text))
            {
                this.errorProvider.SetError(this.txtPrecezani, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                errs++;
            }

            if (!fce.IsDouble(this.txtNormaJig.Text))
            {
                this.errorProvider.SetError(this.txtNormaJig, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                errs++;
            }

            if (!fce.IsDouble(this.txtNavarovaniRez.Text))
            {
                this.errorProvider.SetError(this.txtNavarovaniRez, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                errs++;
            }

            if (!fce.IsDouble(this.txtNavarovani.Text))
            {
                this.errorProvider.SetError(this.txtNavarovani, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                errs++;
            }

            // Counts rows matching the entered name, the type id and this record's id. Any
            // positive count flags the name field, even when the other checks already failed.
            AdoSQLite ads1 = new AdoSQLite();
            ads1.SetQuery = c.al(2020328204);
            ads1.AddParameter(c.al(2020209407), this.txtNazev.Text);
            ads1.AddParameter(c.al(2020115625), this.id_Typ);
            ads1.AddParameter(c.al(2020138732), this.myId);
            int count = ads1.ReturnIntOneValue();

            if (count > 0)
            {
                this.errorProvider.SetError(this.txtNazev, Translate.LngM(c.al(2020158084), c.al(2020167146)));
                errs++;
            }

            // With at least one error a single message box is shown and nothing is written.
            if (errs > 0)
            {
                MessageBox.Show(Translate.LngM(c.al(2020209222), c.al(2020209242)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A fresh helper is created, so the transactional writes do not reuse the validation
            // query's parameters.
            ads1 = new AdoSQLite();
            if (this.myId == -1)
            {
                try
                {
                    // When the flag is ticked, an extra query scoped to id_Typ runs before the
                    // insert, inside the same transaction.
                    if (cbIsNorma.Checked == true)
                    {
                        ads1.SetQuery = c.al(2020115674);
                        ads1.AddParameter(c.al(2020115625), this.id_Typ);
                        ads1.ExcecuteCommandTransaction();
                    }

                    ads1.SetQuery = c.al(2020327674);
                    ads1.AddParameter(c.al(2020146408), this.txtNazev.Text);
                    ads1.AddParameterAsDouble(c.al(2020209438), this.txtHodin.Text);
                    ads1.AddParameterAsDouble(c.al(2020209424), this.txtOrder.Text);
                    ads1.AddParameter(c.al(2020117111), this.cmbSkupiny.SelectedValue);
                    ads1.AddParameter(c.al(2020139082), 6);
                    ads1.AddParameter(c.al(2020145433), this.cmbPracoviste.Text);
                    // The time, machine name, OS user name and App.LogonName are recorded with the
                    // new row.
                    ads1.AddParameter(c.al(2020134787), DateTime.Now);
                    ads1.AddParameter(c.al(2020134806), Environment.MachineName);
                    ads1.AddParameter(c.al(2020134819), Environment.UserName);
                    ads1.AddParameter(c.al(2020134835), App.LogonName);
                    ads1.AddParameterAsDouble(c.al(2020211167), this.txtPrecezani.Text);
                    ads1.AddParameterAsDouble(c.al(2020211177), this.txtNormaJig.Text);
                    ads1.AddParameterAsDouble(c.al(2020211188), this.txtNavarovaniRez.Text);
                    ads1.AddParameterAsDouble(c.al(2020211096), this.txtNavarovani.Text);
                    ads1.AddParameterAsBoolean(c.al(2020117094), this.cbIsNorma.Checked);
                    ads1.ExcecuteCommandTransaction();
                    // Nothing is confirmed until every earlier step has run without throwing.
                    ads1.ConfirmTransaction();

                    log l = new log(Text, -1, 6, this.myId);
                    l.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Any exception rejects the transaction and logs the error. DialogResult is
                    // not set and Close is not called, so the dialog stays open for another try.
                    ads1.RejectTransaction();
                    new ErrToLog(ex, Text, true, c.al(2020133062));
                }
            }
            else
            {
                try
                {
                    // For an existing record, a query built by fce.GetQueryForSaveHistory runs
                    // with the record id before any other write.
                    ads1.SetQuery = fce.GetQueryForSaveHistory(c.al(2020115661));
                    ads1.AddParameter(c.al(2020134473), this.myId);
                    ads1.ExcecuteCommandTransaction();

                    // Same flag-driven step as on insert, placed after the history step and before
                    // the update.
                    if (cbIsNorma.Checked == true)
                    {
                        ads1.SetQuery = c.al(2020115674);
                        ads1.AddParameter(c.al(2020115625), this.id_Typ);
                        ads1.ExcecuteCommandTransaction();
                    }

                    // The update binds the record id plus the same field values and audit values
                    // as the insert, except the constant 6 that only the insert passes.
                    ads1.SetQuery = c.al(2020327865);
                    ads1.AddParameter(c.al(2020134473), this.myId);
                    ads1.AddParameter(c.al(2020146408), this.txtNazev.Text);
                    ads1.AddParameterAsDouble(c.al(2020209438), this.txtHodin.Text);
                    ads1.AddParameterAsDouble(c.al(2020209424), this.txtOrder.Text);
                    ads1.AddParameter(c.al(2020117111), this.cmbSkupiny.SelectedValue);
                    ads1.AddParameter(c.al(2020145433), this.cmbPracoviste.Text);
                    ads1.AddParameterAsDouble(c.al(2020211167), this.txtPrecezani.Text);
                    ads1.AddParameterAsDouble(c.al(2020211177), this.txtNormaJig.Text);
                    ads1.AddParameterAsDouble(c.al(2020211188), this.txtNavarovaniRez.Text);
                    ads1.AddParameterAsDouble(c.al(2020211096), this.txtNavarovani.Text);
                    ads1.AddParameterAsBoolean(c.al(2020117094), this.cbIsNorma.Checked);
                    ads1.AddParameter(c.al(2020134787), DateTime.Now);
                    ads1.AddParameter(c.al(2020134806), Environment.MachineName);
                    ads1.AddParameter(c.al(2020134819), Environment.UserName);
                    ads1.AddParameter(c.al(2020134835), App.LogonName);
                    ads1.ExcecuteCommandTransaction();
                    ads1.ConfirmTransaction();

                    // The log entry differs from the insert path only in its numeric action
                    // argument.
                    log l = new log(Text, -1, 5, myId);
                    l.UlozitLog();

                    // Setting OK before Close is what the caller receives as the result of the
                    // modal dialog.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    ads1.RejectTransaction();
                    new ErrToLog(ex, Text, true, c.al(2020133062));
                }
            }
        }
    }
}
