/*
 * A modal dialog asks the user to pick a column of a given grid and enter a number. It only checks
 * the input and sets DialogResult; the caller then reads the public cboSloupec and txtKoef. On
 * Load, the column list is filled with the headers of visible columns whose uppercased value type
 * name matches a fixed string, and the last match is preselected.
 */
namespace TpvEdit
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TpvControls;
    using tpv;
    using System.Drawing.Drawing2D;

    public class frmNasobitKoef : Form
    {
        private MyDataGridView dataGridView;
        private IContainer components;
        private MyButton btnOK;
        public MyComboBox cboSloupec;
        private ImageList imageList;
        private MyButton btnCancel;
        private MylblGradient lblTitle;
        private Label lblSloupec;
        private Label lblKoef;
        private ErrorProvider errorProvider;
        public MyTextBox txtKoef;

        /// <summary>
        /// The Load handler is the only code that reads the grid, so a null grid throws when the
        /// form loads.
        /// </summary>
        public frmNasobitKoef(MyDataGridView dgv)
        {
            this.InitializeComponent();
            this.dataGridView = dgv;
        }

        /// <summary>
        /// Both checks run before the decision, so every invalid field shows its error at once.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.errorProvider.Clear();
            int errorCount = 0;
            if (this.cboSloupec.Text == string.Empty)
            {
                this.errorProvider.SetError(this.cboSloupec, c.al(2020192374));
                errorCount++;
            }
            if (!fce.IsDouble(this.txtKoef.Text))
            {
                this.errorProvider.SetError(this.txtKoef, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                errorCount++;
            }
            if (errorCount <= 0)
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler wired here runs after the constructor has stored the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNasobitKoef));
            this.btnOK = new MyButton();
            this.imageList = new ImageList(this.components);
            this.btnCancel = new MyButton();
            this.lblTitle = new MylblGradient();
            this.lblSloupec = new Label();
            this.cboSloupec = new MyComboBox();
            this.lblKoef = new Label();
            this.txtKoef = new MyTextBox();
            this.errorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize) this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.BackColor = Color.Gainsboro;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 0;
            this.btnOK.ImageList = this.imageList;
            this.btnOK.Location = new Point(0x17b, 0x48);
            this.btnOK.Name = c.al(2020139381);
            this.btnOK.RoundCorners = Corners.BottomLeft | Corners.BottomRight | Corners.TopLeft | Corners.TopRight;
            this.btnOK.Size = new Size(0x65, 0x17);
            this.btnOK.TabIndex = 0x2f;
            this.btnOK.Text = c.al(2020211018);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.imageList.ImageStream = (ImageListStreamer) resources.GetObject(c.al(2020131979));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, c.al(2020139437));
            this.imageList.Images.SetKeyName(1, c.al(2020133055));
            this.imageList.Images.SetKeyName(2, c.al(2020139426));
            this.imageList.Images.SetKeyName(3, c.al(2020133037));
            this.imageList.Images.SetKeyName(4, c.al(2020139337));
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.Gainsboro;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList;
            this.btnCancel.Location = new Point(0x17b, 0x6b);
            this.btnCancel.Name = c.al(2020132227);
            this.btnCancel.RoundCorners = Corners.BottomLeft | Corners.BottomRight | Corners.TopLeft | Corners.TopRight;
            this.btnCancel.Size = new Size(0x65, 0x17);
            this.btnCancel.TabIndex = 0x30;
            this.btnCancel.Text = c.al(2020132243);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblTitle.Barva1 = Color.DimGray;
            this.lblTitle.Barva2 = Color.Black;
            this.lblTitle.BarvaPera = Color.Black;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font(c.al(2020132399), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.LinGradMode = LinearGradientMode.Vertical;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = c.al(2020132922);
            this.lblTitle.Size = new Size(0x1ec, 0x31);
            this.lblTitle.TabIndex = 0x31;
            this.lblTitle.Text = c.al(2020192287);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblSloupec.AutoSize = true;
            this.lblSloupec.Location = new Point(12, 0x4b);
            this.lblSloupec.Name = c.al(2020132771);
            this.lblSloupec.Size = new Size(0x2e, 13);
            this.lblSloupec.TabIndex = 50;
            this.lblSloupec.Text = c.al(2020192719);
            this.cboSloupec.BorderColor = Color.Black;
            this.cboSloupec.BorderStyle = ButtonBorderStyle.Solid;
            this.cboSloupec.CrossDisabled = false;
            this.cboSloupec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSloupec.FormattingEnabled = true;
            this.cboSloupec.Location = new Point(0x77, 0x48);
            this.cboSloupec.Name = c.al(2020192733);
            this.cboSloupec.Size = new Size(0xe3, 0x15);
            this.cboSloupec.TabIndex = 0x33;
            this.lblKoef.AutoSize = true;
            this.lblKoef.Location = new Point(12, 0x6d);
            this.lblKoef.Name = c.al(2020132677);
            this.lblKoef.Size = new Size(0x36, 13);
            this.lblKoef.TabIndex = 50;
            this.lblKoef.Text = c.al(2020113436);
            this.txtKoef.BorderColor = Color.Black;
            this.txtKoef.BorderStyle = BorderStyle.FixedSingle;
            this.txtKoef.EnableNegativeNumber = false;
            this.txtKoef.Font = new Font(c.al(2020132399), 8.25f);
            this.txtKoef.Format = string.Empty;
            this.txtKoef.FormatForValue = c.al(2020132400);
            this.txtKoef.InputType = MyTextBox.InputTypeEnum.All;
            this.txtKoef.Location = new Point(0x77, 0x6b);
            this.txtKoef.MaxDblValue = double.MaxValue;
            this.txtKoef.MaxValue = 0x7fffffff;
            this.txtKoef.Name = c.al(2020192748);
            this.txtKoef.Size = new Size(0xe3, 20);
            this.txtKoef.TabIndex = 0x34;
            this.txtKoef.UseAsNumericTextBox = true;
            this.txtKoef.WaterMarkColor = Color.Gray;
            this.txtKoef.WaterMarkText = string.Empty;
            this.errorProvider.ContainerControl = this;
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x1ec, 0x93);
            base.Controls.Add(this.txtKoef);
            base.Controls.Add(this.cboSloupec);
            base.Controls.Add(this.lblKoef);
            base.Controls.Add(this.lblSloupec);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.lblTitle);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = c.al(2020192738);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = c.al(2020192649);
            base.Load += delegate (object sender, EventArgs e) {
                for (int i = 0; i < this.dataGridView.Columns.Count; i++)
                {
                    if (this.dataGridView.Columns[i].Visible && (this.dataGridView.Columns[i].ValueType.ToString().ToUpper() == c.al(2020137274)))
                    {
                        this.cboSloupec.Items.Add(this.dataGridView.Columns[i].HeaderText);
                    }
                }
                if (this.cboSloupec.Items.Count > 0)
                {
                    this.cboSloupec.SelectedIndex = this.cboSloupec.Items.Count - 1;
                }
            };
            ((ISupportInitialize) this.errorProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
