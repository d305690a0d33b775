/*
 * Builds a fixed-size modal dialog with two numeric inputs, each limited to 1–9999999, and a
 * multi-select checkbox combo that is filled when the form loads. OK reports DialogResult.OK and
 * closes the dialog. Cancel closes it with the Cancel result set on its button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;

#pragma warning disable 1591

public sealed class CustomCoefficientDialog : System.Windows.Forms.Form
{
	#region Designer
	private IContainer components = default(System.ComponentModel.IContainer);
	private ImageList imageList;
	private ErrorProvider errorProvider;
	private ToolTip toolTip;
	private TpvControls.MylblGradient headerLabel;
	private TpvControls.MyButton cancelButton;
	private TpvControls.MyButton okButton;
	private Label columnsLabel;

	/// <summary>
	/// Internal, so other code in the same assembly can read the checked items after the dialog
	/// closes.
	/// </summary>
	internal PresentationControls.CheckBoxComboBox coefficientComboBox = default(PresentationControls.CheckBoxComboBox);
	private Label firstLabel;
	private Label secondLabel;
	internal TpvControls.MyNumericUpDown secondNumericUpDown;
	internal TpvControls.MyNumericUpDown firstNumericUpDown;
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomCoefficientDialog));
		PresentationControls.CheckBoxProperties checkBoxProperties = new PresentationControls.CheckBoxProperties();
		imageList = new ImageList(components);
		errorProvider = new ErrorProvider(components);
		toolTip = new ToolTip(components);
		headerLabel = new TpvControls.MylblGradient();
		cancelButton = new TpvControls.MyButton();
		okButton = new TpvControls.MyButton();
		columnsLabel = new Label();
		this.coefficientComboBox = new PresentationControls.CheckBoxComboBox();
		this.firstLabel = new System.Windows.Forms.Label();
		this.secondLabel = new System.Windows.Forms.Label();
		this.secondNumericUpDown = new TpvControls.MyNumericUpDown();
		this.firstNumericUpDown = new TpvControls.MyNumericUpDown();
		((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.secondNumericUpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.firstNumericUpDown).BeginInit();
		this.SuspendLayout();
		//
		//imageList
		//
		imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438)));
		imageList.TransparentColor = System.Drawing.Color.Transparent;
		imageList.Images.SetKeyName(0, "OK.png");
		imageList.Images.SetKeyName(1, "STORNO.png");
		imageList.Images.SetKeyName(2, "FILTER.png");
		//
		//errorProvider
		//
		errorProvider.ContainerControl = this;
		//
		//headerLabel
		//
		headerLabel.Barva1 = System.Drawing.Color.DimGray;
		headerLabel.Barva2 = System.Drawing.Color.Black;
		headerLabel.BarvaPera = System.Drawing.Color.Black;
		headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
		headerLabel.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		headerLabel.ForeColor = System.Drawing.Color.White;
		headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		headerLabel.Location = new System.Drawing.Point(0, 0);
		headerLabel.Name = "lblHlavicka";
		headerLabel.Size = new System.Drawing.Size(500, 49);
		headerLabel.TabIndex = 166;
		headerLabel.Text = "Kurzové koeficienty";
		headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		//
		//cancelButton
		//
		cancelButton.BackColor = System.Drawing.Color.Gainsboro;
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		cancelButton.ImageIndex = 1;
		cancelButton.ImageList = imageList;
		cancelButton.Location = new System.Drawing.Point(386, 97);
		cancelButton.Name = "btStorno";
		cancelButton.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
		cancelButton.Size = new System.Drawing.Size(101, 23);
		cancelButton.TabIndex = 165;
		cancelButton.Text = "Storno";
		cancelButton.Click += (object sender, System.EventArgs e) => CancelButton_Click(sender, e);
		//
		//okButton
		//
		okButton.BackColor = System.Drawing.Color.Gainsboro;
		okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		okButton.ImageIndex = 0;
		okButton.ImageList = imageList;
		okButton.Location = new System.Drawing.Point(386, 67);
		okButton.Name = "btSave";
		okButton.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
		okButton.Size = new System.Drawing.Size(101, 23);
		okButton.TabIndex = 164;
		okButton.Text = "OK";
		okButton.Click += (object sender, System.EventArgs e) => OkButton_Click(sender, e);
		//
		//Label5
		//
		columnsLabel.AutoSize = true;
		columnsLabel.Font = new System.Drawing.Font("Verdana", 8.25F);
		columnsLabel.Location = new System.Drawing.Point(16, 124);
		columnsLabel.Name = "Label5";
		columnsLabel.Size = new System.Drawing.Size(137, 13);
		columnsLabel.TabIndex = 172;
		columnsLabel.Text = "Zobrazit kurz ve sloupcích";
		//
		//cbSloupceKurzy
		//
		this.coefficientComboBox.BorderColor = System.Drawing.Color.Black;
		this.coefficientComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		checkBoxProperties.ForeColor = System.Drawing.SystemColors.ControlText;
		this.coefficientComboBox.CheckBoxProperties = checkBoxProperties;
		this.coefficientComboBox.CrossDisabled = false;
		this.coefficientComboBox.DisplayMemberSingleItem = "";
		this.coefficientComboBox.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.coefficientComboBox.FormattingEnabled = true;
		this.coefficientComboBox.Location = new System.Drawing.Point(19, 140);
		this.coefficientComboBox.Name = "cbSloupceKurzy";
		this.coefficientComboBox.Size = new System.Drawing.Size(334, 21);
		this.coefficientComboBox.TabIndex = 171;
		this.coefficientComboBox.Tag = "CBBOX";
		//
		//Label3
		//
		this.firstLabel.AutoSize = true;
		this.firstLabel.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.firstLabel.Location = new System.Drawing.Point(16, 69);
		this.firstLabel.Name = "Label3";
		this.firstLabel.Size = new System.Drawing.Size(61, 13);
		this.firstLabel.TabIndex = 168;
		this.firstLabel.Text = "Oficiální sazba";
		//
		//Label4
		//
		this.secondLabel.AutoSize = true;
		this.secondLabel.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.secondLabel.Location = new System.Drawing.Point(16, 96);
		this.secondLabel.Name = "Label4";
		this.secondLabel.Size = new System.Drawing.Size(76, 13);
		this.secondLabel.TabIndex = 167;
		this.secondLabel.Text = "Obchodní sazba";
		//
		//edKurzLink
		//
		this.secondNumericUpDown.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.secondNumericUpDown.Location = new System.Drawing.Point(157, 94);
		this.secondNumericUpDown.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
		this.secondNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 0});
		this.secondNumericUpDown.Name = "edKurzLink";
		this.secondNumericUpDown.Size = new System.Drawing.Size(196, 20);
		this.secondNumericUpDown.TabIndex = 170;
		this.secondNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.secondNumericUpDown.ThousandsSeparator = true;
		this.secondNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 0});
		//
		//edKurz
		//
		this.firstNumericUpDown.Font = new System.Drawing.Font("Verdana", 8.25F);
		this.firstNumericUpDown.Location = new System.Drawing.Point(157, 67);
		this.firstNumericUpDown.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
		this.firstNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 0});
		this.firstNumericUpDown.Name = "edKurz";
		this.firstNumericUpDown.Size = new System.Drawing.Size(196, 20);
		this.firstNumericUpDown.TabIndex = 169;
		this.firstNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.firstNumericUpDown.ThousandsSeparator = true;
		this.firstNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 0});
		//
		//fpKurzyNastaveni
		//
		this.AcceptButton = okButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = cancelButton;
		this.ClientSize = new System.Drawing.Size(500, 177);
		this.Controls.Add(columnsLabel);
		this.Controls.Add(this.coefficientComboBox);
		this.Controls.Add(this.firstLabel);
		this.Controls.Add(this.secondLabel);
		this.Controls.Add(this.secondNumericUpDown);
		this.Controls.Add(this.firstNumericUpDown);
		this.Controls.Add(headerLabel);
		this.Controls.Add(cancelButton);
		this.Controls.Add(okButton);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "fpKurzyNastaveni";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Kurzové koeficienty";
		this.Load += (sender, e) => this.Form_Load(sender, e);
		((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
		((System.ComponentModel.ISupportInitialize)this.secondNumericUpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)this.firstNumericUpDown).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	public CustomCoefficientDialog()
	{
		this.InitializeComponent();
	}

	private void Form_Load(object sender, System.EventArgs e)
		{
		// The combo's items come only from this call; nothing else in the class adds them.
		CheckBoxCbo.NactiVlastniKoefCbo(this.coefficientComboBox, 43, StringResolver.ResolveString(-1194218543));
		}

	private void OkButton_Click(object sender, System.EventArgs e)
	{
		// Setting the result before Close makes ShowDialog return OK.
		DialogResult = DialogResult.OK;
		Close();
	}

	private void CancelButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}
}
