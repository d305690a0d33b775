/*
 * Fills the calculation form's editing controls from the grid row held in SelectedRow. The row's
 * operation text is read first. It selects the matching tab page and then picks exactly one branch
 * of a long if/else chain, and each branch copies row cells into that operation's own text boxes,
 * combo boxes, numeric boxes, check boxes and radio buttons. Several branches also parse an XML
 * cell through a DataSet to fill extra detail boxes, and some fall back to slash-separated cells
 * when that XML is empty. Column names and comparison values all come from StringResolver, and
 * conversions go through ValueHelpers and CheckBoxCbo.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using TpvControls;
using tpv;

public sealed partial class CalculationForm : OperationForm
{
	/// <summary>
	/// Everything is read from SelectedRow, so a row must be selected before this runs. Every cell
	/// is looked up by column name, and the DataGridView cell collection throws when a name is not
	/// a column of the grid, so the grid must carry each column the chosen branch asks for. Cells
	/// read with Value.ToString() also need a non-null Value, because ToString is called on the
	/// object itself.
	/// </summary>
	protected override void load_From_Link(bool add = true)
	{
		// OperationText is assigned before anything else because both the tab search and the
		// branch choice below compare against it. Both comparisons are exact, case-sensitive
		// string equality, so a cell text with, for example, an extra trailing space matches no
		// tab and no branch.
		OperationText = SelectedRow.Cells[StringResolver.ResolveString(-1194235112)].Value.ToString();

		// Walks the tab pages in order and selects the first whose Tag text equals OperationText.
		// If no tab matches, SelectedIndex keeps its previous value and the branch chain below
		// still runs. Each tab visited before a match must have a non-null Tag, since
		// Tag.ToString() is called on it.
		for (int k = 0; k < ItemTabControl.TabPages.Count; k++)
		{
			if (ItemTabControl.TabPages[k].Tag.ToString() == OperationText)
			{
				ItemTabControl.SelectedIndex = k;
				// Stopping at the first match means that when two tabs carry the same Tag text,
				// the earlier one is the one selected.
				break;
			}
		}

		// Only one branch of this chain runs per call: the first resolved string equal to
		// OperationText wins. When the text equals none of them, no input control is changed, and
		// only the tab selection above has taken effect.
		if (OperationText == StringResolver.ResolveString(-1194251308))
		{
			// The first two cells are read through Value.ToString() directly and so need a
			// non-null Value. The third goes through NullSafeToString, as most note columns do in
			// the branches below.
			InputBox36.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
			InputBox37.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250808)].Value.ToString();
			// The column read here feeds a note-style text box in almost every branch, each branch
			// with its own box.
			InputBox35.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
		}
		else if (OperationText == StringResolver.ResolveString(-1194076397))
		{
			// The count column reaches the numeric box as text through SetValueToNumericUpDown
			// rather than as a decimal, leaving the conversion to that helper. Most branches below
			// load their count this way, each into its own NumberBox.
			ValueHelpers.SetValueToNumericUpDown(NumberBox2, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			// Setting SelectedValue picks the list item whose value equals this text. A text that
			// is not in the list leaves the combo with SelectedIndex -1, which the fourth-type
			// branch further down tests for.
			SelectionBox3.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194126786)].Value.ToString();
			InputBox74.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
			// The multi-select box is only touched when the cell text is non-empty, so an empty
			// cell leaves whatever items were already checked in MultiSelectBox2 as they were.
			if (ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value) != string.Empty)
			{
				// The whole cell text is handed to CheckItemsCheckBoxComboBox; how it is split
				// into individual items is up to that helper.
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox2, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value));
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194089513))
		{
			// This branch and the next two share one column layout: count, type, three text
			// columns, a lookup combo, the text of another selection box, an automatic value, a
			// radio pair, a note, a multi-select and finally the XML or slash-separated detail
			// values. Only the target controls and a few flag columns differ.
			ValueHelpers.SetValueToNumericUpDown(NumberBox3, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox4.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox3.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			((MyTextBox)ToleranceBox2).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			// The three text columns are copied with Value.ToString(), so each of them must hold a
			// non-null value.
			InputBox2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// The lookup combo is set here because its selected value decides, near the end of
			// this branch, whether the XML detail values are loaded at all. This assignment must
			// therefore stay before that test.
			SecondaryLookupCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			((Control)SelectionBox6).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString();
			// The same automatic-value cell is read twice, once here for the IsInteger2 test and
			// again below for ConvertToBool.
			string autoValue = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078360)].Value);
			// When IsInteger2 returns 3, only FirstAutoCheck is checked and OptionCheck4 keeps
			// whatever state it had. Any other result leaves FirstAutoCheck untouched and sets
			// OptionCheck4 from ConvertToBool instead. The two check boxes are never both assigned
			// in one call.
			if (ValueHelpers.IsInteger2(autoValue, 0, true) == 3)
			{
				FirstAutoCheck.Checked = true;
			}
			else
			{
				// ConvertToBool works on the text form of the cell, not on the raw cell object.
				OptionCheck4.Checked = ValueHelpers.ConvertToBool(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078360)].Value));
			}
			// ReturnBoolean is called with true as its second argument. Both radios are then set
			// from the one result so the pair always ends in opposite states: true checks
			// OptionRadio2 and clears OptionRadio1, false does the reverse.
			bool checkedFirst = ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].Value), true);
			OptionRadio2.Checked = checkedFirst;
			OptionRadio1.Checked = !checkedFirst;
			// The note column is read through NullSafeToString here, in contrast to the text
			// columns above.
			InputBox75.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
			// The two flag columns are read separately, each with false as the second argument to
			// ReturnBoolean. Other branches map the same columns onto different check boxes, or
			// leave one of them out.
			OptionCheck22.Checked = ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].Value), false);
			OptionCheck21.Checked = ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].Value), false);
			// As before, the multi-select is only loaded for a non-empty cell, so an empty cell
			// keeps earlier checks in MultiSelectBox4.
			if (ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value) != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox4, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value));
			}
			// The six detail boxes are only filled when the lookup combo's selected value, turned
			// into text, equals this resolved string. Any other selection leaves the detail boxes
			// and OptionCheck25 unchanged.
			if (ValueHelpers.NullSafeToString(SecondaryLookupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				// The XML cell decides between the two sources of the detail values: non-empty
				// text is parsed as XML, and empty text leads to the slash-separated columns in
				// the else part.
				string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
				if (!string.IsNullOrEmpty(xmlText))
				{
					// DataSet.ReadXml infers tables and columns from the markup itself. The reader
					// ignores any DTD and has no resolver, so only the text in the cell is read
					// and no outside resource is fetched.
					DataSet ds = new DataSet();
					ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
					// Only the first table and its first row are used. The XML must therefore
					// produce at least one table with at least one row, and every column looked up
					// below must exist in that table.
					DataTable dt = ds.Tables[0];
					// The six columns are copied as text into the six detail boxes. The slash
					// fallback below fills the same boxes in the same pairs, so both sources lead
					// to the same layout.
					InputBox142.Text = dt.Rows[0][StringResolver.ResolveString(-1194084866)].ToString();
					InputBox141.Text = dt.Rows[0][StringResolver.ResolveString(-1194084884)].ToString();
					InputBox140.Text = dt.Rows[0][StringResolver.ResolveString(-1194084974)].ToString();
					InputBox139.Text = dt.Rows[0][StringResolver.ResolveString(-1194084991)].ToString();
					InputBox138.Text = dt.Rows[0][StringResolver.ResolveString(-1194084944)].ToString();
					InputBox137.Text = dt.Rows[0][StringResolver.ResolveString(-1194084954)].ToString();
					// OptionCheck25 reflects whether that column exists in the inferred table at
					// all. An element present in the XML gives a checked box regardless of its
					// content.
					OptionCheck25.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				}
				else
				{
					// With no XML there is no column to test, so the flag is cleared explicitly
					// rather than left at an earlier value.
					OptionCheck25.Checked = false;
					// Three cells are split at '/' into up to two parts each, feeding the same six
					// boxes pairwise: the first cell goes to 142 and 141, the second to 140 and
					// 139, the third to 138 and 137.
					string[] d = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078421)].Value).Split('/'),
					f = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194303083)].Value).Split('/'),
					iy = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078426)].Value).Split('/');
					// A text such as "40/25" splits into two parts and fills both boxes; "40"
					// gives one part and fills only the first box. An empty text splits into a
					// single empty part, so the first box is cleared and the second keeps its old
					// text. Three or more parts, as in "1/2/3", match neither case, and both boxes
					// keep what they held.
					if (d.Length == 1)
					{
						InputBox142.Text = d[0];
					}
					else if (d.Length == 2)
					{
						InputBox142.Text = d[0];
						InputBox141.Text = d[1];
					}

					// The second cell follows the same one-or-two-part rule for its pair of boxes.
					if (f.Length == 1)
					{
						InputBox140.Text = f[0];
					}
					else if (f.Length == 2)
					{
						InputBox140.Text = f[0];
						InputBox139.Text = f[1];
					}

					// The third cell follows the same rule; with more than two parts neither of
					// its boxes is changed.
					if (iy.Length == 1)
					{
						InputBox138.Text = iy[0];
					}
					else if (iy.Length == 2)
					{
						InputBox138.Text = iy[0];
						InputBox137.Text = iy[1];
					}
				}
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194081269))
		{
			// This branch repeats the layout of the previous one with its own controls. It reads
			// only one of the two flag columns, the one that fed OptionCheck21 above, into
			// OptionCheck23.
			ValueHelpers.SetValueToNumericUpDown(NumberBox26, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox42.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox107.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox106.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox105.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// QuaternaryLookupCombo plays the same role as the lookup combo above: its value
			// selected here is tested further down to decide on the XML detail values.
			QuaternaryLookupCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			((Control)SelectionBox44).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString();
			string autoValue = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078360)].Value);
			// The same IsInteger2 result of 3 selects OptionCheck19 alone; otherwise OptionCheck11
			// is set from ConvertToBool and OptionCheck19 keeps its state.
			if (ValueHelpers.IsInteger2(autoValue, 0, true) == 3)
			{
				OptionCheck19.Checked = true;
			}
			else
			{
				OptionCheck11.Checked = ValueHelpers.ConvertToBool(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078360)].Value));
			}
			// With true as the second argument to ReturnBoolean, the result checks OptionRadio8
			// and clears OptionRadio7, or the reverse when false.
			bool checkedFirst = ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].Value), true);
			OptionRadio8.Checked = checkedFirst;
			OptionRadio7.Checked = !checkedFirst;
			InputBox104.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
			OptionCheck23.Checked = ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].Value), false);
			if (ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value) != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox7, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value));
			}
			// Only a matching selected value in QuaternaryLookupCombo loads the six detail boxes
			// of this branch.
			if (ValueHelpers.NullSafeToString(QuaternaryLookupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
				if (!string.IsNullOrEmpty(xmlText))
				{
					DataSet ds = new DataSet();
					// Same XML reading as above: DTDs ignored, no resolver, one table and one row
					// expected.
					ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
					DataTable dt = ds.Tables[0];
					// The column names differ from the previous branch and the boxes are filled in
					// the order 149, 150, 151, 153, 154, 152; the slash fallback below uses the
					// same pairing.
					InputBox149.Text = dt.Rows[0][StringResolver.ResolveString(-1194082730)].ToString();
					InputBox150.Text = dt.Rows[0][StringResolver.ResolveString(-1194082695)].ToString();
					InputBox151.Text = dt.Rows[0][StringResolver.ResolveString(-1194082708)].ToString();
					InputBox153.Text = dt.Rows[0][StringResolver.ResolveString(-1194082800)].ToString();
					InputBox154.Text = dt.Rows[0][StringResolver.ResolveString(-1194082812)].ToString();
					InputBox152.Text = dt.Rows[0][StringResolver.ResolveString(-1194082769)].ToString();
					// OptionCheck26 is checked only when the inferred table contains the column,
					// whatever its value.
					OptionCheck26.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				}
				else
				{
					// Cleared here because no XML was given to test for the column.
					OptionCheck26.Checked = false;
					// The same three slash-separated columns as before, now mapped to 149/150,
					// 151/153 and 154/152.
					string[] d = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078421)].Value).Split('/'),
					f = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194303083)].Value).Split('/'),
					iy = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078426)].Value).Split('/');
					// One part fills the first box of a pair, two parts fill both, and any other
					// count leaves both boxes unchanged.
					if (d.Length == 1)
					{
						InputBox149.Text = d[0];
					}
					else if (d.Length == 2)
					{
						InputBox149.Text = d[0];
						InputBox150.Text = d[1];
					}

					if (f.Length == 1)
					{
						InputBox151.Text = f[0];
					}
					else if (f.Length == 2)
					{
						InputBox151.Text = f[0];
						InputBox153.Text = f[1];
					}

					if (iy.Length == 1)
					{
						InputBox154.Text = iy[0];
					}
					else if (iy.Length == 2)
					{
						InputBox154.Text = iy[0];
						InputBox152.Text = iy[1];
					}
				}
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194089696))
		{
			// Same layout again, but the note and multi-select come before the radio pair, and no
			// flag columns are read in this branch.
			ValueHelpers.SetValueToNumericUpDown(NumberBox4, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox7.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox6.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox5.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			// SelectionBox8 is this branch's lookup combo; it must be set before the XML test
			// further down reads its selected value.
			SelectionBox8.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			((Control)SelectionBox9).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString();
			InputBox4.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			string autoValue = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078360)].Value);
			// An IsInteger2 result of 3 checks OptionCheck20 only; any other result sets
			// OptionCheck5 from ConvertToBool.
			if (ValueHelpers.IsInteger2(autoValue, 0, true) == 3)
			{
				OptionCheck20.Checked = true;
			}
			else
			{
				OptionCheck5.Checked = ValueHelpers.ConvertToBool(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078360)].Value));
			}
			InputBox76.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
			if (ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value) != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox3, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].Value));
			}
			// Both radios come from one ReturnBoolean result, so OptionRadio12 and OptionRadio11
			// always end opposite.
			bool checkedFirst = ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].Value), true);
			OptionRadio12.Checked = checkedFirst;
			OptionRadio11.Checked = !checkedFirst;
			// Only a matching value in SelectionBox8 leads to the detail boxes and OptionCheck24.
			if (ValueHelpers.NullSafeToString(SelectionBox8.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
				if (!string.IsNullOrEmpty(xmlText))
				{
					DataSet ds = new DataSet();
					ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
					DataTable dt = ds.Tables[0];
					// Detail boxes are filled in the order 143, 144, 145, 147, 148, 146, matching
					// the pairs used by the slash fallback.
					InputBox143.Text = dt.Rows[0][StringResolver.ResolveString(-1194097688)].ToString();
					InputBox144.Text = dt.Rows[0][StringResolver.ResolveString(-1194097762)].ToString();
					InputBox145.Text = dt.Rows[0][StringResolver.ResolveString(-1194097780)].ToString();
					InputBox147.Text = dt.Rows[0][StringResolver.ResolveString(-1194097741)].ToString();
					InputBox148.Text = dt.Rows[0][StringResolver.ResolveString(-1194097758)].ToString();
					InputBox146.Text = dt.Rows[0][StringResolver.ResolveString(-1194098096)].ToString();
					// Column presence, not content, sets OptionCheck24.
					OptionCheck24.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				}
				else
				{
					OptionCheck24.Checked = false;
					// Fallback pairs for this branch are 143/144, 145/147 and 148/146.
					string[] d = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078421)].Value).Split('/'),
					f = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194303083)].Value).Split('/'),
					iy = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078426)].Value).Split('/');
					// The same one-or-two-part rule; "12/8" fills both boxes of a pair, "12" only
					// the first.
					if (d.Length == 1)
					{
						InputBox143.Text = d[0];
					}
					else if (d.Length == 2)
					{
						InputBox143.Text = d[0];
						InputBox144.Text = d[1];
					}

					if (f.Length == 1)
					{
						InputBox145.Text = f[0];
					}
					else if (f.Length == 2)
					{
						InputBox145.Text = f[0];
						InputBox147.Text = f[1];
					}

					if (iy.Length == 1)
					{
						InputBox148.Text = iy[0];
					}
					else if (iy.Length == 2)
					{
						InputBox148.Text = iy[0];
						InputBox146.Text = iy[1];
					}
				}
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194089989))
		{
			// This branch has no lookup combo: the XML cell is parsed whenever it is non-empty,
			// and there is no slash-separated fallback.
			ValueHelpers.SetValueToNumericUpDown(NumberBox33, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox68.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox157.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox156.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox158.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// FormattedValue is the cell's value after the grid's formatting for display, which
			// can differ from Value.ToString(); this and the following branches read note and
			// multi-select cells that way.
			InputBox155.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox5, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			// An empty XML cell skips the whole block, leaving OptionCheck40, OptionCheck41 and
			// both text boxes with their previous state.
			string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
			if (!string.IsNullOrEmpty(xmlText))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				// ReturnBoolean is called here with a third argument, true, in addition to false
				// as the second.
				OptionCheck40.Checked = ValueHelpers.ReturnBoolean(dt.Rows[0][StringResolver.ResolveString(-1194098305)].ToString(), false, true);
				// OptionCheck41 is checked exactly when the column exists in the inferred table.
				OptionCheck41.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				InputBox229.Text = dt.Rows[0][StringResolver.ResolveString(-1194098329)].ToString();
				InputBox230.Text = dt.Rows[0][StringResolver.ResolveString(-1194098411)].ToString();
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194090297))
		{
			// This branch loads only two detail boxes, and its slash fallback accepts single
			// values only.
			ValueHelpers.SetValueToNumericUpDown(NumberBox5, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			PipeTypeCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox8.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox7.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox34.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// The column that other branches turn into a check box is shown here as text in
			// InputBox231.
			InputBox231.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].Value);
			// ItemTypeCombo's selected value is tested further down to choose the XML detail
			// values, so it is set before that test.
			ItemTypeCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			((Control)SelectionBox12).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString();
			// The radio value is taken from FormattedValue here, whereas the branches above used
			// the cell's Value.
			bool checkedFirst = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].FormattedValue.ToString(), true);
			OptionRadio6.Checked = checkedFirst;
			OptionRadio5.Checked = !checkedFirst;
			InputBox77.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox6, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			// Only a matching ItemTypeCombo value loads InputBox232, InputBox233 and
			// OptionCheck42.
			if (ValueHelpers.NullSafeToString(ItemTypeCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
				if (!string.IsNullOrEmpty(xmlText))
				{
					DataSet ds = new DataSet();
					ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
					DataTable dt = ds.Tables[0];
					InputBox232.Text = dt.Rows[0][StringResolver.ResolveString(-1194098553)].ToString();
					InputBox233.Text = dt.Rows[0][StringResolver.ResolveString(-1194098512)].ToString();
					// OptionCheck42 is checked when the column exists in the inferred table.
					OptionCheck42.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				}
				else
				{
					// Without XML the flag is cleared, and the two columns that supplied the first
					// and second pairs in earlier branches each give one box here.
					OptionCheck42.Checked = false;
					string[] f = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194078421)].Value).Split('/'),
					iy = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194303083)].Value).Split('/');
					// Only a single part is used: "30" fills InputBox232, while "30/10" splits
					// into two parts and leaves the box unchanged.
					if (f.Length == 1)
					{
						InputBox232.Text = f[0];
					}

					// The same single-part rule applies to InputBox233.
					if (iy.Length == 1)
					{
						InputBox233.Text = iy[0];
					}
				}
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194074789))
		{
			// A short branch with count, two selection boxes, note and multi-select; it reads no
			// type column and has no XML part.
			ValueHelpers.SetValueToNumericUpDown(NumberBox44, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox72.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox73.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			InputBox204.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox1, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194088888))
		{
			// Another short branch: count, type, lookup selection, note and multi-select, with no
			// XML part.
			ValueHelpers.SetValueToNumericUpDown(NumberBox42, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox70.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			SelectionBox69.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			InputBox199.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox8, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194088743))
		{
			// This branch reads four flag columns into check boxes. OptionCheck1 passes true as
			// the second argument to ReturnBoolean, while the others pass false.
			ValueHelpers.SetValueToNumericUpDown(NumberBox1, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			FirstTypeCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			((MyTextBox)ToleranceBox).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox1.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			// ClientVrtakFirst's selected value is tested further down, so it must be set before
			// that test.
			ClientVrtakFirst.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			OptionCheck1.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString(), true);
			OptionCheck3.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString(), false);
			OptionCheck2.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194234929)].FormattedValue.ToString(), false);
			OptionCheck12.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194214994)].FormattedValue.ToString(), false);
			// OptionCheck17 is read from the cell's Value, while the flags just above read
			// FormattedValue.
			OptionCheck17.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].Value.ToString(), false);
			InputBox78.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox9, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			// Both conditions must hold: the selected value as text is non-empty and equals the
			// resolved string.
			if (ValueHelpers.NullSafeToString(ClientVrtakFirst.SelectedValue) != string.Empty && ValueHelpers.NullSafeToString(ClientVrtakFirst.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
				if (!string.IsNullOrEmpty(xmlText))
				{
					DataSet ds = new DataSet();
					ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
					DataTable dt = ds.Tables[0];
					// Two detail boxes come from the XML row; the table must have at least one row
					// holding both columns.
					InputBox159.Text = dt.Rows[0][StringResolver.ResolveString(-1194097524)].ToString();
					InputBox160.Text = dt.Rows[0][StringResolver.ResolveString(-1194097486)].ToString();
					// OptionCheck27 follows the presence of the column in the inferred table.
					OptionCheck27.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				}
				else
				{
					// The fallback clears the flag, then uses only the first part of each split
					// cell.
					OptionCheck27.Checked = false;
					// String.Split always returns at least one element, so f[0] and iy[0] exist
					// even for an empty cell; "12/7" gives "12" and the "7" is dropped.
					string[] f = SelectedRow.Cells[StringResolver.ResolveString(-1194078421)].FormattedValue.ToString().Split('/'),
					iy = SelectedRow.Cells[StringResolver.ResolveString(-1194303083)].FormattedValue.ToString().Split('/');
					InputBox159.Text = f[0];
					InputBox160.Text = iy[0];
				}
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194089169))
		{
			// XML is read here whenever the cell is non-empty, with no lookup combo to gate it and
			// no fallback.
			ValueHelpers.SetValueToNumericUpDown(NumberBox6, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox13.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox11.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox10.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox9.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// One ReturnBoolean result drives both radios, so OptionRadio4 and OptionRadio3 always
			// end opposite.
			bool checkedFirst = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].FormattedValue.ToString(), true);
			OptionRadio4.Checked = checkedFirst;
			OptionRadio3.Checked = !checkedFirst;
			InputBox79.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox10, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
			if (!string.IsNullOrEmpty(xmlText))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				// Same three-argument ReturnBoolean call as in the branch above, reading a column
				// of the first XML row.
				OptionCheck39.Checked = ValueHelpers.ReturnBoolean(dt.Rows[0][StringResolver.ResolveString(-1194096360)].ToString(), false, true);
				// OptionCheck38 reflects whether the column exists in the inferred table.
				OptionCheck38.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				InputBox228.Text = dt.Rows[0][StringResolver.ResolveString(-1194096383)].ToString();
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194089047))
		{
			// A short branch with count, type, two text columns, note and multi-select; nothing is
			// parsed from XML.
			ValueHelpers.SetValueToNumericUpDown(NumberBox7, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox14.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox13.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox12.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			InputBox80.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox11, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194089395))
		{
			// Reads count, type, two text columns, the text of SelectionBox18, an index for
			// SelectionBox16, note and multi-select.
			ValueHelpers.SetValueToNumericUpDown(NumberBox8, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox15.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox15.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox14.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			((Control)SelectionBox18).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString();
			// SelectionBox16 is selected by position, not by value. IsInteger2 receives -1 as its
			// second argument, and -1 as a ComboBox SelectedIndex means no item is selected.
			SelectionBox16.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194126786)].Value.ToString(), -1, true);
			InputBox81.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox12, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194087843))
		{
			// ClientListCombo receives the column that most other branches put into a plain text
			// box, selecting the list item with that value.
			ValueHelpers.SetValueToNumericUpDown(NumberBox9, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox20.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			ClientListCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox82.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox13, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194087927))
		{
			// This branch carries the retry for SelectionBox22, the flag columns,
			// ClientVrtakSecond and an optional XML part.
			ValueHelpers.SetValueToNumericUpDown(NumberBox10, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SecondTypeCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox16.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			SelectionBox22.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			// SelectedIndex is -1 when the value assigned just before matched no list item. In
			// that case OptionCheck8 is checked first and the same value is assigned again; the
			// second attempt can only select something if changing OptionCheck8 alters what
			// SelectionBox22 lists, so the check must come before the reassignment.
			if (SelectionBox22.SelectedIndex == -1)
			{
				OptionCheck8.Checked = true;
				SelectionBox22.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			}
			// Three flag columns are read, the first from FormattedValue and the next two from
			// Value, each with false as the second argument to ReturnBoolean.
			OptionCheck7.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString(), false);
			// ClientVrtakSecond.SelectedValue receives the number IsInteger2 returns, not the cell
			// text; the test further down turns the selected value back into text before
			// comparing.
			ClientVrtakSecond.SelectedValue = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194161304)].Value.ToString(), -1, true);
			OptionCheck9.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].Value.ToString(), false);
			OptionCheck6.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194234929)].Value.ToString(), false);
			InputBox83.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			OptionCheck13.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194214994)].FormattedValue.ToString(), false);
			// OptionCheck14 passes true as the second argument to ReturnBoolean, unlike the other
			// flags in this branch.
			OptionCheck14.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].Value.ToString(), true);
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox14, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			// The selection cell is read once into a local so it can be checked before use.
			string selection = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			// SelectionBox45 is only set when IsInteger accepts the text; otherwise it keeps its
			// current selection.
			if (ValueHelpers.IsInteger(selection))
			{
				SelectionBox45.SelectedValue = selection;
			}
			// The XML detail values are loaded only for a non-empty selected value in
			// ClientVrtakSecond that equals the resolved string.
			if (ValueHelpers.NullSafeToString(ClientVrtakSecond.SelectedValue) != string.Empty && ValueHelpers.NullSafeToString(ClientVrtakSecond.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				string xmlText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value);
				if (!string.IsNullOrEmpty(xmlText))
				{
					DataSet ds = new DataSet();
					ds.ReadXml(new XmlTextReader(new StringReader(xmlText)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
					DataTable dt = ds.Tables[0];
					InputBox161.Text = dt.Rows[0][StringResolver.ResolveString(-1194093662)].ToString();
					InputBox162.Text = dt.Rows[0][StringResolver.ResolveString(-1194093984)].ToString();
					// OptionCheck28 is checked when the inferred table contains the column.
					OptionCheck28.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
				}
				else
				{
					// The fallback clears OptionCheck28 and takes only the first slash-separated
					// part of each column, which always exists after Split.
					OptionCheck28.Checked = false;
					string[] f = SelectedRow.Cells[StringResolver.ResolveString(-1194078421)].FormattedValue.ToString().Split('/'),
					iy = SelectedRow.Cells[StringResolver.ResolveString(-1194303083)].FormattedValue.ToString().Split('/');
					InputBox161.Text = f[0];
					InputBox162.Text = iy[0];
				}
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194300095))
		{
			// In this branch the XML is parsed without any emptiness check once ReasonCombo
			// matches.
			ValueHelpers.SetValueToNumericUpDown(NumberBox11, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox25.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox19.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox18.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox17.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// ReasonCombo is set here and tested further down, so this assignment must stay before
			// that test.
			ReasonCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox24.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			// OptionComboA is selected by position from IsInteger2, with -1 as the second
			// argument, which leaves no item selected when used as SelectedIndex.
			OptionComboA.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox84.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox15, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}

			// When ReasonCombo's value matches, the XML cell must contain markup that yields a
			// table with at least one row holding every column read below.
			if (ValueHelpers.NullSafeToString(ReasonCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				DataSet ds = new DataSet();
				// The XML is taken from FormattedValue here rather than from Value through
				// NullSafeToString.
				ds.ReadXml(new XmlTextReader(new StringReader(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString())) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				// Ten text boxes are filled from the first row in the order the columns are
				// listed; the box numbers are not sequential.
				InputBox163.Text = dt.Rows[0][StringResolver.ResolveString(-1194094563)].ToString();
				InputBox164.Text = dt.Rows[0][StringResolver.ResolveString(-1194094592)].ToString();
				InputBox168.Text = dt.Rows[0][StringResolver.ResolveString(-1194094549)].ToString();
				InputBox166.Text = dt.Rows[0][StringResolver.ResolveString(-1194094370)].ToString();
				InputBox169.Text = dt.Rows[0][StringResolver.ResolveString(-1194094399)].ToString();
				InputBox170.Text = dt.Rows[0][StringResolver.ResolveString(-1194094348)].ToString();
				InputBox165.Text = dt.Rows[0][StringResolver.ResolveString(-1194094433)].ToString();
				InputBox167.Text = dt.Rows[0][StringResolver.ResolveString(-1194094463)].ToString();
				InputBox172.Text = dt.Rows[0][StringResolver.ResolveString(-1194094421)].ToString();
				InputBox171.Text = dt.Rows[0][StringResolver.ResolveString(-1194092708)].ToString();
				// These two values are set through decimal.Parse straight into Value rather than
				// through SetValueToNumericUpDown. The text must parse as a decimal under the
				// current culture, and the result must lie within the control's Minimum and
				// Maximum, which the Value setter enforces.
				NumberBox35.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194092731)].ToString());
				NumberBox34.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194092696)].ToString());
				// OptionCheck29 follows the presence of the column in the inferred table.
				OptionCheck29.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194088145))
		{
			// This branch has the most involved selection for SelectionBox29: a direct value, a
			// SQLite lookup, or a fixed fallback.
			ValueHelpers.SetValueToNumericUpDown(NumberBox12, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox28.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox22.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox21.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox20.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();

			// The test reads FormattedValue, but the assignment uses the cell's Value; a non-empty
			// display text selects the item matching the raw value.
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].FormattedValue.ToString() != string.Empty)
			{
				SelectionBox29.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			}
			else
			{
				// With an empty selection cell, the item is looked up in the database instead: the
				// query text comes from StringResolver, and one parameter is bound from the lookup
				// column.
				AdoSQLite adoFarbe = new AdoSQLite()
				{
					SetQuery = StringResolver.ResolveString(-1194161382)
				};
				adoFarbe.AddParameter(StringResolver.ResolveString(-1194161370), SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString());
				// ReturnOneValue yields a single result, which IsInteger2 turns into a number with
				// -1 passed as its second argument.
				int which = ValueHelpers.IsInteger2(adoFarbe.ReturnOneValue(), -1, true);
				// A positive result selects the item whose value is that number: a lookup
				// returning 7 selects the item with value 7.
				if (which > 0)
				{
					SelectionBox29.SelectedValue = which;
				}
				else if (ValueHelpers.IsDouble2(SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value, -1d, false) == 0d)
				{
					SelectionBox29.SelectedValue = 0;
				}
				else
				{
					// Any other case selects the first list item by position.
					SelectionBox29.SelectedIndex = 0;
				}
			}
			// OptionComboB is selected by position from the integer in the column, with -1 passed
			// as the second argument to IsInteger2.
			OptionComboB.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox85.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox16, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}

			// This test runs after the selection logic above, so a value reached through the
			// database lookup also counts when deciding whether to load the XML details.
			if (ValueHelpers.NullSafeToString(SelectionBox29.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				DataSet ds = new DataSet();
				// The XML cell is parsed without an emptiness check and must yield a table with at
				// least one row holding every column read below.
				ds.ReadXml(new XmlTextReader(new StringReader(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString())) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				InputBox175.Text = dt.Rows[0][StringResolver.ResolveString(-1194092185)].ToString();
				InputBox176.Text = dt.Rows[0][StringResolver.ResolveString(-1194092267)].ToString();
				InputBox182.Text = dt.Rows[0][StringResolver.ResolveString(-1194092229)].ToString();
				InputBox179.Text = dt.Rows[0][StringResolver.ResolveString(-1194092247)].ToString();
				InputBox177.Text = dt.Rows[0][StringResolver.ResolveString(-1194092065)].ToString();
				InputBox180.Text = dt.Rows[0][StringResolver.ResolveString(-1194092083)].ToString();
				InputBox178.Text = dt.Rows[0][StringResolver.ResolveString(-1194092045)].ToString();
				InputBox181.Text = dt.Rows[0][StringResolver.ResolveString(-1194092064)].ToString();
				InputBox174.Text = dt.Rows[0][StringResolver.ResolveString(-1194092139)].ToString();
				InputBox173.Text = dt.Rows[0][StringResolver.ResolveString(-1194092103)].ToString();
				// As in the branch above, these values must parse as decimals and lie within the
				// controls' range for the Value setter to accept them.
				NumberBox37.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194092115)].ToString());
				NumberBox36.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194092458)].ToString());
				// OptionCheck30 is checked when the inferred table contains the column.
				OptionCheck30.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194251944))
		{
			// This branch mirrors the ReasonCombo layout with ItemCombo as the lookup and a
			// smaller set of detail values.
			ValueHelpers.SetValueToNumericUpDown(NumberBox13, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox31.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			((MyTextBox)ToleranceBox3).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox24.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox23.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// ItemCombo is set before the XML test below, which depends on its selected value.
			ItemCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			// OptionComboC is selected by position from the integer in the column.
			OptionComboC.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox86.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox17, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}

			// A matching ItemCombo value requires the XML cell to hold a table with one row
			// containing all the columns read below.
			if (ValueHelpers.NullSafeToString(ItemCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new XmlTextReader(new StringReader(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString())) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				InputBox185.Text = dt.Rows[0][StringResolver.ResolveString(-1194090777)].ToString();
				InputBox186.Text = dt.Rows[0][StringResolver.ResolveString(-1194090870)].ToString();
				InputBox190.Text = dt.Rows[0][StringResolver.ResolveString(-1194090819)].ToString();
				InputBox188.Text = dt.Rows[0][StringResolver.ResolveString(-1194090848)].ToString();
				InputBox187.Text = dt.Rows[0][StringResolver.ResolveString(-1194091189)].ToString();
				InputBox189.Text = dt.Rows[0][StringResolver.ResolveString(-1194091139)].ToString();
				// The two numeric values are parsed with decimal.Parse and must lie within the
				// controls' range.
				NumberBox39.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194091161)].ToString());
				NumberBox38.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194091254)].ToString());
				// OptionCheck31 is checked when the column exists in the inferred table.
				OptionCheck31.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194088155))
		{
			// This branch has the same shape as the ItemCombo one, with ItemMirrorCombo as the
			// lookup and eight detail text boxes.
			ValueHelpers.SetValueToNumericUpDown(NumberBox30, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox55.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox121.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox120.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox119.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// ItemMirrorCombo must be set before the XML test below, which reads its selected
			// value.
			ItemMirrorCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox58.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			OptionComboF.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox118.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox20, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}

			// Only a matching ItemMirrorCombo value loads the detail boxes, the two numeric boxes
			// and OptionCheck33.
			if (ValueHelpers.NullSafeToString(ItemMirrorCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new XmlTextReader(new StringReader(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString())) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				InputBox193.Text = dt.Rows[0][StringResolver.ResolveString(-1194171828)].ToString();
				InputBox194.Text = dt.Rows[0][StringResolver.ResolveString(-1194171792)].ToString();
				InputBox198.Text = dt.Rows[0][StringResolver.ResolveString(-1194171804)].ToString();
				InputBox196.Text = dt.Rows[0][StringResolver.ResolveString(-1194171896)].ToString();
				InputBox195.Text = dt.Rows[0][StringResolver.ResolveString(-1194171844)].ToString();
				InputBox197.Text = dt.Rows[0][StringResolver.ResolveString(-1194171865)].ToString();
				InputBox192.Text = dt.Rows[0][StringResolver.ResolveString(-1194171702)].ToString();
				InputBox191.Text = dt.Rows[0][StringResolver.ResolveString(-1194171652)].ToString();
				// Parsed with decimal.Parse and written straight to Value, so the numbers must fit
				// the controls' range.
				NumberBox41.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194171674)].ToString());
				NumberBox40.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194171766)].ToString());
				// OptionCheck33 follows the presence of the column in the inferred table.
				OptionCheck33.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194087979))
		{
			// CategoryCombo branch: count, type, three text columns, two selections, a position
			// index, note and multi-select, with no XML part.
			ValueHelpers.SetValueToNumericUpDown(NumberBox14, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox35.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox27.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox26.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox25.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			CategoryCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox34.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			// OptionComboD is selected by position from the integer in the column.
			OptionComboD.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox87.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox18, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194088011))
		{
			// Same layout as the CategoryCombo branch, filling the mirror controls; it also has no
			// XML part.
			ValueHelpers.SetValueToNumericUpDown(NumberBox31, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox60.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox132.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox131.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox130.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			CategoryMirrorCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox59.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			// OptionComboG is selected by position from the integer in the column.
			OptionComboG.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox129.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox21, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194088032))
		{
			// This branch has no multi-select. PairComboA is selected by position from the column
			// that other branches read as the radio or flag boolean.
			ValueHelpers.SetValueToNumericUpDown(NumberBox32, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox63.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox136.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox135.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox134.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			OrderCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox64.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			PairComboA.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].Value.ToString(), -1, true);
			// ChoiceComboA is also selected by position, from the column other branches use for
			// the text of a selection box.
			ChoiceComboA.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox133.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
		}
		else if (OperationText == StringResolver.ResolveString(-1194088442))
		{
			// FourthTypeCombo branch: same shape as the ItemCombo one, with named detail boxes and
			// two named numeric boxes.
			ValueHelpers.SetValueToNumericUpDown(NumberBox15, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			FourthTypeCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox30.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox29.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox28.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// FourthItemCombo is set here and tested further down, so the order of these two steps
			// must be kept.
			FourthItemCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox38.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			OptionComboE.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox88.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox19, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}

			// A matching FourthItemCombo value requires the XML cell to yield a table with one row
			// holding all ten text columns and both numeric columns.
			if (ValueHelpers.NullSafeToString(FourthItemCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new XmlTextReader(new StringReader(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString())) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				FourthValueBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194170674)].ToString();
				FourthSecondValueBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194170627)].ToString();
				FourthIdBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194170644)].ToString();
				FourthLabelBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194170733)].ToString();
				FourthNoteBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194170750)].ToString();
				FourthCodeBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194170703)].ToString();
				FourthExtraBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194170720)].ToString();
				FourthDetailBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194171050)].ToString();
				FourthWidthBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194171068)].ToString();
				FourthSecondWidthBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194171031)].ToString();
				// The row and slot counts are parsed with decimal.Parse and written straight to
				// Value, so they must fall within each control's Minimum and Maximum.
				FourthRowsUpDown.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194171106)].ToString());
				FourthSlotsUpDown.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194171123)].ToString());
				// OptionCheck32 is checked when the column exists in the inferred table.
				OptionCheck32.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194088263))
		{
			// GroupCombo branch: it reads no first text column, and its XML part also sets a pair
			// of radio buttons.
			ValueHelpers.SetValueToNumericUpDown(NumberBox47, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox75.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox217.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox216.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			// GroupCombo must be set before the XML test below, which depends on its selected
			// value.
			GroupCombo.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox74.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194078372)].Value.ToString();
			ChoiceComboB.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox215.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox22, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}

			// Only a matching GroupCombo value loads the detail boxes, the numeric boxes, the
			// radios and OptionCheck34.
			if (ValueHelpers.NullSafeToString(GroupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				DataSet ds = new DataSet();
				ds.ReadXml(new XmlTextReader(new StringReader(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString())) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null });
				DataTable dt = ds.Tables[0];
				InputBox221.Text = dt.Rows[0][StringResolver.ResolveString(-1194171261)].ToString();
				InputBox222.Text = dt.Rows[0][StringResolver.ResolveString(-1194171210)].ToString();
				InputBox226.Text = dt.Rows[0][StringResolver.ResolveString(-1194169511)].ToString();
				InputBox224.Text = dt.Rows[0][StringResolver.ResolveString(-1194169524)].ToString();
				InputBox227.Text = dt.Rows[0][StringResolver.ResolveString(-1194169481)].ToString();
				InputBox223.Text = dt.Rows[0][StringResolver.ResolveString(-1194169574)].ToString();
				InputBox225.Text = dt.Rows[0][StringResolver.ResolveString(-1194169588)].ToString();
				InputBox220.Text = dt.Rows[0][StringResolver.ResolveString(-1194169546)].ToString();
				InputBox219.Text = dt.Rows[0][StringResolver.ResolveString(-1194169377)].ToString();
				// Both numbers go through decimal.Parse into Value and must fit the controls'
				// range.
				NumberBox49.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194169408)].ToString());
				NumberBox48.Value = decimal.Parse(dt.Rows[0][StringResolver.ResolveString(-1194169365)].ToString());
				// Unlike the radio pairs above, which come from one shared boolean, each radio
				// here is set from its own XML column with false as the second argument to
				// ReturnBoolean.
				OptionRadio14.Checked = ValueHelpers.ReturnBoolean(dt.Rows[0][StringResolver.ResolveString(-1194155651)].ToString(), false);
				OptionRadio13.Checked = ValueHelpers.ReturnBoolean(dt.Rows[0][StringResolver.ResolveString(-1194169442)].ToString(), false);
				// OptionCheck34 follows the presence of the column in the inferred table.
				OptionCheck34.Checked = dt.Columns.Contains(StringResolver.ResolveString(-1194085292));
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194079202))
		{
			// Short branch with a tolerance box, two text columns, two flags read from
			// FormattedValue, note and multi-select; there is no XML part.
			ValueHelpers.SetValueToNumericUpDown(NumberBox43, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox71.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			((MyTextBox)PeraFirstTolBox).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox202.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox201.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			OptionCheck16.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString(), false);
			OptionCheck15.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString(), false);
			InputBox200.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox27, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194086407))
		{
			// This branch and the two after it share one layout: count, type, three text columns,
			// a selection by value, a selection by position, note and multi-select. Only this
			// first one also has a radio pair.
			ValueHelpers.SetValueToNumericUpDown(NumberBox27, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox46.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			((MyTextBox)ToleranceBox4).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox110.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox109.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			SelectionBox47.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			// SelectionBox48 is selected by position, with -1 passed as the second argument to
			// IsInteger2.
			SelectionBox48.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			// With true as the second argument to ReturnBoolean, the one result checks
			// OptionRadio10 and clears OptionRadio9, or the reverse when false.
			bool checkedFirst = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].FormattedValue.ToString(), true);
			OptionRadio10.Checked = checkedFirst;
			OptionRadio9.Checked = !checkedFirst;
			InputBox108.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox24, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194086675))
		{
			// Same layout as the previous branch without the radio pair.
			ValueHelpers.SetValueToNumericUpDown(NumberBox28, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox49.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			((MyTextBox)ToleranceBox5).Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox113.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox112.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			SelectionBox50.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox51.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox111.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox25, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194086759))
		{
			// Same layout again, filling its own set of boxes.
			ValueHelpers.SetValueToNumericUpDown(NumberBox29, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			SelectionBox52.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194080106)].Value.ToString();
			InputBox117.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221519)].Value.ToString();
			InputBox116.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221349)].Value.ToString();
			InputBox115.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194221363)].Value.ToString();
			SelectionBox53.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194071461)].Value.ToString();
			SelectionBox54.SelectedIndex = ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194303130)].Value.ToString(), -1, true);
			InputBox114.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox26, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
		}
		else if (OperationText == StringResolver.ResolveString(-1194251880))
		{
			// The count is loaded first because the per-piece value below divides by what
			// NumberBox16 holds after SetValueToNumericUpDown.
			ValueHelpers.SetValueToNumericUpDown(NumberBox16, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			// The total column is parsed as a double and divided by the count, which is cast from
			// decimal to double. A total of 12 with a count of 4 gives 3.
			double perPiece = double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)NumberBox16.Value;
			// The quotient is shown using the default double-to-text conversion of the current
			// culture.
			InputBox32.Text = perPiece.ToString();
			InputBox203.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
			InputBox33.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250808)].Value.ToString();
			InputBox31.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
		}
		else if (OperationText == StringResolver.ResolveString(-1194087145))
		{
			// The whole XML cell is handed to FillFromXml before the count and multi-select are
			// loaded. Its Value must be non-null because ToString is called on it directly.
			FillFromXml(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value.ToString());
			// The count is set after FillFromXml, so this value is the one NumberBox17 keeps, even
			// if FillFromXml also sets that control.
			ValueHelpers.SetValueToNumericUpDown(NumberBox17, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox28, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			InputBox89.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
		}
		else if (OperationText == StringResolver.ResolveString(-1194087411))
		{
			// Same order as the branch above: FillFromXml first, then the count, the multi-select
			// and the note, here with NumberBox20 and MultiSelectBox29.
			FillFromXml(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value.ToString());
			ValueHelpers.SetValueToNumericUpDown(NumberBox20, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox29, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			InputBox90.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
		}
		else if (OperationText == StringResolver.ResolveString(-1194085688))
		{
			// The last branch follows the same sequence with NumberBox21, MultiSelectBox30 and
			// InputBox91. Any OperationText matching none of the branches falls through with no
			// control changed.
			FillFromXml(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].Value.ToString());
			ValueHelpers.SetValueToNumericUpDown(NumberBox21, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
			if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
			{
				CheckBoxCbo.CheckItemsCheckBoxComboBox(MultiSelectBox30, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
			}
			InputBox91.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
		}
	}
}
