/*
 * Edits one row of the operations grid dgvOperace through modal dialogs and copies their results
 * back into the row's cells, or adds a new row when the row index is -1. Rows whose XML column
 * holds text are routed by their module id to a matching calculator form, and clsUkony turns that
 * form's result into cell values. Other rows, and new ones, go through CalcEditForm, where the
 * selected tab's tag decides which cells are filled and how the total is computed. Every accepted
 * dialog pushes an undo state before writing, recomputes col_Celkem and sets HasChanges. The
 * fields dalsi and sOperace carry state between calls, and any exception is logged and ends the
 * call.
 */
using System;
using System.Windows.Forms;
using tpv;
using System.Xml;

namespace tpv_m.Kalkulace
{
	public sealed partial class ucPostup : UserControl
	{
		/// <summary>
		/// A rowIndex of -1 adds a new operation. Any other value is used directly as an index into
		/// dgvOperace's rows and cells, so it must be a valid row. When recalculate is true, the
		/// mode dialog for calculator rows is skipped. The calculator form is then opened with
		/// bPrepocitatProKalkulaci set and zero opacity. The method returns nothing: its effects
		/// are grid cells, the selection, HasChanges, the undo stack and the fields dalsi and
		/// sOperace.
		/// </summary>
		public void EditOperation(int rowIndex, bool recalculate)
		{
			// Write permission is checked with the id 10 before anything else. A refusal returns
			// at once, so no dialog opens and the grid keeps its current state and selection.
			if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
			{
				return;
			}
			// A read-only grid ends the call before any pending edit is committed or any row is
			// selected.
			if (dgvOperace.ReadOnly)
			{
				return;
			}
			// The pending cell edit is committed only in a non-empty grid, so later reads from the
			// row use committed cell values rather than an open editor.
			if (dgvOperace.Rows.Count > 0)
			{
				dgvOperace.EndEdit();
				if (rowIndex != -1)
				{
					// Clearing the current cell before marking the target row takes focus off
					// whatever cell was active. For a new operation (-1) the selection is left as
					// it is, because it later decides where the new row is placed.
					dgvOperace.CurrentCell = null;
					dgvOperace.Rows[rowIndex].Selected = true;
				}
			}
			try
			{
				CalcEditForm editForm;
				// This is the add path. A new-step form is built, and the operation number it
				// receives depends on the selected row or, with none selected, the last row.
				if (rowIndex == -1)
				{
					// In lite mode, HlaskaPocRadku is called with the grid before a row can be
					// added. A false result ends the call without opening any form.
					if (AppSettings.App_IsLite && !ValueHelpers.HlaskaPocRadku(ModulyProg.ModulyProgramu.Kalkulace.ToString(), dgvOperace, 10, false, 0))
					{
						return;
					}
					// With no selected row, the last row is used as the reference for the next
					// operation number. In an empty grid this gives -1, so GetNextOperationNumberUpToRow receives 0.
					int selectedRow = ValueHelpers.SelectedRow(dgvOperace);
					if (selectedRow == -1)
					{
						selectedRow = dgvOperace.Rows.Count - 1;
					}
					// The number passed to the edit form covers rows up to and including the
					// reference row, which is why one is added to the index.
					double nextOperationNumber = GetNextOperationNumberUpToRow(selectedRow + 1);
					// dalsi is a one-shot flag. When it is set, the longer constructor that also
					// takes idx, x and y is used, and the flag is cleared at once so the next add
					// uses the short constructor. Both constructors receive PerformanceUnitBox,
					// sMena, the computed number and showExtraItems.
					if (dalsi)
					{
						editForm = new CalcEditForm(PerformanceUnitBox, idx, x, y, sMena, nextOperationNumber, showExtraItems);
						dalsi = false;
					}
					else
					{
						editForm = new CalcEditForm(PerformanceUnitBox, sMena, nextOperationNumber, showExtraItems);
					}
				}
				else
				{
					// A non-empty XML column marks a calculator row. Rows with empty XML skip this
					// whole block and reach the row-based general form further down.
					if (!string.IsNullOrEmpty(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString()))
					{
						// When recalculate is false, the mode dialog asks how to treat the row,
						// and any result other than OK cancels the edit with nothing changed. When
						// recalculate is true, no dialog is shown and the first option is ticked
						// in code instead.
						CalculationModeForm modeForm = new CalculationModeForm();
						if (recalculate)
						{
							modeForm.FirstOptionRadio.Checked = true;
						}
						else if (modeForm.ShowDialog() != DialogResult.OK)
						{
							return;
						}
						// The second option turns a calculator row into a new step in the general
						// form. It takes the same path as adding a step, including the one-shot
						// dalsi use, with the number taken from the selected row.
						if (modeForm.SecondOptionRadio.Checked)
						{
							// Unlike the add path, there is no fallback to the last row here. With
							// no selection SelectedRow yields -1, as the add path's comment notes,
							// so the number is computed up to row 0.
							double nextOperationNumber = GetNextOperationNumberUpToRow(ValueHelpers.SelectedRow(dgvOperace) + 1);
							if (dalsi)
							{
								editForm = new CalcEditForm(PerformanceUnitBox, idx, x, y, sMena, nextOperationNumber, showExtraItems);
								dalsi = false;
							}
							else
							{
								editForm = new CalcEditForm(PerformanceUnitBox, sMena, nextOperationNumber, showExtraItems);
							}
						}
						else
						{
							// The module id column is parsed with int.Parse, so a non-integer
							// value throws into the catch at the bottom with the row unchanged.
							// The id may then be remapped from the XML content before anything
							// else uses it.
							int moduleId = int.Parse(dgvOperace[col_IdModulu.Name, rowIndex].FormattedValue.ToString());
							// Id 58 is remapped by the schema namespace string found in the XML.
							// With the first namespace string it becomes 59; otherwise, unless the
							// second one is present, it becomes 60. The first rewrite happens
							// before the second test, so a row changed to 59 is not tested again.
							// Only a 58 row whose XML holds the second string and not the first
							// stays 58.
							if (moduleId == 58 && dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString().Contains("ns=\"http://www.daltezo.cz/Schemata/TPV_Vsunka.xsd"))
							{
								moduleId = 59;
							}
							if (moduleId == 58 && !dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString().Contains("ns=\"http://www.daltezo.cz/Schemata/TPV_Vnorovac_svaru.xsd"))
							{
								moduleId = 60;
							}
							// In the same way, id 52 becomes 54 unless the XML contains the second
							// namespace string. Only 52 rows carrying that string reach the 52
							// branch.
							if (moduleId == 52 && !dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString().Contains("ns=\"http://www.daltezo.cz/Schemata/TPV_Vnorovac_svaru.xsd"))
							{
								moduleId = 54;
							}
							// Read permission is checked on the remapped id, so a row stored as 58
							// may be checked as 59 or 60. A refusal returns without opening any
							// form.
							if (!ValueHelpers.CheckPermission(App.TypOpravneni.Cteni, moduleId, true))
							{
								return;
							}
							// The piece count is read as a double with -1.0 passed as the second
							// argument, rounded, turned into text and parsed back to int.
							// Math.Round rounds halves to even here: 2.6 gives 3, 2.5 gives 2 and
							// 3.5 gives 4.
							int pieceCount = int.Parse(Math.Round(ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, rowIndex].Value, -1.0, false)).ToString());
							// The setup time comes from the TBC column. It is passed, with the XML
							// and the piece count, to every calculator form below except the id 57
							// form, which receives a contour id instead.
							double setupTime = ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, rowIndex].Value);
							// A stored id of -1 is rewritten to 11 only when the clmOPOperace cell
							// reads bp_uzel. The new id is also written back to the row, so later
							// edits go straight to the 11 branch. A -1 row that does not match
							// stays -1, and because -1 is not above 4 it is handled by the first
							// branch below.
							if (moduleId == -1)
							{
								string operationName = dgvOperace["clmOPOperace", rowIndex].FormattedValue.ToString();
								if (operationName == "bp_uzel")
								{
									dgvOperace[col_IdModulu.Name, rowIndex].Value = 11;
									moduleId = 11;
								}
							}
							// Ids up to 4, including any negative id left from above, plus 13, 15,
							// 17, 39, 40 and 48 all share frmTrObro4. The form's id_Typ is set
							// from the id. On Yes, the value written back to the id column is
							// taken from id_Typ, not from moduleId, so whatever the form holds at
							// that point is stored.
							if (moduleId <= 4 || moduleId == 13 || moduleId == 15 || moduleId == 17 || moduleId == 39 || moduleId == 40 || moduleId == 48)
							{
								// Each calculator form below is built from the row's XML, the
								// piece count and the setup time. It is flagged as opened from the
								// calculation, kept off the taskbar and centred on its parent.
								// bPrepocitatProKalkulaci carries the recalculate flag, and when
								// that flag is set the form's opacity is zero, so it runs modally
								// without being seen.
								frmTrObro4 frmTrObro = new frmTrObro4(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmTrObro.id_Typ = moduleId;
								frmTrObro.OtevrenoZKalkulace = true;
								frmTrObro.ShowInTaskbar = false;
								frmTrObro.StartPosition = FormStartPosition.CenterParent;
								frmTrObro.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmTrObro.Opacity = 0.0;
								}
								new Localization(frmTrObro, toolTip1);
								// Only DialogResult.Yes counts as accepting. OK, Cancel or closing
								// the window all take the else branch and return, leaving the row,
								// the undo stack and HasChanges untouched.
								DialogResult dialogResult = frmTrObro.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									// The undo state is pushed before SaveDescriptionSettings and
									// before any cell is written, so it is taken while the row
									// still holds its old values.
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmTrObro, moduleId);
									// clsUkony turns the accepted form into the row's values: XML,
									// text, TAC, TBC, category id and code, piece count, rate and
									// unit. Every calculator branch writes the same set of columns
									// in this order.
									clsUkony ukony = new clsUkony(frmTrObro, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = frmTrObro.id_Typ;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									// TBC is kept only when the form's chkVcTB box is ticked;
									// otherwise 0.0 is stored, which drops the setup part from the
									// total computed after the branches. For example, with 10
									// pieces, TAC 3 and TBC 30, an unticked box leaves 30 instead
									// of 60 before the division and rate.
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmTrObro.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									// Every row written by a calculator has Rozp forced to false
									// and its type set to O, whatever they held before.
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 5)
							{
								// Id 5 opens frmStehovani4 with the same sequence. Unlike the
								// first branch, it sets no id_Typ, and the id written back on Yes
								// is moduleId itself.
								frmStehovani4 frmStehovani = new frmStehovani4(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmStehovani.OtevrenoZKalkulace = true;
								frmStehovani.ShowInTaskbar = false;
								frmStehovani.StartPosition = FormStartPosition.CenterParent;
								frmStehovani.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmStehovani.Opacity = 0.0;
								}
								new Localization(frmStehovani, toolTip1);
								DialogResult dialogResult = frmStehovani.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmStehovani, moduleId);
									clsUkony ukony = new clsUkony(frmStehovani, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									// The id written back here and in the branches below is
									// moduleId after the remapping at the top, which is not
									// necessarily the id the row held before the edit.
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmStehovani.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 6)
							{
								// Id 6 opens frmVypocetSvarovani4 and handles the result like the
								// branches above.
								frmVypocetSvarovani4 frmVypocetSvarovani = new frmVypocetSvarovani4(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmVypocetSvarovani.OtevrenoZKalkulace = true;
								frmVypocetSvarovani.ShowInTaskbar = false;
								frmVypocetSvarovani.StartPosition = FormStartPosition.CenterParent;
								frmVypocetSvarovani.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmVypocetSvarovani.Opacity = 0.0;
								}
								new Localization(frmVypocetSvarovani, toolTip1);
								DialogResult dialogResult = frmVypocetSvarovani.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmVypocetSvarovani, moduleId);
									clsUkony ukony = new clsUkony(frmVypocetSvarovani, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmVypocetSvarovani.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 11)
							{
								// Id 11 also receives the rows rewritten from -1 above. frmRezani4
								// is opened here without setting id_Typ; the 63 branch further
								// down uses the same form with id_Typ set to 63.
								frmRezani4 frmRezani = new frmRezani4(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmRezani.OtevrenoZKalkulace = true;
								frmRezani.ShowInTaskbar = false;
								frmRezani.StartPosition = FormStartPosition.CenterParent;
								frmRezani.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmRezani.Opacity = 0.0;
								}
								new Localization(frmRezani, toolTip1);
								DialogResult dialogResult = frmRezani.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmRezani, moduleId);
									clsUkony ukony = new clsUkony(frmRezani, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmRezani.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 12)
							{
								// Id 12 opens frmPaleniE4; only a Yes result writes the row.
								frmPaleniE4 frmPaleniE = new frmPaleniE4(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmPaleniE.OtevrenoZKalkulace = true;
								frmPaleniE.ShowInTaskbar = false;
								frmPaleniE.StartPosition = FormStartPosition.CenterParent;
								frmPaleniE.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmPaleniE.Opacity = 0.0;
								}
								new Localization(frmPaleniE, toolTip1);
								DialogResult dialogResult = frmPaleniE.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmPaleniE, moduleId);
									clsUkony ukony = new clsUkony(frmPaleniE, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmPaleniE.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 14)
							{
								// Id 14 opens frmOhranLisy with the shared calculator sequence.
								frmOhranLisy frmOhranLisy = new frmOhranLisy(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmOhranLisy.OtevrenoZKalkulace = true;
								frmOhranLisy.ShowInTaskbar = false;
								frmOhranLisy.StartPosition = FormStartPosition.CenterParent;
								frmOhranLisy.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmOhranLisy.Opacity = 0.0;
								}
								new Localization(frmOhranLisy, toolTip1);
								DialogResult dialogResult = frmOhranLisy.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmOhranLisy, moduleId);
									clsUkony ukony = new clsUkony(frmOhranLisy, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmOhranLisy.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 16)
							{
								// Id 16 opens frmOhybTrubek; the same accept-on-Yes and TBC rules
								// apply.
								frmOhybTrubek frmOhybTrubek = new frmOhybTrubek(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmOhybTrubek.OtevrenoZKalkulace = true;
								frmOhybTrubek.ShowInTaskbar = false;
								frmOhybTrubek.StartPosition = FormStartPosition.CenterParent;
								frmOhybTrubek.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmOhybTrubek.Opacity = 0.0;
								}
								new Localization(frmOhybTrubek, toolTip1);
								DialogResult dialogResult = frmOhybTrubek.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmOhybTrubek, moduleId);
									clsUkony ukony = new clsUkony(frmOhybTrubek, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmOhybTrubek.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 18)
							{
								// Id 18 opens frmSvarovaniOK; its chkVcTB box decides the stored
								// TBC, as in the other branches.
								frmSvarovaniOK frmSvarovaniOK = new frmSvarovaniOK(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmSvarovaniOK.OtevrenoZKalkulace = true;
								frmSvarovaniOK.ShowInTaskbar = false;
								frmSvarovaniOK.StartPosition = FormStartPosition.CenterParent;
								frmSvarovaniOK.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmSvarovaniOK.Opacity = 0.0;
								}
								new Localization(frmSvarovaniOK, toolTip1);
								DialogResult dialogResult = frmSvarovaniOK.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmSvarovaniOK, moduleId);
									clsUkony ukony = new clsUkony(frmSvarovaniOK, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmSvarovaniOK.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 42)
							{
								// Id 42 opens frmVysekavac.
								frmVysekavac frmVysekavac = new frmVysekavac(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmVysekavac.OtevrenoZKalkulace = true;
								frmVysekavac.ShowInTaskbar = false;
								frmVysekavac.StartPosition = FormStartPosition.CenterParent;
								frmVysekavac.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmVysekavac.Opacity = 0.0;
								}
								new Localization(frmVysekavac, toolTip1);
								DialogResult dialogResult = frmVysekavac.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmVysekavac, moduleId);
									clsUkony ukony = new clsUkony(frmVysekavac, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmVysekavac.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 43)
							{
								// Id 43 opens frmOhybacky2.
								frmOhybacky2 frmOhybacky = new frmOhybacky2(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmOhybacky.OtevrenoZKalkulace = true;
								frmOhybacky.ShowInTaskbar = false;
								frmOhybacky.StartPosition = FormStartPosition.CenterParent;
								frmOhybacky.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmOhybacky.Opacity = 0.0;
								}
								new Localization(frmOhybacky, toolTip1);
								DialogResult dialogResult = frmOhybacky.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmOhybacky, moduleId);
									clsUkony ukony = new clsUkony(frmOhybacky, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmOhybacky.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 44)
							{
								// Id 44 opens frmPaneloveOhybani.
								frmPaneloveOhybani frmPaneloveOhybani = new frmPaneloveOhybani(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmPaneloveOhybani.OtevrenoZKalkulace = true;
								frmPaneloveOhybani.ShowInTaskbar = false;
								frmPaneloveOhybani.StartPosition = FormStartPosition.CenterParent;
								frmPaneloveOhybani.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmPaneloveOhybani.Opacity = 0.0;
								}
								new Localization(frmPaneloveOhybani, toolTip1);
								DialogResult dialogResult = frmPaneloveOhybani.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmPaneloveOhybani, moduleId);
									clsUkony ukony = new clsUkony(frmPaneloveOhybani, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmPaneloveOhybani.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 45)
							{
								// Id 45 opens frmKlempDily.
								frmKlempDily frmKlempDily = new frmKlempDily(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmKlempDily.OtevrenoZKalkulace = true;
								frmKlempDily.ShowInTaskbar = false;
								frmKlempDily.StartPosition = FormStartPosition.CenterParent;
								frmKlempDily.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmKlempDily.Opacity = 0.0;
								}
								new Localization(frmKlempDily, toolTip1);
								DialogResult dialogResult = frmKlempDily.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmKlempDily, moduleId);
									clsUkony ukony = new clsUkony(frmKlempDily, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmKlempDily.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 49)
							{
								// Id 49 opens frmTepZpracN.
								frmTepZpracN frmTepZpracN = new frmTepZpracN(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmTepZpracN.OtevrenoZKalkulace = true;
								frmTepZpracN.ShowInTaskbar = false;
								frmTepZpracN.StartPosition = FormStartPosition.CenterParent;
								frmTepZpracN.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmTepZpracN.Opacity = 0.0;
								}
								new Localization(frmTepZpracN, toolTip1);
								DialogResult dialogResult = frmTepZpracN.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmTepZpracN, moduleId);
									clsUkony ukony = new clsUkony(frmTepZpracN, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmTepZpracN.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else if (moduleId == 52)
							{
								// Id 52 is reached only when the row's XML carries the second
								// namespace string, because every other 52 row was moved to 54 at
								// the top.
								frmPraskoveLakovani frmPraskoveLakovani = new frmPraskoveLakovani(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
								frmPraskoveLakovani.OtevrenoZKalkulace = true;
								frmPraskoveLakovani.ShowInTaskbar = false;
								frmPraskoveLakovani.StartPosition = FormStartPosition.CenterParent;
								frmPraskoveLakovani.bPrepocitatProKalkulaci = recalculate;
								if (recalculate)
								{
									frmPraskoveLakovani.Opacity = 0.0;
								}
								new Localization(frmPraskoveLakovani, toolTip1);
								DialogResult dialogResult = frmPraskoveLakovani.ShowDialog();
								if (dialogResult == DialogResult.Yes)
								{
									if (rowIndex == -1)
									{
										PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
									}
									else
									{
										PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
									}
									SaveDescriptionSettings(frmPraskoveLakovani, moduleId);
									clsUkony ukony = new clsUkony(frmPraskoveLakovani, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
									dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
									dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
									dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
									dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
									dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmPraskoveLakovani.chkVcTB.Checked) ? 0.0 : ukony.TBC);
									dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
									dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
									dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
									dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
									dgvOperace[col_Rozp.Name, rowIndex].Value = false;
									dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
									dgvOperace[col_Typ.Name, rowIndex].Value = "O";
								}
								else
								{
									return;
								}
							}
							else
							{
								if (moduleId == 54)
								{
									// Id 54 receives rows stored as 54 and also rows stored as 52
									// whose XML lacks the second namespace string.
									frmNatery frmNatery = new frmNatery(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
									frmNatery.OtevrenoZKalkulace = true;
									frmNatery.ShowInTaskbar = false;
									frmNatery.StartPosition = FormStartPosition.CenterParent;
									frmNatery.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmNatery.Opacity = 0.0;
									}
									new Localization(frmNatery, toolTip1);
									DialogResult dialogResult = frmNatery.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmNatery, moduleId);
										clsUkony ukony = new clsUkony(frmNatery, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										// A row that arrived here from 52 is saved as 54 on
										// accept, so its next edit comes straight to this branch
										// without the remap.
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmNatery.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
								else if (moduleId == 55)
								{
									// Id 55 opens frmStrihani.
									frmStrihani frmStrihani = new frmStrihani(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
									frmStrihani.OtevrenoZKalkulace = true;
									frmStrihani.ShowInTaskbar = false;
									frmStrihani.StartPosition = FormStartPosition.CenterParent;
									frmStrihani.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmStrihani.Opacity = 0.0;
									}
									new Localization(frmStrihani, toolTip1);
									DialogResult dialogResult = frmStrihani.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmStrihani, moduleId);
										clsUkony ukony = new clsUkony(frmStrihani, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmStrihani.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
								else if (moduleId == 57)
								{
									// For id 57 the contour id is first read from the Pom1 column,
									// with -1 as the second argument and true as the third. When
									// that yields -1, the XML is parsed and the text of its first
									// Kontura element is looked up by name in the LibKont table.
									int contourId = ValueHelpers.IsInteger2(dgvOperace[col_Pom1.Name, rowIndex].Value, -1, true);
									if (contourId == -1)
									{
										string xml = dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString();
										XmlDocument xmlDocument = new XmlDocument();
										// Setting XmlResolver to null keeps LoadXml from resolving
										// external resources referenced by the row's XML.
										// Malformed XML throws here and is caught at the bottom of
										// the method.
										xmlDocument.XmlResolver = null;
										xmlDocument.LoadXml(xml);
										XmlNodeList contourNodes = xmlDocument.GetElementsByTagName("Kontura");
										// With no Kontura element, contourId stays -1 and is
										// passed to the form as it is. The name goes into the
										// query as a parameter, not as part of the SQL text.
										if (contourNodes.Count > 0)
										{
											string contourName = contourNodes[0].InnerText;
											AdoSQLite query = new AdoSQLite();
											query.SetQuery = "SELECT [Id] FROM [LibKont] WHERE [Naz_Kon_Schem]=@LibKont_Naz_Kon_Schem";
											query.AddParameter("LibKont_Naz_Kon_Schem", contourName);
											contourId = query.ReturnIntOneValue();
										}
									}
									// frmVlastniM takes the contour id and the piece count but not
									// the setup time, unlike the other calculator forms.
									frmVlastniM frmVlastniM = new frmVlastniM(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), contourId, pieceCount);
									frmVlastniM.OtevrenoZKalkulace = true;
									frmVlastniM.ShowInTaskbar = false;
									frmVlastniM.StartPosition = FormStartPosition.CenterParent;
									frmVlastniM.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmVlastniM.Opacity = 0.0;
									}
									new Localization(frmVlastniM, toolTip1);
									DialogResult dialogResult = frmVlastniM.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmVlastniM, moduleId);
										clsUkony ukony = new clsUkony(frmVlastniM, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmVlastniM.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
								else if (moduleId == 58)
								{
									// Id 58 is reached only by rows whose XML holds the second
									// namespace string and not the first; every other 58 row was
									// moved to 59 or 60.
									frmMoreni frmMoreni = new frmMoreni(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
									frmMoreni.OtevrenoZKalkulace = true;
									frmMoreni.ShowInTaskbar = false;
									frmMoreni.StartPosition = FormStartPosition.CenterParent;
									frmMoreni.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmMoreni.Opacity = 0.0;
									}
									new Localization(frmMoreni, toolTip1);
									DialogResult dialogResult = frmMoreni.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmMoreni, moduleId);
										clsUkony ukony = new clsUkony(frmMoreni, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmMoreni.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
								else if (moduleId == 59)
								{
									// Id 59 opens frmTryskani. Besides rows stored as 59, it
									// receives 58 rows whose XML holds the first namespace string.
									frmTryskani frmTryskani = new frmTryskani(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
									frmTryskani.OtevrenoZKalkulace = true;
									frmTryskani.ShowInTaskbar = false;
									frmTryskani.StartPosition = FormStartPosition.CenterParent;
									frmTryskani.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmTryskani.Opacity = 0.0;
									}
									new Localization(frmTryskani, toolTip1);
									DialogResult dialogResult = frmTryskani.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmTryskani, moduleId);
										clsUkony ukony = new clsUkony(frmTryskani, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										// A row that arrived from 58 is saved here as 59, so the
										// next edit skips the remap and comes straight to this
										// branch.
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmTryskani.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
								else if (moduleId == 60)
								{
									// Id 60 opens frmManipulace and also receives 58 rows whose
									// XML holds neither namespace string. On accept those rows are
									// saved as 60.
									frmManipulace frmManipulace = new frmManipulace(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
									frmManipulace.OtevrenoZKalkulace = true;
									frmManipulace.ShowInTaskbar = false;
									frmManipulace.StartPosition = FormStartPosition.CenterParent;
									frmManipulace.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmManipulace.Opacity = 0.0;
									}
									new Localization(frmManipulace, toolTip1);
									DialogResult dialogResult = frmManipulace.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmManipulace, moduleId);
										clsUkony ukony = new clsUkony(frmManipulace, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmManipulace.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
								else if (moduleId == 61)
								{
									// Id 61 opens frmDratorez.
									frmDratorez frmDratorez = new frmDratorez(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
									frmDratorez.OtevrenoZKalkulace = true;
									frmDratorez.ShowInTaskbar = false;
									frmDratorez.StartPosition = FormStartPosition.CenterParent;
									frmDratorez.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmDratorez.Opacity = 0.0;
									}
									new Localization(frmDratorez, toolTip1);
									DialogResult dialogResult = frmDratorez.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmDratorez, moduleId);
										clsUkony ukony = new clsUkony(frmDratorez, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmDratorez.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
								else if (moduleId == 63)
								{
									// Id 63 reuses frmRezani4 and sets its id_Typ to 63 before
									// showing it, which the id 11 branch does not do. The id
									// written back is still moduleId, 63.
									frmRezani4 frmRezani2 = new frmRezani4(dgvOperace[col_XML.Name, rowIndex].FormattedValue.ToString(), pieceCount, setupTime);
									frmRezani2.id_Typ = 63;
									frmRezani2.OtevrenoZKalkulace = true;
									frmRezani2.ShowInTaskbar = false;
									frmRezani2.StartPosition = FormStartPosition.CenterParent;
									frmRezani2.bPrepocitatProKalkulaci = recalculate;
									if (recalculate)
									{
										frmRezani2.Opacity = 0.0;
									}
									new Localization(frmRezani2, toolTip1);
									DialogResult dialogResult = frmRezani2.ShowDialog();
									if (dialogResult == DialogResult.Yes)
									{
										if (rowIndex == -1)
										{
											PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
										}
										else
										{
											PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
										}
										SaveDescriptionSettings(frmRezani2, moduleId);
										clsUkony ukony = new clsUkony(frmRezani2, sMena, PerformanceUnitBox, AppSettings.App_ShortDescription);
										dgvOperace[col_XML.Name, rowIndex].Value = ukony.XML;
										dgvOperace[col_IdModulu.Name, rowIndex].Value = moduleId;
										dgvOperace[col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ", ");
										dgvOperace[col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
										dgvOperace[col_VykonyTBC.Name, rowIndex].Value = ((!frmRezani2.chkVcTB.Checked) ? 0.0 : ukony.TBC);
										dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
										dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
										dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
										dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
										dgvOperace[col_Rozp.Name, rowIndex].Value = false;
										dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
										dgvOperace[col_Typ.Name, rowIndex].Value = "O";
									}
									else
									{
										return;
									}
								}
							}
							// After an accepted calculator form, the total is (pieces × TAC +
							// TBC), divided by 60 when PerformanceUnitBox has index 0 and by 1
							// otherwise, times the rate. For example, 10 pieces, TAC 3, TBC 30 and
							// rate 120 at index 0 give (30 + 30) / 60 × 120 = 120; at any other
							// index the same cells give 60 × 120 = 7200.
							dgvOperace[col_Celkem.Name, rowIndex].Value = (ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, rowIndex].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, rowIndex].Value) + ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, rowIndex].Value)) / (double)((PerformanceUnitBox.SelectedIndex != 0) ? 1 : 60) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, rowIndex].Value);
							// A selection of several rows is cleared; a single selected row is
							// kept.
							if (dgvOperace.SelectedRows.Count > 1)
							{
								dgvOperace.ClearSelection();
							}
							// HasChanges is set and the method returns here, so the general
							// CalcEditForm below is never opened after the calculator branches.
							HasChanges = true;
							return;
						}
					}
					// This line is reached for existing rows whose XML column is empty, and also
					// after the second option above, where this assignment replaces the form built
					// there. The form is filled from the row itself, with 0.0 as the number
					// argument.
					editForm = new CalcEditForm(dgvOperace.Rows[rowIndex], PerformanceUnitBox, sMena, 0.0, showExtraItems);
				}
				// sOperace holds the tab tag kept by the previous accepted call when its reset box
				// was ticked; otherwise it is empty. It is passed here as the caption.
				editForm.SetCaption(sOperace);
				editForm.SetColumns(dgvOperace.Columns);
				editForm.StartPosition = FormStartPosition.CenterParent;
				new Localization(editForm, toolTip1);
				DialogResult editResult = editForm.ShowDialog();
				// Both OK and Yes accept the general form, while the calculator forms accept only
				// Yes. Any other result leaves the grid, the undo stack and sOperace as they were.
				if (editResult == DialogResult.OK || editResult == DialogResult.Yes)
				{
					// The undo caption differs between adding and editing. It is pushed before any
					// row is added or written, so what it records precedes this edit.
					if (rowIndex == -1)
					{
						PushUndoState(Translate.LngM("FrmKalkulace18", "FrmKalkulace18"));
					}
					else
					{
						PushUndoState(Translate.LngM("FrmKalkulace19", "FrmKalkulace19"));
					}
					int targetRow;
					// For a new operation, the insert point depends on the selection and on
					// App_NewOperToEnd. With no selected row, or with the setting at 0, the row is
					// appended at the end; otherwise it goes directly below the selected row.
					if (rowIndex == -1)
					{
						targetRow = ValueHelpers.SelectedRow(dgvOperace);
						if (targetRow == -1 || AppSettings.App_NewOperToEnd == 0)
						{
							// bChceckInclToCalc is set right before the grid gets its new row on
							// both paths, and HasChanges is set as soon as the row exists.
							bChceckInclToCalc = true;
							dgvOperace.Rows.Add(1);
							HasChanges = true;
							targetRow = dgvOperace.Rows.Count - 1;
						}
						else
						{
							bChceckInclToCalc = true;
							// The pre-increment makes targetRow the index of the inserted row.
							// With row 3 selected, the new empty row goes in at 4 and the old row
							// 4 moves to 5.
							dgvOperace.Rows.Insert(++targetRow, new object[0]);
							HasChanges = true;
						}
						// The new row starts with clmOPOperace set to true and type Si, and the
						// edit is committed before the type is written. A few lines below, the
						// type is replaced by the chosen tab's tag.
						dgvOperace["clmOPOperace", targetRow].Value = true;
						dgvOperace.EndEdit();
						dgvOperace[col_Typ.Name, targetRow].Value = "Si";
					}
					else
					{
						targetRow = rowIndex;
					}
					// The edited or new row is selected, and it is scrolled to the top if it lies
					// outside the visible range.
					dgvOperace.Rows[targetRow].Selected = true;
					int displayedCount = dgvOperace.DisplayedRowCount(true);
					int firstDisplayedRow = dgvOperace.FirstDisplayedCell.RowIndex;
					// The visible range counts partly shown rows. With the first displayed row at
					// 20 and 15 rows displayed, rows 20 to 34 are visible, so row 40 triggers a
					// scroll and row 25 does not.
					int lastDisplayedRow = firstDisplayedRow + displayedCount - 1;
					if (targetRow < firstDisplayedRow || targetRow > lastDisplayedRow)
					{
						dgvOperace.FirstDisplayedScrollingRowIndex = targetRow;
					}
					// The selected tab's Tag decides the row type and which set of form controls
					// is copied into the row. A tab without a Tag throws here into the catch, by
					// which point a new row has already been added.
					string tabType = editForm.MainTabs.SelectedTab.Tag.ToString();
					dgvOperace[col_Typ.Name, targetRow].Value = tabType;
					// Type O takes its values from the first tab. TAC and TBC are stored as
					// numbers when their boxes parse as doubles and as empty strings otherwise.
					// The rate is parsed without that check, so non-numeric rate text throws to
					// the catch with the earlier cells already written.
					if (tabType == "O")
					{
						dgvOperace[col_Id.Name, targetRow].Value = editForm.CategoryCombo.SelectedValue;
						// PerformanceTextBox is shared by all tabs: the O, M, P, S, T and W
						// branches write the same control to col_Vykon, Si empties it and Z leaves
						// it untouched.
						dgvOperace[col_Vykon.Name, targetRow].Value = editForm.PerformanceTextBox.Text;
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox1.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox1.Text;
						dgvOperace[col_DV.Name, targetRow].Value = editForm.CategoryCombo.Text;
						// Pieces come from the tab's own numeric control through
						// ReturnValFromNumUpDown. Every type except Si, which stores 0, does this.
						dgvOperace[col_ks_sestava.Name, targetRow].Value = ValueHelpers.ReturnValFromNumUpDown(editForm.FirstValueNumeric);
						if (ValueHelpers.IsDouble(editForm.FirstWidthBox.Text))
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = double.Parse(editForm.FirstWidthBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						}
						if (ValueHelpers.IsDouble(editForm.FirstDepthBox.Text))
						{
							dgvOperace[col_VykonyTBC.Name, targetRow].Value = double.Parse(editForm.FirstDepthBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTBC.Name, targetRow].Value = string.Empty;
						}
						dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.FirstHeightBox.Text);
						dgvOperace[col_Jedn.Name, targetRow].Value = editForm.UnitLabel1.Text;
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.NameTextBox.Text;
						dgvOperace[col_textOp.Name, targetRow].Value = editForm.CodeTextBox.Text;
						dgvOperace[col_Rozp.Name, targetRow].Value = editForm.SplitCheck1.Checked;
						dgvOperace[col_Pom3.Name, targetRow].Value = editForm.DiscountNumeric.Text;
						// A non-empty summary box also copies XML, Id2 and the module id from the
						// form. Once the XML cell holds text, the next edit of this row takes the
						// calculator path at the top instead of this form.
						if (editForm.SummaryTextBox.Text.Trim().Length > 0)
						{
							dgvOperace[col_XML.Name, targetRow].Value = editForm.SummaryTextBox.Text;
							dgvOperace[col_Id2.Name, targetRow].Value = editForm.TotalTextBox.Text;
							dgvOperace[col_IdModulu.Name, targetRow].Value = editForm.RemarkTextBox.Text;
						}
					}
					else if (tabType == "M")
					{
						// Type M takes its values from the second tab. hasUnitId records whether
						// the unit id box holds an integer, and together with the selected value
						// it chooses the rate source below.
						dgvOperace[col_Id.Name, targetRow].Value = editForm.SecondSelectBox.SelectedValue;
						bool hasUnitId = ValueHelpers.IsInteger(editForm.SecondUnitIdBox.Text);
						dgvOperace[col_Vykon.Name, targetRow].Value = editForm.PerformanceTextBox.Text;
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox2.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox2.Text;
						dgvOperace[col_DV.Name, targetRow].Value = editForm.SecondSelectBox.Text;
						dgvOperace[col_ks_sestava.Name, targetRow].Value = ValueHelpers.ReturnValFromNumUpDown(editForm.SecondValueNumeric);
						if (ValueHelpers.IsDouble(editForm.SecondWidthBox.Text))
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = double.Parse(editForm.SecondWidthBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						}
						// This unit is only a default, because each of the three rate cases below
						// writes the unit again.
						dgvOperace[col_Jedn.Name, targetRow].Value = editForm.CaptionLabel.Text;
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.NoteBox2.Text;
						dgvOperace[col_textOp.Name, targetRow].Value = editForm.OperationTextBox2.Text;
						// A selected value of 49 takes the rate from HeightBox and the unit from
						// FirstListComboBox. Otherwise, an integer unit id takes the rate from
						// HeightBox, and without one the rate is fixed at 1. In both parsed cases
						// HeightBox is parsed without a check.
						if (editForm.SecondSelectBox.SelectedValue.ToString() == "49")
						{
							dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.HeightBox.Text);
							dgvOperace[col_Jedn.Name, targetRow].Value = editForm.FirstListComboBox.Text;
						}
						else if (hasUnitId)
						{
							dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.HeightBox.Text);
							dgvOperace[col_Jedn.Name, targetRow].Value = editForm.CaptionLabel.Text;
						}
						else
						{
							dgvOperace[col_sazba.Name, targetRow].Value = 1;
							dgvOperace[col_Jedn.Name, targetRow].Value = editForm.CaptionLabel.Text;
						}
						dgvOperace[col_Rozp.Name, targetRow].Value = editForm.SplitCheck2.Checked;
						dgvOperace[col_Pom3.Name, targetRow].Value = editForm.SecondCounter.Text;
					}
					else if (tabType == "P")
					{
						// Type P follows M using the third tab's controls. In its 49 case only the
						// rate is written, so the unit stays as set from SecondCaptionLabel a few
						// lines above.
						dgvOperace[col_Id.Name, targetRow].Value = editForm.PrimaryCombo.SelectedValue;
						bool hasUnitId = ValueHelpers.IsInteger(editForm.ThirdUnitIdBox.Text);
						dgvOperace[col_Vykon.Name, targetRow].Value = editForm.PerformanceTextBox.Text;
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox3.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox3.Text;
						dgvOperace[col_DV.Name, targetRow].Value = editForm.PrimaryCombo.Text;
						dgvOperace[col_ks_sestava.Name, targetRow].Value = ValueHelpers.ReturnValFromNumUpDown(editForm.ThirdValueNumeric);
						if (ValueHelpers.IsDouble(editForm.ThirdWidthBox.Text))
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = double.Parse(editForm.ThirdWidthBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						}
						dgvOperace[col_Jedn.Name, targetRow].Value = editForm.SecondCaptionLabel.Text;
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.NoteBox3.Text;
						dgvOperace[col_textOp.Name, targetRow].Value = editForm.OperationTextBox3.Text;
						// In P's rate selection, 49 or an integer unit id parse SeventhResultBox,
						// and neither gives a rate of 1.
						if (editForm.PrimaryCombo.SelectedValue.ToString() == "49")
						{
							dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.SeventhResultBox.Text);
						}
						else if (hasUnitId)
						{
							dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.SeventhResultBox.Text);
							dgvOperace[col_Jedn.Name, targetRow].Value = editForm.SecondCaptionLabel.Text;
						}
						else
						{
							dgvOperace[col_sazba.Name, targetRow].Value = 1;
						}
						dgvOperace[col_Rozp.Name, targetRow].Value = editForm.ExtraOneCheck.Checked;
						dgvOperace[col_Pom3.Name, targetRow].Value = editForm.ExtraOneNumeric.Text;
					}
					else if (tabType == "S")
					{
						// Type S writes the selected value to both Id and Id2. Its rate is parsed
						// from FourthDepthBox with no check, and the percentage kept in Pom4 feeds
						// the surcharge in the total below.
						dgvOperace[col_Id.Name, targetRow].Value = editForm.FourthSelectBox.SelectedValue;
						dgvOperace[col_Id2.Name, targetRow].Value = editForm.FourthSelectBox.SelectedValue;
						dgvOperace[col_Vykon.Name, targetRow].Value = editForm.PerformanceTextBox.Text;
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox4.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox4.Text;
						dgvOperace[col_DV.Name, targetRow].Value = editForm.DvCodeBox4.Text;
						dgvOperace[col_ks_sestava.Name, targetRow].Value = ValueHelpers.ReturnValFromNumUpDown(editForm.FourthValueNumeric);
						dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.FourthDepthBox.Text);
						if (ValueHelpers.IsDouble(editForm.CostTextBox.Text))
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = double.Parse(editForm.CostTextBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						}
						dgvOperace[col_Jedn.Name, targetRow].Value = editForm.ModeComboBox.Text;
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.SurchargeTextBox.Text;
						// The operation text joins the selection and the note with a comma and a
						// space when the note is not empty. Selection A with note B gives "A, B";
						// an empty note gives "A".
						dgvOperace[col_textOp.Name, targetRow].Value = ((!(editForm.FourthNoteBox.Text == string.Empty)) ? (editForm.FourthSelectBox.Text + ", " + editForm.FourthNoteBox.Text) : editForm.FourthSelectBox.Text);
						dgvOperace[col_Pom1.Name, targetRow].Value = editForm.VolumeResultBox.Text;
						dgvOperace[col_Rozp.Name, targetRow].Value = editForm.SplitCheck4.Checked;
						dgvOperace[col_Pom4.Name, targetRow].Value = editForm.PercentTextBox.Text;
					}
					else if (tabType == "T")
					{
						// Type T also writes the selected value to Id and Id2, reads TAC from
						// BaseCostTextBox and keeps a percentage in Pom4 for the surcharge.
						dgvOperace[col_Id.Name, targetRow].Value = editForm.FifthSelectBox.SelectedValue;
						dgvOperace[col_Id2.Name, targetRow].Value = editForm.FifthSelectBox.SelectedValue;
						bool hasUnitId = ValueHelpers.IsInteger(editForm.FifthUnitIdBox.Text);
						dgvOperace[col_Vykon.Name, targetRow].Value = editForm.PerformanceTextBox.Text;
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox5.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox5.Text;
						if (ValueHelpers.IsDouble(editForm.BaseCostTextBox.Text))
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = double.Parse(editForm.BaseCostTextBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						}
						dgvOperace[col_ks_sestava.Name, targetRow].Value = ValueHelpers.ReturnValFromNumUpDown(editForm.FifthValueNumeric);
						// T has three rate cases. A selected value of 49 parses EighthWidthBox and
						// takes the unit from EighthTypeCombo. Any other value without an integer
						// unit id gives rate 1. An integer unit id parses EighthWidthBox, with the
						// unit from FifthCaptionLabel.
						if (!hasUnitId || editForm.FifthSelectBox.SelectedValue.ToString() == "49")
						{
							if (editForm.FifthSelectBox.SelectedValue.ToString() == "49")
							{
								dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.EighthWidthBox.Text);
								dgvOperace[col_Jedn.Name, targetRow].Value = editForm.EighthTypeCombo.Text;
							}
							else
							{
								dgvOperace[col_sazba.Name, targetRow].Value = 1;
								dgvOperace[col_Jedn.Name, targetRow].Value = editForm.FifthCaptionLabel.Text;
							}
						}
						else
						{
							dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.EighthWidthBox.Text);
							dgvOperace[col_Jedn.Name, targetRow].Value = editForm.FifthCaptionLabel.Text;
						}
						dgvOperace[col_DV.Name, targetRow].Value = editForm.DvCodeBox5.Text;
						dgvOperace[col_textOp.Name, targetRow].Value = ((!(editForm.FifthNoteBox.Text == string.Empty)) ? (editForm.FifthSelectBox.Text + ", " + editForm.FifthNoteBox.Text) : editForm.FifthSelectBox.Text);
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.MarkupTextBox.Text;
						dgvOperace[col_Rozp.Name, targetRow].Value = editForm.ExtraTwoCheck.Checked;
						dgvOperace[col_Pom3.Name, targetRow].Value = editForm.ExtraTwoNumeric.Text;
						dgvOperace[col_Pom4.Name, targetRow].Value = editForm.EleventhPercentBox.Text;
					}
					else if (tabType == "W")
					{
						// Type W copies the sixth tab directly, and its rate is always parsed from
						// RateBox6. It writes neither Id2, Pom3 nor Pom4, so on an existing row
						// those cells keep their earlier values.
						dgvOperace[col_Id.Name, targetRow].Value = editForm.SixthSelectBox.SelectedValue;
						dgvOperace[col_Vykon.Name, targetRow].Value = editForm.PerformanceTextBox.Text;
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox6.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox6.Text;
						dgvOperace[col_DV.Name, targetRow].Value = editForm.SixthSelectBox.Text;
						dgvOperace[col_ks_sestava.Name, targetRow].Value = ValueHelpers.ReturnValFromNumUpDown(editForm.SixthValueNumeric);
						if (ValueHelpers.IsDouble(editForm.SixthWidthBox.Text))
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = double.Parse(editForm.SixthWidthBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						}
						dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.RateBox6.Text);
						dgvOperace[col_Jedn.Name, targetRow].Value = editForm.UnitLabel6.Text;
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.NoteBox6.Text;
						dgvOperace[col_textOp.Name, targetRow].Value = editForm.OperationTextBox6.Text;
						dgvOperace[col_Rozp.Name, targetRow].Value = editForm.SplitCheck6.Checked;
					}
					else if (tabType == "Z")
					{
						// Type Z maps the profile's selected value through VLoperaceNaTyp. Results
						// U and xG store the letter S as Id and keep SelectionExtraBox in Pom1;
						// any other result stores the selected value itself as Id.
						string operationType = editForm.ProfileComboBox.SelectedValue.ToString();
						operationType = ValueHelpers.VLoperaceNaTyp(operationType, null, false);
						if (operationType == "U" || operationType == "xG")
						{
							dgvOperace[col_Id.Name, targetRow].Value = "S";
							dgvOperace[col_Pom1.Name, targetRow].Value = editForm.SelectionExtraBox.Text;
						}
						else
						{
							dgvOperace[col_Id.Name, targetRow].Value = editForm.ProfileComboBox.SelectedValue;
						}
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox8.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox8.Text;
						dgvOperace[col_DV.Name, targetRow].Value = editForm.ProfileComboBox.Text;
						dgvOperace[col_ks_sestava.Name, targetRow].Value = ValueHelpers.ReturnValFromNumUpDown(editForm.SelectionValueNumeric);
						if (ValueHelpers.IsDouble(editForm.SelectionAreaBox.Text))
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = double.Parse(editForm.SelectionAreaBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						}
						// TBC is kept only when SelectionExtraBox parses and the mapped type is O;
						// every other case stores an empty string. For U or xG the extra box's
						// text therefore ends up in Pom1 instead.
						if (ValueHelpers.IsDouble(editForm.SelectionExtraBox.Text) && operationType == "O")
						{
							dgvOperace[col_VykonyTBC.Name, targetRow].Value = double.Parse(editForm.SelectionExtraBox.Text);
						}
						else
						{
							dgvOperace[col_VykonyTBC.Name, targetRow].Value = string.Empty;
						}
						dgvOperace[col_sazba.Name, targetRow].Value = double.Parse(editForm.RateBox8.Text);
						dgvOperace[col_Jedn.Name, targetRow].Value = editForm.ValueTypeLabel.Text;
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.NoteBox8.Text;
						dgvOperace[col_textOp.Name, targetRow].Value = editForm.SelectionDescriptionBox.Text;
						dgvOperace[col_Rozp.Name, targetRow].Value = editForm.SplitCheck8.Checked;
					}
					else if (tabType == "Si")
					{
						// Type Si empties the value cells, sets pieces to 0 and Rozp to false, and
						// keeps only reference, position, note and text. Its total is left empty
						// below.
						dgvOperace[col_Id.Name, targetRow].Value = string.Empty;
						dgvOperace[col_Id2.Name, targetRow].Value = string.Empty;
						dgvOperace[col_Vykon.Name, targetRow].Value = string.Empty;
						dgvOperace[col_cOp.Name, targetRow].Value = editForm.ReferenceValueBox7.Text;
						dgvOperace[col_Poz.Name, targetRow].Value = editForm.PositionBox7.Text;
						dgvOperace[col_DV.Name, targetRow].Value = string.Empty;
						dgvOperace[col_ks_sestava.Name, targetRow].Value = 0;
						dgvOperace[col_VykonyTAC.Name, targetRow].Value = string.Empty;
						dgvOperace[col_VykonyTBC.Name, targetRow].Value = string.Empty;
						dgvOperace[col_sazba.Name, targetRow].Value = string.Empty;
						dgvOperace[col_Jedn.Name, targetRow].Value = string.Empty;
						dgvOperace[col_poznamka.Name, targetRow].Value = editForm.NoteBox7.Text;
						dgvOperace[col_textOp.Name, targetRow].Value = editForm.OperationTextBox7.Text;
						dgvOperace[col_Rozp.Name, targetRow].Value = false;
					}
					// The total formula depends on the type. Si leaves the total empty. O, and Z
					// rows whose stored Id and code map to O, use the same time formula as
					// calculator rows. Every other type multiplies pieces, TAC and rate, then adds
					// the Pom4 percentage.
					if (tabType == "Si")
					{
						dgvOperace[col_Celkem.Name, targetRow].Value = string.Empty;
					}
					else if (tabType == "O" || (tabType == "Z" && ValueHelpers.VLoperaceNaTyp(dgvOperace[col_Id.Name, targetRow].Value, dgvOperace[col_DV.Name, targetRow].Value, false) == "O"))
					{
						dgvOperace[col_Celkem.Name, targetRow].Value = (ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, targetRow].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, targetRow].Value) + ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, targetRow].Value)) / (double)((PerformanceUnitBox.SelectedIndex != 0) ? 1 : 60) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, targetRow].Value);
					}
					else
					{
						// Worked example: 4 pieces, TAC 2.5, rate 10 and 20 in Pom4 give 4 × 2.5 ×
						// 10 = 100, then 100 × (1 + 20 / 100) = 120. M, P and W do not write Pom4,
						// so for them the percentage is whatever that cell already holds.
						double surcharge = ValueHelpers.IsDouble2(dgvOperace[col_Pom4.Name, targetRow].Value);
						double total = ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, targetRow].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, targetRow].Value) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, targetRow].Value);
						total *= 1.0 + surcharge / 100.0;
						dgvOperace[col_Celkem.Name, targetRow].Value = total;
					}
					// Columns are auto-resized only for App_AutoWidthColCalc values above 0 other
					// than 3. The values 0 and 3, and any negative value, leave the column widths
					// as they are.
					if (AppSettings.App_AutoWidthColCalc != 3 && AppSettings.App_AutoWidthColCalc > 0)
					{
						dgvOperace.AutoResizeColumns();
					}
					HasChanges = true;
					// When more than one row is selected, the selection is narrowed to the target
					// row alone.
					if (dgvOperace.SelectedRows.Count > 1)
					{
						dgvOperace.ClearSelection();
						dgvOperace.Rows[targetRow].Selected = true;
					}
					// With the reset box ticked, the selected tab's tag is kept in sOperace for
					// the next CalcEditForm caption, and OnResetClick runs with null sender and
					// arguments. Otherwise sOperace is emptied, so the next form opens with an
					// empty caption.
					if (editForm.ResetCheckBox.Checked)
					{
						sOperace = editForm.MainTabs.SelectedTab.Tag.ToString();
						OnResetClick(null, null);
					}
					else
					{
						sOperace = string.Empty;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception from parsing, XML loading, the query or the forms is logged with
				// the FrmKalkulace23 key and this control's name, and the method ends. Cells
				// already written before the exception stay in place, including any row that was
				// added.
				new ErrToLog("FrmKalkulace23", ex, base.Name, true, "ucPostup - rkb");
			}
		}
	}
}
