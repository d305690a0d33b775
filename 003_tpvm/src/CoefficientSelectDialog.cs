/*
 * Builds a fixed-size dialog for choosing a company, three numbers from 1 to 9999999 and a set of
 * checked items. Save closes it with OK and Cancel closes it with Cancel. On load, it fills the
 * company list from a SQLite table and the checked list through a shared helper. Internal fields
 * expose the input controls so callers can read them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

public sealed class CoefficientSelectDialog : Form
{
	private System.ComponentModel.IContainer components;

	private ToolTip toolTip;

	private ErrorProvider errorProvider;

	private ImageList imageList;

	private MylblGradient titleLabel;

	private MyButton cancelButton;

	private MyButton saveButton;

	private Label centreLabel;

	internal PresentationControls.CheckBoxComboBox CoefficientCombo;

	internal MyComboBox companyCombo;

	private Label personalNumberLabel;

	private Label rangeFromLabel;

	private Label extraRangeLabel;

	internal MyNumericUpDown Value2UpDown;

	private Label rangeToLabel;

	internal MyNumericUpDown Value3UpDown;

	internal MyNumericUpDown Value1UpDown;

	public CoefficientSelectDialog()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		// The container owns the tooltip, error provider and image list, so disposing it frees
		// them along with the form.
		if (disposing && components != null)
			components.Dispose();

		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoefficientSelectDialog));
		PresentationControls.CheckBoxProperties checkBoxProperties = new PresentationControls.CheckBoxProperties();
		toolTip = new ToolTip(components);
		errorProvider = new ErrorProvider(components);
		imageList = new ImageList(components);
		titleLabel = new MylblGradient();
		cancelButton = new MyButton();
		saveButton = new MyButton();
		centreLabel = new Label();
		CoefficientCombo = new PresentationControls.CheckBoxComboBox();
		companyCombo = new MyComboBox();
		personalNumberLabel = new Label();
		rangeFromLabel = new Label();
		extraRangeLabel = new Label();
		Value2UpDown = new MyNumericUpDown();
		rangeToLabel = new Label();
		Value3UpDown = new MyNumericUpDown();
		Value1UpDown = new MyNumericUpDown();
		((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
		((System.ComponentModel.ISupportInitialize)Value2UpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)Value3UpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)Value1UpDown).BeginInit();
		SuspendLayout();
		errorProvider.ContainerControl = this;
		imageList.ImageStream = (ImageListStreamer)resources.GetObject("buma.ImageStream");
		imageList.TransparentColor = Color.Transparent;
		imageList.Images.SetKeyName(0, "pict_likvidovatDocu.ico");
		imageList.Images.SetKeyName(1, "pict_DIALOGKaraR.ico");
		imageList.Images.SetKeyName(2, "pict_ulozitDocu.ico");
		titleLabel.Barva1 = Color.DimGray;
		titleLabel.Barva2 = Color.Black;
		titleLabel.BarvaPera = Color.Black;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font("Verdana", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		titleLabel.ForeColor = Color.White;
		titleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		titleLabel.Location = new Point(0, 0);
		titleLabel.Name = "titleLabel";
		titleLabel.Size = new Size(506, 49);
		titleLabel.TabIndex = 153;
		titleLabel.Text = "Kontrolní údaje";
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		cancelButton.BackColor = Color.Gainsboro;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
		cancelButton.ImageIndex = 1;
		cancelButton.ImageList = imageList;
		cancelButton.Location = new Point(393, 98);
		cancelButton.Name = "cancelButton";
		cancelButton.RoundCorners = Corners.AllCorners;
		cancelButton.Size = new Size(101, 23);
		cancelButton.TabIndex = 152;
		cancelButton.Text = "Zrušit";
		cancelButton.Click += (sender, e) =>
		{
			Close();
		};
		saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		saveButton.BackColor = Color.Gainsboro;
		saveButton.ImageAlign = ContentAlignment.MiddleLeft;
		saveButton.ImageIndex = 0;
		saveButton.ImageList = imageList;
		saveButton.Location = new Point(393, 68);
		saveButton.Name = "saveButton";
		saveButton.RoundCorners = Corners.AllCorners;
		saveButton.Size = new Size(101, 23);
		saveButton.TabIndex = 151;
		saveButton.Text = "Uložit";
		saveButton.Click += (sender, e) =>
		{
			DialogResult = DialogResult.OK;
			Close();
		};
		centreLabel.AutoSize = true;
		centreLabel.Font = new Font("Verdana", 8.25f);
		centreLabel.Location = new Point(19, 178);
		centreLabel.Name = "centreLabel";
		centreLabel.Size = new Size(137, 13);
		centreLabel.TabIndex = 163;
		centreLabel.Text = "Platnost jen pro Středisko:";
		CoefficientCombo.BorderColor = Color.Black;
		CoefficientCombo.BorderStyle = ButtonBorderStyle.Solid;
		checkBoxProperties.ForeColor = SystemColors.ControlText;
		CoefficientCombo.CheckBoxProperties = checkBoxProperties;
		CoefficientCombo.CrossDisabled = false;
		CoefficientCombo.DisplayMemberSingleItem = string.Empty;
		CoefficientCombo.Font = new Font("Verdana", 8.25f);
		CoefficientCombo.FormattingEnabled = true;
		CoefficientCombo.Location = new Point(22, 194);
		CoefficientCombo.Name = "CoefficientCombo";
		CoefficientCombo.Size = new Size(338, 21);
		CoefficientCombo.TabIndex = 162;
		CoefficientCombo.Tag = "Id_stredisko";
		companyCombo.BorderColor = Color.Black;
		companyCombo.BorderStyle = ButtonBorderStyle.Solid;
		companyCombo.CrossDisabled = false;
		companyCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		companyCombo.Font = new Font("Verdana", 8.25f);
		companyCombo.FormattingEnabled = true;
		companyCombo.Location = new Point(164, 65);
		companyCombo.Name = "companyCombo";
		companyCombo.Size = new Size(196, 21);
		companyCombo.TabIndex = 157;
		personalNumberLabel.AutoSize = true;
		personalNumberLabel.Font = new Font("Verdana", 8.25f);
		personalNumberLabel.Location = new Point(19, 68);
		personalNumberLabel.Name = "personalNumberLabel";
		personalNumberLabel.Size = new Size(78, 13);
		personalNumberLabel.TabIndex = 161;
		personalNumberLabel.Text = "Osobní číslo:";
		rangeFromLabel.AutoSize = true;
		rangeFromLabel.Font = new Font("Verdana", 8.25f);
		rangeFromLabel.Location = new Point(19, 94);
		rangeFromLabel.Name = "rangeFromLabel";
		rangeFromLabel.Size = new Size(61, 13);
		rangeFromLabel.TabIndex = 156;
		rangeFromLabel.Text = "Rozsah OD:";
		extraRangeLabel.AutoSize = true;
		extraRangeLabel.Font = new Font("Verdana", 8.25f);
		extraRangeLabel.Location = new Point(19, 120);
		extraRangeLabel.Name = "extraRangeLabel";
		extraRangeLabel.Size = new Size(113, 13);
		extraRangeLabel.TabIndex = 154;
		extraRangeLabel.Text = "Mimořádné Rozsah:";
		Value2UpDown.Font = new Font("Verdana", 8.25f);
		Value2UpDown.Location = new Point(164, 118);
		Value2UpDown.Maximum = new decimal(new int[] {
		9999999,
		0,
		0,
		0});
		Value2UpDown.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		Value2UpDown.Name = "Value2UpDown";
		Value2UpDown.Size = new Size(196, 20);
		Value2UpDown.TabIndex = 159;
		Value2UpDown.TextAlign = HorizontalAlignment.Right;
		Value2UpDown.ThousandsSeparator = true;
		Value2UpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		rangeToLabel.AutoSize = true;
		rangeToLabel.Font = new Font("Verdana", 8.25f);
		rangeToLabel.Location = new Point(19, 146);
		rangeToLabel.Name = "rangeToLabel";
		rangeToLabel.Size = new Size(76, 13);
		rangeToLabel.TabIndex = 155;
		rangeToLabel.Text = "Rozsah DO:";
		Value3UpDown.Font = new Font("Verdana", 8.25f);
		Value3UpDown.Location = new Point(164, 144);
		Value3UpDown.Maximum = new decimal(new int[] {
		9999999,
		0,
		0,
		0});
		Value3UpDown.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		Value3UpDown.Name = "Value3UpDown";
		Value3UpDown.Size = new Size(196, 20);
		Value3UpDown.TabIndex = 160;
		Value3UpDown.TextAlign = HorizontalAlignment.Right;
		Value3UpDown.ThousandsSeparator = true;
		Value3UpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		Value1UpDown.Font = new Font("Verdana", 8.25f);
		Value1UpDown.Location = new Point(164, 92);
		Value1UpDown.Maximum = new decimal(new int[] {
		9999999,
		0,
		0,
		0});
		Value1UpDown.Minimum = new decimal(new int[] {
		1,
		0,
		0,
		0});
		Value1UpDown.Name = "Value1UpDown";
		Value1UpDown.Size = new Size(196, 20);
		Value1UpDown.TabIndex = 158;
		Value1UpDown.TextAlign = HorizontalAlignment.Right;
		Value1UpDown.ThousandsSeparator = true;
		Value1UpDown.Value = new decimal(new int[] {
		1,
		0,
		0,
		0});
		AcceptButton = saveButton;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new Size(506, 233);
		Controls.Add(centreLabel);
		Controls.Add(CoefficientCombo);
		Controls.Add(companyCombo);
		Controls.Add(personalNumberLabel);
		Controls.Add(rangeFromLabel);
		Controls.Add(extraRangeLabel);
		Controls.Add(Value2UpDown);
		Controls.Add(rangeToLabel);
		Controls.Add(Value3UpDown);
		Controls.Add(Value1UpDown);
		Controls.Add(titleLabel);
		Controls.Add(cancelButton);
		Controls.Add(saveButton);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "MobilniOsoby";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Kontrolní údaje";
		Load += Dialog_Load;
		((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
		((System.ComponentModel.ISupportInitialize)Value2UpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)Value3UpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)Value1UpDown).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private void Dialog_Load(object sender, EventArgs e)
	{
		tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
		adoSQLite.SetQuery = "SELECT Id, Nazev FROM tMOBIL_FIRMY;";
		DataTable dataSource = adoSQLite.ReturnDataTable();
		companyCombo.DataSource = dataSource;
		companyCombo.DisplayMember = "Nazev";
		companyCombo.ValueMember = "Id";
		// The helper fills the checked list with rows that match Stav=1, sorted by Nazev.
		tpv.CheckBoxCbo.NactiVlastniKoefCbo(CoefficientCombo, 14, "Stav=1 ORDER BY Nazev");
	}
}
