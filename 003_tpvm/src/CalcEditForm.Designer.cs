using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using TpvControls;

public sealed partial class CalcEditForm : System.Windows.Forms.Form
{
	private void OnNewMaterialClick(object sender, EventArgs e)
	{
		if (! tpv.ValueHelpers.HlaskaONeregModulu(10))
		
		{
			return;
		}
		if (! tpv.ValueHelpers.EnableEditMaterialForUltimateVersion())
		
		{
			return;
		}
		TpvEdit.frmKalkVykony_EditV9 editForm = new TpvEdit.frmKalkVykony_EditV9(-1, "UCTO", tpv.AppSettings.App_ShowIdMat);
		editForm.StartPosition = FormStartPosition.CenterParent;
		DialogResult result = editForm.ShowDialog();
		if (result == DialogResult.OK)
		{
			tpv.AdoSQLite db = new tpv.AdoSQLite();
			db.SetQuery = "select Id, " + tpv.Translate.LngM("NazevL", "Nazev") + " from Materialy where Nazev is not null and Typ = 0 order by CisloR DESC, Popis";
			System.Data.DataTable table = db.ReturnDataTable();
			PrimaryCombo.DataSource = table;
			PrimaryCombo.DisplayMember = "Nazev";
			PrimaryCombo.ValueMember = "Id";
			BindComboItems(PrimaryCombo, table);
			db.SetQuery = "select first 1 Id from Materialy where Nazev is not null and Typ = 0 order by Id DESC";
			string lastId = db.ReturnOneValue();
			PrimaryCombo.SelectedValue = lastId;
		}
	}
	
	private void AttachTextBoxHandlers()
	{
		foreach (Control control in this.Controls)
		{
			AttachNumericHandlers(control);
		}
	}
	
	private void AttachNumericHandlers(Control control)
	{
		if (control is MyTextBox)
		{
			MyTextBox textBox = (MyTextBox)control;
			if (textBox.UseAsNumericTextBox && textBox.Width > 70)
			{
				textBox.Enter += new EventHandler(OnNumericEnter);
				textBox.Leave += new EventHandler(RemoveCalculatorButtons);
			}
		}
		else if (control is MyTextBoxTol)
		{
			MyTextBoxTol toleranceBox = (MyTextBoxTol)control;
			if (toleranceBox.UseAsNumericTextBox)
			{
				toleranceBox.Enter += new EventHandler(OnNumericEnter);
				toleranceBox.Leave += new EventHandler(RemoveCalculatorButtons);
			}
		}
		foreach (Control child in control.Controls)
		{
			AttachNumericHandlers(child);
		}
	}
	
	private void RemoveCalculatorButtons(object sender, EventArgs e)
	{
		foreach (Control child in ((Control)sender).Controls)
		{
			if (child is Button)
			{
				child.Dispose();
			}
		}
	}
	
	private void OnNumericEnter(object sender, EventArgs e)
	{
		AddCalculatorButton((Control)sender);
	}
	
	private void AddCalculatorButton(Control target)
	{
		if (target is MyTextBox)
		{
			MyTextBox textBox = (MyTextBox)target;
			if (textBox.ReadOnly)
			{
				return;
			}
		}
		Button button = new Button();
		button.Size = new Size(18, 18);
		button.Location = new Point(1, 1);
		button.Cursor = Cursors.Default;
		button.ImageIndex = 6;
		button.ImageList = ButtonImages;
		button.TabStop = false;
		target.Controls.Add(button);
		button.Click += new EventHandler(OnCalculatorButtonClick);
	}
	
	private void OnSearchMaterialClick(object sender, EventArgs e)
	
	{
		tpv.frmHledatMat searchForm = new tpv.frmHledatMat("NAKUP", CaptionText, FlagCheckBox5.Checked);
		new tpv.Localization(searchForm, HintToolTip);
		DialogResult result = searchForm.ShowDialog();
		if (result == DialogResult.OK && searchForm.Id > -1d)
		
		{
			if (searchForm.chkExtraItems.Checked != CopyGroupCheck.Checked)
			{
				CopyGroupCheck.Checked = searchForm.chkExtraItems.Checked;
			}
			SecondSelectBox.SelectedValue = searchForm.Id;
		}
	}
	
	private void UpdateExtraTwoVisibility(object sender, EventArgs e)
	{
		ExtraTwoLabel.Visible = ExtraTwoCheck.Checked;
		ExtraTwoNumeric.Visible = ExtraTwoCheck.Checked;
	}
	
	private void UpdateExtraOneVisibility(object sender, EventArgs e)
	{
		ExtraOneLabel.Visible = ExtraOneCheck.Checked;
		ExtraOneNumeric.Visible = ExtraOneCheck.Checked;
	}
	
	private void OnHelpClick(object sender, EventArgs e)
	{
		new tpv.Napoveda("tpv_dokumentace\\index.htm#PlanovaniZdroje/MistaPlanovani.htm");
	}
	
	private void OnSaveTemplate(object sender, EventArgs e)
	{
		TemplateManager.SaveAsTemplate(false);
	}
	
	private void OnFormShown(object sender, EventArgs e)
	{}
	
	private void OnFormClosing(object sender, FormClosingEventArgs e)
	{
		TemplateManager.id_Typ = 10;
		if (this.DialogResult == DialogResult.OK)
		{
			TemplateManager.id_Typ = 10;
			TemplateManager.SaveLastUsed(MainTabs);
		}
	}
	
	private void OnCalculatorButtonClick(object sender, EventArgs e)
	{
		TpvControls.uc_Calculator calculator = new TpvControls.uc_Calculator();
		Button button = (Button)sender;
		Control owner = button.Parent;
		if (owner is MyTextBox)
		{
			MyTextBox textBox = (MyTextBox)owner;
			if (!string.IsNullOrWhiteSpace(textBox.Text))
			{
				calculator.txtVzorec.Text = textBox.Text;
			}
			calculatorPopup = new tpv.PopupHelper(calculator, textBox);
			calculatorPopup.Show(this);
		}
		else if (owner is MyTextBoxTol)
		{
			MyTextBoxTol toleranceBox = (MyTextBoxTol)owner;
			if (!string.IsNullOrWhiteSpace(toleranceBox.Text))
			{
				calculator.txtVzorec.Text = toleranceBox.Text;
			}
			calculatorPopup = new tpv.PopupHelper(calculator, toleranceBox);
			calculatorPopup.Show(this);
		}
	}
	
	private void OnEditSelectedMaterial(object sender, EventArgs e)
	{
		if (! tpv.ValueHelpers.HlaskaONeregModulu(10))
		
		{
			return;
		}
		if (! tpv.ValueHelpers.EnableEditMaterialForUltimateVersion())
		
		{
			return;
		}
		if (PrimaryCombo.SelectedValue == null)
		{
			return;
		}
		int materialId = tpv.ValueHelpers.IsInteger2(PrimaryCombo.SelectedValue, -1, true);
		if (materialId <= 0)
		{
			return;
		}
		try
		{
			TpvEdit.frmKalkVykony_EditV9 editForm = new TpvEdit.frmKalkVykony_EditV9(materialId, "UCTO", tpv.AppSettings.App_ShowIdMat);
			editForm.StartPosition = FormStartPosition.CenterParent;
			DialogResult result = editForm.ShowDialog();
			if (result == DialogResult.OK)
			{
				tpv.AdoSQLite db = new tpv.AdoSQLite();
				db.SetQuery = "select Id, " + tpv.Translate.LngM("NazevL", "Nazev") + " from Materialy where Nazev is not null and Typ = 0 order by CisloR DESC, Popis";
				IsLoading = true;
				System.Data.DataTable table = db.ReturnDataTable();
				PrimaryCombo.DataSource = table;
				PrimaryCombo.DisplayMember = "Nazev";
				PrimaryCombo.ValueMember = "Id";
				BindComboItems(PrimaryCombo, table);
				PrimaryCombo.SelectedValue = materialId;
				IsLoading = false;
				OnPrimarySelectionChanged(null, null);
			}
		}
		catch (Exception ex)
		{
			IsLoading = true;
			new tpv.ErrToLog("Uprava položky ucto", ex, true, "DOCHAZKA_SCHVALENI_PLANU");
		}
	}
	
	private void OnEditSelectedGroup(object sender, EventArgs e)
	{
		if (! tpv.ValueHelpers.HlaskaONeregModulu(10))
		
		{
			return;
		}
		if (! tpv.ValueHelpers.EnableEditMaterialForUltimateVersion())
		
		{
			return;
		}
		if (SecondSelectBox.SelectedValue == null)
		{
			return;
		}
		int materialId = tpv.ValueHelpers.IsInteger2(SecondSelectBox.SelectedValue, -1, true);
		if (materialId <= 0)
		{
			return;
		}
		try
		{
			TpvEdit.frmKalkVykony_EditV9 editForm = new TpvEdit.frmKalkVykony_EditV9(materialId, "NAKUP", tpv.AppSettings.App_ShowIdMat);
			editForm.StartPosition = FormStartPosition.CenterParent;
			DialogResult result = editForm.ShowDialog();
			if (result == DialogResult.OK)
			{
				tpv.AdoSQLite db = new tpv.AdoSQLite();
				db.SetQuery = "select Id, " + tpv.Translate.LngM("Nazev2", "Nazev") + " from Materialy where Nazev is not null and Typ = 0 order by CisloR DESC, Popis";
				IsLoading = true;
				System.Data.DataTable table = db.ReturnDataTable();
				SecondSelectBox.DataSource = table;
				SecondSelectBox.DisplayMember = "Nazev";
				SecondSelectBox.ValueMember = "Id";
				BindComboItems(SecondSelectBox, table);
				SecondSelectBox.SelectedValue = materialId;
				IsLoading = false;
				OnModeSelectionChanged(null, null);
			}
		}
		catch (Exception ex)
		{
			IsLoading = true;
			new tpv.ErrToLog("Uprava položky nakup", ex, true, "DOCHAZKA_SCHVALENI_PLANU");
		}
	}
	
	private void OnOpenFilteredBase(object sender, EventArgs e)
	{
		tpv.frmBaseFiltered baseForm = new tpv.frmBaseFiltered();
		baseForm.StartPosition = FormStartPosition.CenterParent;
		new tpv.Localization(baseForm, HintToolTip);
		try
		{
			System.Threading.Thread.Sleep(100);
			baseForm.ShowDialog();
		}
		catch
		{
			baseForm.ShowDialog();
		}
	}
	
	private void OnCopyFromDialog(object sender, EventArgs e)
	{
		ParentSelectionForm selectionForm = new ParentSelectionForm(ColumnsSource, "KALKULACE_VYKONY_AUTO", CaptionText, CopyExtrasCheck.Checked);
		new tpv.Localization(selectionForm, HintToolTip);
		DialogResult result = selectionForm.ShowDialog();
		if (result == DialogResult.OK)
		{
			if (selectionForm.checkBoxOptionOne.Checked && -1d < selectionForm.GetSelectionLowerBound())
			{
				if (selectionForm.checkBoxExtra.Checked != CopyExtrasCheck.Checked)
				{
					CopyExtrasCheck.Checked = selectionForm.checkBoxExtra.Checked;
				}
				CategoryCombo.SelectedValue = selectionForm.GetSelectionLowerBound();
			}
			if (selectionForm.checkBoxOptionTwo.Checked && selectionForm.GetSelectedTextOne() != string.Empty)
			{
				CodeTextBox.Text = selectionForm.GetSelectedTextOne();
			}
			if (selectionForm.checkBoxOptionThree.Checked && selectionForm.GetRangeLowerBound() != -1d)
			{
				FirstWidthBox.Text = selectionForm.GetRangeLowerBound().ToString();
			}
			if (selectionForm.checkBoxOptionFour.Checked && selectionForm.GetRangeUpperBound() != -1d)
			{
				FirstDepthBox.Text = selectionForm.GetRangeUpperBound().ToString();
			}
			if (selectionForm.checkBoxOptionFive.Checked && selectionForm.GetSelectedTextTwo() != string.Empty)
			{
				NameTextBox.Text = selectionForm.GetSelectedTextTwo();
			}
			if (selectionForm.checkBoxOptionSix.Checked && selectionForm.GetThresholdValue() != -1d)
			{
				DiscountNumeric.Text = selectionForm.GetThresholdValue().ToString();
			}
			SummaryTextBox.Text = selectionForm.GetSelectedTextThree();
			TotalTextBox.Text = selectionForm.GetSelectionUpperBound().ToString();
			RemarkTextBox.Text = selectionForm.GetSelectedTextFour();
		}
	}
	
	private void OnRecalcMarkupFromCost(object sender, EventArgs e)
	{
		if (EleventhPercentBox.Text.Trim().Length > 0)
		{
			string suffix = EleventhPercentBox.Text.Trim().ToUpper();
			string unit = FifthCaptionLabel.Text;
			if (tpv.ValueHelpers.NullSafeToString(FifthSelectBox.SelectedValue) == "N4")
			{
				unit = EighthTypeCombo.Text;
			}
			if (suffix.Length > unit.Length)
			{
				suffix = suffix.Substring(suffix.Length - unit.Length, unit.Length);
			}
			else
			{
				return;
			}
			if (!string.IsNullOrEmpty(suffix) && suffix == unit.ToUpper() && tpv.ValueHelpers.IsDouble(BaseCostTextBox.Text))
			{
				double baseCost = tpv.ValueHelpers.IsDouble2(BaseCostTextBox.Text, 0d);
				double price = tpv.ValueHelpers.IsDouble2(EleventhPercentBox.Text.Trim().ToUpper().Replace(unit.ToUpper(), string.Empty), -1d);
				if (price < baseCost)
				{
					price += baseCost;
				}
				if (price > baseCost)
				{
					double percent = (price / baseCost - 1d) * 100d;
					percent = Math.Ceiling(percent);
					EleventhPercentBox.Text = percent.ToString("N4");
					if (MarkupTextBox.Text.Length == 0)
					{
						MarkupTextBox.Text = price + unit + "-" + baseCost + unit + " (" + percent.ToString("N4") + ") Kč";
					}
					else
					{
						MarkupTextBox.Text += "; " + price + unit + "-" + baseCost + unit + " (" + percent.ToString("N4") + ") Kč";
					}
				}
			}
		}
	}
	
	private void OnRecalcMarkupFromPrice(object sender, EventArgs e)
	{
		if (PercentTextBox.Text.Trim().Length > 0)
		{
			string suffix = PercentTextBox.Text.Trim().ToUpper();
			suffix = tpv.ValueHelpers.ExtractStringRev(suffix);
			if (!string.IsNullOrEmpty(suffix) && suffix == ModeComboBox.Text.ToUpper() && tpv.ValueHelpers.IsDouble(CostTextBox.Text))
			{
				double cost = tpv.ValueHelpers.IsDouble2(CostTextBox.Text, 0d);
				double price = tpv.ValueHelpers.IsDouble2(PercentTextBox.Text.Trim().ToUpper().Replace(ModeComboBox.Text.ToUpper(), string.Empty), -1d);
				if (price < cost)
				{
					price += cost;
				}
				if (price > cost)
				{
					double percent = (price / cost - 1d) * 100d;
					percent = Math.Ceiling(percent);
					PercentTextBox.Text = percent.ToString("N4");
					if (SurchargeTextBox.Text.Length == 0)
					{
						SurchargeTextBox.Text = price + ModeComboBox.Text + "-" + cost + ModeComboBox.Text + " (" + percent.ToString("N4") + ") Kč";
					}
					else
					{
						SurchargeTextBox.Text += "; " + price + ModeComboBox.Text + "-" + cost + ModeComboBox.Text + " (" + percent.ToString("N4") + ") Kč";
					}
				}
			}
		}
	}
}
