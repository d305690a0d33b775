/*
 * Holds the part of the form that checks the inputs on the selected tab, opens helper calculator
 * dialogs, and keeps groups of numeric boxes consistent while the user types. ValidateInputs picks
 * one set of checks from the selected tab's Tag, marks each failing control on ValidationErrors
 * and returns true only when nothing was marked. The calculator buttons show a modal dialog and,
 * only on OK, copy its Vysledek into a box formatted as "0.0000". The Recalculate and Changed
 * handlers derive one box from the product or quotient of two others. OnWidthEnter sets
 * LastFocusedBox and OnWidthLeave clears it, and RecalculateFourthArea reads it to choose which
 * box to overwrite.
 */
using System;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed partial class CalcEditForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Checks only the controls on the tab whose Tag is selected; a Tag matching none of the
	/// branches runs no checks and returns true. Each failing control gets its own message, so
	/// several controls can be marked in one pass.
	/// </summary>
	private bool ValidateInputs(bool notify)
	{
		string tabTag = MainTabs.SelectedTab.Tag.ToString();
		int errorCount = 0;
		// Markers from an earlier run are wiped first, so a control corrected since then no longer
		// shows an error.
		ValidationErrors.Clear();
		string operationType;
		if(tabTag == "P1")
		{
			decimal value = FirstValueNumeric.Value;
			// The decimal value is turned back into text so the same IsDouble test used for typed
			// boxes also applies to the numeric control.
			if(!ValueHelpers.IsDouble(value.ToString()))
			{
				ValidationErrors.SetError(FirstValueNumeric,Translate.LngM("Hodnota není z povoleného rozsahu.","Value is not value from alloed range."));
				errorCount++;
			}

			// A null selection and a selection with empty text get the same message; the else
			// keeps one control from being counted twice.
			if(CategoryCombo.SelectedValue == null)
			{
				ValidationErrors.SetError(CategoryCombo,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}
			else if(CategoryCombo.Text == string.Empty)
			{
				ValidationErrors.SetError(CategoryCombo,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(FirstWidthBox.Text))
			{
				ValidationErrors.SetError(FirstWidthBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}

			// Depth is optional here: a blank or all-space box passes, and only non-empty text
			// that fails IsDouble is marked.
			if(FirstDepthBox.Text.Trim().Length!=0 && !ValueHelpers.IsDouble(FirstDepthBox.Text))
			{
				ValidationErrors.SetError(FirstDepthBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}

			// Height is required only when the category's value is "P0"; NullSafeToString means a
			// missing selection never matches, so height is not checked then.
			if(ValueHelpers.NullSafeToString(CategoryCombo.SelectedValue)=="P0" && !ValueHelpers.IsDouble(FirstHeightBox.Text))
			{
				ValidationErrors.SetError(FirstHeightBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}
		}
		else if(tabTag == "P2")
		{
			decimal value = SecondValueNumeric.Value;
			if(!ValueHelpers.IsDouble(value.ToString()))
			{
				ValidationErrors.SetError(SecondValueNumeric,Translate.LngM("Hodnota není z povoleného rozsahu.","Value is not value from alloed range."));
				errorCount++;
			}

			if(SecondSelectBox.SelectedValue == null)
			{
				ValidationErrors.SetError(SecondSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}
			else if(SecondSelectBox.Text == string.Empty)
			{
				ValidationErrors.SetError(SecondSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(SecondWidthBox.Text))
			{
				ValidationErrors.SetError(SecondWidthBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}

			// For the "P0" choice two extra inputs are required: a numeric height and a non-empty
			// reference value in FirstListComboBox.
			if(ValueHelpers.NullSafeToString(SecondSelectBox.SelectedValue)=="P0")
			{
				if(!ValueHelpers.IsDouble(HeightBox.Text))
				{
					ValidationErrors.SetError(HeightBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
					errorCount++;
				}

				if(ValueHelpers.NullSafeToString(FirstListComboBox.Text)==string.Empty)
				{
					ValidationErrors.SetError(FirstListComboBox,Translate.LngM("Není zadaná vztažná hodnota.","No reference value is entered."));
					errorCount++;
				}

			}

		}
		else if(tabTag == "P3")
		{
			decimal value = ThirdValueNumeric.Value;
			if(!ValueHelpers.IsDouble(value.ToString()))
			{
				ValidationErrors.SetError(ThirdValueNumeric,Translate.LngM("Hodnota není z povoleného rozsahu.","Value is not value from alloed range."));
				errorCount++;
			}

			if(PrimaryCombo.SelectedValue == null)
			{
				ValidationErrors.SetError(PrimaryCombo,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}
			else if(PrimaryCombo.Text == string.Empty)
			{
				ValidationErrors.SetError(PrimaryCombo,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(ThirdWidthBox.Text))
			{
				ValidationErrors.SetError(ThirdWidthBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}

		}
		else if(tabTag == "H1")
		{
			decimal value = FourthValueNumeric.Value;
			if(!ValueHelpers.IsDouble(value.ToString()))
			{
				ValidationErrors.SetError(FourthValueNumeric,Translate.LngM("Hodnota není z povoleného rozsahu.","Value is not value from alloed range."));
				errorCount++;
			}

			if(FourthSelectBox.SelectedValue == null)
			{
				ValidationErrors.SetError(FourthSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}
			else if(FourthSelectBox.Text == string.Empty)
			{
				ValidationErrors.SetError(FourthSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(CostTextBox.Text))
			{
				ValidationErrors.SetError(CostTextBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}

			// Depth is required for both "P0" and "P1"; for any other choice it is not checked at
			// all.
			if(ValueHelpers.NullSafeToString(FourthSelectBox.SelectedValue)=="P0" || ValueHelpers.NullSafeToString(FourthSelectBox.SelectedValue)=="P1")
			{
				if(!ValueHelpers.IsDouble(FourthDepthBox.Text))
				{
					ValidationErrors.SetError(FourthDepthBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
					errorCount++;
				}

			}

			// The percent box first has to parse; only then is its value compared with 100, so one
			// box never gets both messages. For example, "120" gets the range message and "abc"
			// gets the wrong-input message.
			if(!ValueHelpers.IsDouble(PercentTextBox.Text))
			{
				ValidationErrors.SetError(PercentTextBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}
			else if(ValueHelpers.IsDouble2(PercentTextBox.Text,0)>100)
			{
				ValidationErrors.SetError(PercentTextBox,Translate.LngF(string.Format("Hodnota není v rozmezí {0} - {1}",0,100)));
				errorCount++;
			}

		}
		else if(tabTag == "H2")
		{
			decimal value = FifthValueNumeric.Value;
			if(!ValueHelpers.IsDouble(value.ToString()))
			{
				ValidationErrors.SetError(FifthValueNumeric,Translate.LngM("Hodnota není z povoleného rozsahu.","Value is not value from alloed range."));
				errorCount++;
			}

			if(FifthSelectBox.SelectedValue == null)
			{
				ValidationErrors.SetError(FifthSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}
			else if(FifthSelectBox.Text == string.Empty)
			{
				ValidationErrors.SetError(FifthSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(BaseCostTextBox.Text))
			{
				ValidationErrors.SetError(BaseCostTextBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}

			// As on the P2 tab, the "P0" choice adds a width and a reference value that must be
			// filled.
			if(ValueHelpers.NullSafeToString(FifthSelectBox.SelectedValue)=="P0")
			{
				if(!ValueHelpers.IsDouble(EighthWidthBox.Text))
				{
					ValidationErrors.SetError(EighthWidthBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
					errorCount++;
				}

				if(ValueHelpers.NullSafeToString(EighthTypeCombo.Text)==string.Empty)
				{
					ValidationErrors.SetError(EighthTypeCombo,Translate.LngM("Není zadaná vztažná hodnota.","No reference value is entered."));
					errorCount++;
				}

			}

			// Same two-step percent check as on the H1 tab: parse first, then the upper bound of
			// 100.
			if(!ValueHelpers.IsDouble(EleventhPercentBox.Text))
			{
				ValidationErrors.SetError(EleventhPercentBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}
			else if(ValueHelpers.IsDouble2(EleventhPercentBox.Text,0)>100)
			{
				ValidationErrors.SetError(EleventhPercentBox,Translate.LngF(string.Format("Hodnota není v rozmezí {0} - {1}",0,100)));
				errorCount++;
			}

		}
		else if(tabTag == "H3")
		{
			decimal value = SixthValueNumeric.Value;
			if(!ValueHelpers.IsDouble(value.ToString()))
			{
				ValidationErrors.SetError(SixthValueNumeric,Translate.LngM("Hodnota není z povoleného rozsahu.","Value is not value from alloed range."));
				errorCount++;
			}

			if(SixthSelectBox.SelectedValue == null)
			{
				ValidationErrors.SetError(SixthSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}
			else if(SixthSelectBox.Text == string.Empty)
			{
				ValidationErrors.SetError(SixthSelectBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(SixthWidthBox.Text))
			{
				ValidationErrors.SetError(SixthWidthBox,Translate.LngM("Nesprávně vyplněná hodnota","Wrong input value"));
				errorCount++;
			}

		}
		else if(tabTag == "S1")
		{
			if(!ValueHelpers.IsDouble(SelectionValueNumeric.Value.ToString()))
			{
				ValidationErrors.SetError(SelectionValueNumeric,Translate.LngM("Hodnota není z povoleného rozsahu.","Value is not value from alloed range."));
				errorCount++;
			}

			if(ProfileComboBox.SelectedValue == null)
			{
				ValidationErrors.SetError(ProfileComboBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}
			else if(ProfileComboBox.Text == string.Empty)
			{
				ValidationErrors.SetError(ProfileComboBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(SelectionAreaBox.Text))
			{
				ValidationErrors.SetError(SelectionAreaBox,Translate.LngM("Nesprávně vyplněná hodnota.","Wrong input value."));
				errorCount++;
			}

			if(!ValueHelpers.IsDouble(ids.Text))
			{
				ValidationErrors.SetError(ids,Translate.LngM("Nesprávně vyplněná hodnota.","Wrong input value."));
				errorCount++;
			}

			// The selected value decides whether SelectionExtraBox is checked: with "P1" it may
			// stay empty but must be numeric if filled; with "P4" it must always be numeric; with
			// any other value it is ignored.
			operationType = ValueHelpers.NullSafeToString(ProfileComboBox.SelectedValue);
			if(operationType=="P1")
			{
				if(SelectionExtraBox.Text.Length>0 && !ValueHelpers.IsDouble(SelectionExtraBox.Text))
				{
					ValidationErrors.SetError(SelectionExtraBox,Translate.LngM("Nesprávně vyplněná hodnota.","Wrong input value."));
					errorCount++;
				}

			}
			else if(operationType=="P4" && !ValueHelpers.IsDouble(SelectionExtraBox.Text))
			{
				ValidationErrors.SetError(SelectionExtraBox,Translate.LngM("Nesprávně vyplněná hodnota.","Wrong input value."));
				errorCount++;
			}

		}

		// Only a run with no marked control counts as valid.
		if(errorCount==0)
		{
			return true;
		}

		return false;
	}

	private void OnCancelClick(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Works for any MyTextBox that raises this event, because the box comes from sender. The
	/// dialog starts with the box's current text, and the box changes only when the dialog closes
	/// with OK.
	/// </summary>
	private void OnPickTextClick(object sender, System.EventArgs e)
	{
		var textBox = (TpvControls.MyTextBox)sender;
		var dialog = new InputDialog(textBox.Text);
		new Localization(dialog,HintToolTip);
		var result = dialog.ShowDialog();
		if(result==System.Windows.Forms.DialogResult.OK)
		{
			textBox.Text = dialog.inputTextBox.Text;
		}

	}

	/// <summary>
	/// On OK the result goes into CostTextBox. The calculator's Popis is appended to FourthNoteBox,
	/// on a new line unless the note was empty. For example, note "A" and Popis "B" give "A\r\nB".
	/// </summary>
	private void OnCalcHeightClick(object sender, System.EventArgs e)
	{
		var calculator = new frmVypocetHm();
		new Localization(calculator,HintToolTip);
		var result = calculator.ShowDialog();
		if(result==System.Windows.Forms.DialogResult.OK)
		{
			CostTextBox.Text = calculator.Vysledek.ToString("0.0000");
			FourthNoteBox.Text += FourthNoteBox.Text==string.Empty ? calculator.Popis : "\r\n" + calculator.Popis;
		}

	}

	private void OnVolumeClick(object sender, System.EventArgs e)
	{
		var calculator = new frmVypocetHm();
		// VychDelkaPr is set before ShowDialog so the dialog opens with 1000 already in place.
		calculator.VychDelkaPr = 1000;
		new Localization(calculator,HintToolTip);
		var result = calculator.ShowDialog();
		if(result==System.Windows.Forms.DialogResult.OK)
		{
			VolumeResultBox.Text = calculator.Vysledek.ToString("0.0000");
		}

	}

	private void OnCalcLengthClick(object sender, System.EventArgs e)
	{
		var calculator = new frmVypocetHm();
		new Localization(calculator,HintToolTip);
		var result = calculator.ShowDialog();
		if(result==System.Windows.Forms.DialogResult.OK)
		{
			SelectionExtraBox.Text = calculator.Vysledek.ToString("0.0000");
		}

	}

	/// <summary>
	/// Rewrites the captions, formulas and visibility of the detail controls for the operation type
	/// chosen in ProfileComboBox. Nothing changes while nothing is selected.
	/// </summary>
	private void UpdateDetailPanels(object sender, System.EventArgs e)
	{
		if(ProfileComboBox.SelectedValue == null)
		{
			return;
		}

		string operationType = ProfileComboBox.SelectedValue.ToString();
		// A numeric selected value is first mapped to a type code through VLoperaceNaTyp, so the
		// string comparisons below see the same codes as a text value would give.
		if(ValueHelpers.IsInteger(operationType))
		{
			operationType = ValueHelpers.VLoperaceNaTyp(int.Parse(operationType),null,false);
		}

		// Both help buttons are hidden up front, so only the branches below that show them again
		// leave them visible; an unmatched type ends with both hidden and the labels as they were.
		PrimaryHelpButton.Visible = false;
		SecondaryHelpButton.Visible = false;
		if(operationType=="P1")
		{
			SecondaryUnitLabel.Text = Translate.LngM("Střední průřez","Mid area");
			SecondaryUnitLabel.SubScriptText = "P";
			SecondaryUnitLabel.SuperScript = false;
			SecondaryUnitLabel.EndText = " =";
			PrimaryUnitLabel.Text = Translate.LngM("Střední průřez","Mid area");
			PrimaryUnitLabel.SubScriptText = "St";
			PrimaryUnitLabel.SuperScript = false;
			PrimaryUnitLabel.EndText = " =";
			string formula = "(rozvinutá plocha + průřezy)/2";
			string summary = "(rozvinutá plocha + průřezy)/2";
			// With the first side entry selected, the formula shown becomes "P0 + Pk  / 2"; the
			// summary text stays the same in every case.
			if(ProfileSideCombo.SelectedIndex==0)
			{
				formula = "P0 + Pk  / 2";
				summary = "(rozvinutá plocha + průřezy)/2";
			}
			else if(ProfileSideCombo.SelectedIndex==1 && formula.ToUpper()=="P0 + Pk  / 2")
			{
				formula = "(P0 + Pk)  / 2";
				summary = "(rozvinutá plocha + průřezy)/2";
			}

			ValueTypeLabel.Text = formula;
			PrimaryUnitLabel.Visible = true;
			SelectionExtraBox.Visible = true;
			UnitCaptionLabel.Visible = true;
			UnitCaptionLabel.Text = formula;
			SummaryLabel.Text = CaptionText + ":  " + summary;
		}
		else if(operationType=="H1")
		{
			// SuperScript is not set in this branch or the next two, so these types keep whatever
			// value P1 or H3 set last.
			SecondaryUnitLabel.Text = Translate.LngM("L   =Lk.n","L   =Lk.n");
			SecondaryUnitLabel.SubScriptText = "";
			SecondaryUnitLabel.EndText = " =";
			string formula = "Lk.n";
			string summary = "Lk.n";
			ValueTypeLabel.Text = formula;
			PrimaryUnitLabel.Visible = false;
			SelectionExtraBox.Visible = false;
			UnitCaptionLabel.Visible = false;
			UnitCaptionLabel.Text = formula;
			SummaryLabel.Text = CaptionText + ":  " + summary;
			PrimaryHelpButton.Visible = true;
		}
		else if(operationType=="P4")
		{
			SecondaryUnitLabel.Text = Translate.LngM("Oválnost (%)","Ovality (%)");
			SecondaryUnitLabel.SubScriptText = "";
			SecondaryUnitLabel.EndText = " =";
			PrimaryUnitLabel.Text = Translate.LngM("(D1-D2) / D","(D1-D2) / D");
			PrimaryUnitLabel.SubScriptText = "";
			PrimaryUnitLabel.EndText = " =";
			string formula = "(1-(D1 - D2 )/ D)*100 %";
			string summary = "(1-(D1 - D2 )/ D)*100 %";
			ValueTypeLabel.Text = formula;
			PrimaryUnitLabel.Visible = true;
			SelectionExtraBox.Visible = true;
			UnitCaptionLabel.Visible = false;
			UnitCaptionLabel.Text = formula;
			SecondaryHelpButton.Visible = true;
			SummaryLabel.Text = CaptionText + ":  " + summary;
			PrimaryHelpButton.Visible = true;
		}
		else if(operationType=="P3")
		{
			SecondaryUnitLabel.Text = Translate.LngM("Protaženost  =","Drawing ratio  =");
			SecondaryUnitLabel.SubScriptText = "";
			SecondaryUnitLabel.EndText = " =";
			string formula = "( L0 / D0 ) ";
			string summary = "( L0 / D0 ) ";
			ValueTypeLabel.Text = formula;
			PrimaryUnitLabel.Visible = false;
			SelectionExtraBox.Visible = false;
			UnitCaptionLabel.Visible = false;
			UnitCaptionLabel.Text = formula;
			SummaryLabel.Text = CaptionText + ":  " + summary;
		}
		else if(operationType=="H3")
		{
			SecondaryUnitLabel.Text = Translate.LngM("Zúžení","Reduction");
			SecondaryUnitLabel.SubScriptText = "1-2";
			// H3 is the only branch that turns SuperScript on, so the subscript text "1-2" is
			// shown raised.
			SecondaryUnitLabel.SuperScript = true;
			SecondaryUnitLabel.EndText = " =";
			string formula = "(S0 - Sk) / S0";
			string summary = "(S0 - Sk) / S0";
			ValueTypeLabel.Text = formula;
			PrimaryUnitLabel.Visible = false;
			SelectionExtraBox.Visible = false;
			UnitCaptionLabel.Visible = false;
			UnitCaptionLabel.Text = formula;
			SummaryLabel.Text = CaptionText + ":  " + summary;
			PrimaryHelpButton.Visible = true;
		}

	}

	/// <summary>
	/// Checks only that a profile is chosen, then opens the calculator that matches the profile
	/// value. Only "H1" and "H3" open a dialog; other values do nothing.
	/// </summary>
	private void OnCalcInsertClick(object sender, System.EventArgs e)
	{
		int errorCount = 0;
		ValidationErrors.Clear();
		if(ProfileComboBox.SelectedValue == null)
		{
			ValidationErrors.SetError(ProfileComboBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
			errorCount++;
		}
		else if(ProfileComboBox.Text == string.Empty)
		{
			ValidationErrors.SetError(ProfileComboBox,Translate.LngM("Není vybrána žádná hodnota","No value is selected."));
			errorCount++;
		}

		if(errorCount>0)
		{
			return;
		}

		string operationType = ProfileComboBox.SelectedValue.ToString();
		if(operationType=="H1")
		{
			var weightCalc = new frmVypocetHm();
			new Localization(weightCalc,HintToolTip);
			var result = weightCalc.ShowDialog();
			if(result==System.Windows.Forms.DialogResult.OK)
			{
				// The numeric result is always copied on OK, but the description is filled only
				// when SelectionDescriptionBox is still empty, so text the user already wrote is
				// kept.
				SelectionAreaBox.Text = weightCalc.Vysledek.ToString("0.0000");
				if(SelectionDescriptionBox.Text.Length>0)
				{
					return;
				}

				// The description is built from the input fields of whichever calculator tab was
				// active when the dialog closed, so it records how the result was obtained.
				if(weightCalc.myTabControl1.SelectedIndex==0)
				{
					SelectionDescriptionBox.Text = "L = " + weightCalc.txtPTl.Text + "  *  " + weightCalc.txtPlSirka.Text + "  *  " + weightCalc.txtPlDelka.Text;
				}
				else if(weightCalc.myTabControl1.SelectedIndex==1)
				{
					SelectionDescriptionBox.Text = Translate.LngM("Lk.n = ","Lk.n = ") + "  -  " + weightCalc.cboProfil.Text + "  -  " + weightCalc.cboProfilRozmer.Text + "  *  " + weightCalc.txtProfilDelka.Text;
				}
				else if(weightCalc.myTabControl1.SelectedIndex==2)
				{
					if(weightCalc.cboProfilOst.SelectedIndex<=1)
					{
						SelectionDescriptionBox.Text = weightCalc.cboProfilOst.Text + "  -  " + weightCalc.txtProfilOstR1.Text + "  *  " + weightCalc.txtProfilOstR2.Text + "  *  " + weightCalc.txtProfilOstDelka.Text;
					}
					else
					{
						SelectionDescriptionBox.Text = weightCalc.cboProfilOst.Text + "  -  " + weightCalc.txtProfilOstR1.Text + "  *  " + weightCalc.txtProfilOstR2.Text + "  *  " + weightCalc.txtProfilOstDelka.Text;
					}

				}
				else if(weightCalc.myTabControl1.SelectedIndex==3)
				{
					SelectionDescriptionBox.Text = "L = " + weightCalc.txtTl_Hm.Text + "  /  " + Translate.LngM("vztažná plocha","reference area") + "  =  " + weightCalc.txtPlocha.Text;
				}

			}

		}
		else if(operationType=="H3")
		{
			// The area calculator only supplies the number; no description is written for this
			// type.
			var areaCalc = new frmVypocetPlochy();
			new Localization(areaCalc,HintToolTip);
			var areaResult = areaCalc.ShowDialog();
			if(areaResult==System.Windows.Forms.DialogResult.OK)
			{
				SelectionAreaBox.Text = areaCalc.Vysledek.ToString("0.0000");
			}

		}

	}

	private void OnPlaceholderClick(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// Ties SecondWidthBox, HeightBox and AreaBox by area = width × height.
	/// </summary>
	private void OnSeventhWidthChanged(object sender, System.EventArgs e)
	{
		// Only the box the user is editing triggers a recalculation; a box that this code changes
		// while another box has focus fails this test, which keeps the boxes from rewriting each
		// other in a loop.
		if(((TextBox)sender).ContainsFocus)
		{
			// When width and height both parse, the area is derived; for example, width 2 and
			// height 3 give "6.0000". Otherwise the width is derived back from area / height, and
			// a height of 0 gives an infinite double result instead of an exception.
			if(ValueHelpers.IsDouble(SecondWidthBox.Text) && ValueHelpers.IsDouble(HeightBox.Text))
			{
				AreaBox.Text = (double.Parse(SecondWidthBox.Text) * double.Parse(HeightBox.Text)).ToString("0.0000");
			}
			else if(ValueHelpers.IsDouble(AreaBox.Text) && ValueHelpers.IsDouble(HeightBox.Text))
			{
				SecondWidthBox.Text = (double.Parse(AreaBox.Text) / double.Parse(HeightBox.Text)).ToString("0.0000");
			}

		}

	}

	/// <summary>
	/// Ties BaseCostTextBox, EighthWidthBox and EighthAreaBox by area = base × width, and solves
	/// for width when width does not parse but the area does.
	/// </summary>
	private void OnFifthAreaChanged(object sender, System.EventArgs e)
	{
		if(((TextBox)sender).ContainsFocus)
		{
			if(ValueHelpers.IsDouble(BaseCostTextBox.Text) && ValueHelpers.IsDouble(EighthWidthBox.Text))
			{
				EighthAreaBox.Text = (double.Parse(BaseCostTextBox.Text) * double.Parse(EighthWidthBox.Text)).ToString("0.0000");
			}
			else if(ValueHelpers.IsDouble(BaseCostTextBox.Text) && ValueHelpers.IsDouble(EighthAreaBox.Text))
			{
				EighthWidthBox.Text = (double.Parse(EighthAreaBox.Text) / double.Parse(BaseCostTextBox.Text)).ToString("0.0000");
			}

		}

	}

	/// <summary>
	/// Uses the same product as OnFifthAreaChanged, but when width is known and base is not, it
	/// solves for the base as area / width; for example, area 10 and width 4 give base "2.5000".
	/// </summary>
	private void OnEighthAreaChanged(object sender, System.EventArgs e)
	{
		if(((TextBox)sender).ContainsFocus)
		{
			if(ValueHelpers.IsDouble(BaseCostTextBox.Text) && ValueHelpers.IsDouble(EighthWidthBox.Text))
			{
				EighthAreaBox.Text = (double.Parse(BaseCostTextBox.Text) * double.Parse(EighthWidthBox.Text)).ToString("0.0000");
			}
			else if(ValueHelpers.IsDouble(EighthAreaBox.Text) && ValueHelpers.IsDouble(EighthWidthBox.Text))
			{
				BaseCostTextBox.Text = (double.Parse(EighthAreaBox.Text) / double.Parse(EighthWidthBox.Text)).ToString("0.0000");
			}

		}

	}

	private void OnPlaceholderChanged(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// The caption depends on FifthSelectBox. When nothing is selected, the value does not count
	/// as "P0".
	/// </summary>
	private void RefreshEighthSummary(object sender, System.EventArgs e)
	{
		if(ValueHelpers.NullSafeToString(FifthSelectBox.SelectedValue)=="P0")
		{
			// With "P0" the common CaptionText leads the summary; any other choice, including no
			// selection, uses FifthCaptionLabel instead.
			EighthSummaryLabel.Text = CaptionText + ":  " + EighthTypeCombo.Text;
		}
		else
		{
			EighthSummaryLabel.Text = FifthCaptionLabel.Text + ":  " + EighthTypeCombo.Text;
		}

	}

	/// <summary>
	/// Clearing LastFocusedBox here means RecalculateFourthArea picks a direction only while a
	/// width box holds focus. Numeric text is reformatted to four decimals, so "2.5" becomes
	/// "2.5000"; any other text is left as typed.
	/// </summary>
	private void OnWidthLeave(object sender, System.EventArgs e)
	{
		LastFocusedBox = null;
		var textBox = (TpvControls.MyTextBox)sender;
		if(ValueHelpers.IsDouble(textBox.Text))
		{
			textBox.Text = double.Parse(textBox.Text).ToString("0.0000");
		}

	}

	/// <summary>
	/// Records which box RecalculateFourthArea should overwrite: normally ProductAreaBox, but
	/// CostTextBox when the cost is missing and the product area is already known.
	/// </summary>
	private void OnWidthEnter(object sender, System.EventArgs e)
	{
		LastFocusedBox = ProductAreaBox;
		if(!ValueHelpers.IsDouble(CostTextBox.Text) && ValueHelpers.IsDouble(ProductAreaBox.Text))
		{
			LastFocusedBox = CostTextBox;
		}

	}

	/// <summary>
	/// For "P0" and "P1" the direction is fixed: product area = cost × depth, or the cost derived
	/// back when only area and depth parse. For other types the direction comes from
	/// LastFocusedBox, and while it is null nothing is recomputed.
	/// </summary>
	private void RecalculateFourthArea(object sender, System.EventArgs e)
	{
		if(((TextBox)sender).ContainsFocus)
		{
			string selectedType = ValueHelpers.NullSafeToString(FourthSelectBox.SelectedValue);
			if(selectedType=="P0" || selectedType=="P1")
			{
				if(ValueHelpers.IsDouble(CostTextBox.Text) && ValueHelpers.IsDouble(FourthDepthBox.Text))
				{
					ProductAreaBox.Text = (double.Parse(CostTextBox.Text) * double.Parse(FourthDepthBox.Text)).ToString("0.0000");
				}
				else if(ValueHelpers.IsDouble(ProductAreaBox.Text) && ValueHelpers.IsDouble(FourthDepthBox.Text))
				{
					CostTextBox.Text = (double.Parse(ProductAreaBox.Text) / double.Parse(FourthDepthBox.Text)).ToString("0.0000");
				}

			}
			else
			{
				if(LastFocusedBox!=null)
				{
					// When CostTextBox was chosen on enter, the cost is solved as area / depth;
					// for example, area 12 and depth 4 give "3.0000".
					if(LastFocusedBox==CostTextBox)
					{
						if(ValueHelpers.IsDouble(FourthDepthBox.Text) && ValueHelpers.IsDouble(ProductAreaBox.Text))
						{
							CostTextBox.Text = (double.Parse(ProductAreaBox.Text) / double.Parse(FourthDepthBox.Text)).ToString("0.0000");
						}

					}
					else if(ValueHelpers.IsDouble(FourthDepthBox.Text) && ValueHelpers.IsDouble(CostTextBox.Text))
					{
						ProductAreaBox.Text = (double.Parse(CostTextBox.Text) * double.Parse(FourthDepthBox.Text)).ToString("0.0000");
					}

				}

			}

		}

	}

	/// <summary>
	/// Both template buttons only pass the request on to TemplateManager; this form keeps no
	/// template state of its own.
	/// </summary>
	private void OnSaveTemplateClick(object sender, System.EventArgs e)
	{
		TemplateManager.SaveAsTemplate(false);
	}

	private void OnLoadTemplateClick(object sender, System.EventArgs e)
	{
		TemplateManager.NactiSablonyClick();
	}

	/// <summary>
	/// Ties NinthAreaBox, ThirdWidthBox and SeventhResultBox by area = width × result. It derives
	/// the result from area / width, or the width from area / result when the width does not parse.
	/// </summary>
	private void RecalculateNinthArea(object sender, System.EventArgs e)
	{
		if(((TextBox)sender).ContainsFocus)
		{
			if(ValueHelpers.IsDouble(NinthAreaBox.Text) && ValueHelpers.IsDouble(ThirdWidthBox.Text))
			{
				SeventhResultBox.Text = (double.Parse(NinthAreaBox.Text) / double.Parse(ThirdWidthBox.Text)).ToString("0.0000");
			}
			else if(ValueHelpers.IsDouble(NinthAreaBox.Text) && ValueHelpers.IsDouble(SeventhResultBox.Text))
			{
				ThirdWidthBox.Text = (double.Parse(NinthAreaBox.Text) / double.Parse(SeventhResultBox.Text)).ToString("0.0000");
			}

		}

	}

	/// <summary>
	/// Solves the same relation the other way: the area from width × result, for example 2 × 5 =
	/// "10.0000", or the result from area / width when the result does not parse.
	/// </summary>
	private void RecalculateSeventhArea(object sender, System.EventArgs e)
	{
		if(((TextBox)sender).ContainsFocus)
		{
			if(ValueHelpers.IsDouble(ThirdWidthBox.Text) && ValueHelpers.IsDouble(SeventhResultBox.Text))
			{
				NinthAreaBox.Text = (double.Parse(ThirdWidthBox.Text) * double.Parse(SeventhResultBox.Text)).ToString("0.0000");
			}
			else if(ValueHelpers.IsDouble(ThirdWidthBox.Text) && ValueHelpers.IsDouble(NinthAreaBox.Text))
			{
				SeventhResultBox.Text = (double.Parse(NinthAreaBox.Text) / double.Parse(ThirdWidthBox.Text)).ToString("0.0000");
			}

		}

	}
}
