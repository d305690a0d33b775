/*
 * Fills the edit form's controls from one grid row (SourceRow) and reacts when the user changes
 * the selection in two combo boxes. LoadSelectedRow reads a key cell into Caption, opens the tab
 * whose Tag matches it, then runs the one branch whose resolved caption equals Caption, copying
 * that row's cells into the tab's controls. IsFormLoad decides whether position, reference and
 * value fields are copied too and whether the other tabs are removed. The two handlers do nothing
 * while IsLoading is set. Otherwise they switch controls between editable and read-only, query
 * AdoSQLite with the selected value and CaptionText, and build a tooltip from the first result
 * row. SecondKeyBox is written by OnModeSelectionChanged and later read by LoadSelectedRow, so the
 * order of those calls affects the ACTOVER branch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using tpv;

public sealed partial class CalcEditForm
{
    /// <summary>
    /// Copies the cells of SourceRow into the controls of the tab that matches the row's kind. Pass
    /// true on the first load so the position, reference and value fields are filled and the
    /// tab-hiding setting is applied. With false, those fields and the tab layout are left as they
    /// are, and only the type-dependent fields are refreshed.
    /// </summary>
    private void LoadSelectedRow(bool IsFormLoad)
    {
        // Every step below runs inside this try, so an exception at any cell lookup stops the rest
        // of the copy and goes to ErrToLog. Controls already set by then keep their new values.
        try
        {
            // Caption holds the raw cell Value, not the displayed text. Every branch below and the
            // tab Tag comparison match against this raw string.
            Caption = SourceRow.Cells[StringResolver.ResolveString(-1193985603)].Value.ToString();

            //Раскрыть страницу с которой вызвали форму
            for (int i = 0; i < MainTabs.TabPages.Count; i++)
            {
                // Only the first tab whose Tag text equals Caption is selected; the break stops
                // the search. If no tab matches, the current selection stays.
                if (MainTabs.TabPages[i].Tag.ToString() == Caption)
                {
                    MainTabs.SelectedIndex = i;
                    break;
                }
            }

            // KindBox shows the FormattedValue of the same cell that gave Caption, so the user
            // sees the grid's display form while the logic keeps the raw value.
            KindBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193985603)].FormattedValue.ToString();
            WorkBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959708)].FormattedValue.ToString();

            // At most one of the following branches runs, picked by exact string equality with
            // Caption. A Caption that matches none leaves only KindBox and WorkBox filled.
            if (Caption == StringResolver.ResolveString(-1194244866))
            {
                #region NOMENCLATUR
                // Position, reference and the numeric value are copied only on the first load. On
                // later calls these controls keep whatever they hold.
                if (IsFormLoad)
                {
                    FirstPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox1.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                    string item = SourceRow.Cells[StringResolver.ResolveString(-1194121467)].FormattedValue.ToString();
                    ValueHelpers.SetValueToNumericUpDown(FirstValueNumeric, item);
                }

                string rowType = SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString();
                // CategoryCombo must be set here, before the check further down reads its
                // SelectedValue to decide whether the height cell is copied.
                ValueHelpers.SetComboValue(CategoryCombo, rowType, 0);

                CodeTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                // Width and depth go through IsDouble2 on the raw Value rather than
                // FormattedValue, so the boxes show the number's own ToString form and not the
                // grid's formatting.
                FirstWidthBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193986811)].Value, 0, false).ToString();
                FirstDepthBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193985296)].Value, 0, false).ToString();
                FirstUnitBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                // The same unit cell is written to two boxes so both show the same text after
                // loading.
                FirstUnitCopyBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                NameTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();

                // The height cell is copied only when the combo's selected value equals the
                // resolved string -1194251842. For any other value, FirstHeightBox keeps its
                // current text.
                if (ValueHelpers.NullSafeToString(CategoryCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    // The height uses the raw cell Value, unlike most fields here, which use
                    // FormattedValue.
                    FirstHeightBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193985308)].Value.ToString();
                }

                // ReturnBoolean converts the displayed text of the include cell, with false passed
                // as its second argument.
                FirstIncludeCheck.Checked = ValueHelpers.ReturnBoolean(SourceRow.Cells[StringResolver.ResolveString(-1194121452)].FormattedValue.ToString(), false);
                DiscountNumeric.Text = SourceRow.Cells[StringResolver.ResolveString(-1194111772)].FormattedValue.ToString();
                #endregion
            }
            else if (Caption == StringResolver.ResolveString(-1194200838))
            {
                #region ACTOVER
                if (IsFormLoad)
                {
                    SecondPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox2.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                    string item = SourceRow.Cells[StringResolver.ResolveString(-1194121467)].FormattedValue.ToString();
                    ValueHelpers.SetValueToNumericUpDown(SecondValueNumeric, item);
                }

                string rowType = SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString();
                ValueHelpers.SetComboValue(SecondSelectBox, rowType, 0);
                // SecondKeyBox is filled by OnModeSelectionChanged. It holds the selected value
                // only after that handler's last branch and is cleared in its other two paths. So
                // isInteger reflects which path ran last, and it is read before the fields below
                // are filled.
                bool isInteger = ValueHelpers.IsInteger(SecondKeyBox.Text);

                SecondTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                SecondWidthBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193986811)].Value, 0, false).ToString();
                CaptionLabel.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                FourthCaptionLabel.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                SecondNoteBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();
                // Compared after SetComboValue above, so the check sees the type just taken from
                // the row.
                if (ValueHelpers.NullSafeToString(SecondSelectBox.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    HeightBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193985308)].Value.ToString();
                    // For this type, the unit cell is also put into FirstListComboBox, the list
                    // that OnModeSelectionChanged makes visible for the same value.
                    FirstListComboBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].Value.ToString();
                    // The area is computed only when both texts pass IsDouble. For example, width
                    // 2.5 and height 4 give 10, which is then formatted with the resolved format
                    // string.
                    if (ValueHelpers.IsDouble(SecondWidthBox.Text) && ValueHelpers.IsDouble(HeightBox.Text))
                    {
                        AreaBox.Text = (double.Parse(SecondWidthBox.Text) * double.Parse(HeightBox.Text)).ToString(StringResolver.ResolveString(-1194250069));
                    }
                }
                else
                {
                    // When isInteger is false, HeightBox gets the resolved constant -1194251682
                    // and AreaBox is left untouched. This is the same string that
                    // OnModeSelectionChanged compares the query's flag column against.
                    if (isInteger == false)
                    {
                        HeightBox.Text = StringResolver.ResolveString(-1194251682);
                    }
                    else
                    {
                        // This path does not check the texts first. IsDouble2 receives 0 as its
                        // second argument, and the product of its two results is formatted like
                        // the area above.
                        AreaBox.Text = (ValueHelpers.IsDouble2(SecondWidthBox.Text, 0) * ValueHelpers.IsDouble2(HeightBox.Text, 0)).ToString(StringResolver.ResolveString(-1194250069));
                    }
                }

                SecondIncludeCheck.Checked = ValueHelpers.ReturnBoolean(SourceRow.Cells[StringResolver.ResolveString(-1194121452)].FormattedValue.ToString(), false);
                SecondCounter.Text = SourceRow.Cells[StringResolver.ResolveString(-1194111772)].FormattedValue.ToString();
                #endregion
            }
            else if (Caption == StringResolver.ResolveString(-1194200846))
            {
                #region ADDITION
                if (IsFormLoad)
                {
                    ThirdPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox3.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                    string item = SourceRow.Cells[StringResolver.ResolveString(-1194121467)].FormattedValue.ToString();
                    ValueHelpers.SetValueToNumericUpDown(ThirdValueNumeric, item);
                }

                string rowType = SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString();
                ValueHelpers.SetComboValue(PrimaryCombo, rowType, 0);
                // Same pattern as the ACTOVER branch, but the key comes from ThirdKeyBox, and
                // SeventhResultBox plays the role of the height box.
                bool isInteger = ValueHelpers.IsInteger(ThirdKeyBox.Text);

                ThirdTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                ThirdWidthBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193986811)].Value, 0, false).ToString();
                SecondCaptionLabel.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                ThirdNoteBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();
                if (ValueHelpers.NullSafeToString(PrimaryCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    // In this tab, SeventhResultBox receives the height cell's raw Value.
                    SeventhResultBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193985308)].Value.ToString();
                }
                else
                {
                    if (isInteger == false)
                    {
                        SeventhResultBox.Text = StringResolver.ResolveString(-1194251682);
                    }
                    else
                    {
                        // NinthAreaBox is the width times the current SeventhResultBox text. Here
                        // that text was not refreshed from the row in this branch, so it is
                        // whatever the box already held.
                        NinthAreaBox.Text = (ValueHelpers.IsDouble2(ThirdWidthBox.Text, 0) * ValueHelpers.IsDouble2(SeventhResultBox.Text, 0)).ToString(StringResolver.ResolveString(-1194250069));
                    }
                }

                ExtraOneCheck.Checked = ValueHelpers.ReturnBoolean(SourceRow.Cells[StringResolver.ResolveString(-1194121452)].FormattedValue.ToString(), false);
                ExtraOneNumeric.Text = SourceRow.Cells[StringResolver.ResolveString(-1194111772)].FormattedValue.ToString();
                #endregion
            }
            else if (Caption == StringResolver.ResolveString(-1194200854))
            {
                #region AOSL

                if (IsFormLoad)
                {
                    FourthPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox4.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                    string item = SourceRow.Cells[StringResolver.ResolveString(-1194121467)].FormattedValue.ToString();
                    ValueHelpers.SetValueToNumericUpDown(FourthValueNumeric, item);
                }

                ValueHelpers.NullSafeToString(SourceRow.Cells[StringResolver.ResolveString(-1193961096)].Value);
                string rowType = SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString();
                ValueHelpers.SetComboValue(FourthSelectBox, rowType, 0);

                // The numeric test is made on a different cell from the text it governs. If that
                // cell passes IsDouble, the first line of the multi-line text is dropped before it
                // is shown.
                bool isDouble = ValueHelpers.IsDouble(SourceRow.Cells[StringResolver.ResolveString(-1193986737)].FormattedValue.ToString());
                string text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                if (isDouble)
                {
                    // Splitting on '\n' always yields at least one element. "A\nB\nC" gives three
                    // parts; the loop starts at index 1, so "A" is skipped and "B" and "C" are
                    // each followed by the resolved separator.
                    string[] splitText = text.Split('\n');
                    if (splitText.Length >= 2)
                    {
                        text = string.Empty;
                        for (int sp = 1; sp < splitText.Length; sp++)
                        {
                            text += splitText[sp]+StringResolver.ResolveString(-1194208542);
                        }

                        // Removes the last character of the joined text, which is the tail of the
                        // separator added after the final line.
                        text = text.Substring(0, text.Length - 1);
                        FourthNoteBox.Text = text;
                    }
                    else
                    {
                        // With a single line, the note is cleared when that line equals
                        // FourthSelectBox's text; otherwise the line is shown as it is.
                        if (splitText.Length == 1)
                        {
                            if (splitText[0] == FourthSelectBox.Text)
                                FourthNoteBox.Text = string.Empty;
                            else
                                FourthNoteBox.Text = splitText[0];
                        }
                    }
                }
                else
                {
                    FourthNoteBox.Text = text;
                }
                // CostTextBox receives the same cell that the other branches put into their width
                // boxes.
                CostTextBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193986811)].Value, 0, false).ToString();
                ModeComboBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                SurchargeTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();

                // The depth cell is copied for either of two selected values. The volume cell that
                // follows is copied only for the second of them.
                if (ValueHelpers.NullSafeToString(FourthSelectBox.SelectedValue) == StringResolver.ResolveString(-1194251842) || ValueHelpers.NullSafeToString(FourthSelectBox.SelectedValue) == StringResolver.ResolveString(-1194241151))
                {
                    FourthDepthBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193985308)].Value.ToString();
                }
                if (ValueHelpers.NullSafeToString(FourthSelectBox.SelectedValue) == StringResolver.ResolveString(-1194241151))
                {
                    VolumeResultBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1194111750)].Value.ToString();
                }
                // The product uses FourthDepthBox as it stands after the copy above. For a
                // selected value outside both conditions, that is its earlier text. For example,
                // cost 3 and depth 1.5 give 4.5 before formatting.
                if (ValueHelpers.IsDouble(FourthDepthBox.Text) && ValueHelpers.IsDouble(CostTextBox.Text))
                {
                    ProductAreaBox.Text = (double.Parse(CostTextBox.Text) * double.Parse(FourthDepthBox.Text)).ToString(StringResolver.ResolveString(-1194250069));
                }
                FourthIncludeCheck.Checked = ValueHelpers.ReturnBoolean(SourceRow.Cells[StringResolver.ResolveString(-1194121452)].FormattedValue.ToString(), false);
                // The percent box is filled from its own cell via IsDouble2, like the numeric
                // boxes above.
                PercentTextBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1194111870)].Value, 0, false).ToString();
                #endregion
            }
            else if (Caption == StringResolver.ResolveString(-1194200862))
            {
                #region KROV

                if (IsFormLoad)
                {
                    FifthPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox5.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                    string item = SourceRow.Cells[StringResolver.ResolveString(-1194121467)].FormattedValue.ToString();
                    ValueHelpers.SetValueToNumericUpDown(FifthValueNumeric, item);
                }

                string rowType = SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString();
                ValueHelpers.SetComboValue(FifthSelectBox, rowType, 0);
                // BaseCostTextBox takes the width cell and is set before both area computations
                // below, which read it.
                BaseCostTextBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193986811)].Value, 0, false).ToString();

                bool isInteger = ValueHelpers.IsInteger(FifthKeyBox.Text);
                // With a numeric key, the text and both caption labels come from the row.
                // Otherwise the text comes from the cell -1194123104 instead, and the area is
                // computed at once from the current EighthWidthBox.
                if (isInteger)
                {
                    FifthTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                    FifthCaptionLabel.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                    EighthSummaryLabel.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                }
                else
                {
                    FifthTextBox.Text= SourceRow.Cells[StringResolver.ResolveString(-1194123104)].FormattedValue.ToString();
                    // This product uses EighthWidthBox before it may be refreshed from the row
                    // further down. The later assignments recompute it when that happens.
                    EighthAreaBox.Text= (ValueHelpers.IsDouble2(BaseCostTextBox.Text, 0) * ValueHelpers.IsDouble2(EighthWidthBox.Text, 0)).ToString(StringResolver.ResolveString(-1194250069));
                }

                MarkupTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();
                if (ValueHelpers.NullSafeToString(FifthSelectBox.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    // For this type, the height cell's raw Value goes into EighthWidthBox, and the
                    // unit cell goes into EighthTypeCombo.
                    EighthWidthBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193985308)].Value.ToString();
                    EighthTypeCombo.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].Value.ToString();
                    if (ValueHelpers.IsDouble(BaseCostTextBox.Text) && ValueHelpers.IsDouble(EighthWidthBox.Text))
                    {
                        EighthAreaBox.Text = (ValueHelpers.IsDouble2(BaseCostTextBox.Text, 0) * ValueHelpers.IsDouble2(EighthWidthBox.Text, 0)).ToString(StringResolver.ResolveString(-1194250069));
                    }
                }
                else
                {
                    if (isInteger == false)
                    {
                        // Mirrors the ACTOVER branch: when the key is not an integer, the box gets
                        // the resolved constant -1194251682 instead of a computed area.
                        EighthWidthBox.Text = StringResolver.ResolveString(-1194251682);
                    }
                    else
                    {
                        EighthAreaBox.Text = (ValueHelpers.IsDouble2(BaseCostTextBox.Text, 0) * ValueHelpers.IsDouble2(EighthWidthBox.Text, 0)).ToString(StringResolver.ResolveString(-1194250069));
                    }
                }

                // Unlike AOSL, which uses IsDouble on the same cell, this branch tests it with
                // IsInteger before stripping the first line of the text.
                bool isInt = ValueHelpers.IsInteger(SourceRow.Cells[StringResolver.ResolveString(-1193986737)].FormattedValue.ToString());
                string textBox = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();

                if (isInt)
                {
                    string[] splitText = textBox.Split('\n');
                    if (splitText.Length >= 2)
                    {
                        textBox = string.Empty;
                        for (int sp = 1; sp < splitText.Length; sp++)
                            textBox += splitText[sp]+StringResolver.ResolveString(-1194208542);
                        // As in AOSL, the final character removed here is the end of the separator
                        // appended after the last kept line.
                        textBox = textBox.Substring(0, textBox.Length - 1);
                        FifthTextBox.Text = textBox;
                    }
                    else
                    {
                        if (splitText.Length == 1)
                        {
                            // The box is cleared first, then either left empty or given the single
                            // line when that line differs from FifthSelectBox's text.
                            FifthTextBox.Text = string.Empty;
                            if (splitText[0] == FifthSelectBox.Text)
                                FifthTextBox.Text = string.Empty;
                            else
                                FifthTextBox.Text = splitText[0];
                        }
                    }
                }
                else
                {
                    FifthTextBox.Text = textBox;
                }

                ExtraTwoCheck.Checked = ValueHelpers.ReturnBoolean(SourceRow.Cells[StringResolver.ResolveString(-1194121452)].FormattedValue.ToString(), false);
                ExtraTwoNumeric.Text = SourceRow.Cells[StringResolver.ResolveString(-1194111772)].FormattedValue.ToString();
                // The percent box again takes the percent cell through IsDouble2, after the
                // include and number fields.
                EleventhPercentBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1194111870)].Value, 0, false).ToString();
                #endregion
            }
            else if (Caption == StringResolver.ResolveString(-1194261018))
            {
                #region KROV_OD
                if (IsFormLoad)
                {
                    SixthPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox6.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                    string item = SourceRow.Cells[StringResolver.ResolveString(-1194121467)].FormattedValue.ToString();
                    ValueHelpers.SetValueToNumericUpDown(SixthValueNumeric, item);
                }

                string rowType = SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString();
                ValueHelpers.SetComboValue(SixthSelectBox, rowType, 0);

                SixthTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                SixthWidthBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193986811)].Value, 0, false).ToString();
                SixthUnitBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString();
                SixthNoteBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();

                if (ValueHelpers.NullSafeToString(SixthSelectBox.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    SixthHeightBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193985308)].Value.ToString();
                }
                SixthIncludeCheck.Checked = ValueHelpers.ReturnBoolean(SourceRow.Cells[StringResolver.ResolveString(-1194121452)].FormattedValue.ToString(), false);
                #endregion
            }
            else if(Caption== StringResolver.ResolveString(-1194121432))
            {
                #region KROVPOKR

                if (IsFormLoad)
                {
                    SelectionPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox8.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                    string item = SourceRow.Cells[StringResolver.ResolveString(-1194121467)].FormattedValue.ToString();
                    ValueHelpers.SetValueToNumericUpDown(SelectionValueNumeric, item);
                }

                string rowType = SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString();
                // The type text is passed through VLoperaceNaTyp together with the raw Value of
                // the cell -1194123104, and the result replaces rowType for all tests below.
                rowType = ValueHelpers.VLoperaceNaTyp(rowType, SourceRow.Cells[StringResolver.ResolveString(-1194123104)].Value, false);

                // The type is compared with the same resolved string that selects the AOSL branch,
                // and the unit cell is compared in upper case. When both match, the volume cell is
                // shown and rowType is swapped for another resolved value before the profile combo
                // is set.
                if (rowType == StringResolver.ResolveString(-1194200854) && SourceRow.Cells[StringResolver.ResolveString(-1194121365)].FormattedValue.ToString().ToUpper()== StringResolver.ResolveString(-1194108275))
                {
                    SelectionExtraBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1194111750)].Value.ToString();
                    rowType = StringResolver.ResolveString(-1193959802);
                }

                // A non-empty type is turned into the combo's SelectedValue by VLoperaceNaInt. An
                // empty type selects the first item.
                if (!string.IsNullOrEmpty(rowType))
                {
                    ProfileComboBox.SelectedValue = ValueHelpers.VLoperaceNaInt(rowType, string.Empty);
                }
                else
                {
                    try
                    {
                        // Setting SelectedIndex to 0 on a combo with no items throws; the empty
                        // catch makes that case leave the combo unselected.
                        ProfileComboBox.SelectedIndex = 0;
                    }catch
                    {}
                }

                SelectionDescriptionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                SelectionAreaBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193986811)].Value, 0, false).ToString();

                // The type is compared with the string that selects the NOMENCLATUR branch. Only
                // for that type does the extra box get the depth cell, the same cell FirstDepthBox
                // uses.
                if (rowType == StringResolver.ResolveString(-1194244866))
                {
                    SelectionExtraBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193985296)].Value, 0, false).ToString();
                }

                // SelectionCostBox receives the cell that other branches treat as height.
                SelectionCostBox.Text = ValueHelpers.IsDouble2(SourceRow.Cells[StringResolver.ResolveString(-1193985308)].Value, 0, false).ToString();
                SelectionNoteBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();
                SelectionIncludeCheck.Checked = ValueHelpers.ReturnBoolean(SourceRow.Cells[StringResolver.ResolveString(-1194121452)].FormattedValue.ToString(), false);
                #endregion
            }
            else if (Caption == StringResolver.ResolveString(-1194200934))
            {
                #region PIVO
                // This branch has no numeric value control, so only position and reference are
                // copied on first load, and only the text and note afterwards.
                if (IsFormLoad)
                {
                    SeventhPositionBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193959788)].FormattedValue.ToString();
                    ReferenceValueBox7.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986791)].FormattedValue.ToString();
                }

                SeventhTextBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986593)].FormattedValue.ToString();
                SeventhNoteBox.Text = SourceRow.Cells[StringResolver.ResolveString(-1193986585)].FormattedValue.ToString();
                #endregion
            }
            // Tab hiding runs only on the first load and only when AppSettings.App_KalkEditHideTab
            // is set. Every page whose Tag text differs from Caption is removed.
            if (IsFormLoad && AppSettings.App_KalkEditHideTab)
            {

                foreach (TabPage t in this.MainTabs.TabPages)
                {
                    if (t.Tag.ToString() != Caption)
                    {
                        this.MainTabs.TabPages.Remove(t);
                    }
                }

                // With one page or none left, the tab strip is collapsed, and the form is narrowed
                // by the header size that was measured before collapsing.
                if (MainTabs.TabCount <= 1)
                {
                    //Вернуть до экрана ширину формы
                    TabHintLabel.Visible = false;
                    TemplateComboBox.Visible = false;
                    TemplateLabel.Visible = false;

                    MainTabs.Appearance = TabAppearance.FlatButtons;
                    // headerHeight must be read before ItemSize is changed on the next line; after
                    // that, ItemSize.Height would report 1.
                    int headerHeight = MainTabs.ItemSize.Height;
                    // FlatButtons with a fixed ItemSize of width 0 and height 1 makes the tab
                    // header take almost no room.
                    MainTabs.ItemSize = new System.Drawing.Size(0, 1);
                    MainTabs.SizeMode = TabSizeMode.Fixed;

                    // For example, a header height of 24 makes MainTabs, the minimum width and the
                    // form width each 24 smaller.
                    MainTabs.Width -= headerHeight;
                    this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width - headerHeight, this.MinimumSize.Height);
                    // This reads MinimumSize after the line above has reduced it, so the maximum
                    // width equals the new minimum and the form's width can no longer be changed
                    // by resizing.
                    this.MaximumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MaximumSize.Height);
                    this.Width -= headerHeight;
                }
            }
        }
        catch (Exception ex)
        {
            // Failures anywhere in the load are reported through ErrToLog with the form's title
            // and are not rethrown to the caller.
            new ErrToLog(StringResolver.ResolveString(-1193959747), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }

    /// <summary>
    /// Updates the first tab's height, unit, label and tooltip when CategoryCombo changes. It is
    /// skipped while IsLoading is set, when the combo has no items, or when nothing is selected.
    /// </summary>
    private void OnTypeSelectionChanged(object sender, EventArgs e)
    {
        if (IsLoading) return;
        if (CategoryCombo.Items.Count == 0) return;
        if (CategoryCombo.SelectedValue==null) return;

        // The value -1194251842 means the height is typed by hand: the box becomes editable, the
        // price box is hidden, and the tooltip is cleared without running a query.
        if (CategoryCombo.SelectedValue.ToString() == StringResolver.ResolveString(-1194251842))
        {
            FirstInfoLabel.Text = CaptionText + StringResolver.ResolveString(-1193960105);
            FirstHeightBox.ReadOnly = false;
            FirstPriceBox.Visible = false;
            HintToolTip.SetToolTip(CategoryCombo, string.Empty);
        }
        else
        {
            FirstHeightBox.ReadOnly = true;
            FirstPriceBox.Visible = true;

            string article, text = string.Empty;

            // Any other value reads its data from AdoSQLite, filtered by the selected value and
            // CaptionText. Every field below is taken from row 0 of the result.
            tpv.AdoSQLite s = new tpv.AdoSQLite();

            s.SetQuery = StringResolver.ResolveString(-1193960115);

            s.AddParameter(StringResolver.ResolveString(-1194235213), CategoryCombo.SelectedValue);
            s.AddParameter(StringResolver.ResolveString(-1194279764), CaptionText);
            DataTable dt = s.ReturnDataTable();

            // Column 0 is the article. It starts as the price label text and is written to both
            // unit boxes.
            article = dt.Rows[0][0].ToString();
            string priceLabelText = article;
            // A special article is swapped for a side-specific one. Index 0 and index 1 of the
            // side combo each give their own article. priceLabelText keeps the label shown next to the price.
            if (ProfileSideCombo.SelectedIndex==0 && article.ToUpper()==StringResolver.ResolveString(-1194121225))
            {
                article = StringResolver.ResolveString(-1194285632);
                priceLabelText = StringResolver.ResolveString(-1194122321);
            }
            else
            {
                if (ProfileSideCombo.SelectedIndex == 1 && article.ToUpper() == StringResolver.ResolveString(-1194121225))
                {
                    article = StringResolver.ResolveString(-1193995152);
                    priceLabelText = StringResolver.ResolveString(-1194122321);
                }
            }
            // Both unit boxes get the article after any side-specific replacement above, so they
            // match what the price lookup uses.
            FirstUnitBox.Text = article;
            FirstUnitCopyBox.Text = article;

            // When the flag column equals -1194251682, only the height is taken from the query.
            // Otherwise the info label is also rebuilt from a query column, a separator and
            // priceLabelText.
            if (dt.Rows[0][StringResolver.ResolveString(-1193960286)].ToString() == StringResolver.ResolveString(-1194251682))
            {
                FirstHeightBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194040496)].ToString();
            }
            else
            {
                FirstInfoLabel.Text = dt.Rows[0][StringResolver.ResolveString(-1193994382)].ToString() + StringResolver.ResolveString(-1194240358) + priceLabelText;
                FirstHeightBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194040496)].ToString();
            }

            // The tooltip starts with a translated caption, the height and the info label. Each
            // optional column below is added on a new segment only when its text is not empty.
            string tool = tpv.Translate.LngF(StringResolver.ResolveString(-1194040500)) + FirstHeightBox.Text + StringResolver.ResolveString(-1194234905) + FirstInfoLabel.Text;

            if (dt.Rows[0][StringResolver.ResolveString(-1194040450)].ToString() != string.Empty)
            {
                // This optional part also ends with CaptionText, unlike the other optional parts,
                // which end with the column value alone.
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040468)) + dt.Rows[0][StringResolver.ResolveString(-1194040450)].ToString() + StringResolver.ResolveString(-1194234905) + CaptionText;
            }

            if (dt.Rows[0][StringResolver.ResolveString(-1194239181)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040575)) + dt.Rows[0][StringResolver.ResolveString(-1194239181)].ToString();
            }

            if (dt.Rows[0][StringResolver.ResolveString(-1194323843)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040524)) + dt.Rows[0][StringResolver.ResolveString(-1194323843)].ToString();
            }

            if (dt.Rows[0][StringResolver.ResolveString(-1194040383)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040329)) + dt.Rows[0][StringResolver.ResolveString(-1194040383)].ToString();
            }

            if (dt.Rows[0][StringResolver.ResolveString(-1194323891)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040346)) + dt.Rows[0][StringResolver.ResolveString(-1194323891)].ToString();
            }

            // The last column is appended without a translated caption, and only when it is
            // neither null nor empty.
            text=dt.Rows[0][StringResolver.ResolveString(-1194243242)].ToString();
            if(!string.IsNullOrEmpty(text))
            {
                tool += StringResolver.ResolveString(-1194241796) + text;
            }

            HintToolTip.SetToolTip(CategoryCombo, tool);

            // If the query gave no height, the box gets the resolved string -1194251842, the same
            // value compared against the combo selection above.
            if (string.IsNullOrEmpty(FirstHeightBox.Text))
            {
                FirstHeightBox.Text = StringResolver.ResolveString(-1194251842);
            }
        }
    }

    /// <summary>
    /// Switches the second tab's controls when SecondSelectBox changes and sets SecondKeyBox, which
    /// LoadSelectedRow's ACTOVER branch later tests. The guards check for null before the item
    /// count, the reverse of the order used in OnTypeSelectionChanged.
    /// </summary>
    private void OnModeSelectionChanged(object sender, EventArgs e)
    {
        if (IsLoading) return;
        if (SecondSelectBox.SelectedValue == null) return;

        if (SecondSelectBox.Items.Count == 0) return;
        // For the hand-entry value, height and area are editable, the list combo replaces the
        // caption label, SecondKeyBox is cleared and the tooltip is emptied. No query runs on this
        // path.
        if (ValueHelpers.NullSafeToString(SecondSelectBox.SelectedValue) == StringResolver.ResolveString(-1194251842))
        {
            FirstListComboBox.Visible = true;
            CaptionLabel.Visible = false;

            HeightBox.ReadOnly = false;
            HeightBox.Visible = true;
            SecondUnitLabel.Visible = true;
            SecondPriceLabel.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1193952203), StringResolver.ResolveString(-1193952223)) + StringResolver.ResolveString(-1194040395);

            FourthCaptionLabel.Visible = true;
            SecondSumLabel.Visible = true;
            AreaBox.Visible = true;
            AreaBox.ReadOnly = false;
            FifthCaptionLabel2.Visible = true;

            SecondKeyBox.Text = string.Empty;
            SecondInfoBox.Visible = false;
            HintToolTip.SetToolTip(SecondSelectBox, string.Empty);
        }
        else
        {
            tpv.AdoSQLite s = new tpv.AdoSQLite();

            s.SetQuery = StringResolver.ResolveString(-1194040404);
            s.AddParameter(StringResolver.ResolveString(-1194235213), SecondSelectBox.SelectedValue);
            s.AddParameter(StringResolver.ResolveString(-1194279764), CaptionText);
            DataTable dt = s.ReturnDataTable();

            // HeightBox is made read-only before the branch, so both query-driven paths leave it
            // non-editable.
            HeightBox.ReadOnly = true;

            string text = dt.Rows[0][0].ToString();
            string tool = string.Empty;

            // When the flag column equals -1194251682, the height, area and sum controls are
            // hidden and the key is cleared. In this case tool stays empty, so the optional parts
            // below begin with the separator.
            if (dt.Rows[0][StringResolver.ResolveString(-1193960286)].ToString() == StringResolver.ResolveString(-1194251682))
            {
                FirstListComboBox.Visible = false;
                CaptionLabel.Visible = true;

                HeightBox.Visible = false;
                SecondUnitLabel.Visible = false;
                SecondPriceLabel.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194293409), StringResolver.ResolveString(-1194293420)) + StringResolver.ResolveString(-1194040395);
                FourthCaptionLabel.Visible = false;
                SecondSumLabel.Visible = false;
                AreaBox.Visible = false;
                FifthCaptionLabel2.Visible = false;

                CaptionLabel.Text = CaptionText;
                SecondKeyBox.Text = string.Empty;
                SecondInfoBox.Visible = false;
            }
            else
            {
                FirstListComboBox.Visible = false;
                CaptionLabel.Visible = true;

                HeightBox.Visible = true;
                SecondUnitLabel.Visible = true;
                SecondPriceLabel.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1193952203), StringResolver.ResolveString(-1193952223)) + StringResolver.ResolveString(-1194040395);
                FourthCaptionLabel.Visible = true;
                SecondSumLabel.Visible = true;
                AreaBox.Visible = true;
                // In this path the area is shown but read-only, because it is computed from the
                // width and the queried height, not typed.
                AreaBox.ReadOnly = true;
                FifthCaptionLabel2.Visible = true;

                SecondInfoBox.Visible = true;
                HeightBox.Text = dt.Rows[0][StringResolver.ResolveString(-1194040496)].ToString();
                FirstListComboBox.Text = text;
                CaptionLabel.Text = text;
                FourthCaptionLabel.Text = CaptionText + StringResolver.ResolveString(-1194240358) + FirstListComboBox.Text;
                // The area is the product of the two IsDouble2 results, for example 2 × 3 = 6,
                // formatted with the same resolved format string as in LoadSelectedRow.
                AreaBox.Text = (ValueHelpers.IsDouble2(SecondWidthBox.Text, 0) * ValueHelpers.IsDouble2(HeightBox.Text, 0)).ToString(StringResolver.ResolveString(-1194250069));
                // Only this path stores the selected value in SecondKeyBox. This is the text that
                // LoadSelectedRow later tests with IsInteger.
                SecondKeyBox.Text = SecondSelectBox.SelectedValue.ToString();

                tool = tpv.Translate.LngF(StringResolver.ResolveString(-1194040500)) + HeightBox.Text + StringResolver.ResolveString(-1194234905) + FourthCaptionLabel.Text;
            }

            // The same four optional columns as in OnTypeSelectionChanged are appended here. This
            // handler does not add the columns that the other one appends with CaptionText, or its
            // untranslated last column.
            if (dt.Rows[0][StringResolver.ResolveString(-1194239181)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040575)) + dt.Rows[0][StringResolver.ResolveString(-1194239181)].ToString();
            }

            if (dt.Rows[0][StringResolver.ResolveString(-1194323843)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040524)) + dt.Rows[0][StringResolver.ResolveString(-1194323843)].ToString();
            }

            if (dt.Rows[0][StringResolver.ResolveString(-1194040383)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040329)) + dt.Rows[0][StringResolver.ResolveString(-1194040383)].ToString();
            }

            if (dt.Rows[0][StringResolver.ResolveString(-1194323891)].ToString() != string.Empty)
            {
                tool += StringResolver.ResolveString(-1194241796) + tpv.Translate.LngF(StringResolver.ResolveString(-1194040346)) + dt.Rows[0][StringResolver.ResolveString(-1194323891)].ToString();
            }

            HintToolTip.SetToolTip(SecondSelectBox, tool);
        }
    }
}
