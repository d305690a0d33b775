using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using tpv;

namespace tpv_m.Kalkulace
{
	public sealed partial class ucPostup : UserControl
	{
		public void PopulateOperationRows(frmBase ownerForm, DataSet data, int level, int insertIndex, DataGridViewRow sourceRow, bool countSetup, bool secondaryFlag, int divisor, double setupTime, ref Dictionary<int, SampleRecord> summaries, int sequenceNumber, UserSettings settings)
		{
			for (int tableIndex = 0; tableIndex <= data.Tables.Count - 2; tableIndex++)
			{
				DataTable table = data.Tables[tableIndex];
				if (table.Rows.Count == 0)
				{
					continue;
				}
				string valueColumn = string.Empty;
				string description = sourceRow.Cells[StringResolver.ResolveString(-1194256830)].FormattedValue.ToString();
				string detail = sourceRow.Cells[StringResolver.ResolveString(-1194198556)].FormattedValue.ToString();
				string operationKind = table.Rows[0][StringResolver.ResolveString(-1194043230)].ToString();
				if (summaries.Count > 0)
				{
					description = description + StringResolver.ResolveString(-1194041352) + detail;
				}
				else
				{
					description = description + StringResolver.ResolveString(-1194041355) + detail;
				}
				double pieceCount = ValueHelpers.IsDouble2(sourceRow.Cells[StringResolver.ResolveString(-1194235124)].Value, 1.0);
				if (operationKind == StringResolver.ResolveString(-1194263243))
				{
					if (!settings.OptionSix)
					{
						continue;
					}
					if (sourceRow.DataGridView.Tag.ToString() == StringResolver.ResolveString(-1194263240) || sourceRow.DataGridView.Tag.ToString() == StringResolver.ResolveString(-1194103337))
					{
						valueColumn = StringResolver.ResolveString(-1194103857);
					}
					else
					{
						valueColumn = StringResolver.ResolveString(-1194250870);
					}
					string selectedText = ownerForm.Controls.Find(StringResolver.ResolveString(-1194263261), searchAllChildren: true).FirstOrDefault().Text;
					description = ((sequenceNumber != -1) ? (sequenceNumber + StringResolver.ResolveString(-1194244327)) : string.Empty) + description.Replace(Translate.LngM(StringResolver.ResolveString(-1194041374), StringResolver.ResolveString(-1194276609)) + StringResolver.ResolveString(-1194234905), settings.Description + StringResolver.ResolveString(-1194234886));
					description = ((summaries.Count <= 0) ? (selectedText + StringResolver.ResolveString(-1194234905) + description) : (!ValueHelpers.NullSafeToString(summaries[tableIndex].TextThree).Contains(selectedText) ? (StringResolver.ResolveString(-1194041441) + selectedText + StringResolver.ResolveString(-1194241796) + description) : description));
				}
				else if (operationKind == StringResolver.ResolveString(-1194041480))
				{
					if (!settings.OptionTwo)
					{
						continue;
					}
					valueColumn = StringResolver.ResolveString(-1194280686);
					description = ((sequenceNumber != -1) ? (sequenceNumber + StringResolver.ResolveString(-1194244327)) : string.Empty) + description.Replace(Translate.LngM(StringResolver.ResolveString(-1194041374), StringResolver.ResolveString(-1194276609)) + StringResolver.ResolveString(-1194234905), Translate.LngM(StringResolver.ResolveString(-1194041482), StringResolver.ResolveString(-1194041501)) + StringResolver.ResolveString(-1194234886));
				}
				else if (operationKind == StringResolver.ResolveString(-1194041550))
				{
					if (!settings.OptionFour)
					{
						continue;
					}
					valueColumn = StringResolver.ResolveString(-1194215418);
					description = ((sequenceNumber != -1) ? (sequenceNumber + StringResolver.ResolveString(-1194244327)) : string.Empty) + description.Replace(Translate.LngM(StringResolver.ResolveString(-1194041374), StringResolver.ResolveString(-1194276609)) + StringResolver.ResolveString(-1194234905), string.Empty);
				}
				else if (operationKind == StringResolver.ResolveString(-1194041553))
				{
					if (!settings.OptionFive)
					{
						continue;
					}
					valueColumn = StringResolver.ResolveString(-1194280664);
					description = ((sequenceNumber != -1) ? (sequenceNumber + StringResolver.ResolveString(-1194244327)) : string.Empty) + description.Replace(Translate.LngM(StringResolver.ResolveString(-1194041374), StringResolver.ResolveString(-1194276609)) + StringResolver.ResolveString(-1194234905), string.Empty);
				}
				double unitTime = 0.0;
				try
				{
					string cellText = sourceRow.Cells[valueColumn].FormattedValue.ToString();
					if (ValueHelpers.IsDouble(cellText))
					{
						unitTime = double.Parse(cellText) / (double)divisor;
						if (tableIndex != 3)
						{
							unitTime /= pieceCount;
						}
					}
				}
				catch (Exception)
				{
				}
				if (unitTime > 0.0 && summaries.Count > 0)
				{
					if (setupTime != 0.0 & (tableIndex == 0))
					{
						if (countSetup)
						{
							string profileKey = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230073)].FormattedValue.ToString();
							string profileType = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString();
							if (profileType != StringResolver.ResolveString(-1194251880) && (profileType != StringResolver.ResolveString(-1194219331) || ValueHelpers.IsInteger2(sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString(), 0, add_err_count: true) <= 2))
							{
								profileKey = profileKey + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230025)].FormattedValue.ToString();
							}
							if (!TypProfilu.Contains(profileKey))
							{
								summaries[tableIndex].ValueTwo += setupTime;
								TypProfilu.Add(profileKey);
							}
						}
					}
					if (tableIndex == 1)
					{
						if (countSetup)
						{
							string profileKey = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230073)].FormattedValue.ToString();
							string profileType = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString();
							if (profileType != StringResolver.ResolveString(-1194251880) && (profileType != StringResolver.ResolveString(-1194219331) || ValueHelpers.IsInteger2(sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString(), 0, add_err_count: true) <= 2))
							{
								profileKey = profileKey + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230025)].FormattedValue.ToString();
							}
							if (!TypProfiluTRY.Contains(profileKey))
							{
								summaries[tableIndex].ValueTwo += ValueHelpers.IsDouble2(data.Tables[4].Rows[0][StringResolver.ResolveString(-1194041563)].ToString());
								TypProfiluTRY.Add(profileKey);
							}
						}
					}
					SampleRecord record = summaries[tableIndex];
					record.TextThree = record.TextThree + description + StringResolver.ResolveString(-1194241796);
					summaries[tableIndex].ValueOne += unitTime * ValueHelpers.IsDouble2(sourceRow.Cells[StringResolver.ResolveString(-1194235124)].Value);
					summaries[tableIndex].CountValue = 1;
					summaries[tableIndex].TextOne = table.Rows[0][StringResolver.ResolveString(-1194237734)].ToString();
					summaries[tableIndex].TextTwo = table.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
					double rate = double.Parse(table.Rows[0][StringResolver.ResolveString(-1193996263)].ToString());
					summaries[tableIndex].ValueThree = ((rate == -1.0) ? 0.0 : rate);
					var keepUnit = true;
					if (tableIndex == 3)
					{
						sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString();
						int itemId = ValueHelpers.IsInteger2(table.Rows[0][StringResolver.ResolveString(-1194237917)].ToString(), 0, add_err_count: true);
						if (itemId > 0)
						{
							if (ValueHelpers.NullSafeToString(table.Rows[0][StringResolver.ResolveString(-1194040209)].ToString()) != string.Empty)
							{
								summaries[tableIndex].TextFour = table.Rows[0][StringResolver.ResolveString(-1194040209)].ToString();
							}
							else
							{
								summaries[tableIndex].TextFour = Translate.LngM(StringResolver.ResolveString(-1194041396), StringResolver.ResolveString(-1194199291));
							}
						}
						else
						{
							if (sMena != ((frmProfily4)ownerForm).CurrencyBox.Text || rate == -1.0)
							{
								var picker = new ItemPickerDialog(sMena, string.Empty);
								new Localization(picker, toolTip1);
								DialogResult result = picker.ShowDialog();
								if (result == DialogResult.OK)
								{
									picker.LoadSelection();
									summaries[tableIndex].ValueThree = picker.GetSelectedNumber();
								}
							}
							summaries[tableIndex].TextFour = Translate.LngM(StringResolver.ResolveString(-1194041396), StringResolver.ResolveString(-1194199291));
						}
						summaries[tableIndex].TextTwo = table.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
					}
					else
					{
						summaries[tableIndex].TextFour = table.Rows[0][StringResolver.ResolveString(-1194204813)].ToString();
					}
					if (table.Rows[0][StringResolver.ResolveString(-1193996112)].ToString().ToUpper() == StringResolver.ResolveString(-1194121225))
					{
						summaries[tableIndex].TextFive = PerformanceUnitBox.Text;
					}
					else if (keepUnit)
					{
						summaries[tableIndex].TextFive = table.Rows[0][StringResolver.ResolveString(-1193996112)].ToString();
					}
					continue;
				}
				if (!(unitTime > 0.0))
				{
					continue;
				}
				if (insertIndex == -1 || tpv.App.bCopyToEnd)
				{
					dgvOperace.Rows.Add();
					HasChanges = true;
					insertIndex = dgvOperace.Rows.Count - 1;
				}
				else
				{
					dgvOperace.Rows.Insert(insertIndex);
				}
				if (setupTime != 0.0 && operationKind == StringResolver.ResolveString(-1194263243) && countSetup)
				{
					string profileKey = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230073)].FormattedValue.ToString();
					string profileType = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString();
					if (profileType != StringResolver.ResolveString(-1194251880) && (profileType != StringResolver.ResolveString(-1194219331) || ValueHelpers.IsInteger2(sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString(), 0, add_err_count: true) <= 2))
					{
						profileKey = profileKey + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230025)].FormattedValue.ToString();
					}
					if (!TypProfilu.Contains(profileKey))
					{
						dgvOperace[col_VykonyTBC.Name, insertIndex].Value = setupTime;
						TypProfilu.Add(profileKey);
					}
				}
				if (operationKind == StringResolver.ResolveString(-1194041480) && countSetup)
				{
					string profileKey = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString() + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230073)].FormattedValue.ToString();
					string profileType = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString();
					if (profileType != StringResolver.ResolveString(-1194251880) && (profileType != StringResolver.ResolveString(-1194219331) || ValueHelpers.IsInteger2(sourceRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString(), 0, add_err_count: true) <= 2))
					{
						profileKey = profileKey + StringResolver.ResolveString(-1194234986) + sourceRow.Cells[StringResolver.ResolveString(-1194230025)].FormattedValue.ToString();
					}
					if (!TypProfiluTRY.Contains(profileKey))
					{
						dgvOperace[col_VykonyTBC.Name, insertIndex].Value = ValueHelpers.IsDouble2(data.Tables[4].Rows[0][StringResolver.ResolveString(-1194041563)].ToString());
						TypProfiluTRY.Add(profileKey);
					}
				}
				dgvOperace[col_cOp.Name, insertIndex].Value = GetNextOperationNumberUpToRow(insertIndex).ToString();
				dgvOperace[col_textOp.Name, insertIndex].Value = ValueHelpers.RemoveLastString(description, StringResolver.ResolveString(-1194241796));
				dgvOperace[col_VykonyTAC.Name, insertIndex].Value = unitTime;
				dgvOperace[col_ks_sestava.Name, insertIndex].Value = ValueHelpers.NullSafeToString(sourceRow.Cells[StringResolver.ResolveString(-1194235124)].Value);
				dgvOperace[col_Typ.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1194237734)].ToString();
				dgvOperace[col_Id.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
				double rowRate = double.Parse(table.Rows[0][StringResolver.ResolveString(-1193996263)].ToString());
				dgvOperace[col_sazba.Name, insertIndex].Value = ((rowRate == -1.0) ? 0.0 : rowRate);
				var setUnit = true;
				if (operationKind == StringResolver.ResolveString(-1194041553))
				{
					string rowType = sourceRow.Cells[StringResolver.ResolveString(-1194198569)].FormattedValue.ToString();
					if (tpv.AppSettings.App_ProfilyVKalk && rowType == StringResolver.ResolveString(-1194257105))
					{
						double profileId = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(sourceRow.Cells[StringResolver.ResolveString(-1194230073)].Value));
						dgvOperace[col_Id.Name, insertIndex].Value = profileId + 0.1;
						dgvOperace[col_Id2.Name, insertIndex].Value = profileId + 0.1;
						dgvOperace[col_Jedn.Name, insertIndex].Value = StringResolver.ResolveString(-1194107854);
						setUnit = false;
						dgvOperace[col_VykonyTAC.Name, insertIndex].Value = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(sourceRow.Cells[StringResolver.ResolveString(-1194198556)].Value)) / 1000.0;
						AdoSQLite query = new AdoSQLite();
						query.SetQuery = StringResolver.ResolveString(-1194041462);
						query.SetQuery = StringResolver.ResolveString(-1194042072);
						query.AddParameter(StringResolver.ResolveString(-1194235213), profileId);
						query.AddParameter(StringResolver.ResolveString(-1194279764), sMena);
						DataTable rateTable = query.ReturnDataTable();
						if (rateTable.Rows.Count == 1)
						{
							dgvOperace[col_sazba.Name, insertIndex].Value = ValueHelpers.IsDouble2(rateTable.Rows[0][StringResolver.ResolveString(-1193996263)].ToString());
							dgvOperace[col_DV.Name, insertIndex].Value = rateTable.Rows[0][StringResolver.ResolveString(-1194040209)].ToString();
							dgvOperace[col_Pom1.Name, insertIndex].Value = rateTable.Rows[0][StringResolver.ResolveString(-1193996101)].ToString();
							dgvOperace[col_textOp.Name, insertIndex].Value = rateTable.Rows[0][StringResolver.ResolveString(-1194204813)].ToString();
						}
						else
						{
							dgvOperace[col_textOp.Name, insertIndex].Value = sourceRow.Cells[StringResolver.ResolveString(-1194318471)].Value;
						}
					}
					else
					{
						if (ValueHelpers.IsInteger2(table.Rows[0][StringResolver.ResolveString(-1194237917)].ToString(), 0, add_err_count: true) > 0)
						{
							if (ValueHelpers.NullSafeToString(table.Rows[0][StringResolver.ResolveString(-1194040209)].ToString()) != string.Empty)
							{
								dgvOperace[col_DV.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1194040209)].ToString();
							}
							else
							{
								dgvOperace[col_DV.Name, insertIndex].Value = Translate.LngM(StringResolver.ResolveString(-1194041396), StringResolver.ResolveString(-1194199291));
							}
							dgvOperace[col_textOp.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1194204813)].ToString() + StringResolver.ResolveString(-1194208542) + ValueHelpers.RemoveLastString(description, StringResolver.ResolveString(-1194241796));
						}
						else
						{
							if (sMena != ((frmProfily4)ownerForm).CurrencyBox.Text || rowRate == -1.0)
							{
								var picker = new ItemPickerDialog(sMena, string.Empty);
								new Localization(picker, toolTip1);
								DialogResult result = picker.ShowDialog();
								if (result == DialogResult.OK)
								{
									picker.LoadSelection();
									dgvOperace[col_sazba.Name, insertIndex].Value = picker.GetSelectedNumber();
								}
							}
							dgvOperace[col_DV.Name, insertIndex].Value = Translate.LngM(StringResolver.ResolveString(-1194041396), StringResolver.ResolveString(-1194199291));
							dgvOperace[col_textOp.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1194204813)].ToString() + StringResolver.ResolveString(-1194208542) + ValueHelpers.RemoveLastString(description, StringResolver.ResolveString(-1194241796));
						}
						dgvOperace[col_Id2.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
					}
					dgvOperace[col_Celkem.Name, insertIndex].Value = ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, insertIndex].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, insertIndex].Value) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, insertIndex].Value);
				}
				else
				{
					dgvOperace[col_DV.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1194204813)].ToString();
				}
				if (table.Rows[0][StringResolver.ResolveString(-1193996112)].ToString().ToUpper() == StringResolver.ResolveString(-1194121225))
				{
					dgvOperace[col_Jedn.Name, insertIndex].Value = PerformanceUnitBox.Text;
				}
				else if (setUnit)
				{
					dgvOperace[col_Jedn.Name, insertIndex].Value = table.Rows[0][StringResolver.ResolveString(-1193996112)].ToString();
				}
				dgvOperace[col_Rozp.Name, insertIndex].Value = false;
				if (operationKind != StringResolver.ResolveString(-1194041553))
				{
					dgvOperace[col_Celkem.Name, insertIndex].Value = (ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, insertIndex].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, insertIndex].Value) + ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, insertIndex].Value)) / (double)((PerformanceUnitBox.SelectedIndex != 0) ? 1 : 60) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, insertIndex].Value);
				}
				dgvOperace[col_poznamka.Name, insertIndex].Value = sourceRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			}
		}
	}
}
