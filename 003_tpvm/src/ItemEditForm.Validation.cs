/*
 * Validates the edit form's inputs, and handles its buttons, checkboxes and up-down controls.
 * ValidateInputs compares the selected tab's Tag with a set of resolved strings and runs only the
 * checks in the matching branch. Each failed check marks its control on errorProvider with a
 * localized message and adds to a count; the method returns true only when the count stays at
 * zero. The range checks share the lowerLimit and maxLimit fields. The other handlers open helper
 * dialogs and copy their results into the form's fields, reset an up-down value behind the
 * ReadyFlag guard, or swap and toggle control state.
 */
using System;

public sealed partial class ItemEditForm : OperationForm
{
	/// <summary>
	/// Returns true when the fields on the current tab pass their checks. A Tag that matches no
	/// branch runs no checks and returns true. Every failing field gets its own error mark, so the
	/// user sees all problems at once rather than only the first one.
	/// </summary>
	private bool ValidateInputs() {
		// NullSafeToString turns the tab's Tag into a string. The branches below compare that
		// string with == against each resolved string, which is an exact ordinal match.
		string tabTag = tpv.ValueHelpers.NullSafeToString(mainTabs.SelectedTab.Tag);
		int errorCount = 0;
		// SetError only adds marks. Without this Clear, marks from an earlier run or from another
		// tab would stay visible after the user had fixed the input.
		errorProvider.Clear();
		double nameValue;
		double heightValue;
		double thicknessValue;
		double depthValue;
		double fifthValue;
		double detailsValue;
		double lengthValue;
		// SelectedIndex of -1 is the WinForms value for a combo with nothing selected, so an empty
		// choice counts as an error here and in every later combo check.
		if (tabTag == StringResolver.ResolveString(-1194251288)) {
			if (layerTypeCombo.SelectedIndex == -1) {
				errorProvider.SetError(layerTypeCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
				errorCount++;
			}
			// The up-down's decimal is formatted with ToString using the current culture. That
			// text then goes through the same IsDouble test the text boxes use, and a false result
			// marks the up-down.
			decimal layerCount = counterUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(layerCount.ToString())) {
				errorProvider.SetError(counterUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(layerValueBox.Text)) {
				errorProvider.SetError(layerValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194319859)) {
			decimal summaryCount = countUpDown2.Value;
			if (!tpv.ValueHelpers.IsDouble(summaryCount.ToString())) {
				errorProvider.SetError(countUpDown2, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(summaryNoteBox.Text)) {
				errorProvider.SetError(summaryNoteBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(summaryMaxBox.Text)) {
				errorProvider.SetError(summaryMaxBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(summaryValueBox.Text)) {
				errorProvider.SetError(summaryValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251341)) {
			decimal nameCount = counterUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(nameCount.ToString())) {
				errorProvider.SetError(counterUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			// The parse in the else only runs after IsDouble has accepted the text, so
			// double.Parse sees text that already passed the check. The same pairing repeats in
			// every later branch.
			if (!tpv.ValueHelpers.IsDouble(nameBox.Text)) {
				errorProvider.SetError(nameBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			else {
				nameValue = double.Parse(nameBox.Text);
				// The range is inclusive. With lowerLimit 0 and maxLimit 100, an input of 100
				// passes and 100.5 fails. Both limits go as format arguments into the localized
				// message.
				if (nameValue < lowerLimit || nameValue > maxLimit) {
					errorProvider.SetError(nameBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), lowerLimit.ToString(), maxLimit.ToString()));
					errorCount++;
				}
			}
			// A Cislo exactly equal to -1.0 is treated as an invalid entry. Any other value passes
			// this check.
			if (maxTolerance.Cislo == -1.0) {
				errorProvider.SetError(maxTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (lowerToleranceBox.Cislo == -1.0) {
				errorProvider.SetError(lowerToleranceBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (toleranceTypeCombo.SelectedIndex == -1) {
				errorProvider.SetError(toleranceTypeCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
			// This field is optional. Blank or whitespace-only text is accepted, and only
			// non-blank text must pass IsDouble.
			if (optionalValueBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(optionalValueBox.Text)) {
				errorProvider.SetError(optionalValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251771)) {
			decimal widthCount = widthUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(widthCount.ToString())) {
				errorProvider.SetError(widthUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(heightValueBox.Text)) {
				errorProvider.SetError(heightValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			else {
				heightValue = double.Parse(heightValueBox.Text);
				if (heightValue < lowerLimit || heightValue > maxLimit) {
					errorProvider.SetError(heightValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), lowerLimit.ToString(), maxLimit.ToString()));
					errorCount++;
				}
			}
			if (minToleranceBox.Cislo == -1.0) {
				errorProvider.SetError(minToleranceBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			// The box is only checked when its Text is non-empty. Length is read without Trim, so
			// text made only of spaces still goes through the Cislo test.
			if (maxToleranceBox.Text.Length > 0 && maxToleranceBox.Cislo == -1.0 && maxToleranceBox.Text.Length > 0) {
				errorProvider.SetError(maxToleranceBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			// The check applies only when both Cislo values are above -1.0. For example, min 0.2
			// with max 0.5 marks maxToleranceBox because 0.5 >= 0.2, while min 0.5 with max 0.2
			// passes. Equal values are also marked.
			if (minToleranceBox.Cislo > -1.0 && maxToleranceBox.Cislo > -1.0 && maxToleranceBox.Cislo >= minToleranceBox.Cislo) {
				errorProvider.SetError(maxToleranceBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249971), StringResolver.ResolveString(-1194249926)));
				errorCount++;
			}
			if (secondaryTypeCombo.SelectedIndex == -1) {
				errorProvider.SetError(secondaryTypeCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251634)) {
			decimal heightCount = heightUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(heightCount.ToString())) {
				errorProvider.SetError(heightUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(thicknessValueBox.Text)) {
				errorProvider.SetError(thicknessValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			else {
				thicknessValue = double.Parse(thicknessValueBox.Text);
				if (thicknessValue < lowerLimit || thicknessValue > maxLimit) {
					errorProvider.SetError(thicknessValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), lowerLimit.ToString(), maxLimit.ToString()));
					errorCount++;
				}
			}
			if (clearanceBox.Cislo == -1.0) {
				errorProvider.SetError(clearanceBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (thicknessTypeCombo.SelectedIndex == -1) {
				errorProvider.SetError(thicknessTypeCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251944)) {
			decimal depthCount = depthUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(depthCount.ToString())) {
				errorProvider.SetError(depthUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(depthValueBox.Text)) {
				errorProvider.SetError(depthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			else {
				depthValue = double.Parse(depthValueBox.Text);
				if (depthValue < lowerLimit || depthValue > maxLimit) {
					errorProvider.SetError(depthValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), lowerLimit.ToString(), maxLimit.ToString()));
					errorCount++;
				}
			}
			// Both of these boxes are required here. Blank text goes to IsDouble like any other
			// value.
			if (!tpv.ValueHelpers.IsDouble(fourthMaxBox.Text)) {
				errorProvider.SetError(fourthMaxBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(fourthValueBox.Text)) {
				errorProvider.SetError(fourthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			// Empty text is skipped, but the length is taken without Trim. Spaces alone therefore
			// still count as content and are tested by IsDouble.
			if (extraNoteBox.Text.Length > 0 && !tpv.ValueHelpers.IsDouble(extraNoteBox.Text)) {
				errorProvider.SetError(extraNoteBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (depthTypeCombo.SelectedIndex == -1) {
				errorProvider.SetError(depthTypeCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194243875)) {
			decimal fifthCount = countUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(fifthCount.ToString())) {
				errorProvider.SetError(countUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(fifthNameBox.Text)) {
				errorProvider.SetError(fifthNameBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			else {
				fifthValue = double.Parse(fifthNameBox.Text);
				if (fifthValue < lowerLimit || fifthValue > maxLimit) {
					errorProvider.SetError(fifthNameBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), lowerLimit.ToString(), maxLimit.ToString()));
					errorCount++;
				}
			}
			if (!tpv.ValueHelpers.IsDouble(fifthValueBox.Text)) {
				errorProvider.SetError(fifthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (fifthTypeCombo.SelectedIndex == -1) {
				errorProvider.SetError(fifthTypeCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
			// These two fields are optional in the same way as optionalValueBox. Text is trimmed
			// before the emptiness test.
			if (primaryExtraBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(primaryExtraBox.Text)) {
				errorProvider.SetError(primaryExtraBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (reportMinTolerance.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(reportMinTolerance.Text)) {
				errorProvider.SetError(reportMinTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194271568)) {
			decimal additionCount = additionUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(additionCount.ToString())) {
				errorProvider.SetError(additionUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(detailsNameBox.Text)) {
				errorProvider.SetError(detailsNameBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			else {
				detailsValue = double.Parse(detailsNameBox.Text);
				if (detailsValue < lowerLimit || detailsValue > maxLimit) {
					errorProvider.SetError(detailsNameBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), lowerLimit.ToString(), maxLimit.ToString()));
					errorCount++;
				}
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194272521)) {
			decimal multiplierCount = multiplierUpDown.Value;
			if (!tpv.ValueHelpers.IsDouble(multiplierCount.ToString())) {
				errorProvider.SetError(multiplierUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(lengthValueBox.Text)) {
				errorProvider.SetError(lengthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			else {
				lengthValue = double.Parse(lengthValueBox.Text);
				if (lengthValue < lowerLimit || lengthValue > maxLimit) {
					errorProvider.SetError(lengthValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), lowerLimit.ToString(), maxLimit.ToString()));
					errorCount++;
				}
			}
			// finalNoteBox is required to pass IsDouble, with no range applied.
			if (!tpv.ValueHelpers.IsDouble(finalNoteBox.Text)) {
				errorProvider.SetError(finalNoteBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251880)) {
			// Here the up-down value is formatted inline instead of through a local, and it gets
			// the same IsDouble test.
			if (!tpv.ValueHelpers.IsDouble(extraCountUpDown.Value.ToString())) {
				errorProvider.SetError(extraCountUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			// Each of the two boxes may be left blank. When filled, it must pass IsDouble. Both
			// use a different localized message from the other branches.
			if (extraSecondBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(extraSecondBox.Text)) {
				errorProvider.SetError(extraSecondBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
			if (commentBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(commentBox.Text)) {
				errorProvider.SetError(commentBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
			if (errorCount == 0 && extraSecondBox.Text.Trim().Length == 0 && commentBox.Text.Trim().Length == 0) {
				errorProvider.SetError(extraSecondBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
		}
		// Any non-zero count, from any branch, makes validation fail.
		if (errorCount == 0) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Shared handler that casts sender to NumericUpDown, so attaching it to another control type
	/// throws InvalidCastException. ReadyFlag is raised before Value is written. If the assignment
	/// raises an event wired to this handler, the nested call returns at the first test and does
	/// not recurse. The flag is then lowered so later user changes are checked again.
	/// </summary>
	private void EnsureDefaultValue(object sender, global::System.EventArgs e) {
		if (ReadyFlag) {
			return;
		}
		// When IsRegistry rejects the text of PocetKusu, the up-down is forced back to 1.
		if (!tpv.ValueHelpers.IsRegistry(tpv.ModulyProg.ModulyProgramu.PocetKusu.ToString())) {
			ReadyFlag = true;
			global::System.Windows.Forms.NumericUpDown upDown = (global::System.Windows.Forms.NumericUpDown)sender;
			upDown.Value = new decimal(1);
			ReadyFlag = false;
		}
	}

	private void OnEnableAndReload(object sender, global::System.EventArgs e) {
		// autoCheck is set before the click handler runs, so that handler sees it checked. The
		// null sender and args mean OnPlaceholderClick must not depend on either.
		autoCheck.Checked = true;
		OnPlaceholderClick(null, null);
	}

	private void OnSaveTemplateClick2(object sender, global::System.EventArgs e) {
		// Passes true to SaveAsTemplate. The rest of the save is handled inside TemplateStore.
		TemplateStore.SaveAsTemplate(true);
	}

	private void OnLoadTemplatesClick(object sender, global::System.EventArgs e) {
		TemplateStore.NactiSablonyClick();
	}

	/// <summary>
	/// The clicked button's Tag holds the name of the text box to fill. FindControlByName looks
	/// that box up starting from the button.
	/// </summary>
	private void OnPickValueClick(object sender, global::System.EventArgs e) {
		global::TpvControls.MyButton button = (global::TpvControls.MyButton)sender;
		string targetName = tpv.ValueHelpers.NullSafeToString(button.Tag);
		global::TpvControls.MyTextBox target = tpv.ValueHelpers.FindControlByName(button, targetName);
		// If no control matches the name, nothing happens and no dialog opens.
		if (target != null) {
			ValueInputForm2 inputForm = new ValueInputForm2(true, false, false);
			global::System.Windows.Forms.DialogResult result = inputForm.ShowDialog();
			if (result == global::System.Windows.Forms.DialogResult.OK) {
				// Only an OK result writes the value. Cancelling leaves the target text unchanged.
				target.Text = inputForm.GetValue().ToString();
			}
		}
	}

	private void OnCalculateHmClick(object sender, global::System.EventArgs e) {
		global::tpv.frmVypocetHm calcForm = new global::tpv.frmVypocetHm();
		// The Localization object is built for its effect on calcForm and is not kept. It is
		// created before ShowDialog so the dialog is set up before it appears.
		new global::tpv.Localization(calcForm, hintTip);
		global::System.Windows.Forms.DialogResult result = calcForm.ShowDialog();
		if (result == global::System.Windows.Forms.DialogResult.OK) {
			// Vysledek is formatted with a resolved format string before it goes into
			// layerValueBox.
			layerValueBox.Text = calcForm.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
		}
	}

	private void OnDetailVisibilityChanged(object sender, global::System.EventArgs e) {
		// The detail checkbox is visible exactly while reportPrintCheck is checked, and hidden
		// otherwise.
		detailCheckBox.Visible = reportPrintCheck.Checked;
	}

	private void OnSelectRowClick(object sender, global::System.EventArgs e) {
		// The grid dialog receives the form's Columns and the current tab's Tag, so it is opened
		// for the tab being edited.
		FilteredGridForm gridForm = new FilteredGridForm(Columns, 12, tpv.ValueHelpers.NullSafeToString(mainTabs.SelectedTab.Tag), -1);
		global::System.Windows.Forms.DialogResult result = gridForm.ShowDialog();
		if (result == global::System.Windows.Forms.DialogResult.OK) {
			int rowIndex = tpv.ValueHelpers.SelectedRow(gridForm.DataGrid);
			// SelectedRow is assigned before load_From_Link runs, so the load sees the row the
			// user just picked.
			SelectedRow = gridForm.DataGrid.Rows[rowIndex];
			load_From_Link(true);
		}
	}

	private void OnSwapTextsClick(object sender, global::System.EventArgs e) {
		// Both texts are read into locals before either is written. Assigning first would lose one
		// of the two values.
		string maxText = maxTolerance.Text;
		string lowerText = lowerToleranceBox.Text;
		maxTolerance.Text = lowerText;
		lowerToleranceBox.Text = maxText;
	}

	protected override void Dispose(bool disposing) {
		// Managed components are released only on an explicit dispose, not when called with
		// disposing false. The base Dispose runs in both cases.
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
