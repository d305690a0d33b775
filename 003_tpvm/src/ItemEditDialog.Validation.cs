using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TpvControls;

public sealed partial class ItemEditDialog : OperationForm
{
	/// <summary>
	/// Checks only the fields of the tab that is currently selected, picked by comparing the tab's
	/// Tag with each resolved string. A tag that matches no branch runs no checks and returns true.
	/// Each failed check marks its own control, and a later SetError on the same control replaces
	/// the earlier message.
	/// </summary>
	private bool ValidateInputs()
	{
		string tabTag = tpv.ValueHelpers.NullSafeToString(this.MainTabs.SelectedTab.Tag);
		int errorCount = 0;
		// Clears earlier marks first, so errors left from a previous run or another tab do not
		// remain on screen.
		this.errorProvider.Clear();
		if (tabTag == StringResolver.ResolveString(-1194251288))
		{
			if (this.CategoryCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.CategoryCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(this.PrimaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.PrimaryValueUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251341))
		{
			tpv.AdoSQLite limitQuery = new tpv.AdoSQLite();
			limitQuery.SetQuery = StringResolver.ResolveString(-1194249304);
			// SelectedValue is expected to hold at least two ';'-separated parts. Parts 0 and 1
			// become the first two query parameters.
			string[] source = this.FirstSourceCombo.SelectedValue.ToString().Split(';');
			// The count is formatted with the same shared format used elsewhere. One specific
			// result is swapped for another before it is bound as the third parameter.
			string count = this.TopLimitUpDown.Value.ToString(StringResolver.ResolveString(-1194243899));
			if (count == StringResolver.ResolveString(-1194251842))
			{
				count = StringResolver.ResolveString(-1194251682);
			}
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234686), source[0]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194252254), source[1]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234640), count);
			// percentSecond is fetched again on every validation of this tab, so the range check
			// below always uses the limit for the current source and count. The query must stay
			// before that check.
			this.percentSecond = limitQuery.ReturnIntOneValue();
			if (!tpv.ValueHelpers.IsDouble(this.PrimaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.PrimaryValueUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (tpv.ValueHelpers.IsDouble(this.NominalValueBox.Text))
			{
				double value = double.Parse(this.NominalValueBox.Text);
				// Both ends of the range are accepted. With lowerLimit 10 and a fetched limit of
				// 250, the values 10 and 250 pass and 250.5 fails.
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.NominalValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.NominalValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			// Only a Cislo of exactly -1.0 is flagged. Any other value, including other negatives,
			// passes.
			if (this.MaxTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.MaxTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.MinTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.MinTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.FirstSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.FirstSourceCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
			// Only one of the two range boxes may be filled. When both hold text, only
			// SecondRangeBox is marked and the bounds checks in the else branch are skipped.
			if (this.SecondRangeBox.Text.Trim().Length > 0 && this.FirstRangeBox.Text.Trim().Length > 0)
			{
				this.errorProvider.SetError(this.SecondRangeBox, tpv.Translate.LngF(StringResolver.ResolveString(-1194249891)));
				errorCount++;
			}
			else
			{
				// The two bounds marks set in this branch do not add to errorCount, so on their
				// own they do not make the method return false.
				if (tpv.ValueHelpers.IsDouble2(this.FirstRangeBox.Text, 0.0) > 45.0)
				{
					this.errorProvider.SetError(this.FirstRangeBox, string.Format(tpv.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, 45));
				}
				if (tpv.ValueHelpers.IsDouble2(this.SecondRangeBox.Text, 0.0) > tpv.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0))
				{
					this.errorProvider.SetError(this.SecondRangeBox, string.Format(tpv.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, tpv.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0)));
				}
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251771))
		{
			tpv.AdoSQLite limitQuery = new tpv.AdoSQLite();
			limitQuery.SetQuery = StringResolver.ResolveString(-1194249304);
			string[] source = this.SecondSourceCombo.SelectedValue.ToString().Split(';');
			string count = this.SecondaryCountUpDown.Value.ToString(StringResolver.ResolveString(-1194243899));
			if (count == StringResolver.ResolveString(-1194251842))
			{
				count = StringResolver.ResolveString(-1194251682);
			}
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234686), source[0]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194252254), source[1]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234640), count);
			this.percentSecond = limitQuery.ReturnIntOneValue();
			if (!tpv.ValueHelpers.IsDouble(this.SecondaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.SecondaryValueUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (tpv.ValueHelpers.IsDouble(this.SecondValueBox.Text))
			{
				double value = double.Parse(this.SecondValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.SecondValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.SecondValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.LowerLimitTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.LowerLimitTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			// The upper tolerance is optional. It is checked only when its text is non-empty.
			if (this.UpperLimitTolerance.Text.Length > 0 && this.UpperLimitTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.UpperLimitTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			// When both tolerances are set, the upper one must be strictly below the lower one.
			// With a lower value of 5, an upper value of 5 is rejected and 4 passes.
			if (this.LowerLimitTolerance.Cislo > -1.0 && this.UpperLimitTolerance.Cislo > -1.0 && this.UpperLimitTolerance.Cislo >= this.LowerLimitTolerance.Cislo)
			{
				this.errorProvider.SetError(this.UpperLimitTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249971), StringResolver.ResolveString(-1194249926)));
				errorCount++;
			}
			if (this.SecondSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.SecondSourceCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251634))
		{
			tpv.AdoSQLite limitQuery = new tpv.AdoSQLite();
			limitQuery.SetQuery = StringResolver.ResolveString(-1194249304);
			string[] source = this.ThirdSourceCombo.SelectedValue.ToString().Split(';');
			string count = this.ThirdCountUpDown.Value.ToString(StringResolver.ResolveString(-1194243899));
			if (count == StringResolver.ResolveString(-1194251842))
			{
				count = StringResolver.ResolveString(-1194251682);
			}
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234686), source[0]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194252254), source[1]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234640), count);
			this.percentSecond = limitQuery.ReturnIntOneValue();
			if (!tpv.ValueHelpers.IsDouble(this.TertiaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.TertiaryValueUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (tpv.ValueHelpers.IsDouble(this.ThirdValueBox.Text))
			{
				double value = double.Parse(this.ThirdValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.ThirdValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.ThirdValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.ThirdTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.ThirdTolerance, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.ThirdSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.ThirdSourceCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251944))
		{
			tpv.AdoSQLite limitQuery = new tpv.AdoSQLite();
			limitQuery.SetQuery = StringResolver.ResolveString(-1194249304);
			string[] source = this.FourthSourceCombo.SelectedValue.ToString().Split(';');
			string count = this.FourthCountUpDown.Value.ToString(StringResolver.ResolveString(-1194243899));
			if (count == StringResolver.ResolveString(-1194251842))
			{
				count = StringResolver.ResolveString(-1194251682);
			}
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234686), source[0]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194252254), source[1]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234640), count);
			this.percentSecond = limitQuery.ReturnIntOneValue();
			if (!tpv.ValueHelpers.IsDouble(this.QuaternaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.QuaternaryValueUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (tpv.ValueHelpers.IsDouble(this.SixthValueBox.Text))
			{
				double value = double.Parse(this.SixthValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.SixthValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.SixthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(this.FifthValueBox.Text))
			{
				this.errorProvider.SetError(this.FifthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(this.FourthValueBox.Text))
			{
				this.errorProvider.SetError(this.FourthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			// An empty OptionalValueBox is accepted. Only non-empty text has to parse as a number.
			if (this.OptionalValueBox.Text.Length > 0 && !tpv.ValueHelpers.IsDouble(this.OptionalValueBox.Text))
			{
				this.errorProvider.SetError(this.OptionalValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.FourthSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.FourthSourceCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194243875))
		{
			tpv.AdoSQLite limitQuery = new tpv.AdoSQLite();
			limitQuery.SetQuery = StringResolver.ResolveString(-1194249304);
			string[] source = this.FifthSourceCombo.SelectedValue.ToString().Split(';');
			string count = this.FifthCountUpDown.Value.ToString(StringResolver.ResolveString(-1194243899));
			if (count == StringResolver.ResolveString(-1194251842))
			{
				count = StringResolver.ResolveString(-1194251682);
			}
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234686), source[0]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194252254), source[1]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234640), count);
			this.percentSecond = limitQuery.ReturnIntOneValue();
			if (!tpv.ValueHelpers.IsDouble(this.QuinaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.QuinaryValueUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (tpv.ValueHelpers.IsDouble(this.EighthValueBox.Text))
			{
				double value = double.Parse(this.EighthValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.EighthValueBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.EighthValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(this.SeventhValueBox.Text))
			{
				this.errorProvider.SetError(this.SeventhValueBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.FifthSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.FifthSourceCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
			if (this.ThirdRangeBox.Text.Trim().Length > 0 && this.FourthRangeBox.Text.Trim().Length > 0)
			{
				this.errorProvider.SetError(this.ThirdRangeBox, tpv.Translate.LngF(StringResolver.ResolveString(-1194249891)));
				errorCount++;
			}
			else
			{
				if (tpv.ValueHelpers.IsDouble2(this.FourthRangeBox.Text, 0.0) > 45.0)
				{
					this.errorProvider.SetError(this.FourthRangeBox, string.Format(tpv.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, 45));
				}
				if (tpv.ValueHelpers.IsDouble2(this.ThirdRangeBox.Text, 0.0) > tpv.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0))
				{
					this.errorProvider.SetError(this.ThirdRangeBox, string.Format(tpv.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, tpv.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0)));
				}
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251795))
		{
			tpv.AdoSQLite limitQuery = new tpv.AdoSQLite();
			limitQuery.SetQuery = StringResolver.ResolveString(-1194249304);
			string[] source = this.SixthSourceCombo.SelectedValue.ToString().Split(';');
			string count = this.SixthCountUpDown.Value.ToString(StringResolver.ResolveString(-1194243899));
			if (count == StringResolver.ResolveString(-1194251842))
			{
				count = StringResolver.ResolveString(-1194251682);
			}
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234686), source[0]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194252254), source[1]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234640), count);
			this.percentSecond = limitQuery.ReturnIntOneValue();
			if (!tpv.ValueHelpers.IsDouble(this.SeventhCountUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.SeventhCountUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(this.ThirdCodeBox.Text))
			{
				this.errorProvider.SetError(this.ThirdCodeBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(this.SecondCodeBox.Text))
			{
				this.errorProvider.SetError(this.SecondCodeBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!tpv.ValueHelpers.IsDouble(this.FirstCodeBox.Text))
			{
				this.errorProvider.SetError(this.FirstCodeBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.SixthSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.SixthSourceCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251880))
		{
			if (!tpv.ValueHelpers.IsDouble(this.ScaleUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.ScaleUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (this.NoteBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(this.NoteBox.Text))
			{
				this.errorProvider.SetError(this.NoteBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
			if (this.CommentBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(this.CommentBox.Text))
			{
				this.errorProvider.SetError(this.CommentBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
			// At least one of NoteBox and CommentBox must be filled. This runs only when nothing
			// else failed on the tab, so it never overwrites a format message already set on
			// NoteBox and never adds a second mark.
			if (errorCount == 0 && this.NoteBox.Text.Trim().Length == 0 && this.CommentBox.Text.Trim().Length == 0)
			{
				this.errorProvider.SetError(this.NoteBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
		}
		return errorCount == 0;
	}
	private void OnQuantityChanged(object sender, EventArgs e)
	{
		// Setting Value below raises ValueChanged again. This flag stops that nested call from
		// repeating the reset.
		if (this.isUpdating)
		{
			return;
		}
		// When IsRegistry reports false for this module, any change to the quantity is forced back
		// to 1.
		if (!tpv.ValueHelpers.IsRegistry(tpv.ModulyProg.ModulyProgramu.frmTvary.ToString()))
		{
			this.isUpdating = true;
			NumericUpDown numericUpDown = (NumericUpDown)sender;
			numericUpDown.Value = new decimal(1);
			this.isUpdating = false;
		}
	}
	private void OnAutoFillClick(object sender, EventArgs e)
	{
		this.EnabledCheckBox.Checked = true;
		// Passes null for both sender and e, so the called handler must not rely on either.
		this.OnPlaceholderClick(null, null);
	}
	private void OnSaveTemplateClick3(object sender, EventArgs e)
	{
		this.TemplateStore.SaveAsTemplate(true);
	}
	private void OnLoadTemplatesClick(object sender, EventArgs e)
	{
		this.TemplateStore.NactiSablonyClick();
	}
	private void OnPickValueClick(object sender, EventArgs e)
	{
		// The button's Tag holds the name of the target text box. If no such box is found, nothing
		// happens.
		MyButton myButton = (MyButton)sender;
		string text = tpv.ValueHelpers.NullSafeToString(myButton.Tag);
		MyTextBox myTextBox = tpv.ValueHelpers.FindControlByName(myButton, text);
		if (myTextBox == null)
		{
			return;
		}
		ValueInputForm2 valueInputForm = new ValueInputForm2(true, false, false);
		DialogResult dialogResult = valueInputForm.ShowDialog();
		// The text box is changed only when the input form closes with OK. Cancel leaves the
		// current text untouched.
		if (dialogResult == DialogResult.OK)
		{
			myTextBox.Text = valueInputForm.GetValue().ToString();
		}
	}
	private void OnCalculateClick(object sender, EventArgs e)
	{
		tpv.frmVypocetHm frmVypocetHm = new tpv.frmVypocetHm();
		new tpv.Localization(frmVypocetHm, this.toolTip);
		DialogResult dialogResult = frmVypocetHm.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			// The result is formatted with the same format string as the count values.
			this.ResultBox.Text = frmVypocetHm.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
		}
	}
	/// <summary>
	/// Loads the dependent combo in the same tab from the selected source id. It returns early
	/// unless SelectedValue's text is an integer.
	/// </summary>
	private void OnSourceComboChanged(object sender, EventArgs e)
	{
		MyComboBox myComboBox = (MyComboBox)sender;
		if (!tpv.ValueHelpers.IsInteger(myComboBox.SelectedValue.ToString()))
		{
			return;
		}
		// The sender must sit directly on a TabPage. The dependent combo is looked up only among
		// that page's controls.
		TabPage tabPage = (TabPage)myComboBox.Parent;
		MyComboBox myComboBox2 = this.FindComboInTab(StringResolver.ResolveString(-1194249759), tabPage);
		if (myComboBox2 != null)
		{
			tpv.AdoSQLite query = new tpv.AdoSQLite();
			query.SetQuery = StringResolver.ResolveString(-1194249833);
			query.AddParameter(StringResolver.ResolveString(-1194250027), myComboBox.SelectedValue);
			DataTable dataTable = query.ReturnDataTable();
			myComboBox2.DataSource = dataTable;
			// The query result must list the display text in column 1 and the key in column 0.
			myComboBox2.DisplayMember = dataTable.Columns[1].ToString();
			myComboBox2.ValueMember = dataTable.Columns[0].ToString();
		}
	}
	/// <summary>
	/// Returns the first MyComboBox directly on the page whose Tag equals CtrlName, ignoring case
	/// because both sides are upper-cased. Controls nested inside other containers are not
	/// searched. Returns null when nothing matches.
	/// </summary>
	private MyComboBox FindComboInTab(string CtrlName, TabPage tp)
	{
		CtrlName = CtrlName.ToUpper();
		IEnumerator enumerator = tp.Controls.GetEnumerator();
		while (enumerator.MoveNext())
		{
			object current = enumerator.Current;
			if (current is MyComboBox)
			{
				MyComboBox myComboBox = (MyComboBox)current;
				if (CtrlName == tpv.ValueHelpers.NullSafeToString(myComboBox.Tag).ToUpper())
				{
					return myComboBox;
				}
			}
		}
		return null;
	}
	/// <summary>
	/// Mirrors FirstCodeBox into FifthNameBox on every change.
	/// </summary>
	private void OnFirstFieldChanged(object sender, EventArgs e)
	{
		this.FifthNameBox.Text = this.FirstCodeBox.Text;
	}
	/// <summary>
	/// Mirrors SecondNameBox into FourthNameBox on every change.
	/// </summary>
	private void OnSecondFieldChanged(object sender, EventArgs e)
	{
		this.FourthNameBox.Text = this.SecondNameBox.Text;
	}
	/// <summary>
	/// Mirrors FirstNameBox into ThirdNameBox on every change.
	/// </summary>
	private void OnThirdFieldChanged(object sender, EventArgs e)
	{
		this.ThirdNameBox.Text = this.FirstNameBox.Text;
	}
	private void OnSelectRowClick(object sender, EventArgs e)
	{
		// Opens a filtered grid for the current tab's Tag. On OK, SelectedRow is set to the chosen
		// row before load_From_Link runs.
		FilteredGridForm filteredGridForm = new FilteredGridForm(this.Columns, 61, tpv.ValueHelpers.NullSafeToString(this.MainTabs.SelectedTab.Tag), -1);
		DialogResult dialogResult = filteredGridForm.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int index = tpv.ValueHelpers.SelectedRow(filteredGridForm.DataGrid);
			this.SelectedRow = filteredGridForm.DataGrid.Rows[index];
			this.load_From_Link(true);
		}
	}
	/// <summary>
	/// Disposes the designer's component container only on an explicit dispose, then lets the base
	/// form release its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
