/*
 * Shows a fixed dialog of copy and shortening options, and keeps the choices in per-user XML
 * settings keyed by the caller's form name. Call the setters before showing the dialog, because
 * the Load handler reads source mode, dialog level and line count. Load uses them to restore the
 * saved choices, enable the radios and show one form-specific group. Clicking Select writes the
 * choices back and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class CopyOptionsForm : Form
{
	bool textReplaced = false;
	double lineCount = 0d;
	private MyComboBox sourceComboBox;

	private string formName = string.Empty;

	/// <summary>
	/// A value of 1 forces the uncut copy option and disables the other two; above 1, Select also
	/// saves the copy choice.
	/// </summary>
	private int sourceMode = 2;

	/// <summary>
	/// Above 1, Load disables the uncut copy option; when this is below sourceMode, it also
	/// rewrites the other two radio texts and sets textReplaced.
	/// </summary>
	private int dialogLevel = 1;

	private string usageFilter = string.Empty;

	private System.ComponentModel.IContainer components;

	private TpvControls.MyButton cancelButton;

	private TpvControls.MyButton selectButton;

	private System.Windows.Forms.ImageList imageList;

	private TpvControls.MyGroupBoxMOD copyGroupBox;

	internal RadioButton defaultCopyRadio;

	internal RadioButton firstCopyRadio;

	internal RadioButton secondCopyRadio;

	private GroupBox separatorGroupBox;

	internal CheckBox placeholderCheckBox;

	internal CheckBox placeholderCheckBox2;

	private TpvControls.MyGroupBoxMOD shortDescriptionGroupBox;

	internal RadioButton shortDescriptionThirdRadio;

	internal RadioButton shortDescriptionSecondRadio;

	internal RadioButton shortDescriptionFirstRadio;

	private TpvControls.MyGroupBoxMOD firstTypeGroupBox;

	private TpvControls.MyGroupBoxMOD secondTypeGroupBox;

	internal CheckBox firstTypeOption1;

	internal CheckBox firstTypeOption2;

	internal CheckBox firstTypeOption3;

	internal CheckBox firstTypeOption4;

	internal CheckBox firstTypeOption5;

	internal CheckBox secondTypeOption1;

	internal CheckBox secondTypeOption2;

	internal CheckBox secondTypeOption3;

	internal CheckBox secondTypeOption4;

	internal CheckBox rememberChoiceCheckBox;

	private TpvControls.MyGroupBoxMOD thirdTypeGroupBox;

	internal CheckBox thirdTypeOption1;

	internal CheckBox thirdTypeOption2;

	private TpvControls.MyButton lookupButton;

	private System.Windows.Forms.Label lookupLabel;

	public TpvControls.MyComboBox lookupComboBox;

	public CopyOptionsForm(string callerFormName = "", string filter = "", MyComboBox sourceCombo = null)
	{
		InitializeComponent();
		formName = callerFormName;
		usageFilter = filter;
		sourceComboBox = sourceCombo;
	}

	public void SetSourceMode(int mode)
	{
		sourceMode = mode;
	}

	public void SetDialogLevel(int level)
	{
		dialogLevel = level;
	}

	public bool IsTextReplaced()
	{
		return textReplaced;
	}

	public void SetLineCount(double count)
	{
		lineCount = count;
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Outside the three named forms, choosing the second copy option disables the third
	/// short-description radio and moves its check to the first.
	/// </summary>
	private void copyOption_CheckedChanged(object sender, EventArgs e)
	{
		if (formName != "POV_calc_detail" && formName != "KFG_calc_detail" && formName != "QryCenik_Lst")
		{
			if (secondCopyRadio.Checked)
			{
				if (shortDescriptionThirdRadio.Checked)
				{
					shortDescriptionFirstRadio.Checked = true;
				}
				shortDescriptionThirdRadio.Enabled = false;
			}
			else
			{
				shortDescriptionThirdRadio.Enabled = true;
			}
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

	/// <summary>
	/// Select turns each checked radio into 1, 2 or 3; for example, the second copy radio with
	/// sourceMode 2 saves "2" under the copy key plus formName.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyOptionsForm));
		cancelButton = new TpvControls.MyButton();
		imageList = new ImageList(components);
		selectButton = new TpvControls.MyButton();
		copyGroupBox = new TpvControls.MyGroupBoxMOD();
		secondCopyRadio = new RadioButton();
		firstCopyRadio = new RadioButton();
		defaultCopyRadio = new RadioButton();
		separatorGroupBox = new GroupBox();
		placeholderCheckBox = new CheckBox();
		placeholderCheckBox2 = new CheckBox();
		shortDescriptionGroupBox = new TpvControls.MyGroupBoxMOD();
		shortDescriptionThirdRadio = new RadioButton();
		shortDescriptionSecondRadio = new RadioButton();
		shortDescriptionFirstRadio = new RadioButton();
		firstTypeOption1 = new CheckBox();
		firstTypeOption2 = new CheckBox();
		firstTypeOption3 = new CheckBox();
		firstTypeOption4 = new CheckBox();
		firstTypeOption5 = new CheckBox();
		firstTypeGroupBox = new TpvControls.MyGroupBoxMOD();
		secondTypeOption1 = new CheckBox();
		secondTypeOption2 = new CheckBox();
		secondTypeOption3 = new CheckBox();
		secondTypeOption4 = new CheckBox();
		secondTypeGroupBox = new TpvControls.MyGroupBoxMOD();
		rememberChoiceCheckBox = new CheckBox();
		thirdTypeGroupBox = new TpvControls.MyGroupBoxMOD();
		thirdTypeOption1 = new CheckBox();
		thirdTypeOption2 = new CheckBox();
		lookupButton = new TpvControls.MyButton();
		lookupComboBox = new MyComboBox();
		lookupLabel = new System.Windows.Forms.Label();
		copyGroupBox.SuspendLayout();
		shortDescriptionGroupBox.SuspendLayout();
		firstTypeGroupBox.SuspendLayout();
		secondTypeGroupBox.SuspendLayout();
		thirdTypeGroupBox.SuspendLayout();
		SuspendLayout();
		// 
		// cmdCancel
		// 
		cancelButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
		cancelButton.BackColor = Color.Gainsboro;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
		cancelButton.ImageIndex = 1;
		cancelButton.ImageList = imageList;
		cancelButton.Location = new Point(123, 245);
		cancelButton.Name = "cmdCancel";
		cancelButton.RoundCorners = Corners.All;
		cancelButton.Size = new Size(101, 23);
		cancelButton.TabIndex = 4;
		cancelButton.Text = "Zrušit";
		cancelButton.Click += cancelButton_Click;
		// 
		// imageList1
		// 
		imageList.ImageStream = (ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
		imageList.TransparentColor = Color.Transparent;
		imageList.Images.SetKeyName(0, "accept.ico");
		imageList.Images.SetKeyName(1, "cancel.ico");
		imageList.Images.SetKeyName(2, "kalkulace.ico");
		// 
		// cmdCalc
		// 
		selectButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
		selectButton.BackColor = Color.Gainsboro;
		selectButton.ImageAlign = ContentAlignment.MiddleLeft;
		selectButton.ImageIndex = 0;
		selectButton.ImageList = imageList;
		selectButton.Location = new Point(16, 245);
		selectButton.Name = "cmdCalc";
		selectButton.RoundCorners = Corners.All;
		selectButton.Size = new Size(101, 23);
		selectButton.TabIndex = 3;
		selectButton.Text = "Vybrat";
		selectButton.Click += new EventHandler((object sender, EventArgs e) =>
		{
			int intNS = 1;
			if (firstCopyRadio.Checked)
			{
				intNS = 1;
			}
			else if (secondCopyRadio.Checked)
			{
				intNS = 2;
			}
			else if (defaultCopyRadio.Checked)
			{
				intNS = 3;
			}
			if (sourceMode > 1)
			{
				AppSettings.WriteValueToUserXML(AppSettings.RegKey.Kopirovani_radku_do_kalkulace.ToString() + formName, intNS.ToString());
				AppSettings.App_KopirovaniRadkuDoKalkulace = intNS;
			}
			if (shortDescriptionFirstRadio.Checked)
			{
				intNS = 1;
			}
			else if (shortDescriptionSecondRadio.Checked)
			{
				intNS = 2;
			}
			else if (shortDescriptionThirdRadio.Checked)
			{
				intNS = 3;
			}
			AppSettings.WriteValueToUserXML(AppSettings.RegKey.Zkraceny_nazev.ToString() + formName, intNS.ToString());
			AppSettings.App_ShortDescription = intNS;
			AppSettings.WriteValueToUserXML("ZkratitPozn" + formName, rememberChoiceCheckBox.Checked.ToString());
			if (formName == "POV_calc_detail")
			{
				AppSettings.WriteValueToUserXML("PovKTo", firstTypeOption1.Checked.ToString());
				AppSettings.WriteValueToUserXML("PovKZak", firstTypeOption2.Checked.ToString());
				AppSettings.WriteValueToUserXML("PovKFir", firstTypeOption3.Checked.ToString());
				AppSettings.WriteValueToUserXML("PovKBez", firstTypeOption4.Checked.ToString());
				AppSettings.WriteValueToUserXML("PovKCis", firstTypeOption5.Checked.ToString());
			}
			else if (formName == "KFG_calc_detail" || formName == "QryCenik_Lst")
			{
				AppSettings.WriteValueToUserXML("KfgKZtp", secondTypeOption1.Checked.ToString());
				AppSettings.WriteValueToUserXML("KfgKVyk", secondTypeOption2.Checked.ToString());
				AppSettings.WriteValueToUserXML("KfgKBez", secondTypeOption3.Checked.ToString());
				AppSettings.WriteValueToUserXML("KfgKCis", secondTypeOption4.Checked.ToString());
			}
			else if (formName == "SKL_Prijem_add" || formName == "SKL_Prijem_add_denik")
			{
				AppSettings.WriteValueToUserXML("KSklZtp", thirdTypeOption1.Checked.ToString());
				if (lineCount > 0)
				{
					AppSettings.WriteValueToUserXML("KSklMer", thirdTypeOption2.Checked.ToString());
					if (lookupComboBox.SelectedValue == null || ValueHelpers.NullSafeToString(lookupComboBox.SelectedValue) == StringResolver.ResolveString(-1194241151))
					{
						if (lookupComboBox.Text.Length > 0)
						{
							AppSettings.WriteValueToUserXML("KSklMis", StringResolver.ResolveString(-1194230907) + lookupComboBox.Text);
						}
					}
					else
					{
						AppSettings.WriteValueToUserXML("KSklMis", lookupComboBox.SelectedValue.ToString());
					}
				}
			}
			DialogResult = DialogResult.OK;
			Close();
			return;
		});
		// 
		// grpZkratit
		// 
		copyGroupBox.BorderColor = SystemColors.ControlDarkDark;
		copyGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		copyGroupBox.BorderRadius = 1;
		copyGroupBox.Controls.Add(secondCopyRadio);
		copyGroupBox.Controls.Add(firstCopyRadio);
		copyGroupBox.Controls.Add(defaultCopyRadio);
		copyGroupBox.Location = new Point(12, 9);
		copyGroupBox.Name = "grpZkratit";
		copyGroupBox.Size = new Size(208, 99);
		copyGroupBox.TabIndex = 0;
		copyGroupBox.TabStop = false;
		copyGroupBox.Text = "Zkrátit název dílu ";
		// 
		// rbZ16x
		// 
		secondCopyRadio.AutoSize = true;
		secondCopyRadio.Location = new Point(15, 68);
		secondCopyRadio.Name = "rbZ16x";
		secondCopyRadio.Size = new Size(152, 17);
		secondCopyRadio.TabIndex = 2;
		secondCopyRadio.Text = "ZKRÁTIT NÁZEV DÍLU 16x";
		secondCopyRadio.UseVisualStyleBackColor = true;
		secondCopyRadio.CheckedChanged += copyOption_CheckedChanged;
		// 
		// rbZ8x
		// 
		firstCopyRadio.AutoSize = true;
		firstCopyRadio.Location = new Point(15, 45);
		firstCopyRadio.Name = "rbZ8x";
		firstCopyRadio.Size = new Size(159, 17);
		firstCopyRadio.TabIndex = 1;
		firstCopyRadio.Text = "Zkrátit kód a název dílu 8x";
		firstCopyRadio.UseVisualStyleBackColor = true;
		firstCopyRadio.CheckedChanged += copyOption_CheckedChanged;
		// 
		// rbZNic
		// 
		defaultCopyRadio.AutoSize = true;
		defaultCopyRadio.Checked = true;
		defaultCopyRadio.Location = new Point(15, 22);
		defaultCopyRadio.Name = "rbZNic";
		defaultCopyRadio.Size = new Size(90, 17);
		defaultCopyRadio.TabIndex = 0;
		defaultCopyRadio.TabStop = true;
		defaultCopyRadio.Text = "NIC NEKRÁTIT";
		defaultCopyRadio.UseVisualStyleBackColor = true;
		defaultCopyRadio.CheckedChanged += copyOption_CheckedChanged;
		// 
		// gb
		// 
		separatorGroupBox.Location = new Point(14, 358);
		separatorGroupBox.Name = "gb";
		separatorGroupBox.Size = new Size(200, 2);
		separatorGroupBox.TabIndex = 3;
		separatorGroupBox.TabStop = false;
		// 
		// cbHromPoz
		// 
		placeholderCheckBox.AutoSize = true;
		placeholderCheckBox.Enabled = false;
		placeholderCheckBox.Location = new Point(12, 300);
		placeholderCheckBox.Name = "cbHromPoz";
		placeholderCheckBox.Size = new Size(181, 17);
		placeholderCheckBox.TabIndex = 2;
		placeholderCheckBox.Text = "Prioritně hromadně pozastavit";
		placeholderCheckBox.UseVisualStyleBackColor = true;
		// 
		// cbStorno
		// 
		placeholderCheckBox2.AutoSize = true;
		placeholderCheckBox2.Enabled = false;
		placeholderCheckBox2.Location = new Point(12, 323);
		placeholderCheckBox2.Name = "cbStorno";
		placeholderCheckBox2.Size = new Size(161, 17);
		placeholderCheckBox2.TabIndex = 2;
		placeholderCheckBox2.Text = "Pozastavit pro další POV";
		placeholderCheckBox2.UseVisualStyleBackColor = true;
		// 
		// grpPnz
		// 
		shortDescriptionGroupBox.BorderColor = SystemColors.ControlDarkDark;
		shortDescriptionGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		shortDescriptionGroupBox.BorderRadius = 1;
		shortDescriptionGroupBox.Controls.Add(shortDescriptionThirdRadio);
		shortDescriptionGroupBox.Controls.Add(shortDescriptionSecondRadio);
		shortDescriptionGroupBox.Controls.Add(shortDescriptionFirstRadio);
		shortDescriptionGroupBox.Location = new Point(12, 113);
		shortDescriptionGroupBox.Name = "grpPnz";
		shortDescriptionGroupBox.Size = new Size(208, 99);
		shortDescriptionGroupBox.TabIndex = 1;
		shortDescriptionGroupBox.TabStop = false;
		shortDescriptionGroupBox.Text = "Povolit knoflíky";
		// 
		// rbPnzTPV
		// 
		shortDescriptionThirdRadio.AutoSize = true;
		shortDescriptionThirdRadio.Location = new Point(15, 68);
		shortDescriptionThirdRadio.Name = "rbPnzTPV";
		shortDescriptionThirdRadio.Size = new Size(135, 17);
		shortDescriptionThirdRadio.TabIndex = 2;
		shortDescriptionThirdRadio.Text = "VYTISKNOUT POUZE";
		shortDescriptionThirdRadio.UseVisualStyleBackColor = true;
		// 
		// rbPnzZboseni
		// 
		shortDescriptionSecondRadio.AutoSize = true;
		shortDescriptionSecondRadio.Location = new Point(15, 45);
		shortDescriptionSecondRadio.Name = "rbPnzZboseni";
		shortDescriptionSecondRadio.Size = new Size(154, 17);
		shortDescriptionSecondRadio.TabIndex = 1;
		shortDescriptionSecondRadio.Text = "Slučovat názvy komponent";
		shortDescriptionSecondRadio.UseVisualStyleBackColor = true;
		// 
		// rbPnzNazev
		// 
		shortDescriptionFirstRadio.AutoSize = true;
		shortDescriptionFirstRadio.Checked = true;
		shortDescriptionFirstRadio.Location = new Point(15, 22);
		shortDescriptionFirstRadio.Name = "rbPnzNazev";
		shortDescriptionFirstRadio.Size = new Size(135, 17);
		shortDescriptionFirstRadio.TabIndex = 0;
		shortDescriptionFirstRadio.TabStop = true;
		shortDescriptionFirstRadio.Text = "VYTISKNOUT POUZE";
		shortDescriptionFirstRadio.UseVisualStyleBackColor = true;
		// 
		// cbPovKmenoveKarty
		// 
		firstTypeOption1.AutoSize = true;
		firstTypeOption1.Location = new Point(17, 23);
		firstTypeOption1.Name = "cbPovKmenoveKarty";
		firstTypeOption1.Size = new Size(90, 17);
		firstTypeOption1.TabIndex = 4;
		firstTypeOption1.Text = "Plánovací TO";
		firstTypeOption1.UseVisualStyleBackColor = true;
		// 
		// cbPovZakazky
		// 
		firstTypeOption2.AutoSize = true;
		firstTypeOption2.Location = new Point(17, 46);
		firstTypeOption2.Name = "cbPovZakazky";
		firstTypeOption2.Size = new Size(101, 17);
		firstTypeOption2.TabIndex = 4;
		firstTypeOption2.Text = "Kmenové karty";
		firstTypeOption2.UseVisualStyleBackColor = true;
		// 
		// cbPovDodavatele
		// 
		firstTypeOption3.AutoSize = true;
		firstTypeOption3.Location = new Point(17, 69);
		firstTypeOption3.Name = "cbPovDodavatele";
		firstTypeOption3.Size = new Size(102, 17);
		firstTypeOption3.TabIndex = 4;
		firstTypeOption3.Text = "Zakázky/Projekty";
		firstTypeOption3.UseVisualStyleBackColor = true;
		// 
		// cbPovBezVazby
		// 
		firstTypeOption4.AutoSize = true;
		firstTypeOption4.Location = new Point(17, 93);
		firstTypeOption4.Name = "cbPovBezVazby";
		firstTypeOption4.Size = new Size(128, 17);
		firstTypeOption4.TabIndex = 4;
		firstTypeOption4.Text = "Firmy (dodavatele)";
		firstTypeOption4.UseVisualStyleBackColor = true;
		// 
		// cbPovCiselnik
		// 
		firstTypeOption5.AutoSize = true;
		firstTypeOption5.Location = new Point(17, 115);
		firstTypeOption5.Name = "cbPovCiselnik";
		firstTypeOption5.Size = new Size(84, 17);
		firstTypeOption5.TabIndex = 4;
		firstTypeOption5.Text = "Číselník TO";
		firstTypeOption5.UseVisualStyleBackColor = true;
		// 
		// grpDisplayK
		// 
		firstTypeGroupBox.BorderColor = SystemColors.ControlDarkDark;
		firstTypeGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		firstTypeGroupBox.BorderRadius = 1;
		firstTypeGroupBox.Controls.Add(firstTypeOption1);
		firstTypeGroupBox.Controls.Add(firstTypeOption5);
		firstTypeGroupBox.Controls.Add(firstTypeOption2);
		firstTypeGroupBox.Controls.Add(firstTypeOption3);
		firstTypeGroupBox.Controls.Add(firstTypeOption4);
		firstTypeGroupBox.Location = new Point(230, 9);
		firstTypeGroupBox.Name = "grpDisplayK";
		firstTypeGroupBox.Size = new Size(243, 151);
		firstTypeGroupBox.TabIndex = 0;
		firstTypeGroupBox.TabStop = false;
		firstTypeGroupBox.Text = "Povolit knoflíky";
		firstTypeGroupBox.Visible = false;
		// 
		// cbKfgZtpPoloz
		// 
		secondTypeOption1.AutoSize = true;
		secondTypeOption1.Location = new Point(18, 31);
		secondTypeOption1.Name = "cbKfgZtpPoloz";
		secondTypeOption1.Size = new Size(94, 17);
		secondTypeOption1.TabIndex = 4;
		secondTypeOption1.Text = "Položky";
		secondTypeOption1.UseVisualStyleBackColor = true;
		// 
		// cbKfg2
		// 
		secondTypeOption2.AutoSize = true;
		secondTypeOption2.Location = new Point(18, 54);
		secondTypeOption2.Name = "cbKfg2";
		secondTypeOption2.Size = new Size(101, 17);
		secondTypeOption2.TabIndex = 4;
		secondTypeOption2.Text = "Kmenové karty";
		secondTypeOption2.UseVisualStyleBackColor = true;
		// 
		// cbKfg3
		// 
		secondTypeOption3.AutoSize = true;
		secondTypeOption3.Location = new Point(18, 77);
		secondTypeOption3.Name = "cbKfg3";
		secondTypeOption3.Size = new Size(128, 17);
		secondTypeOption3.TabIndex = 4;
		secondTypeOption3.Text = "Firmy (dodavatele)";
		secondTypeOption3.UseVisualStyleBackColor = true;
		// 
		// cbKfg4
		// 
		secondTypeOption4.AutoSize = true;
		secondTypeOption4.Location = new Point(18, 99);
		secondTypeOption4.Name = "cbKfg4";
		secondTypeOption4.Size = new Size(84, 17);
		secondTypeOption4.TabIndex = 4;
		secondTypeOption4.Text = "Číselník TO";
		secondTypeOption4.UseVisualStyleBackColor = true;
		// 
		// grpDisplayKtg
		// 
		secondTypeGroupBox.BorderColor = SystemColors.ControlDarkDark;
		secondTypeGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		secondTypeGroupBox.BorderRadius = 1;
		secondTypeGroupBox.Controls.Add(secondTypeOption4);
		secondTypeGroupBox.Controls.Add(secondTypeOption1);
		secondTypeGroupBox.Controls.Add(secondTypeOption3);
		secondTypeGroupBox.Controls.Add(secondTypeOption2);
		secondTypeGroupBox.Location = new Point(502, 9);
		secondTypeGroupBox.Name = "grpDisplayKtg";
		secondTypeGroupBox.Size = new Size(243, 151);
		secondTypeGroupBox.TabIndex = 0;
		secondTypeGroupBox.TabStop = false;
		secondTypeGroupBox.Text = "Povolit knoflíky";
		secondTypeGroupBox.Visible = false;
		// 
		// cbZkracDis
		// 
		rememberChoiceCheckBox.AutoSize = true;
		rememberChoiceCheckBox.Checked = true;
		rememberChoiceCheckBox.CheckState = CheckState.Checked;
		rememberChoiceCheckBox.Location = new Point(27, 221);
		rememberChoiceCheckBox.Name = "cbZkracDis";
		rememberChoiceCheckBox.Size = new Size(154, 17);
		rememberChoiceCheckBox.TabIndex = 2;
		rememberChoiceCheckBox.Text = "Zkracovat poznámka dílu";
		rememberChoiceCheckBox.UseVisualStyleBackColor = true;
		// 
		// grpDisplayD
		// 
		thirdTypeGroupBox.BorderColor = SystemColors.ControlDarkDark;
		thirdTypeGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		thirdTypeGroupBox.BorderRadius = 1;
		thirdTypeGroupBox.Controls.Add(thirdTypeOption1);
		thirdTypeGroupBox.Controls.Add(thirdTypeOption2);
		thirdTypeGroupBox.Location = new Point(751, 9);
		thirdTypeGroupBox.Name = "grpDisplayD";
		thirdTypeGroupBox.Size = new Size(243, 151);
		thirdTypeGroupBox.TabIndex = 0;
		thirdTypeGroupBox.TabStop = false;
		thirdTypeGroupBox.Text = "Povolit knoflíky";
		thirdTypeGroupBox.Visible = false;
		// 
		// cbDFakturaci
		// 
		thirdTypeOption1.AutoSize = true;
		thirdTypeOption1.Checked = true;
		thirdTypeOption1.CheckState = CheckState.Checked;
		thirdTypeOption1.Enabled = false;
		thirdTypeOption1.Location = new Point(18, 31);
		thirdTypeOption1.Name = "cbDFakturaci";
		thirdTypeOption1.Size = new Size(158, 17);
		thirdTypeOption1.TabIndex = 4;
		thirdTypeOption1.Text = "Knoflík Fakturace";
		thirdTypeOption1.UseVisualStyleBackColor = true;
		// 
		// cbDNeuctovane
		// 
		thirdTypeOption2.AutoSize = true;
		thirdTypeOption2.Location = new Point(18, 54);
		thirdTypeOption2.Name = "cbDNeuctovane";
		thirdTypeOption2.Size = new Size(119, 17);
		thirdTypeOption2.TabIndex = 4;
		thirdTypeOption2.Text = "Knoflík Neúčtované";
		thirdTypeOption2.UseVisualStyleBackColor = true;
		// 
		// btnCiselnikOSkl
		// 
		lookupButton.BackColor = Color.Gainsboro;
		lookupButton.ImageIndex = 2;
		lookupButton.ImageList = imageList;
		lookupButton.Location = new Point(452, 191);
		lookupButton.Name = "btnCiselnikOSkl";
		lookupButton.RoundCorners = Corners.All;
		lookupButton.Size = new Size(21, 21);
		lookupButton.TabIndex = 138;
		lookupButton.TabStop = false;
		lookupButton.Visible = false;
		// 
		// cmbZtpOsklCislo
		// 
		lookupComboBox.BorderColor = Color.Black;
		lookupComboBox.BorderStyle = ButtonBorderStyle.Solid;
		lookupComboBox.CrossDisabled = false;
		lookupComboBox.FormattingEnabled = true;
		lookupComboBox.Location = new Point(230, 191);
		lookupComboBox.Name = "cmbZtpOsklCislo";
		lookupComboBox.Size = new Size(216, 21);
		lookupComboBox.TabIndex = 137;
		lookupComboBox.Tag = "SKL_Ciselnik_osk!53";
		lookupComboBox.Visible = false;
		// 
		// lblZtpOsklCislo
		// 
		lookupLabel.AutoSize = true;
		lookupLabel.Font = new Font("Microsoft Sans Serif", 8.25f);
		lookupLabel.Location = new Point(230, 176);
		lookupLabel.Name = "lblZtpOsklCislo";
		lookupLabel.Size = new Size(239, 13);
		lookupLabel.TabIndex = 136;
		lookupLabel.Text = "Číslo skladové karty pro Prioritu (od R2019.46)";
		lookupLabel.Visible = false;
		// 
		// CopyOptionsForm
		// 
		this.AcceptButton = selectButton;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = cancelButton;
		this.ClientSize = new Size(232, 277);
		this.Controls.Add(lookupButton);
		this.Controls.Add(lookupComboBox);
		this.Controls.Add(lookupLabel);
		this.Controls.Add(rememberChoiceCheckBox);
		this.Controls.Add(separatorGroupBox);
		this.Controls.Add(thirdTypeGroupBox);
		this.Controls.Add(secondTypeGroupBox);
		this.Controls.Add(firstTypeGroupBox);
		this.Controls.Add(shortDescriptionGroupBox);
		this.Controls.Add(copyGroupBox);
		this.Controls.Add(placeholderCheckBox2);
		this.Controls.Add(placeholderCheckBox);
		this.Controls.Add(cancelButton);
		this.Controls.Add(selectButton);
		this.FormBorderStyle = FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "e";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Text = "Rozšířené nastavení";
		this.Load += new EventHandler((object sender, EventArgs e) =>
		{
			try
			{
				var savedOption = ValueHelpers.IsInteger2(AppSettings.GetValueFromUserXML(AppSettings.RegKey.Kopirovani_radku_do_kalkulace.ToString() + formName), 3, true);
				var rememberChoice = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("ZkratitPozn" + formName), true);
				rememberChoiceCheckBox.Checked = rememberChoice;
				if (sourceMode == 1)
				{
					defaultCopyRadio.Checked = true;
					firstCopyRadio.Enabled = false;
					secondCopyRadio.Enabled = false;
				}
				else if (savedOption == 1)
				{
					firstCopyRadio.Checked = true;
				}
				else if (savedOption == 2)
				{
					secondCopyRadio.Checked = true;
				}
				else
				{
					defaultCopyRadio.Checked = true;
				}
				savedOption = ValueHelpers.IsInteger2(AppSettings.GetValueFromUserXML(AppSettings.RegKey.Zkraceny_nazev.ToString() + formName), 1, true);
				if (savedOption == 1)
				{
					shortDescriptionFirstRadio.Checked = true;
				}
				else if (savedOption == 2)
				{
					shortDescriptionSecondRadio.Checked = true;
				}
				else
				{
					shortDescriptionThirdRadio.Checked = true;
					copyOption_CheckedChanged(null, null);
				}
				if (formName == "POV_calc_detail" || formName == "KFG_calc_detail" || formName == "QryCenik_Lst")
				{
					this.Width = copyGroupBox.Left + copyGroupBox.Width + 10 + thirdTypeGroupBox.Width + 20;
					shortDescriptionSecondRadio.Enabled = false;
					shortDescriptionThirdRadio.Enabled = false;
					shortDescriptionFirstRadio.Checked = true;
					if (formName == "POV_calc_detail")
					{
						firstTypeGroupBox.Left = 230;
						firstTypeGroupBox.Visible = true;
						firstTypeOption1.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("PovKTo"), true);
						firstTypeOption2.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("PovKZak"), true);
						firstTypeOption3.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("PovKFir"), true);
						firstTypeOption4.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("PovKBez"), true);
						firstTypeOption5.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("PovKCis"), true);
					}
					else if (formName == "KFG_calc_detail" || formName == "QryCenik_Lst")
					{
						secondTypeGroupBox.Left = 230;
						secondTypeGroupBox.Visible = true;
						secondTypeOption1.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("KfgKZtp"), true);
						secondTypeOption2.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("KfgKVyk"), true);
						secondTypeOption3.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("KfgKBez"), true);
						secondTypeOption4.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("KfgKCis"), true);
						if (formName == "QryCenik_Lst")
						{
							secondTypeOption1.Text = Translate.LngF("Položky");
						}
					}
					lookupLabel.Visible = true;
					lookupComboBox.Visible = true;
					lookupButton.Visible = true;
					if (sourceComboBox != null && sourceComboBox.DataSource != null)
					{
						DataTable dtSklCi = (DataTable)sourceComboBox.DataSource;
						DataTable dt = dtSklCi.Copy();
						lookupComboBox.DisplayMember = dt.Columns[1].ToString();
						lookupComboBox.ValueMember = dt.Columns[0].ToString();
						AutoCompleteHelper.VlozNaseptavac(lookupComboBox, dt);
						ValueHelpers.LookupAndSetValue(lookupComboBox, ValueHelpers.NullSafeToString(sourceComboBox.SelectedValue), string.Empty, 0);
						if (lookupComboBox.Text != sourceComboBox.Text && ValueHelpers.IsDouble(sourceComboBox.Text))
						{
							string sChInt = sourceComboBox.Text;
							DataRow newRow = dt.NewRow();
							newRow[0] = -1;
							newRow[1] = sChInt;
							dt.Rows.Add(newRow);
							lookupComboBox.DataSource = dt;
							lookupComboBox.Text = sChInt;
							sourceComboBox.Text = sChInt;
						}
					}
				}
				else if (lineCount > 0)
				{
					if (formName == "SKL_Prijem_add" || formName == "SKL_Prijem_add_denik")
					{
						this.Width = copyGroupBox.Left + copyGroupBox.Width + 10 + thirdTypeGroupBox.Width + 20;
						thirdTypeGroupBox.Left = 230;
						thirdTypeGroupBox.Visible = true;
						lookupLabel.Visible = true;
						lookupComboBox.Visible = true;
						lookupButton.Visible = true;
						thirdTypeOption1.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("KSklZtp"), true);
						if (lineCount > 0)
						{
							thirdTypeOption2.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("KSklMer"), true);
						}
						string sDefSk = AppSettings.GetValueFromUserXML("KSklMis");
						AdoSQLite ado = new AdoSQLite();
						string s = "SELECT CAST(COUNT(t_sklotv.Pn) AS CHAR) AS Poc, t_sklpc.Pop FROM t_sklpc INNER JOIN t_sklotv ON t_sklpc.Cipa = t_sklotv.Pn GROUP BY t_sklpc.Cipa, t_sklpc.Pop";
						ado.AddParameter("@Puz", usageFilter);
						ado.SetQuery = s;
						DataTable dt = ado.ReturnDataTable();
						if (dt.Rows.Count > 0)
						{
							lookupComboBox.DisplayMember = dt.Columns[1].ToString();
							lookupComboBox.ValueMember = dt.Columns[0].ToString();
							AutoCompleteHelper.VlozNaseptavac(lookupComboBox, dt);
							if (lookupComboBox.Items.Count > 0)
							{
								lookupComboBox.SelectedIndex = 0;
							}
							if (!string.IsNullOrEmpty(sDefSk))
							{
								if (ValueHelpers.IsInteger(sDefSk))
								{
									lookupComboBox.SelectedValue = sDefSk;
									if (lookupComboBox.SelectedValue == null)
									{
										lookupComboBox.Text = sDefSk;
									}
								}
								else
								{
									if (sDefSk.Length > 2 && sDefSk.Substring(0, 1) == StringResolver.ResolveString(-1194230907))
									{
										sDefSk = sDefSk.Substring(1, sDefSk.Length - 1);
									}
									if (ValueHelpers.IsDouble(sDefSk) && lookupComboBox.DataSource != null)
									{
										DataTable dSCi = (DataTable)lookupComboBox.DataSource;
										DataRow newRow = dSCi.NewRow();
										newRow[0] = -1;
										newRow[1] = sDefSk;
										dSCi.Rows.Add(newRow);
										lookupComboBox.SelectedValue = -1;
									}
								}
							}
						}
					}
				}
				if (dialogLevel > 1)
				{
					defaultCopyRadio.Enabled = false;
					if (dialogLevel < sourceMode)
					{
						firstCopyRadio.Text = firstCopyRadio.Text.Replace(Translate.LngF("viz."), Translate.LngF("tišt."));
						secondCopyRadio.Text = secondCopyRadio.Text.Replace(Translate.LngF("viz."), Translate.LngF("tišt."));
						textReplaced = true;
					}
					if (defaultCopyRadio.Checked)
					{
						secondCopyRadio.Checked = true;
					}
				}
				Pismo.ZmenaPisma(this);
			}
			catch (Exception ex)
			{
				new ErrToLog("Form_Load", ex, true, "při nastavování formuláře došlo k chybě");
			}
			return;
		});
		copyGroupBox.ResumeLayout(false);
		copyGroupBox.PerformLayout();
		shortDescriptionGroupBox.ResumeLayout(false);
		shortDescriptionGroupBox.PerformLayout();
		firstTypeGroupBox.ResumeLayout(false);
		firstTypeGroupBox.PerformLayout();
		secondTypeGroupBox.ResumeLayout(false);
		secondTypeGroupBox.PerformLayout();
		thirdTypeGroupBox.ResumeLayout(false);
		thirdTypeGroupBox.PerformLayout();
		ResumeLayout(false);
		PerformLayout();

	}
}
