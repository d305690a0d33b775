/*
 * Lets the user choose between two calculation methods and stores the choice as 0 or 1 under the
 * ZMETLIKVYBERPOZIC setting. On load, OnFormLoad reads the current mode and preselects the
 * matching button and radio. Clicking either option button checks its radio, then calls
 * SaveSelection, which saves immediately and closes with OK. The radios, OK and Cancel buttons sit
 * hidden, so the two option buttons are the only visible controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using tpv;


public sealed class CalculationModeForm : Form
{
	private IContainer components;

	private ImageList imageList;

	private TpvControls.MyGroupBoxMOD optionsGroupBox;

	private Label noteLabel;

	internal RadioButton SecondOptionRadio;

	internal RadioButton FirstOptionRadio;

	private TpvControls.MyButton cancelButton;

	private TpvControls.MyButton okButton;

	private TpvControls.MyButton firstOptionButton;

	private TpvControls.MyButton secondOptionButton;
	public CalculationModeForm()
	{
		InitializeComponent();
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// Only 0 selects the first option; any other value, such as 1 or 2, preselects the second.
		int editMode = ValueHelpers.EditaceOperaceVKalkulaci();
		Pismo.ZmenaPisma(this);
		if (editMode == 0)
		{
			FirstOptionRadio.Checked = true;
			firstOptionButton.Focus();
			firstOptionButton.Select();
			// With AcceptButton set, pressing Enter clicks the preselected option and saves it at
			// once.
			AcceptButton = firstOptionButton;
			firstOptionButton.Font = new Font(firstOptionButton.Font.FontFamily, firstOptionButton.Font.SizeInPoints, FontStyle.Bold);
		}
		else
		{
			SecondOptionRadio.Checked = true;
			secondOptionButton.Focus();
			secondOptionButton.Select();
			AcceptButton = secondOptionButton;
			secondOptionButton.Font = new Font(secondOptionButton.Font.FontFamily, secondOptionButton.Font.SizeInPoints, FontStyle.Bold);
		}
	}

	/// <summary>
	/// If neither radio is checked, value stays 0, so the first method is written.
	/// </summary>
	private void SaveSelection(object sender, EventArgs e)
	{
		int value = 0;
		if (FirstOptionRadio.Checked)
		{
			value = 0;
		}
		else if (SecondOptionRadio.Checked)
		{
			value = 1;
		}
		AppSettings.WriteValue(AppSettings.RegKey.ZMETLIKVYBERPOZIC.ToString(), value.ToString());
		DialogResult = DialogResult.OK;
		Close();
	}

	private void OnFirstOptionClick(object sender, EventArgs e)
	{
		FirstOptionRadio.Checked = true;
		SaveSelection(null, null);
	}

	private void OnSecondOptionClick(object sender, EventArgs e)
	{
		SecondOptionRadio.Checked = true;
		SaveSelection(null, null);
	}

	private void OnButtonEnter(object sender, EventArgs e)
	{
		TpvControls.MyButton button = (TpvControls.MyButton)sender;
		button.Font = new Font(button.Font.FontFamily, button.Font.SizeInPoints, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 238);
	}

	private void OnButtonLeave(object sender, EventArgs e)
	{
		TpvControls.MyButton button = (TpvControls.MyButton)sender;
		// Leaving a button resets it to Regular, which also drops the bold that OnFormLoad gave
		// the preselected button.
		button.Font = new Font(button.Font.FontFamily, button.Font.SizeInPoints, FontStyle.Regular);
	}

	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		// The form sees Escape even when a button has focus because KeyPreview is true; it closes
		// without writing the setting.
		if (e.KeyCode == Keys.Escape)
		{
			Close();
		}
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(CalculationModeForm));
		imageList = new ImageList(components);
		optionsGroupBox = new TpvControls.MyGroupBoxMOD();
		noteLabel = new Label();
		SecondOptionRadio = new RadioButton();
		FirstOptionRadio = new RadioButton();
		cancelButton = new TpvControls.MyButton();
		okButton = new TpvControls.MyButton();
		firstOptionButton = new TpvControls.MyButton();
		secondOptionButton = new TpvControls.MyButton();
		optionsGroupBox.SuspendLayout();
		SuspendLayout();
		// 
		// imageList
		// 
		imageList.ImageStream = ((ImageListStreamer)resources.GetObject("imageList.ImageStream"));
		imageList.TransparentColor = System.Drawing.Color.Transparent;
		imageList.Images.SetKeyName(0, "delete.ico");
		imageList.Images.SetKeyName(1, "stop.ico");
		// 
		// mygb_16HmotMod
		// 
		optionsGroupBox.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
		optionsGroupBox.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
		optionsGroupBox.BorderRadius = 1;
		optionsGroupBox.Controls.Add(noteLabel);
		optionsGroupBox.Controls.Add(SecondOptionRadio);
		optionsGroupBox.Controls.Add(FirstOptionRadio);
		optionsGroupBox.Location = new Point(371, 83);
		optionsGroupBox.Name = "mygb_16HmotMod";
		optionsGroupBox.Size = new Size(232, 108);
		optionsGroupBox.TabIndex = 2;
		optionsGroupBox.TabStop = false;
		optionsGroupBox.Text = "ZRUŠIT Rup/Hmot+Mod z 16_kalkulace a nahradit jej novou metodou";
		optionsGroupBox.Visible = false;
		// 
		// label4
		// 
		noteLabel.AutoSize = true;
		noteLabel.Location = new Point(33, 74);
		noteLabel.Name = "label4";
		noteLabel.Size = new Size(159, 13);
		noteLabel.TabIndex = 6;
		noteLabel.Text = "(Všude pouze Rup / Hmot / Mod / module)";
		// 
		// radioButton4Mod_
		// 
		SecondOptionRadio.AutoSize = true;
		SecondOptionRadio.Location = new Point(15, 54);
		SecondOptionRadio.Name = "radioButton4Mod_";
		SecondOptionRadio.Size = new Size(160, 17);
		SecondOptionRadio.TabIndex = 1;
		SecondOptionRadio.Text = "Nový způsob kalkulace Rup / Hmot / Mod";
		SecondOptionRadio.UseVisualStyleBackColor = true;
		// 
		// radioButton1Nem
		// 
		FirstOptionRadio.AutoSize = true;
		FirstOptionRadio.Checked = true;
		FirstOptionRadio.Location = new Point(15, 31);
		FirstOptionRadio.Name = "radioButton1Nem";
		FirstOptionRadio.Size = new Size(96, 17);
		FirstOptionRadio.TabIndex = 0;
		FirstOptionRadio.TabStop = true;
		FirstOptionRadio.Text = "Staré Nemocnice";
		FirstOptionRadio.UseVisualStyleBackColor = true;
		// 
		// MyButton_cancel
		// 
		cancelButton.BackColor = System.Drawing.Color.Gainsboro;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
		cancelButton.ImageIndex = 1;
		cancelButton.ImageList = imageList;
		cancelButton.Location = new Point(502, 197);
		cancelButton.Name = "MyButton_cancel";
		cancelButton.RoundCorners = TpvControls.Corners.All;
		cancelButton.Size = new Size(101, 23);
		cancelButton.TabIndex = 4;
		cancelButton.Text = "  Storno";
		cancelButton.Visible = false;
		cancelButton.Click += delegate
{
	this.Close();
};
		// 
		// MyButton_ok
		// 
		okButton.BackColor = System.Drawing.Color.Gainsboro;
		okButton.ImageAlign = ContentAlignment.MiddleLeft;
		okButton.ImageIndex = 0;
		okButton.ImageList = imageList;
		okButton.Location = new Point(371, 197);
		okButton.Name = "MyButton_ok";
		okButton.RoundCorners = TpvControls.Corners.All;
		okButton.Size = new Size(101, 23);
		okButton.TabIndex = 3;
		okButton.Text = "  OK";
		okButton.Visible = false;
		okButton.Click += new System.EventHandler(this.SaveSelection);
		// 
		// MyButton1Nemoc
		// 
		firstOptionButton.BackColor = System.Drawing.Color.Gainsboro;
		firstOptionButton.Location = new Point(12, 12);
		firstOptionButton.Name = "MyButton1Nemoc";
		firstOptionButton.RoundCorners = TpvControls.Corners.All;
		firstOptionButton.Size = new Size(328, 23);
		firstOptionButton.TabIndex = 0;
		firstOptionButton.Text = "Nemocnice (stávající metoda Výchozí Cena)";
		firstOptionButton.Click += new System.EventHandler(this.OnFirstOptionClick);
		firstOptionButton.Enter += new System.EventHandler(this.OnButtonEnter);
		firstOptionButton.Leave += new System.EventHandler(this.OnButtonLeave);
		// 
		// MyButton1Rup
		secondOptionButton.BackColor = System.Drawing.Color.Gainsboro;
		secondOptionButton.Location = new Point(12, 47);
		secondOptionButton.Name = "MyButton1Rup";
		secondOptionButton.RoundCorners = TpvControls.Corners.All;
		secondOptionButton.Size = new Size(328, 23);
		secondOptionButton.TabIndex = 1;
		secondOptionButton.Text = "Rup/hmot+Rup/modul/(Rup/Mod)";
		secondOptionButton.Click += new System.EventHandler(this.OnSecondOptionClick);
		secondOptionButton.Enter += new System.EventHandler(this.OnButtonEnter);
		secondOptionButton.Leave += new System.EventHandler(this.OnButtonLeave);
		// 
		// frm_VolitCenVypocet
		// 
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(349, 85);
		Controls.Add(secondOptionButton);
		Controls.Add(firstOptionButton);
		Controls.Add(optionsGroupBox);
		Controls.Add(cancelButton);
		Controls.Add(okButton);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "cy";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Volba způsobu kalkulace v závislosti na pozici";
		Load += new System.EventHandler(this.OnFormLoad);
		KeyDown += new KeyEventHandler(OnFormKeyDown);
		optionsGroupBox.ResumeLayout(false);
		optionsGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}
