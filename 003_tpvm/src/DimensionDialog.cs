/*
 * Modal picker for a value of two numbers separated by 'x'. On load it fills the combo box from a
 * resolved comma-separated list and shows any value passed in; OK accepts only input that splits
 * into two numeric parts, otherwise it shows an error beside the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;

public sealed class DimensionDialog : Form
{

	private System.ComponentModel.IContainer components;

	private Label promptLabel;

	private MyButton okButton;

	private ImageList buttonImages;

	private ErrorProvider errorProvider;

	internal MyComboBox DimensionBox;

	string initialValue = string.Empty;

	public DimensionDialog()
	{
		InitializeComponent();
	}

	public DimensionDialog(string value)
	{
		InitializeComponent();
		// Used only by the Load handler, so the box is filled before this value is shown.
		initialValue = value;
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
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimensionDialog));
		DimensionBox = new MyComboBox();
		promptLabel = new Label();
		okButton = new MyButton();
		buttonImages = new ImageList(components);
		errorProvider = new ErrorProvider(components);
		((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
		SuspendLayout();
		DimensionBox.BorderColor = Color.Black;
		DimensionBox.BorderStyle = ButtonBorderStyle.Solid;
		DimensionBox.CrossDisabled = false;
		DimensionBox.FormattingEnabled = true;
		DimensionBox.Location = new Point(15, 25);
		DimensionBox.Name = StringResolver.ResolveString(-1193983227);
		DimensionBox.Size = new Size(202, 21);
		DimensionBox.TabIndex = 0;
		promptLabel.AutoSize = true;
		promptLabel.Location = new Point(12, 9);
		promptLabel.Name = StringResolver.ResolveString(-1194232373);
		promptLabel.Size = new Size(176, 13);
		promptLabel.TabIndex = 1;
		promptLabel.Text = StringResolver.ResolveString(-1193983179);
		okButton.BackColor = Color.Gainsboro;
		okButton.ImageAlign = ContentAlignment.MiddleLeft;
		okButton.ImageIndex = 0;
		okButton.ImageList = buttonImages;
		okButton.Location = new Point(223, 25);
		okButton.Name = StringResolver.ResolveString(-1194243035);
		okButton.RoundCorners = Corners.All;
		okButton.Size = new Size(61, 23);
		okButton.TabIndex = 2;
		okButton.Text = StringResolver.ResolveString(-1193983008);
		okButton.Click += OkButton_Click;
		buttonImages.ImageStream = ((ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
		buttonImages.TransparentColor = Color.Transparent;
		buttonImages.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
		errorProvider.ContainerControl = this;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(293, 57);
		Controls.Add(okButton);
		Controls.Add(promptLabel);
		Controls.Add(DimensionBox);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringResolver.ResolveString(-1193983073);
		ShowIcon = false;
		ShowInTaskbar = false;
		Text = StringResolver.ResolveString(-1193983102);

		Load += delegate
		{
			tpv.Pismo.ZmenaPisma(this);
			string s = StringResolver.ResolveString(-1193983401);
			string[] items = s.Split(new[] { ',' });
			for (int i = 0; i < items.Length; i++)
			{
				DimensionBox.Items.Add(items[i].Trim());
			}
			try
			{
				if (initialValue != string.Empty)
				{
					DimensionBox.Text = initialValue;
				}
			}
			catch
			{
			}
		};
		((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		errorProvider.Clear();
		string[] parts;
		parts = DimensionBox.Text.Replace(StringResolver.ResolveString(-1194234905),
		string.Empty).Split(new[] { 'x' });
		// After the removal, text with no 'x' gives one part and "1x2x3" gives three; both are
		// rejected.
		if (parts.Length != 2)
		{
			errorProvider.SetError(DimensionBox, tpv.Translate.LngM(StringResolver.ResolveString(-1193983479), StringResolver.ResolveString(-1193983482)));
			return;
		}
		if (!tpv.ValueHelpers.IsDouble(parts[0]) || !tpv.ValueHelpers.IsDouble(parts[1]))
		{
			errorProvider.SetError(DimensionBox, tpv.Translate.LngM(StringResolver.ResolveString(-1193983479), StringResolver.ResolveString(-1193983482)));
			return;
		}
		// Setting this before Close makes ShowDialog return OK.
		DialogResult = DialogResult.OK;
		Close();
	}
}
