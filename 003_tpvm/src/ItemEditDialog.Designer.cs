using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TpvControls;

public sealed partial class ItemEditDialog : OperationForm
{
	private bool ValidateInputs()
	{
		string tabTag = App.ValueHelpers.NullSafeToString(this.MainTabs.SelectedTab.Tag);
		int errorCount = 0;
		this.errorProvider.Clear();
		if (tabTag == StringResolver.ResolveString(-1194251288))
		{
			if (this.CategoryCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.CategoryCombo, App.Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
				errorCount++;
			}
			if (!App.ValueHelpers.IsDouble(this.PrimaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.PrimaryValueUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251341))
		{
			App.AdoSQLite limitQuery = new App.AdoSQLite();
			limitQuery.SetQuery = StringResolver.ResolveString(-1194249304);
			string[] source = this.FirstSourceCombo.SelectedValue.ToString().Split(';');
			string count = this.TopLimitUpDown.Value.ToString(StringResolver.ResolveString(-1194243899));
			if (count == StringResolver.ResolveString(-1194251842))
			{
				count = StringResolver.ResolveString(-1194251682);
			}
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234686), source[0]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194252254), source[1]);
			limitQuery.AddParameter(StringResolver.ResolveString(-1194234640), count);
			this.percentSecond = limitQuery.ReturnIntOneValue();
			if (!App.ValueHelpers.IsDouble(this.PrimaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.PrimaryValueUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (App.ValueHelpers.IsDouble(this.NominalValueBox.Text))
			{
				double value = double.Parse(this.NominalValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.NominalValueBox, string.Format(App.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.NominalValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.MaxTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.MaxTolerance, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.MinTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.MinTolerance, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.FirstSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.FirstSourceCombo, App.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
			if (this.SecondRangeBox.Text.Trim().Length > 0 && this.FirstRangeBox.Text.Trim().Length > 0)
			{
				this.errorProvider.SetError(this.SecondRangeBox, App.Translate.LngF(StringResolver.ResolveString(-1194249891)));
				errorCount++;
			}
			else
			{
				if (App.ValueHelpers.IsDouble2(this.FirstRangeBox.Text, 0.0) > 45.0)
				{
					this.errorProvider.SetError(this.FirstRangeBox, string.Format(App.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, 45));
				}
				if (App.ValueHelpers.IsDouble2(this.SecondRangeBox.Text, 0.0) > App.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0))
				{
					this.errorProvider.SetError(this.SecondRangeBox, string.Format(App.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, App.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0)));
				}
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251771))
		{
			App.AdoSQLite limitQuery = new App.AdoSQLite();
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
			if (!App.ValueHelpers.IsDouble(this.SecondaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.SecondaryValueUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (App.ValueHelpers.IsDouble(this.SecondValueBox.Text))
			{
				double value = double.Parse(this.SecondValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.SecondValueBox, string.Format(App.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.SecondValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.LowerLimitTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.LowerLimitTolerance, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.UpperLimitTolerance.Text.Length > 0 && this.UpperLimitTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.UpperLimitTolerance, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.LowerLimitTolerance.Cislo > -1.0 && this.UpperLimitTolerance.Cislo > -1.0 && this.UpperLimitTolerance.Cislo >= this.LowerLimitTolerance.Cislo)
			{
				this.errorProvider.SetError(this.UpperLimitTolerance, App.Translate.LngM(StringResolver.ResolveString(-1194249971), StringResolver.ResolveString(-1194249926)));
				errorCount++;
			}
			if (this.SecondSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.SecondSourceCombo, App.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251634))
		{
			App.AdoSQLite limitQuery = new App.AdoSQLite();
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
			if (!App.ValueHelpers.IsDouble(this.TertiaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.TertiaryValueUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (App.ValueHelpers.IsDouble(this.ThirdValueBox.Text))
			{
				double value = double.Parse(this.ThirdValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.ThirdValueBox, string.Format(App.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.ThirdValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.ThirdTolerance.Cislo == -1.0)
			{
				this.errorProvider.SetError(this.ThirdTolerance, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.ThirdSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.ThirdSourceCombo, App.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251944))
		{
			App.AdoSQLite limitQuery = new App.AdoSQLite();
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
			if (!App.ValueHelpers.IsDouble(this.QuaternaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.QuaternaryValueUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (App.ValueHelpers.IsDouble(this.SixthValueBox.Text))
			{
				double value = double.Parse(this.SixthValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.SixthValueBox, string.Format(App.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.SixthValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!App.ValueHelpers.IsDouble(this.FifthValueBox.Text))
			{
				this.errorProvider.SetError(this.FifthValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!App.ValueHelpers.IsDouble(this.FourthValueBox.Text))
			{
				this.errorProvider.SetError(this.FourthValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.OptionalValueBox.Text.Length > 0 && !App.ValueHelpers.IsDouble(this.OptionalValueBox.Text))
			{
				this.errorProvider.SetError(this.OptionalValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.FourthSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.FourthSourceCombo, App.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194243875))
		{
			App.AdoSQLite limitQuery = new App.AdoSQLite();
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
			if (!App.ValueHelpers.IsDouble(this.QuinaryValueUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.QuinaryValueUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (App.ValueHelpers.IsDouble(this.EighthValueBox.Text))
			{
				double value = double.Parse(this.EighthValueBox.Text);
				if (value < this.lowerLimit || value > this.percentSecond)
				{
					this.errorProvider.SetError(this.EighthValueBox, string.Format(App.Translate.LngM(StringResolver.ResolveString(-1194249519), StringResolver.ResolveString(-1194249522)), this.lowerLimit.ToString(), this.percentSecond.ToString()));
					errorCount++;
				}
			}
			else
			{
				this.errorProvider.SetError(this.EighthValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!App.ValueHelpers.IsDouble(this.SeventhValueBox.Text))
			{
				this.errorProvider.SetError(this.SeventhValueBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.FifthSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.FifthSourceCombo, App.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
			if (this.ThirdRangeBox.Text.Trim().Length > 0 && this.FourthRangeBox.Text.Trim().Length > 0)
			{
				this.errorProvider.SetError(this.ThirdRangeBox, App.Translate.LngF(StringResolver.ResolveString(-1194249891)));
				errorCount++;
			}
			else
			{
				if (App.ValueHelpers.IsDouble2(this.FourthRangeBox.Text, 0.0) > 45.0)
				{
					this.errorProvider.SetError(this.FourthRangeBox, string.Format(App.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, 45));
				}
				if (App.ValueHelpers.IsDouble2(this.ThirdRangeBox.Text, 0.0) > App.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0))
				{
					this.errorProvider.SetError(this.ThirdRangeBox, string.Format(App.Translate.LngF(StringResolver.ResolveString(-1194249860)), 0, App.ValueHelpers.IsDouble2(this.NominalValueBox.Text, 0.0)));
				}
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251795))
		{
			App.AdoSQLite limitQuery = new App.AdoSQLite();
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
			if (!App.ValueHelpers.IsDouble(this.SeventhCountUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.SeventhCountUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (!App.ValueHelpers.IsDouble(this.ThirdCodeBox.Text))
			{
				this.errorProvider.SetError(this.ThirdCodeBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!App.ValueHelpers.IsDouble(this.SecondCodeBox.Text))
			{
				this.errorProvider.SetError(this.SecondCodeBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (!App.ValueHelpers.IsDouble(this.FirstCodeBox.Text))
			{
				this.errorProvider.SetError(this.FirstCodeBox, App.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}
			if (this.SixthSourceCombo.SelectedIndex == -1)
			{
				this.errorProvider.SetError(this.SixthSourceCombo, App.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		}
		else if (tabTag == StringResolver.ResolveString(-1194251880))
		{
			if (!App.ValueHelpers.IsDouble(this.ScaleUpDown.Value.ToString()))
			{
				this.errorProvider.SetError(this.ScaleUpDown, App.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}
			if (this.NoteBox.Text.Trim().Length > 0 && !App.ValueHelpers.IsDouble(this.NoteBox.Text))
			{
				this.errorProvider.SetError(this.NoteBox, App.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
			if (this.CommentBox.Text.Trim().Length > 0 && !App.ValueHelpers.IsDouble(this.CommentBox.Text))
			{
				this.errorProvider.SetError(this.CommentBox, App.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
			if (errorCount == 0 && this.NoteBox.Text.Trim().Length == 0 && this.CommentBox.Text.Trim().Length == 0)
			{
				this.errorProvider.SetError(this.NoteBox, App.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
		}
		return errorCount == 0;
	}
	private void OnQuantityChanged(object sender, EventArgs e)
	{
		if (this.isUpdating)
		{
			return;
		}
		if (!App.ValueHelpers.IsRegistry(App.ModulyProg.ModulyProgramu.frmTvary.ToString()))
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
		MyButton myButton = (MyButton)sender;
		string text = App.ValueHelpers.NullSafeToString(myButton.Tag);
		MyTextBox myTextBox = App.ValueHelpers.FindControlByName(myButton, text);
		if (myTextBox == null)
		{
			return;
		}
		ValueInputForm2 valueInputForm = new ValueInputForm2(true, false, false);
		DialogResult dialogResult = valueInputForm.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			myTextBox.Text = valueInputForm.Vzorec().ToString();
		}
	}
	private void OnCalculateClick(object sender, EventArgs e)
	{
		App.frmVypocetHm frmVypocetHm = new App.frmVypocetHm();
		new App.Localization(frmVypocetHm, this.toolTip);
		DialogResult dialogResult = frmVypocetHm.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			this.ResultBox.Text = frmVypocetHm.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
		}
	}
	private void OnSourceComboChanged(object sender, EventArgs e)
	{
		MyComboBox myComboBox = (MyComboBox)sender;
		if (!App.ValueHelpers.IsInteger(myComboBox.SelectedValue.ToString()))
		{
			return;
		}
		TabPage tabPage = (TabPage)myComboBox.Parent;
		MyComboBox myComboBox2 = this.FindComboInTab(StringResolver.ResolveString(-1194249759), tabPage);
		if (myComboBox2 != null)
		{
			App.AdoSQLite query = new App.AdoSQLite();
			query.SetQuery = StringResolver.ResolveString(-1194249833);
			query.AddParameter(StringResolver.ResolveString(-1194250027), myComboBox.SelectedValue);
			DataTable dataTable = query.ReturnDataTable();
			myComboBox2.DataSource = dataTable;
			myComboBox2.DisplayMember = dataTable.Columns[1].ToString();
			myComboBox2.ValueMember = dataTable.Columns[0].ToString();
		}
	}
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
				if (CtrlName == App.ValueHelpers.NullSafeToString(myComboBox.Tag).ToUpper())
				{
					return myComboBox;
				}
			}
		}
		return null;
	}
	private void OnFirstFieldChanged(object sender, EventArgs e)
	{
		this.FifthNameBox.Text = this.FirstCodeBox.Text;
	}
	private void OnSecondFieldChanged(object sender, EventArgs e)
	{
		this.FourthNameBox.Text = this.SecondNameBox.Text;
	}
	private void OnThirdFieldChanged(object sender, EventArgs e)
	{
		this.ThirdNameBox.Text = this.FirstNameBox.Text;
	}
	private void OnSelectRowClick(object sender, EventArgs e)
	{
		FilteredGridForm filteredGridForm = new FilteredGridForm(this.Columns, 61, App.ValueHelpers.NullSafeToString(this.MainTabs.SelectedTab.Tag), -1);
		DialogResult dialogResult = filteredGridForm.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int index = App.ValueHelpers.SelectedRow(filteredGridForm.DataGrid);
			this.SelectedRow = filteredGridForm.DataGrid.Rows[index];
			this.ApplySelectedRow(true);
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
