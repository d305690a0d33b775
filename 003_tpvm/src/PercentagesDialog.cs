/*
 * Shows six numeric entry boxes, and the caller reads their values through the public text boxes
 * after the dialog closes. On load, the boxes are filled from the constructor string or from a
 * database row. OK closes with the OK result only when every box parses as a double. The defaults
 * button closes with Abort, and the close button just closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class PercentagesDialog : Form
{
	private IContainer components;
	private Label firstLabel;
	private Label sixthUnitLabel;
	private Label fifthUnitLabel;
	private Label fourthUnitLabel;
	private Label thirdUnitLabel;
	private Label secondUnitLabel;
	private Label secondLabel;
	private Label firstUnitLabel;
	private Label thirdLabel;
	private Label fourthLabel;
	private Label fifthLabel;
	private Label sixthLabel;
	private MylblGradient headerLabel;
	private ErrorProvider errorProvider;
	private MyButton okButton;
	private ImageList imageList;
	private MyButton closeButton;
	public MyTextBox FirstValueBox;
	public MyTextBox SecondValueBox;
	public MyTextBox ThirdValueBox;
	public MyTextBox FourthValueBox;
	public MyTextBox FifthValueBox;
	public MyTextBox SixthValueBox;
	private MyButton defaultsButton;
	/// <summary>
	/// The load handler reads this, and uses it directly only when it splits on ';' into exactly
	/// six parts.
	/// </summary>
	private string initialValues = string.Empty;
	public PercentagesDialog(string values)
	{
		this.InitializeComponent();
		this.initialValues = values;
	}
	private void OkButton_Click(object sender, EventArgs e)
	{
		// The flag stays set across all six checks, so every invalid box gets its own error
		// marker, not just the first.
		bool hasError = false;
		this.errorProvider.Clear();
		if (!tpv.ValueHelpers.IsDouble(this.FirstValueBox.Text))
		{
			this.errorProvider.SetError(this.FirstValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
			hasError = true;
		}
		if (!tpv.ValueHelpers.IsDouble(this.SecondValueBox.Text))
		{
			this.errorProvider.SetError(this.SecondValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
			hasError = true;
		}
		if (!tpv.ValueHelpers.IsDouble(this.ThirdValueBox.Text))
		{
			this.errorProvider.SetError(this.ThirdValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
			hasError = true;
		}
		if (!tpv.ValueHelpers.IsDouble(this.FourthValueBox.Text))
		{
			this.errorProvider.SetError(this.FourthValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
			hasError = true;
		}
		if (!tpv.ValueHelpers.IsDouble(this.FifthValueBox.Text))
		{
			this.errorProvider.SetError(this.FifthValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
			hasError = true;
		}
		if (!tpv.ValueHelpers.IsDouble(this.SixthValueBox.Text))
		{
			this.errorProvider.SetError(this.SixthValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
			hasError = true;
		}
		// Returning here leaves the dialog open so the values can be corrected.
		if (hasError)
		{
			return;
		}
		this.DialogResult = DialogResult.OK;
		base.Close();
	}
	private void CloseButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// Abort lets the caller tell this choice apart from OK and from a plain close.
	/// </summary>
	private void DefaultsButton_Click(object sender, EventArgs e)
	{
		this.DialogResult = DialogResult.Abort;
		base.Close();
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
	/// Also wires the load handler. A string like "10;20;5;0;3;1" fills the boxes in order.
	/// Anything else, including an empty string (which splits into one part), falls back to the
	/// query's first row, with each column scaled by 100 (0.25 becomes "25").
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PercentagesDialog));
		this.firstLabel = new Label();
		this.FirstValueBox = new MyTextBox();
		this.SecondValueBox = new MyTextBox();
		this.sixthUnitLabel = new Label();
		this.ThirdValueBox = new MyTextBox();
		this.fifthUnitLabel = new Label();
		this.FourthValueBox = new MyTextBox();
		this.fourthUnitLabel = new Label();
		this.FifthValueBox = new MyTextBox();
		this.thirdUnitLabel = new Label();
		this.SixthValueBox = new MyTextBox();
		this.secondUnitLabel = new Label();
		this.secondLabel = new Label();
		this.firstUnitLabel = new Label();
		this.thirdLabel = new Label();
		this.fourthLabel = new Label();
		this.fifthLabel = new Label();
		this.sixthLabel = new Label();
		this.headerLabel = new MylblGradient();
		this.errorProvider = new ErrorProvider(this.components);
		this.okButton = new MyButton();
		this.imageList = new ImageList(this.components);
		this.closeButton = new MyButton();
		this.defaultsButton = new MyButton();
		((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
		base.SuspendLayout();
		this.firstLabel.AutoSize = true;
		this.firstLabel.Location = new System.Drawing.Point(21, 67);
		this.firstLabel.Name = StringResolver.ResolveString(-1194232373);
		this.firstLabel.Size = new System.Drawing.Size(147, 13);
		this.firstLabel.TabIndex = 35;
		this.firstLabel.Text = StringResolver.ResolveString(-1194165559);
		this.FirstValueBox.BorderColor = System.Drawing.Color.Black;
		this.FirstValueBox.BorderStyle = BorderStyle.FixedSingle;
		this.FirstValueBox.EnableNegativeNumber = false;
		this.FirstValueBox.InputType = MyTextBox.InputTypeEnum.decimalN;
		this.FirstValueBox.Location = new System.Drawing.Point(186, 65);
		this.FirstValueBox.MaxDblValue = 1.7976931348623157E+308;
		this.FirstValueBox.MaxValue = 2147483647;
		this.FirstValueBox.Name = StringResolver.ResolveString(-1194165624);
		this.FirstValueBox.Size = new System.Drawing.Size(100, 20);
		this.FirstValueBox.TabIndex = 24;
		this.FirstValueBox.TextAlign = HorizontalAlignment.Right;
		this.FirstValueBox.UseAsNumericTextBox = true;
		this.FirstValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.FirstValueBox.WaterMarkText = string.Empty;
		this.SecondValueBox.BorderColor = System.Drawing.Color.Black;
		this.SecondValueBox.BorderStyle = BorderStyle.FixedSingle;
		this.SecondValueBox.EnableNegativeNumber = false;
		this.SecondValueBox.InputType = MyTextBox.InputTypeEnum.decimalN;
		this.SecondValueBox.Location = new System.Drawing.Point(186, 91);
		this.SecondValueBox.MaxDblValue = 1.7976931348623157E+308;
		this.SecondValueBox.MaxValue = 2147483647;
		this.SecondValueBox.Name = StringResolver.ResolveString(-1194165628);
		this.SecondValueBox.Size = new System.Drawing.Size(100, 20);
		this.SecondValueBox.TabIndex = 25;
		this.SecondValueBox.TextAlign = HorizontalAlignment.Right;
		this.SecondValueBox.UseAsNumericTextBox = true;
		this.SecondValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.SecondValueBox.WaterMarkText = string.Empty;
		this.sixthUnitLabel.AutoSize = true;
		this.sixthUnitLabel.Location = new System.Drawing.Point(288, 197);
		this.sixthUnitLabel.Name = StringResolver.ResolveString(-1194232775);
		this.sixthUnitLabel.Size = new System.Drawing.Size(15, 13);
		this.sixthUnitLabel.TabIndex = 38;
		this.sixthUnitLabel.Text = StringResolver.ResolveString(-1194251763);
		this.ThirdValueBox.BorderColor = System.Drawing.Color.Black;
		this.ThirdValueBox.BorderStyle = BorderStyle.FixedSingle;
		this.ThirdValueBox.EnableNegativeNumber = false;
		this.ThirdValueBox.InputType = MyTextBox.InputTypeEnum.decimalN;
		this.ThirdValueBox.Location = new System.Drawing.Point(186, 117);
		this.ThirdValueBox.MaxDblValue = 1.7976931348623157E+308;
		this.ThirdValueBox.MaxValue = 2147483647;
		this.ThirdValueBox.Name = StringResolver.ResolveString(-1194165591);
		this.ThirdValueBox.Size = new System.Drawing.Size(100, 20);
		this.ThirdValueBox.TabIndex = 26;
		this.ThirdValueBox.TextAlign = HorizontalAlignment.Right;
		this.ThirdValueBox.UseAsNumericTextBox = true;
		this.ThirdValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.ThirdValueBox.WaterMarkText = string.Empty;
		this.fifthUnitLabel.AutoSize = true;
		this.fifthUnitLabel.Location = new System.Drawing.Point(288, 171);
		this.fifthUnitLabel.Name = StringResolver.ResolveString(-1194232818);
		this.fifthUnitLabel.Size = new System.Drawing.Size(15, 13);
		this.fifthUnitLabel.TabIndex = 37;
		this.fifthUnitLabel.Text = StringResolver.ResolveString(-1194251763);
		this.FourthValueBox.BorderColor = System.Drawing.Color.Black;
		this.FourthValueBox.BorderStyle = BorderStyle.FixedSingle;
		this.FourthValueBox.EnableNegativeNumber = false;
		this.FourthValueBox.InputType = MyTextBox.InputTypeEnum.decimalN;
		this.FourthValueBox.Location = new System.Drawing.Point(186, 143);
		this.FourthValueBox.MaxDblValue = 1.7976931348623157E+308;
		this.FourthValueBox.MaxValue = 2147483647;
		this.FourthValueBox.Name = StringResolver.ResolveString(-1194165923);
		this.FourthValueBox.Size = new System.Drawing.Size(100, 20);
		this.FourthValueBox.TabIndex = 27;
		this.FourthValueBox.TextAlign = HorizontalAlignment.Right;
		this.FourthValueBox.UseAsNumericTextBox = true;
		this.FourthValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.FourthValueBox.WaterMarkText = string.Empty;
		this.fourthUnitLabel.AutoSize = true;
		this.fourthUnitLabel.Location = new System.Drawing.Point(288, 145);
		this.fourthUnitLabel.Name = StringResolver.ResolveString(-1194229966);
		this.fourthUnitLabel.Size = new System.Drawing.Size(15, 13);
		this.fourthUnitLabel.TabIndex = 36;
		this.fourthUnitLabel.Text = StringResolver.ResolveString(-1194251763);
		this.FifthValueBox.BorderColor = System.Drawing.Color.Black;
		this.FifthValueBox.BorderStyle = BorderStyle.FixedSingle;
		this.FifthValueBox.EnableNegativeNumber = false;
		this.FifthValueBox.InputType = MyTextBox.InputTypeEnum.decimalN;
		this.FifthValueBox.Location = new System.Drawing.Point(186, 169);
		this.FifthValueBox.MaxDblValue = 1.7976931348623157E+308;
		this.FifthValueBox.MaxValue = 2147483647;
		this.FifthValueBox.Name = StringResolver.ResolveString(-1194165940);
		this.FifthValueBox.Size = new System.Drawing.Size(100, 20);
		this.FifthValueBox.TabIndex = 28;
		this.FifthValueBox.TextAlign = HorizontalAlignment.Right;
		this.FifthValueBox.UseAsNumericTextBox = true;
		this.FifthValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.FifthValueBox.WaterMarkText = string.Empty;
		this.thirdUnitLabel.AutoSize = true;
		this.thirdUnitLabel.Location = new System.Drawing.Point(288, 119);
		this.thirdUnitLabel.Name = StringResolver.ResolveString(-1194231617);
		this.thirdUnitLabel.Size = new System.Drawing.Size(15, 13);
		this.thirdUnitLabel.TabIndex = 39;
		this.thirdUnitLabel.Text = StringResolver.ResolveString(-1194251763);
		this.SixthValueBox.BorderColor = System.Drawing.Color.Black;
		this.SixthValueBox.BorderStyle = BorderStyle.FixedSingle;
		this.SixthValueBox.EnableNegativeNumber = false;
		this.SixthValueBox.InputType = MyTextBox.InputTypeEnum.decimalN;
		this.SixthValueBox.Location = new System.Drawing.Point(186, 195);
		this.SixthValueBox.MaxDblValue = 1.7976931348623157E+308;
		this.SixthValueBox.MaxValue = 2147483647;
		this.SixthValueBox.Name = StringResolver.ResolveString(-1194165896);
		this.SixthValueBox.Size = new System.Drawing.Size(100, 20);
		this.SixthValueBox.TabIndex = 29;
		this.SixthValueBox.TextAlign = HorizontalAlignment.Right;
		this.SixthValueBox.UseAsNumericTextBox = true;
		this.SixthValueBox.WaterMarkColor = System.Drawing.Color.Gray;
		this.SixthValueBox.WaterMarkText = string.Empty;
		this.secondUnitLabel.AutoSize = true;
		this.secondUnitLabel.Location = new System.Drawing.Point(288, 93);
		this.secondUnitLabel.Name = StringResolver.ResolveString(-1194231667);
		this.secondUnitLabel.Size = new System.Drawing.Size(15, 13);
		this.secondUnitLabel.TabIndex = 41;
		this.secondUnitLabel.Text = StringResolver.ResolveString(-1194251763);
		this.secondLabel.AutoSize = true;
		this.secondLabel.Location = new System.Drawing.Point(21, 93);
		this.secondLabel.Name = StringResolver.ResolveString(-1194232653);
		this.secondLabel.Size = new System.Drawing.Size(155, 13);
		this.secondLabel.TabIndex = 30;
		this.secondLabel.Text = StringResolver.ResolveString(-1194165910);
		this.firstUnitLabel.AutoSize = true;
		this.firstUnitLabel.Location = new System.Drawing.Point(288, 67);
		this.firstUnitLabel.Name = StringResolver.ResolveString(-1194232138);
		this.firstUnitLabel.Size = new System.Drawing.Size(15, 13);
		this.firstUnitLabel.TabIndex = 40;
		this.firstUnitLabel.Text = StringResolver.ResolveString(-1194251763);
		this.thirdLabel.AutoSize = true;
		this.thirdLabel.Location = new System.Drawing.Point(21, 119);
		this.thirdLabel.Name = StringResolver.ResolveString(-1194230956);
		this.thirdLabel.Size = new System.Drawing.Size(91, 13);
		this.thirdLabel.TabIndex = 32;
		this.thirdLabel.Text = StringResolver.ResolveString(-1194165971);
		this.fourthLabel.AutoSize = true;
		this.fourthLabel.Location = new System.Drawing.Point(21, 145);
		this.fourthLabel.Name = StringResolver.ResolveString(-1194230969);
		this.fourthLabel.Size = new System.Drawing.Size(103, 13);
		this.fourthLabel.TabIndex = 34;
		this.fourthLabel.Text = StringResolver.ResolveString(-1194165818);
		this.fifthLabel.AutoSize = true;
		this.fifthLabel.Location = new System.Drawing.Point(21, 171);
		this.fifthLabel.Name = StringResolver.ResolveString(-1194232340);
		this.fifthLabel.Size = new System.Drawing.Size(78, 13);
		this.fifthLabel.TabIndex = 31;
		this.fifthLabel.Text = StringResolver.ResolveString(-1194165869);
		this.sixthLabel.AutoSize = true;
		this.sixthLabel.Location = new System.Drawing.Point(21, 197);
		this.sixthLabel.Name = StringResolver.ResolveString(-1194232417);
		this.sixthLabel.Size = new System.Drawing.Size(27, 13);
		this.sixthLabel.TabIndex = 33;
		this.sixthLabel.Text = StringResolver.ResolveString(-1194165840);
		this.headerLabel.Barva1 = System.Drawing.Color.DimGray;
		this.headerLabel.Barva2 = System.Drawing.Color.Black;
		this.headerLabel.BarvaPera = System.Drawing.Color.Black;
		this.headerLabel.Dock = DockStyle.Top;
		this.headerLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.headerLabel.ForeColor = System.Drawing.Color.White;
		this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.headerLabel.Location = new System.Drawing.Point(0, 0);
		this.headerLabel.Name = StringResolver.ResolveString(-1194243573);
		this.headerLabel.Size = new System.Drawing.Size(440, 46);
		this.headerLabel.TabIndex = 42;
		this.headerLabel.Text = StringResolver.ResolveString(-1194165843);
		this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.errorProvider.ContainerControl = this;
		this.okButton.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
		this.okButton.BackColor = System.Drawing.Color.Gainsboro;
		this.okButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.okButton.ImageIndex = 0;
		this.okButton.ImageList = this.imageList;
		this.okButton.Location = new System.Drawing.Point(330, 62);
		this.okButton.Name = StringResolver.ResolveString(-1194243035);
		this.okButton.RoundCorners = Corners.All;
		this.okButton.Size = new System.Drawing.Size(101, 23);
		this.okButton.TabIndex = 43;
		this.okButton.Text = StringResolver.ResolveString(-1194242863);
		this.okButton.Click += new EventHandler(this.OkButton_Click);
		this.imageList.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringResolver.ResolveString(-1194232438));
		this.imageList.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
		this.imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
		this.imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194198368));
		this.closeButton.BackColor = System.Drawing.Color.Gainsboro;
		this.closeButton.DialogResult = DialogResult.Cancel;
		this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.closeButton.ImageIndex = 1;
		this.closeButton.ImageList = this.imageList;
		this.closeButton.Location = new System.Drawing.Point(330, 192);
		this.closeButton.Name = StringResolver.ResolveString(-1194243002);
		this.closeButton.RoundCorners = Corners.All;
		this.closeButton.Size = new System.Drawing.Size(101, 23);
		this.closeButton.TabIndex = 44;
		this.closeButton.Text = StringResolver.ResolveString(-1194231742);
		this.closeButton.Click += new EventHandler(this.CloseButton_Click);
		this.defaultsButton.BackColor = System.Drawing.Color.Gainsboro;
		this.defaultsButton.DialogResult = DialogResult.Cancel;
		this.defaultsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.defaultsButton.ImageIndex = 2;
		this.defaultsButton.ImageList = this.imageList;
		this.defaultsButton.Location = new System.Drawing.Point(330, 143);
		this.defaultsButton.Name = StringResolver.ResolveString(-1194166156);
		this.defaultsButton.RoundCorners = Corners.All;
		this.defaultsButton.Size = new System.Drawing.Size(101, 41);
		this.defaultsButton.TabIndex = 45;
		this.defaultsButton.Text = StringResolver.ResolveString(-1194166171);
		this.defaultsButton.Click += new EventHandler(this.DefaultsButton_Click);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(440, 226);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.defaultsButton);
		this.Controls.Add(this.closeButton);
		this.Controls.Add(this.headerLabel);
		this.Controls.Add(this.firstLabel);
		this.Controls.Add(this.FirstValueBox);
		this.Controls.Add(this.SecondValueBox);
		this.Controls.Add(this.sixthUnitLabel);
		this.Controls.Add(this.ThirdValueBox);
		this.Controls.Add(this.fifthUnitLabel);
		this.Controls.Add(this.FourthValueBox);
		this.Controls.Add(this.fourthUnitLabel);
		this.Controls.Add(this.FifthValueBox);
		this.Controls.Add(this.thirdUnitLabel);
		this.Controls.Add(this.SixthValueBox);
		this.Controls.Add(this.secondUnitLabel);
		this.Controls.Add(this.secondLabel);
		this.Controls.Add(this.firstUnitLabel);
		this.Controls.Add(this.thirdLabel);
		this.Controls.Add(this.fourthLabel);
		this.Controls.Add(this.fifthLabel);
		this.Controls.Add(this.sixthLabel);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringResolver.ResolveString(-1194166226);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.ResolveString(-1194165843);
		base.Load += delegate(object sender, EventArgs e)
		{
			defaultsButton.Text = defaultsButton.Text.Replace(StringResolver.ResolveString(-1194069087), Environment.NewLine);
			string[] array = initialValues.Split(';');
			if (array.Length == 6)
			{
				FirstValueBox.Text = array[0];
				SecondValueBox.Text = array[1];
				ThirdValueBox.Text = array[2];
				FourthValueBox.Text = array[3];
				FifthValueBox.Text = array[4];
				SixthValueBox.Text = array[5];
			}
			else
			{
				AdoSQLite adoSQLite = new AdoSQLite();
				adoSQLite.SetQuery = StringResolver.ResolveString(-1194165279);
				DataTable dataTable = adoSQLite.ReturnDataTable();
				FirstValueBox.Text = (double.Parse(dataTable.Rows[0][StringResolver.ResolveString(-1194165706)].ToString()) * 100.0).ToString();
				SecondValueBox.Text = (double.Parse(dataTable.Rows[0][StringResolver.ResolveString(-1194123015)].ToString()) * 100.0).ToString();
				ThirdValueBox.Text = (double.Parse(dataTable.Rows[0][StringResolver.ResolveString(-1194123031)].ToString()) * 100.0).ToString();
				FourthValueBox.Text = (double.Parse(dataTable.Rows[0][StringResolver.ResolveString(-1194123109)].ToString()) * 100.0).ToString();
				FifthValueBox.Text = (double.Parse(dataTable.Rows[0][StringResolver.ResolveString(-1194165727)].ToString()) * 100.0).ToString();
				SixthValueBox.Text = (double.Parse(dataTable.Rows[0][StringResolver.ResolveString(-1194165540)].ToString()) * 100.0).ToString();
			}
		};
		((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
