/*
 * A fixed-size modal options form with nine check boxes and a combo box that is hidden and
 * disabled. The argument constructor only stores the initial state in fields, and the Load handler
 * copies it into the controls, so the values appear only once the form loads. OK sets DialogResult
 * to OK, which closes the modal form; Cancel closes it with Cancel. Callers read the chosen state
 * from the protected internal controls after the dialog returns.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using tpv;
using TpvControls;

public sealed class OptionsDialog2 : Form
{
	private string selectedValue;
	private bool option1Checked;
	private bool option2Checked;
	private bool option3Checked;
	private bool option4Checked;
	private bool option5Checked;
	private bool option6Checked;
	private bool option7Checked;
	private bool option8Checked;
	private bool option9Checked;
	private IContainer components = null;
	private MylblGradient titleLabel;
	private Label valueLabel;
	private MyButton okButton;
	private MyButton cancelButton;
	protected internal MyComboBox valueComboBox;
	protected internal CheckBox Option1;
	protected internal CheckBox Option2;
	protected internal CheckBox Option3;
	private ImageList buttonImages;
	protected internal CheckBox Option4;
	protected internal CheckBox Option5;
	protected internal CheckBox Option6;
	protected internal CheckBox Option7;
	protected internal CheckBox Option9;
	protected internal CheckBox Option8;

	/// <summary>
	/// With this constructor the fields keep their defaults, so every box loads unchecked and the
	/// combo text is null.
	/// </summary>
	public OptionsDialog2()
	{
		InitializeComponent();
	}

	public OptionsDialog2(string value, bool option1, bool option2, bool option3, bool option4, bool option5, bool option6, bool option7, bool option8, bool option9)
	{
		InitializeComponent();
		selectedValue = value;
		option1Checked = option1;
		option2Checked = option2;
		option3Checked = option3;
		option4Checked = option4;
		option5Checked = option5;

		option6Checked = option6;
		option7Checked = option7;
		option8Checked = option8;
		option9Checked = option9;
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		// Assigning DialogResult on a form shown with ShowDialog closes it and returns this value.
		DialogResult = DialogResult.OK;
	}

	/// <summary>
	/// The two items are added before Text is set, so the stored value can match one of them; each
	/// Load adds them again.
	/// </summary>
	private void OptionsDialog2_Load(object sender, EventArgs e)
	{
		valueComboBox.Items.Add(StringResolver.ResolveString(-1194280474));
		valueComboBox.Items.Add(StringResolver.ResolveString(-1194280557));

		valueComboBox.Text = selectedValue;
		Option1.Checked = option1Checked;
		Option2.Checked = option2Checked;
		Option3.Checked = option3Checked;

		Option4.Checked = option4Checked;
		Option5.Checked = option5Checked;
		Option6.Checked = option6Checked;
		Option7.Checked = option7Checked;
		Option8.Checked = option8Checked;
		Option9.Checked = option9Checked;

		Pismo.ZmenaPisma(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsDialog2));
		valueLabel = new Label();
		Option1 = new CheckBox();
		Option2 = new CheckBox();
		cancelButton = new MyButton();
		buttonImages = new ImageList(components);
		okButton = new MyButton();
		valueComboBox = new MyComboBox();
		titleLabel = new MylblGradient();
		Option3 = new CheckBox();
		Option4 = new CheckBox();
		Option5 = new CheckBox();
		Option6 = new CheckBox();
		Option7 = new CheckBox();
		Option9 = new CheckBox();
		Option8 = new CheckBox();
		SuspendLayout();
		valueLabel.AutoSize = true;
		valueLabel.Enabled = false;
		valueLabel.Location = new Point(16, 281);
		valueLabel.Name = StringResolver.ResolveString(-1194232340);
		valueLabel.Size = new Size(34, 13);
		valueLabel.TabIndex = 64;
		valueLabel.Text = StringResolver.ResolveString(-1194281916);
		valueLabel.Visible = false;
		Option1.AutoSize = true;
		Option1.Location = new Point(20, 106);
		Option1.Name = StringResolver.ResolveString(-1193977529);
		Option1.Size = new Size(139, 17);
		Option1.TabIndex = 2;
		Option1.Text = StringResolver.ResolveString(-1193957401);
		Option1.UseVisualStyleBackColor = true;
		Option2.AutoSize = true;
		Option2.Location = new Point(20, 129);
		Option2.Name = StringResolver.ResolveString(-1193977502);
		Option2.Size = new Size(152, 17);
		Option2.TabIndex = 3;
		Option2.Text = StringResolver.ResolveString(-1193957503);
		Option2.UseVisualStyleBackColor = true;
		cancelButton.BackColor = Color.Gainsboro;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
		cancelButton.ImageIndex = 1;
		cancelButton.ImageList = buttonImages;
		cancelButton.Location = new Point(288, 89);
		cancelButton.Name = StringResolver.ResolveString(-1194243002);
		cancelButton.RoundCorners = Corners.All;
		cancelButton.Size = new Size(101, 23);
		cancelButton.TabIndex = 8;
		cancelButton.Text = StringResolver.ResolveString(-1194231742);
		cancelButton.Click += new EventHandler(cancelButton_Click);
		buttonImages.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
		buttonImages.TransparentColor = Color.Transparent;
		buttonImages.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
		buttonImages.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
		okButton.BackColor = Color.Gainsboro;
		okButton.ImageAlign = ContentAlignment.MiddleLeft;
		okButton.ImageIndex = 0;
		okButton.ImageList = buttonImages;
		okButton.Location = new Point(288, 60);
		okButton.Name = StringResolver.ResolveString(-1194243035);
		okButton.RoundCorners = Corners.All;
		okButton.Size = new Size(101, 23);
		okButton.TabIndex = 7;
		okButton.Text = StringResolver.ResolveString(-1194242863);
		okButton.Click += new EventHandler(okButton_Click);
		valueComboBox.BorderColor = Color.Black;
		valueComboBox.BorderStyle = ButtonBorderStyle.Solid;
		valueComboBox.CrossDisabled = false;
		valueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		valueComboBox.Enabled = false;
		valueComboBox.FormattingEnabled = true;
		valueComboBox.Location = new Point(82, 278);
		valueComboBox.Name = StringResolver.ResolveString(-1194281867);
		valueComboBox.Size = new Size(135, 21);
		valueComboBox.TabIndex = 67;
		valueComboBox.Visible = false;
		titleLabel.Barva1 = Color.DimGray;
		titleLabel.Barva2 = Color.Black;
		titleLabel.BarvaPera = Color.Black;
		titleLabel.Dock = DockStyle.Top;
		titleLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		titleLabel.ForeColor = Color.White;
		titleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		titleLabel.Location = new Point(0, 0);
		titleLabel.Name = StringResolver.ResolveString(-1194243573);
		titleLabel.Size = new Size(400, 46);
		titleLabel.TabIndex = 31;
		titleLabel.Text = StringResolver.ResolveString(-1193957471);
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		Option3.AutoSize = true;
		Option3.Location = new Point(20, 175);
		Option3.Name = StringResolver.ResolveString(-1193977455);
		Option3.Size = new Size(172, 17);
		Option3.TabIndex = 5;
		Option3.Text = StringResolver.ResolveString(-1193957807);
		Option3.UseVisualStyleBackColor = true;
		Option4.AutoSize = true;
		Option4.Location = new Point(20, 60);
		Option4.Name = StringResolver.ResolveString(-1193977687);
		Option4.Size = new Size(221, 17);
		Option4.TabIndex = 0;
		Option4.Text = StringResolver.ResolveString(-1193957770);
		Option4.UseVisualStyleBackColor = true;
		Option5.AutoSize = true;
		Option5.Location = new Point(20, 152);
		Option5.Name = StringResolver.ResolveString(-1193977422);
		Option5.Size = new Size(184, 17);
		Option5.TabIndex = 4;
		Option5.Text = StringResolver.ResolveString(-1193957671);
		Option5.UseVisualStyleBackColor = true;
		Option6.AutoSize = true;
		Option6.Location = new Point(20, 83);
		Option6.Name = StringResolver.ResolveString(-1193977775);
		Option6.Size = new Size(154, 17);
		Option6.TabIndex = 1;
		Option6.Text = StringResolver.ResolveString(-1193957645);
		Option6.UseVisualStyleBackColor = true;
		Option7.AutoSize = true;
		Option7.Location = new Point(20, 198);
		Option7.Name = StringResolver.ResolveString(-1193957742);
		Option7.Size = new Size(175, 17);
		Option7.TabIndex = 6;
		Option7.Text = StringResolver.ResolveString(-1193957754);
		Option7.UseVisualStyleBackColor = true;
		Option9.AutoSize = true;
		Option9.Location = new Point(20, 244);
		Option9.Name = StringResolver.ResolveString(-1193977280);
		Option9.Size = new Size(204, 17);
		Option9.TabIndex = 69;
		Option9.Text = StringResolver.ResolveString(-1193977240);
		Option9.UseVisualStyleBackColor = true;
		Option8.AutoSize = true;
		Option8.Location = new Point(20, 221);
		Option8.Name = StringResolver.ResolveString(-1193977338);
		Option8.Size = new Size(191, 17);
		Option8.TabIndex = 68;
		Option8.Text = StringResolver.ResolveString(-1193977303);
		Option8.UseVisualStyleBackColor = true;
		AcceptButton = okButton;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new Size(400, 271);
		Controls.Add(Option9);
		Controls.Add(Option8);
		Controls.Add(Option6);
		Controls.Add(Option4);
		Controls.Add(Option7);
		Controls.Add(Option3);
		Controls.Add(cancelButton);
		Controls.Add(okButton);
		Controls.Add(valueComboBox);
		Controls.Add(valueLabel);
		Controls.Add(Option1);
		Controls.Add(Option5);
		Controls.Add(Option2);
		Controls.Add(titleLabel);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.ResolveString(-1193958021);
		ShowIcon = false;
		ShowInTaskbar = false;
		Text = StringResolver.ResolveString(-1193958048);
		Load += new EventHandler(OptionsDialog2_Load);
		ResumeLayout(false);
		PerformLayout();
	}
}
