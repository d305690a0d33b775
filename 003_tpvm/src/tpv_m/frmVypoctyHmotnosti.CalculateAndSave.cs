/*
 * Checks the inputs of the selected tab, works out volume, surface, weight, price and cost figures
 * from the text fields and several SQLite lookups, and records the result. ValidateInput marks
 * every failing control for the tab picked by MainTabControl.SelectedIndex. CalculateWeights
 * parses the dimensions, queries tables for material, profile, bottom, fill, VAT and unit values,
 * and fills the five result boxes and ReportTextBox. Only after that succeeds does it call
 * SaveTabSettings and then SaveCalculationToDb, which inserts one tb_tpv row. SaveTabSettings and
 * LoadTabSettings store and restore tab controls through saveAndLoadFrm, plus a few combo and
 * numeric values through cXML under keys built the same way.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DgvFilterPopup;
using tpv;
using TpvControls;
using TpvEdit;

namespace tpv_m
{
	public sealed partial class frmVypoctyHmotnosti : Form
	{
		/// <summary>
		/// Returns false if any required field is empty, non-numeric or unselected. It checks every
		/// field rather than stopping at the first failure, so each bad control gets its own
		/// marker. Four controls are checked on every tab and the rest depend on the tab index.
		/// Tabs 0 and 1 also show a summary message box on failure; tab 2 does not. Any other index
		/// gets only the common checks.
		/// </summary>
		private bool ValidateInput()
		{
			int selectedIndex = MainTabControl.SelectedIndex;
			bool result = true;
			// Clearing first removes markers left by an earlier run, so only the current failures
			// remain marked.
			ValidationErrorProvider.Clear();
			if (ReferenceComboBox.SelectedIndex == -1)
			{
				ValidationErrorProvider.SetError(ReferenceComboBox, Translate.LngM("Není vybráno Technologické místo výpočtu", "text.setError.Goods"));
				result = false;
			}
			if (ProfileComboBox.SelectedIndex == -1)
			{
				ValidationErrorProvider.SetError(ProfileComboBox, Translate.LngM("Není vybrána Sazba DPH", "text.setError.Vat"));
				result = false;
			}
			if (MaterialComboBox.SelectedIndex == -1)
			{
				ValidationErrorProvider.SetError(MaterialComboBox, Translate.LngM("Není vybráno Druh zboží", "text.setError.Quantity"));
				result = false;
			}
			// A NumericUpDown value of zero counts as not filled in.
			if (QuantityNumericUpDown.Value == 0m)
			{
				ValidationErrorProvider.SetError(QuantityNumericUpDown, Translate.LngM("Není nastavena Šířka svaru", "text.setError.Quantity"));
				result = false;
			}
			switch (selectedIndex)
			{
			case 0:
				// Empty text and non-numeric text get different messages, and the else-if keeps it
				// to one error per control.
				if (LengthTextBox.Text == string.Empty)
				{
					ValidationErrorProvider.SetError(LengthTextBox, Translate.LngM("Není vyplněna Tloušťka stěny", "text.setError.ProfileEntry"));
					result = false;
				}
				else if (!ValueHelpers.IsDouble(LengthTextBox.Text))
				{
					ValidationErrorProvider.SetError(LengthTextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
					result = false;
				}
				if (WidthTextBox.Text == string.Empty)
				{
					// An empty width is accepted when HollowCheckBox is checked. CalculateWeights
					// then reads it as 0.0, which selects its solid round branch.
					if (!HollowCheckBox.Checked)
					{
						ValidationErrorProvider.SetError(WidthTextBox, Translate.LngM("Není vyplněna hodnota Vnitřní profil", "text.setError.Goods"));
						result = false;
					}
				}
				else if (!ValueHelpers.IsDouble(WidthTextBox.Text))
				{
					ValidationErrorProvider.SetError(WidthTextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
					result = false;
				}
				if (HeightTextBox.Text == string.Empty)
				{
					ValidationErrorProvider.SetError(HeightTextBox, Translate.LngM("Není vyplněna hodnota Vnitřní profil", "text.setError.Goods"));
					result = false;
				}
				else if (!ValueHelpers.IsDouble(HeightTextBox.Text))
				{
					ValidationErrorProvider.SetError(HeightTextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
					result = false;
				}
				if (DependentComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(DependentComboBox, Translate.LngM("Není zadáno Druh sypkého materiálu bednění", "text.Metrial"));
					result = false;
				}
				// The two insulation inputs are required only while InsulationCheckBox is checked.
				if (InsulationCheckBox.Checked)
				{
					if (InsulationTextBox.Text == string.Empty)
					{
						ValidationErrorProvider.SetError(InsulationTextBox, Translate.LngM("Není vyplněna Výška bednění", "text.setError.Height"));
						result = false;
					}
					else if (!ValueHelpers.IsDouble(InsulationTextBox.Text))
					{
						ValidationErrorProvider.SetError(InsulationTextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
						result = false;
					}
					if (InsulationNumericUpDown.Value == 0m)
					{
						ValidationErrorProvider.SetError(InsulationNumericUpDown, Translate.LngM("Není vyplněn Počet kusů bednění", "text.setError.ProfileQQ"));
						result = false;
					}
				}
				// The summary box appears once, after all checks for this tab, and only if at
				// least one failed.
				if (!result)
				{
					MessageBox.Show(Translate.LngM("Není vyplněna jedna nebo vice povinných hodnot", "text.setError.Required"), "Kontrola zadání", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				break;
			case 1:
				if (DiameterTextBox.Text == string.Empty)
				{
					ValidationErrorProvider.SetError(DiameterTextBox, Translate.LngM("Není vyplněna hodnota Vnitřní profil", "text.setError.Goods"));
					result = false;
				}
				else if (!ValueHelpers.IsDouble(DiameterTextBox.Text))
				{
					ValidationErrorProvider.SetError(DiameterTextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
					result = false;
				}
				if (ThicknessComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(ThicknessComboBox, Translate.LngM("Není vybráno Druh profilu dno", "text.setError.Bottom"));
					result = false;
				}
				if (ProfileTypeComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(ProfileTypeComboBox, Translate.LngM("Není vyplněna hodnota Vnitřní profil", "text.setError.Goods"));
					result = false;
				}
				if (CoatComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(CoatComboBox, Translate.LngM("Není zadáno Druh válcovaného profilu", "text.setError.QQQ"));
					result = false;
				}
				if (FinishComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(FinishComboBox, Translate.LngM("Není zadáno Druh konstrukce", "text.Design"));
					result = false;
				}
				if (!result)
				{
					MessageBox.Show(Translate.LngM("Není vyplněna jedna nebo vice povinných hodnot", "text.setError.Required"), "Kontrola zadání", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				break;
			case 2:
				if (SectionComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(SectionComboBox, Translate.LngM("Není vybráno Druh profilu dno", "text.Metrial"));
					result = false;
				}
				if (SteelGradeComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(SteelGradeComboBox, Translate.LngM("Není zadáno Druh válcovaného profilu", "text.setError.QQQ"));
					result = false;
				}
				if (SizeComboBox.SelectedIndex == -1)
				{
					ValidationErrorProvider.SetError(SizeComboBox, Translate.LngM("Není zadáno Druh konstrukce", "text.Goods"));
					result = false;
				}
				if (Dimension1TextBox.Text == string.Empty)
				{
					ValidationErrorProvider.SetError(Dimension1TextBox, Translate.LngM("Není vyplněna hodnota Vnitřní profil", "text.setError.Goods"));
					result = false;
				}
				else if (!ValueHelpers.IsDouble(Dimension1TextBox.Text))
				{
					ValidationErrorProvider.SetError(Dimension1TextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
					result = false;
				}
				if (Dimension2TextBox.Text == string.Empty)
				{
					ValidationErrorProvider.SetError(Dimension2TextBox, Translate.LngM("Není vyplněna hodnota Vnitřní profil", "text.setError.Goods"));
					result = false;
				}
				else if (!ValueHelpers.IsDouble(Dimension2TextBox.Text))
				{
					ValidationErrorProvider.SetError(Dimension2TextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
					result = false;
				}
				// Dimension3 is required only when SectionComboBox.SelectedIndex is below 2. That
				// includes -1, when nothing is selected, which is already flagged above.
				if (SectionComboBox.SelectedIndex < 2)
				{
					if (Dimension3TextBox.Text == string.Empty)
					{
						ValidationErrorProvider.SetError(Dimension3TextBox, Translate.LngM("Není vyplněna hodnota Vnitřní profil", "text.setError.Goods"));
						result = false;
					}
					else if (!ValueHelpers.IsDouble(Dimension3TextBox.Text))
					{
						ValidationErrorProvider.SetError(Dimension3TextBox, Translate.LngM("Není vyplněna Hodnota zadána ve správném formátu", "text.setError.Number"));
						result = false;
					}
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Everything runs inside one try block. A parse failure or missing row shows the exception
		/// text, leaves the later result boxes as they were, and skips both saves at the end.
		/// Length, width and height are divided by 100 before the geometry formulas and multiplied
		/// back by 100 wherever they are shown. Example: a length of 250 becomes 2.5 in the
		/// formulas and is reported as 250.
		/// </summary>
		private void CalculateWeights()
		{
			try
			{
				string text = string.Empty;
				double width;
				// An empty width becomes 0.0 instead of a parse error, matching the hollow case
				// that ValidateInput lets through.
				if (WidthTextBox.Text.Length == 0)
				{
					width = 0.0;
				}
				else
				{
					width = double.Parse(WidthTextBox.Text);
				}
				double length = double.Parse(LengthTextBox.Text);
				double height = double.Parse(HeightTextBox.Text);
				// Formatting with "0.0##" and parsing back rounds the quantity to at most three
				// decimals. Example: 1.23456 becomes "1.235" and then 1.235. Both steps use the
				// current culture, so the decimal separator matches.
				double quantity = Convert.ToDouble(QuantityNumericUpDown.Value.ToString("0.0##"));
				AdoSQLite query = new AdoSQLite
				{
					SetQuery = "SELECT [hodnota] FROM [tb_material] WHERE [guid] = @param1"
				};
				query.AddParameterAsDouble("@param1", length);
				double materialValue = 0.0;
				// If no row comes back, materialValue stays 0, and the TotalCost figure later
				// comes out as 0.
				DataTable materialTable = query.ReturnDataTable();
				if (materialTable.Rows.Count > 0)
				{
					materialValue = double.Parse(materialTable.Rows[0][0].ToString());
				}
				query = new AdoSQLite();
				query.SetQuery = "SELECT [vnejsi],[hodnota],[hmotnost] FROM [tb_profil] WHERE [tb_profil].[guid] = @param1";
				query.AddParameterAsDouble("@param1", length);
				// The combo value is split on '|'. Exactly two parts pass the first part as the
				// key, for example "12|A" gives "12"; any other shape passes 1.
				string[] profileKey = ProductComboBox.SelectedValue.ToString().Split('|');
				if (profileKey.Length == 2)
				{
					query.AddParameter("@param1", profileKey[0]);
				}
				else
				{
					query.AddParameter("@param1", 1);
				}
				DataTable profileTable = query.ReturnDataTable();
				double profileValue = 0.0;
				double outerValue = 0.0;
				double profileWeight = 0.0;
				if (profileTable.Rows.Count > 0)
				{
					profileValue = double.Parse(profileTable.Rows[0]["hodnota"].ToString());
					// vnejsi is read through ValueHelpers.IsDouble2 with profileValue as the
					// second argument. hodnota and hmotnost go through double.Parse, which throws
					// on non-numeric text.
					outerValue = ValueHelpers.IsDouble2(profileTable.Rows[0]["vnejsi"].ToString(), profileValue);
					profileWeight = double.Parse(profileTable.Rows[0]["hmotnost"].ToString());
				}
				double bottomThickness = 0.0;
				// Bottom thickness is looked up only when SurchargeCheckBox is checked. It is
				// divided by 100 to match the scaled dimensions; unchecked, it stays 0 and the
				// volume formulas use the bare dimensions.
				if (SurchargeCheckBox.Checked)
				{
					query = new AdoSQLite();
					query.SetQuery = "SELECT [sila] FROM [tb_dno] WHERE [guid] = @param1";
					query.AddParameterAsDouble("@param1", length);
					DataTable bottomTable = query.ReturnDataTable();
					if (bottomTable.Rows.Count > 0)
					{
						bottomThickness = double.Parse(bottomTable.Rows[0][0].ToString());
					}
					bottomThickness /= 100.0;
				}
				query = new AdoSQLite();
				query.SetQuery = "SELECT [hodnota] FROM [tb_vyplne] WHERE [hodnota] >0 AND [guid] = @param1";
				query.AddParameter("@param1", ReferenceComboBox.SelectedValue);
				// If the returned text is not a number, double.Parse throws and the catch block
				// reports it. The same holds for the next two lookups.
				double fillValue = double.Parse(query.ReturnOneValue());
				query = new AdoSQLite();
				query.SetQuery = "SELECT [koeficient] FROM [tb_vat] WHERE [koeficient] >0 AND [guid] = @param1";
				query.AddParameter("@param1", ProfileComboBox.SelectedValue);
				double vatCoefficient = double.Parse(query.ReturnOneValue());
				query = new AdoSQLite();
				query.SetQuery = "SELECT [hmotnost] FROM [tb_material] WHERE [guid] = @param1";
				query.AddParameter("@param1", DependentComboBox.SelectedValue);
				double materialWeight = double.Parse(query.ReturnOneValue());
				query = new AdoSQLite();
				query.SetQuery = "SELECT [zkratka] FROM [tb_tzb] WHERE [guid] = @param1";
				query.AddParameter("@param1", MaterialComboBox.SelectedValue);
				// The unit abbreviation is placed inside the format string of all five result
				// boxes. It therefore follows each number as literal text.
				string unit = query.ReturnOneValue();
				query = new AdoSQLite();
				query.SetQuery = "SELECT [hodnota],[hmotnost],vypocitavat,nasobek FROM [tb_profil] WHERE [tb_profil].[guid] = @param1";
				string[] profileKey2 = ProductComboBox.SelectedValue.ToString().Split('|');
				if (profileKey2.Length == 2)
				{
					query.AddParameter("@param1", profileKey2[0]);
				}
				else
				{
					query.AddParameter("@param1", 1);
				}
				DataTable profileData = query.ReturnDataTable();
				// Rows[0] is read without a row-count check, so an empty result raises an
				// exception that the catch block shows.
				double profileFactor = double.Parse(profileData.Rows[0][0].ToString());
				double weightFactor = double.Parse(profileData.Rows[0][1].ToString());
				// bool.Parse accepts only text equal to "True" or "False", ignoring case. A false
				// value later zeroes profileWeight, but only in the rectangular branch.
				bool calculateProfile = bool.Parse(profileData.Rows[0]["vypocitavat"].ToString());
				double multiple = ValueHelpers.IsDouble2(profileData.Rows[0]["nasobek"].ToString(), 0.0);
				// All three profile values are scaled by the same product. Example: profileFactor
				// 2 and weightFactor 1.5 turn a profileValue of 10 into 30.
				profileValue *= profileFactor * weightFactor;
				outerValue *= profileFactor * weightFactor;
				profileWeight *= profileFactor * weightFactor;
				double insulationWeight = 0.0;
				if (InsulationCheckBox.Checked)
				{
					double insulationProfile = outerValue;
					// The outer value is used unless multiple is positive and the insulation
					// height exceeds length × multiple. Example: length 4, multiple 3 and height
					// 15 give 15 > 12, so profileValue is used. Length is still unscaled at this
					// point.
					if (multiple > 0.0 && double.Parse(InsulationTextBox.Text) > length * multiple)
					{
						insulationProfile = profileValue;
					}
					// Insulation weight is profileWeight × count, plus height/1000 × π × chosen
					// profile value × count × materialWeight. Example: profileWeight 2, count 3,
					// height 500, profile 10 and materialWeight 1 give 6 + 0.5·π·30 ≈ 53.12.
					insulationWeight = profileWeight * Convert.ToDouble(InsulationNumericUpDown.Value.ToString("0.0##"));
					insulationWeight += double.Parse(InsulationTextBox.Text) / 1000.0 * Math.PI * insulationProfile * Convert.ToDouble(InsulationNumericUpDown.Value.ToString("0.0##")) * materialWeight;
				}
				// The scaling happens after the insulation step, so that step worked on the raw
				// inputs.
				length /= 100.0;
				width /= 100.0;
				height /= 100.0;
				if (HollowCheckBox.Checked)
				{
					// The values are swapped so that height is the larger diameter. The swapped
					// values are written back times 100, so the form shows them in the corrected
					// order. Example: width 80 and height 50 become width 50 and height 80.
					if (width > height)
					{
						double swap = width;
						width = height;
						height = swap;
						WidthTextBox.Text = (width * 100.0).ToString();
						HeightTextBox.Text = (height * 100.0).ToString();
					}
					// The end area and side shell use radius height/2/10 and length/10, while the
					// circumference uses the scaled diameter directly.
					double outerArea = Math.PI * Math.Pow(height / 2.0 / 10.0, 2.0);
					double outerShell = 2.0 * Math.PI * (height / 2.0 / 10.0) * (length / 10.0);
					double outerCircumference = Math.PI * height;
					// A width of zero means a solid round section; otherwise the section is
					// treated as annular, with width as the inner diameter.
					if (width == 0.0)
					{
						// The volume adds bottomThickness to the diameter, then multiplies by the
						// scaled length, fillValue and quantity.
						VolumeTextBox.Text = string.Format("{0:0.00### " + unit + " }", Math.PI * Math.Pow((height + bottomThickness) / 2.0, 2.0) * length * fillValue * quantity);
						double surface = (outerArea * 2.0 + outerShell) * quantity;
						SurfaceTextBox.Text = string.Format("{0:0.00### " + unit + " }", surface);
						TotalWeightTextBox.Text = string.Format("{0:0.00### " + unit + " }", (outerCircumference * profileValue / 10.0 * materialWeight + profileWeight + insulationWeight) * quantity);
						TotalPriceTextBox.Text = string.Format("{0:0.00### " + unit + " }", surface * vatCoefficient);
						TotalCostTextBox.Text = string.Format("{0:0.00### " + unit + " }", outerCircumference * materialValue / 10.0 * quantity);
						text = string.Format(Translate.LngM("Povrchová plocha pláště pro: {0} kusů \r\n Šířka svaru {1} mm \r\n Vnější průměr {2} mm \r\n Vnitřní průměr {3} mm \r\n", "text.InfoBox.Surface"), QuantityNumericUpDown.Value.ToString(), length * 100.0, height * 100.0, width * 100.0) + "\r\n";
					}
					else
					{
						double innerArea = Math.PI * Math.Pow(width / 2.0 / 10.0, 2.0);
						double innerShell = 2.0 * Math.PI * (width / 2.0 / 10.0) * (length / 10.0);
						double innerCircumference = Math.PI * width;
						double innerProfile = outerValue;
						// The inner ring uses profileValue instead of outerValue when multiple is
						// positive and the inner diameter exceeds length × multiple. Both are
						// compared back in input units.
						if (multiple > 0.0 && width * 100.0 > length * 100.0 * multiple)
						{
							innerProfile = profileValue;
						}
						double profileLength = outerCircumference * profileValue / 10.0 + innerCircumference * innerProfile / 10.0;
						// The inner cylinder, whose diameter is reduced by bottomThickness, is
						// subtracted from the outer cylinder, whose diameter is enlarged by it.
						// The difference is then scaled by fillValue and quantity.
						VolumeTextBox.Text = string.Format("{0:0.00### " + unit + " }", (Math.PI * Math.Pow((height + bottomThickness) / 2.0, 2.0) * length * fillValue - Math.PI * Math.Pow((width - bottomThickness) / 2.0, 2.0) * length * fillValue) * quantity);
						// The surface is both end rings (outer minus inner area, times 2) plus the
						// outer and inner side shells, per piece times quantity.
						double surface = ((outerArea - innerArea) * 2.0 + outerShell + innerShell) * quantity;
						SurfaceTextBox.Text = string.Format("{0:0.00### " + unit + " }", surface);
						TotalWeightTextBox.Text = string.Format("{0:0.00### " + unit + " }", (profileLength * materialWeight + profileWeight + insulationWeight) * quantity);
						TotalPriceTextBox.Text = string.Format("{0:0.00### " + unit + " }", surface * vatCoefficient);
						TotalCostTextBox.Text = string.Format("{0:0.00### " + unit + " }", (outerCircumference + innerCircumference) * materialValue / 10.0 * quantity);
						text = string.Format(Translate.LngM("Povrchová plocha pláště pro: {0} kusů \r\n Šířka svaru {1} mm \r\n Vnější průměr {2} mm \r\n Vnitřní průměr {3} mm \r\n", "text.Surface"), QuantityNumericUpDown.Value.ToString("0.0##"), length * 100.0, height * 100.0, width * 100.0) + "\r\n";
					}
				}
				else
				{
					// When vypocitavat is false, the fixed profile weight is left out of the
					// rectangular total only.
					if (!calculateProfile)
					{
						profileWeight = 0.0;
					}
					// bottomThickness enlarges height and width but not length.
					VolumeTextBox.Text = string.Format("{0:0.00### " + unit + " }", length * (height + bottomThickness) * (width + bottomThickness) * fillValue * quantity);
					// This is the full box surface divided by 100 per piece. Example: l=1, h=2,
					// w=3 give 2·(2+6+3)=22, so 0.22 per piece.
					double surface = 2.0 * (length * height + height * width + length * width) / 100.0 * quantity;
					SurfaceTextBox.Text = string.Format("{0:0.00### " + unit + " }", surface);
					TotalWeightTextBox.Text = string.Format("{0:0.00### " + unit + " }", ((height + width) * 2.0 / 10.0 * profileValue * materialWeight + insulationWeight + profileWeight) * quantity);
					TotalPriceTextBox.Text = string.Format("{0:0.00### " + unit + " }", surface * vatCoefficient);
					TotalCostTextBox.Text = string.Format("{0:0.00### " + unit + " }", materialValue * (height + width) * 2.0 / 10.0 * quantity);
					text = string.Format(Translate.LngM("Povrchová plocha pláště pro: {0} kusů \r\n Šířka svaru {1} mm \r\n Průměr {2} mm \r\n Délka {3} mm \r\n", "text.Sadrzef"), QuantityNumericUpDown.Value.ToString("0.0##"), length * 100.0, height * 100.0, width * 100.0) + "\r\n";
				}
				// A line naming the DependentComboBox selection is appended after the lines
				// specific to each branch.
				text = text + Translate.LngM("Povrchová plocha pláště pro: {0} kusů \r\n Šířka svaru {1} mm \r\n Průměr {2} mm \r\n Délka {3} mm \r\n", "text.Sadr01") + " 1 x " + DependentComboBox.Text + "\r\n";
				if (InsulationCheckBox.Checked)
				{
					text += string.Format(Translate.LngM("Sypký materiál: {0} kusů \r\n Výška směsi {1} metrů\r\n", "text.Sadrzef02"), InsulationNumericUpDown.Value.ToString("0.0##"), InsulationTextBox.Text);
				}
				text += string.Format(Translate.LngM(" Technologické místo výpočtu (sukl) : {0}\r\n", "text.Sadrzef03"), fillValue);
				text = text + Translate.LngM("Sazba DPH", "text.Sadrzef02") + " 1 x " + ProfileComboBox.Text + "\r\n";
				// The closing sentence depends on SurchargeCheckBox, the same flag that decided
				// whether bottomThickness was applied.
				text = ((!SurchargeCheckBox.Checked) ? (text + Translate.LngM("Není uvažováno s úbytkem materiálu při svařování", "text.Sadrzef02")) : (text + Translate.LngM("Je uvažováno s úzbytkem materiálu při svařování", "text.Sadrzef02")));
				ReportTextBox.Text = text;
				// Settings are saved and the row inserted only when everything above ran without
				// an exception.
				SaveTabSettings(fieldOne, Translate.LngM("Asistent: ", "text.TabPage"));
				SaveCalculationToDb();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Translate.LngM("Zachycena chyba programu", "text.ErrorCatch"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Inserts one tb_tpv row through the save-database connection, with the tab index stored
		/// in Guid_num. Which text boxes feed the parameters depends on the selected tab. Failures
		/// are passed to ErrToLog rather than shown to the user.
		/// </summary>
		private void SaveCalculationToDb()
		{
			int selectedIndex = MainTabControl.SelectedIndex;
			AdoSQLite query = new AdoSQLite();
			query.SetConnStringToSaveDb(false, false);
			query.AddParameter("@guiid", selectedIndex);
			try
			{
				switch (selectedIndex)
				{
				case 0:
					query.AddParameter("@paramTxt", ReportTextBox.Text);
					// On tab 0 the boxes map in order: Volume to mass, Surface to surface,
					// TotalWeight to volume, TotalPrice to count and TotalCost to kg. m is left
					// null.
					query.AddParameterAsDouble("@mass", VolumeTextBox.Text);
					query.AddParameterAsDouble("@surface", SurfaceTextBox.Text);
					query.AddParameterAsDouble("@volume", TotalWeightTextBox.Text);
					query.AddParameterAsDouble("@count", TotalPriceTextBox.Text);
					query.AddParameterAsDouble("@kg", TotalCostTextBox.Text);
					query.AddParameter("@m", DBNull.Value);
					break;
				case 1:
					query.AddParameter("@paramTxt", ItemNameTextBox.Text);
					query.AddParameterAsDouble("@mass", UnitPriceTextBox.Text);
					// ValueTextBox goes into either surface or m, depending on the radio button;
					// the other column gets null.
					if (FirstOptionRadioButton.Checked)
					{
						query.AddParameterAsDouble("@surface", ValueTextBox.Text);
						query.AddParameter("@m", DBNull.Value);
					}
					else
					{
						query.AddParameter("@surface", DBNull.Value);
						query.AddParameterAsDouble("@m", ValueTextBox.Text);
					}
					query.AddParameterAsDouble("@volume", WeightTextBox.Text);
					// An empty optional field stores null in count instead of a number.
					if (OptionalTextBox.Text == string.Empty)
					{
						query.AddParameter("@count", DBNull.Value);
					}
					else
					{
						query.AddParameterAsDouble("@count", OptionalTextBox.Text);
					}
					query.AddParameterAsDouble("@kg", TotalTextBox.Text);
					break;
				case 2:
					query.AddParameter("@paramTxt", NameTextBox.Text);
					query.AddParameterAsDouble("@mass", AmountTextBox.Text);
					if (SecondOptionRadioButton.Checked)
					{
						query.AddParameterAsDouble("@surface", Case2ValueTextBox.Text);
						query.AddParameter("@m", DBNull.Value);
					}
					else
					{
						query.AddParameter("@surface", DBNull.Value);
						query.AddParameterAsDouble("@m", Case2ValueTextBox.Text);
					}
					query.AddParameterAsDouble("@volume", Case2WeightTextBox.Text);
					// Tab 2 reads the same OptionalTextBox as tab 1 for count.
					if (OptionalTextBox.Text == string.Empty)
					{
						query.AddParameter("@count", DBNull.Value);
					}
					else
					{
						query.AddParameterAsDouble("@count", OptionalTextBox.Text);
					}
					query.AddParameterAsDouble("@kg", Case2TotalTextBox.Text);
					break;
				}
				query.AddParameterAsDateTime("@date", DateTime.Now.ToString("__yyyy-MM-dd"));
				query.AddParameter("@PCName", Environment.MachineName);
				query.AddParameter("@user", Environment.UserName);
				query.AddParameter("@person", App.LogonName);
				// imageweld is always written as an empty string literal.
				query.SetQuery = "INSERT INTO [tb_tpv] ([Guid_num],[packaging],[mass],[surface],[volume],[count],[kg],[m],[imageweld],[date],[PCname],[prsson],[person])VALUES (@guiid,@paramTxt,@mass,@surface,@volume,@count,@kg,@m,'', @date,@PCName,@user,@person)";
				query.ExecuteCommand();
			}
			catch (Exception ex)
			{
				new ErrToLog(ex);
			}
		}

		/// <summary>
		/// Saves the given tab page's controls to the ValueHelpers.pathToFile() location with
		/// doClean false. It then writes the extra combo and quantity values under the same
		/// settings key.
		/// </summary>
		private void SaveTabSettings(TabPage tabPage, string settingsKey)
		{
			saveAndLoadFrm saveAndLoad = new saveAndLoadFrm();
			saveAndLoad.Path = ValueHelpers.pathToFile();
			saveAndLoad.SaveFormControls(this, tabPage, settingsKey, doClean: false);
			WriteSettingsToXml(settingsKey);
		}

		private void LoadTabSettings(TabPage tabPage, string settingsKey)
		{
			saveAndLoadFrm saveAndLoad = new saveAndLoadFrm();
			saveAndLoad.Path = ValueHelpers.pathToFile();
			// Only the page's direct TextBox children are emptied, so any box without a stored
			// value ends up empty rather than keeping old text.
			foreach (Control control in tabPage.Controls)
			{
				if (control is TextBox)
				{
					((TextBox)control).Text = string.Empty;
				}
			}
			saveAndLoad.LoadFormControls(this, tabPage, settingsKey, false);
			// The XML values are applied after the control load, so for these controls they win
			// over what saveAndLoadFrm restored.
			ReadSettingsFromXml(settingsKey);
		}

		private void WriteSettingsToXml(string settingsKey)
		{
			// Keys take the form "PL9Vyp-" + form name + "-" + settingsKey + "-" + control name.
			// ReadSettingsFromXml builds them identically, so the two methods match.
			string str = "PL9Vyp-" + Name;
			str += $"-{settingsKey}-";
			cXML xml = new cXML();
			// When App_IsUltimate is set, the file goes in a PL9Vyp folder under the temp path,
			// created if missing; otherwise cXML keeps its own path.
			if (AppSettings.App_IsUltimate)
			{
				string text = Path.GetTempPath() + "PL9Vyp";
				if (!Directory.Exists(text))
				{
					Directory.CreateDirectory(text);
				}
				xml.Path = text;
			}
			xml.WriteValue(str + QuantityNumericUpDown.Name, QuantityNumericUpDown.Value.ToString("0.0##"));
			// Reference and profile are stored by SelectedValue, while material is stored by
			// SelectedIndex. ReadSettingsFromXml restores each the same way.
			xml.WriteValue(str + ReferenceComboBox.Name, ReferenceComboBox.SelectedValue.ToString());
			xml.WriteValue(str + ProfileComboBox.Name, ProfileComboBox.SelectedValue.ToString());
			xml.WriteValue(str + MaterialComboBox.Name, MaterialComboBox.SelectedIndex.ToString());
		}

		private void ReadSettingsFromXml(string settingsKey)
		{
			string str = "PL9Vyp-" + Name;
			str += $"-{settingsKey}-";
			cXML xml = new cXML();
			if (AppSettings.App_IsUltimate)
			{
				string text = Path.GetTempPath() + "PL9Vyp";
				if (!Directory.Exists(text))
				{
					Directory.CreateDirectory(text);
				}
				xml.Path = text;
			}
			string valueFromNod = xml.GetValueFromNod(str + QuantityNumericUpDown.Name);
			// A missing key leaves the control as it was.
			if (valueFromNod != null)
			{
				// Convert.ToDecimal parses with the current culture, matching the ToString used
				// when writing.
				QuantityNumericUpDown.Value = Convert.ToDecimal(valueFromNod);
			}
			valueFromNod = xml.GetValueFromNod(str + ReferenceComboBox.Name);
			if (valueFromNod != null)
			{
				ReferenceComboBox.SelectedValue = valueFromNod;
			}
			valueFromNod = xml.GetValueFromNod(str + ProfileComboBox.Name);
			if (valueFromNod != null)
			{
				ProfileComboBox.SelectedValue = valueFromNod;
			}
			valueFromNod = xml.GetValueFromNod(str + MaterialComboBox.Name);
			if (valueFromNod != null)
			{
				MaterialComboBox.SelectedIndex = int.Parse(valueFromNod);
			}
			valueFromNod = xml.GetValueFromNod(str + ProductComboBox.Name);
			if (valueFromNod != null)
			{
				// If the stored value leaves SelectedValue null, the first item is selected
				// instead, so the combo is never left empty here.
				ProductComboBox.SelectedValue = valueFromNod;
				if (ProductComboBox.SelectedValue == null)
				{
					ProductComboBox.SelectedIndex = 0;
				}
			}
		}
	}
}
