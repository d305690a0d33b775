/*
 * Checks the input controls on whichever tab of ItemTabControl is selected, marks each failing
 * control through validationErrors and counts the failures in errorCount. The selected tab's Tag
 * picks one block of checks. Most blocks test that combos have a selection, that text and number
 * boxes parse as doubles, and that related fields keep an order; several also look up bounds with
 * AdoSQLite queries keyed on a combo's selected value. When a combo holds one shared key string
 * and AppSettings.App_RegName is empty, a modal frmHlaska dialog appears and the method returns
 * false at once. Besides validationErrors it reads other members of the partial class:
 * WidthFactor, dataTable and CurrentTypeId.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;
using TpvEdit;

public sealed partial class CalculationForm : OperationForm
{
    /// <summary>
    /// Returns true only when every check for the selected tab passes. porovnej decides what the
    /// user sees besides the bool. With true, the marks set here stay on their controls. With
    /// false, they are cleared just before returning. The early returns on the App_RegName gate
    /// come before that Clear, so their mark stays whatever porovnej is.
    /// </summary>
    private bool ValidateActiveTab(bool porovnej)
    {
        // The tab's Tag picks the block to run. A Tag that matches no key runs no block, so errorCount
        // stays 0 and the tab counts as valid.
        string tabKey = ItemTabControl.SelectedTab.Tag.ToString();
        // isValid is set only at the very end, from errorCount. The early returns give false
        // directly and never touch it.
        bool isValid = false;
        // Checks do not stop at the first failure, so one tab can add several counts. Later
        // cross-field rules test errorCount == 0 so they only run, and only parse text, when every
        // check before them passed.
        int errorCount = 0;
        // Clearing first removes marks left by an earlier call. After this run, only controls that
        // failed now carry a mark.
        validationErrors.Clear();

        // Each tab block is a separate if, not an else-if chain, and ResolveString is called again
        // for every comparison. This first block only needs InputBox36 to parse as a double.
        if (tabKey == StringResolver.ResolveString(-1194251308))
        {
            if (!ValueHelpers.IsDouble(InputBox36.Text))
            {
                validationErrors.SetError(InputBox36, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }
        }

        // This block turns NumberBox2's Value into text and runs it through the same IsDouble test
        // used for typed boxes. A null SelectedValue on SelectionBox3 counts as missing.
        if (tabKey == StringResolver.ResolveString(-1194076397))
        {
            if (!ValueHelpers.IsDouble(NumberBox2.Value.ToString()))
            {
                validationErrors.SetError(NumberBox2, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (SelectionBox3.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox3, Translate.LngM(StringResolver.ResolveString(-1194160740), StringResolver.ResolveString(-1194160759)));
                errorCount += 1;
            }
        }

        if (tabKey == StringResolver.ResolveString(-1194089513))
        {
            // SelectedIndex == -1 is the no-item-chosen state. SelectionBox4 and SelectionBox6
            // share one message pair, which most SelectedIndex checks in this method reuse.
            if (SelectionBox4.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox4, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }
            if (SelectionBox6.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox6, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }
            if (!ValueHelpers.IsDouble(NumberBox3.Value.ToString()))
            {
                validationErrors.SetError(NumberBox3, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }
            if (!ValueHelpers.IsDouble(InputBox3.Text))
            {
                validationErrors.SetError(InputBox3, Translate.LngM(StringResolver.ResolveString(-1194161058), StringResolver.ResolveString(-1194161077)));
                errorCount += 1;
            }
            // ToleranceBox2 reports "no value" as Cislo == -1, so its presence is tested on Cislo
            // rather than on its text.
            if (ToleranceBox2.Cislo == -1)
            {
                validationErrors.SetError(ToleranceBox2, Translate.LngM(StringResolver.ResolveString(-1194161152), StringResolver.ResolveString(-1194161091)));
                errorCount += 1;
            }
            if (!ValueHelpers.IsDouble(InputBox2.Text))
            {
                validationErrors.SetError(InputBox2, Translate.LngM(StringResolver.ResolveString(-1194160916), StringResolver.ResolveString(-1194160999)));
                errorCount += 1;
            }

            // The order rule between InputBox3 and ToleranceBox2 flips with OptionRadio2. Checked:
            // InputBox3 must be at least ToleranceBox2.Cislo, so 5 against 8 fails and 8 against 8
            // passes. Unchecked: InputBox3 must be at most the number parsed from
            // ToleranceBox2.Text, so 10 against 8 fails. Either way the mark lands on
            // ToleranceBox2 with the same message.
            if (OptionRadio2.Checked)
            {
                // Both operands are tested again here because the earlier failures were only
                // counted, not returned. Without this guard, double.Parse would throw on bad text.
                // The -1 test keeps the sentinel out of the comparison.
                if (ValueHelpers.IsDouble(InputBox3.Text) && ToleranceBox2.Cislo != -1)
                {
                    double cena = double.Parse(InputBox3.Text);
                    double mega = ToleranceBox2.Cislo;
                    if (cena < mega)
                    {
                        validationErrors.SetError(ToleranceBox2, Translate.LngM(StringResolver.ResolveString(-1194160992), StringResolver.ResolveString(-1194159267)));
                        errorCount += 1;
                    }
                }
            }
            else
            {
                // This branch parses ToleranceBox2.Text itself, so it needs its own IsDouble test
                // on that text. The Cislo sentinel check above does not cover what Parse will see
                // here.
                if (ValueHelpers.IsDouble(InputBox3.Text) && ValueHelpers.IsDouble(ToleranceBox2.Text))
                {
                    double cena = double.Parse(InputBox3.Text);
                    double mega = double.Parse(ToleranceBox2.Text);
                    if (cena > mega)
                    {
                        validationErrors.SetError(ToleranceBox2, Translate.LngM(StringResolver.ResolveString(-1194160992), StringResolver.ResolveString(-1194159267)));
                        errorCount += 1;
                    }
                }
            }

            // SecondaryLookupCombo must have a value. Only the shared key makes the extra boxes
            // below required; any other non-null value needs nothing more on this tab.
            if (SecondaryLookupCombo.SelectedValue == null)
            {
                validationErrors.SetError(SecondaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159360), StringResolver.ResolveString(-1194159299)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(SecondaryLookupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // With the shared key and an empty AppSettings.App_RegName, the tab fails at once.
                // The mark is set, a frmHlaska dialog centred on this form blocks until closed,
                // and the method returns false. That skips every later check and the
                // porovnej-based Clear at the end.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(SecondaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                // InputBox141, InputBox139 and InputBox137 are required only while SelectionBox6's
                // displayed Text differs from one particular resolved string. The three boxes
                // after this group are required either way.
                if (SelectionBox6.Text != StringResolver.ResolveString(-1194083493))
                {
                    if (!ValueHelpers.IsDouble(InputBox141.Text))
                    {
                        validationErrors.SetError(InputBox141, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox139.Text))
                    {
                        validationErrors.SetError(InputBox139, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox137.Text))
                    {
                        validationErrors.SetError(InputBox137, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }
                }

                // InputBox142, InputBox140 and InputBox138 are needed whenever the shared key is
                // chosen, regardless of what SelectionBox6 shows.
                if (!ValueHelpers.IsDouble(InputBox142.Text))
                {
                    validationErrors.SetError(InputBox142, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox140.Text))
                {
                    validationErrors.SetError(InputBox140, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox138.Text))
                {
                    validationErrors.SetError(InputBox138, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }
            }
        }

        // This block follows the previous block's layout with SelectionBox7/9, NumberBox4 and
        // InputBox6/5. It has no radio-driven order rule; instead, InputBox4 is an optional box
        // bounded by InputBox6.
        if (tabKey == StringResolver.ResolveString(-1194089696))
        {
            if (SelectionBox7.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox7, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }
            if (SelectionBox9.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox9, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }
            if (!ValueHelpers.IsDouble(NumberBox4.Value.ToString()))
            {
                validationErrors.SetError(NumberBox4, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox6.Text))
            {
                validationErrors.SetError(InputBox6, Translate.LngM(StringResolver.ResolveString(-1194159522), StringResolver.ResolveString(-1194159541)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox5.Text))
            {
                validationErrors.SetError(InputBox5, Translate.LngM(StringResolver.ResolveString(-1194159602), StringResolver.ResolveString(-1194159557)));
                errorCount += 1;
            }

            // InputBox4 is optional: empty text skips it. When filled, it must parse and stay
            // strictly below InputBox6. With InputBox6 = 100, a value of 100 fails and 99.5
            // passes. When InputBox6 itself is not numeric, the comparison is skipped and only
            // InputBox6 carries a mark.
            if (InputBox4.Text.Length > 0)
            {
                if (!ValueHelpers.IsDouble(InputBox4.Text))
                {
                    validationErrors.SetError(InputBox4, Translate.LngM(StringResolver.ResolveString(-1194159368), StringResolver.ResolveString(-1194159371)));
                    errorCount += 1;
                }
                else if (ValueHelpers.IsDouble(InputBox6.Text))
                {
                    // cena holds InputBox6 and mega holds InputBox4 here. These local names do not
                    // carry the same fields from one block to the next.
                    double cena = double.Parse(InputBox6.Text);
                    double mega = double.Parse(InputBox4.Text);
                    if (mega >= cena)
                    {
                        validationErrors.SetError(InputBox4, Translate.LngM(StringResolver.ResolveString(-1194159786), StringResolver.ResolveString(-1194159805)));
                        errorCount += 1;
                    }
                }
            }

            // SelectionBox8 takes the lookup role that SecondaryLookupCombo had in the previous
            // block. It must be chosen, and the shared key adds required boxes, some of them gated
            // by SelectionBox9.Text.
            if (SelectionBox8.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox8, Translate.LngM(StringResolver.ResolveString(-1194159360), StringResolver.ResolveString(-1194159299)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(SelectionBox8.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for this block. The boxes below are never tested on
                // this path because the method returns first.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(SelectionBox8, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                // While SelectionBox9.Text differs from the resolved string, InputBox144,
                // InputBox147 and InputBox146 must parse. InputBox143, InputBox145 and InputBox148
                // after this group must parse in every shared-key case.
                if (SelectionBox9.Text != StringResolver.ResolveString(-1194083493))
                {
                    if (!ValueHelpers.IsDouble(InputBox144.Text))
                    {
                        validationErrors.SetError(InputBox144, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox147.Text))
                    {
                        validationErrors.SetError(InputBox147, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox146.Text))
                    {
                        validationErrors.SetError(InputBox146, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }
                }

                if (!ValueHelpers.IsDouble(InputBox143.Text))
                {
                    validationErrors.SetError(InputBox143, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox145.Text))
                {
                    validationErrors.SetError(InputBox145, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox148.Text))
                {
                    validationErrors.SetError(InputBox148, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }
            }
        }

        // This block repeats the same pattern keyed on SelectionBox42/44 and NumberBox26, with
        // QuaternaryLookupCombo in the lookup role. InputBox107, InputBox106 and InputBox105 must
        // all parse before the lookup is considered.
        if (tabKey == StringResolver.ResolveString(-1194081269))
        {
            if (SelectionBox42.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox42, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }
            if (SelectionBox44.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox44, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }
            if (!ValueHelpers.IsDouble(NumberBox26.Value.ToString()))
            {
                validationErrors.SetError(NumberBox26, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox107.Text))
            {
                validationErrors.SetError(InputBox107, Translate.LngM(StringResolver.ResolveString(-1194161058), StringResolver.ResolveString(-1194161077)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox106.Text))
            {
                validationErrors.SetError(InputBox106, Translate.LngM(StringResolver.ResolveString(-1194161152), StringResolver.ResolveString(-1194161091)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox105.Text))
            {
                validationErrors.SetError(InputBox105, Translate.LngM(StringResolver.ResolveString(-1194160916), StringResolver.ResolveString(-1194160999)));
                errorCount += 1;
            }

            if (QuaternaryLookupCombo.SelectedValue == null)
            {
                validationErrors.SetError(QuaternaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159360), StringResolver.ResolveString(-1194159299)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(QuaternaryLookupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // The dialog text is the same translated message as the mark, built a second time
                // for frmHlaska. ShowDialog returns only when the user closes it, and then the
                // method returns false.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(QuaternaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                // SelectionBox44.Text decides whether InputBox150, InputBox153 and InputBox152 are
                // needed. InputBox149, InputBox151 and InputBox154 are needed regardless.
                if (SelectionBox44.Text != StringResolver.ResolveString(-1194083493))
                {
                    if (!ValueHelpers.IsDouble(InputBox150.Text))
                    {
                        validationErrors.SetError(InputBox150, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }
                    if (!ValueHelpers.IsDouble(InputBox153.Text))
                    {
                        validationErrors.SetError(InputBox153, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox152.Text))
                    {
                        validationErrors.SetError(InputBox152, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                        errorCount += 1;
                    }
                }

                if (!ValueHelpers.IsDouble(InputBox149.Text))
                {
                    validationErrors.SetError(InputBox149, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox151.Text))
                {
                    validationErrors.SetError(InputBox151, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox154.Text))
                {
                    validationErrors.SetError(InputBox154, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }
            }
        }

        // In this block, SelectionBox68, NumberBox33 and InputBox157 are required. InputBox156 and
        // InputBox158 may be left empty but must parse if filled, and OptionCheck40 adds two more
        // required boxes.
        if (tabKey == StringResolver.ResolveString(-1194089989))
        {
            if (SelectionBox68.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox68, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox33.Value.ToString()))
            {
                validationErrors.SetError(NumberBox33, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox157.Text))
            {
                validationErrors.SetError(InputBox157, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }

            // The string.Empty test comes first, so an empty box never reaches IsDouble. A box
            // holding only spaces is not empty and goes to IsDouble like any other text.
            if (InputBox156.Text != string.Empty && !ValueHelpers.IsDouble(InputBox156.Text))
            {
                validationErrors.SetError(InputBox156, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }

            if (InputBox158.Text != string.Empty && !ValueHelpers.IsDouble(InputBox158.Text))
            {
                validationErrors.SetError(InputBox158, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }

            // When OptionCheck40 is ticked, InputBox229 and InputBox230 become required numeric
            // boxes. When it is unticked, their contents are ignored entirely.
            if (OptionCheck40.Checked)
            {
                if (!ValueHelpers.IsDouble(InputBox229.Text))
                {
                    validationErrors.SetError(InputBox229, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox230.Text))
                {
                    validationErrors.SetError(InputBox230, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }
            }
        }

        // In this block, PipeTypeCombo and SelectionBox12 must be chosen, and NumberBox5,
        // InputBox8 and InputBox7 must parse. InputBox8 uses its own second message string, unlike
        // the matching boxes in other blocks.
        if (tabKey == StringResolver.ResolveString(-1194090297))
        {
            if (PipeTypeCombo.SelectedIndex == -1)
            {
                validationErrors.SetError(PipeTypeCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox12.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox12, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox5.Value.ToString()))
            {
                validationErrors.SetError(NumberBox5, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox8.Text))
            {
                validationErrors.SetError(InputBox8, Translate.LngM(StringResolver.ResolveString(-1194161058), StringResolver.ResolveString(-1194159660)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox7.Text))
            {
                validationErrors.SetError(InputBox7, Translate.LngM(StringResolver.ResolveString(-1194161152), StringResolver.ResolveString(-1194161091)));
                errorCount += 1;
            }

            // Length > 0 makes InputBox34 and InputBox231 optional. The effect matches the
            // string.Empty test used for the optional boxes elsewhere.
            if (InputBox34.Text.Length > 0 && !ValueHelpers.IsDouble(InputBox34.Text))
            {
                validationErrors.SetError(InputBox34, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }

            if (InputBox231.Text.Length > 0 && !ValueHelpers.IsDouble(InputBox231.Text))
            {
                validationErrors.SetError(InputBox231, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }

            // ItemTypeCombo follows the lookup pattern, but its shared-key branch has no
            // display-text gate. InputBox232 and InputBox233 are always both required there.
            if (ItemTypeCombo.SelectedValue == null)
            {
                validationErrors.SetError(ItemTypeCombo, Translate.LngM(StringResolver.ResolveString(-1194159360), StringResolver.ResolveString(-1194159299)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(ItemTypeCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for ItemTypeCombo. The dialog and the early false
                // return behave as in the other blocks.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(SecondaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                if (!ValueHelpers.IsDouble(InputBox232.Text))
                {
                    validationErrors.SetError(InputBox232, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox233.Text))
                {
                    validationErrors.SetError(InputBox233, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount += 1;
                }
            }
        }

        // In this block, ClientVrtakFirst either holds the shared key, where the typed boxes are
        // only checked for presence and format, or another value, where bounds come from a query.
        // FirstTypeCombo and the OptionCheck trio are checked on every path.
        if (tabKey == StringResolver.ResolveString(-1194088743))
            {
                if (FirstTypeCombo.SelectedIndex == -1)
                {
                    validationErrors.SetError(FirstTypeCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                    errorCount += 1;
                }

                // These defaults apply when the query below returns no rows. p is the upper bound
                // for ToleranceBox.Cislo, Nd the lower bound, and inv the factor that caps
                // InputBox1. With the defaults, Cislo may range from 0 to 70 and InputBox1 may be
                // at most 15 times Cislo. The shared-key path never reads them.
                double p = 70;
                double inv = 15;
                double Nd = 0;

                // With no value, the mark goes on ClientVrtakFirst and neither branch below runs.
                // The OptionCheck test at the end of the block still does.
                if (ClientVrtakFirst.SelectedValue == null)
                {
                    validationErrors.SetError(ClientVrtakFirst, Translate.LngM(StringResolver.ResolveString(-1194159737), StringResolver.ResolveString(-1194159684)));
                    errorCount += 1;
                }
                else if (ValueHelpers.NullSafeToString(ClientVrtakFirst.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    // This is the App_RegName gate for ClientVrtakFirst. Returning here skips
                    // ToleranceBox, the typed boxes and the OptionCheck trio.
                    if (AppSettings.App_RegName == string.Empty)
                    {
                        validationErrors.SetError(SecondaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                        errorCount += 1;
                        frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                        frmH.StartPosition = FormStartPosition.CenterParent;
                        frmH.ShowDialog();
                        return false;
                    }

                    // The shared-key path only checks that ToleranceBox has a value and that
                    // InputBox1, InputBox159 and InputBox160 parse. No Nd, p or inv bounds apply
                    // on this path.
                    if (ToleranceBox.Cislo == -1)
                    {
                        validationErrors.SetError(ToleranceBox, Translate.LngM(StringResolver.ResolveString(-1194159705), StringResolver.ResolveString(-1194160036)));
                        errorCount += 1;
                    }
                    if (!ValueHelpers.IsDouble(InputBox1.Text))
                    {
                        validationErrors.SetError(InputBox1, Translate.LngM(StringResolver.ResolveString(-1194160916), StringResolver.ResolveString(-1194160999)));
                        errorCount += 1;
                    }
                    if (!ValueHelpers.IsDouble(InputBox159.Text))
                    {
                        validationErrors.SetError(InputBox159, Translate.LngM(StringResolver.ResolveString(-1194160105), StringResolver.ResolveString(-1194160116)));
                        errorCount += 1;
                    }
                    if (!ValueHelpers.IsDouble(InputBox160.Text))
                    {
                        validationErrors.SetError(InputBox160, Translate.LngM(StringResolver.ResolveString(-1194159915), StringResolver.ResolveString(-1194159934)));
                        errorCount += 1;
                    }
                    // The width check runs only when nothing else has failed so far (errorCount == 0), so
                    // it never stacks on another mark. A WidthFactor of 0 or less turns it off.
                    // IsDouble2 falls back to 0, and then nothing can exceed a positive
                    // WidthFactor.
                    if ((errorCount == 0) && (WidthFactor > 0) && (WidthFactor < ValueHelpers.IsDouble2(ToleranceBox.Cislo, 0)))
                    {
                        validationErrors.SetError(ToleranceBox, string.Format(Translate.LngF(StringResolver.ResolveString(-1194095697)), WidthFactor));
                        errorCount += 1;
                    }
                }
                else
                {
                    // Looks up the bounds for the chosen ClientVrtakFirst value. Columns 0, 1 and
                    // 2 of the first row become Nd, p and inv, each parsed from its text with
                    // double.Parse, so the stored cells must be numeric text. Any further rows are
                    // ignored.
                    AdoSQLite pma = new AdoSQLite();
                    pma.SetQuery = StringResolver.ResolveString(-1194159883);
                    pma.AddParameter(StringResolver.ResolveString(-1194235842), ClientVrtakFirst.SelectedValue);
                    DataTable rtw = pma.ReturnDataTable();

                    if (rtw.Rows.Count > 0)
                    {
                        Nd = double.Parse(rtw.Rows[0][0].ToString());
                        p = double.Parse(rtw.Rows[0][1].ToString());
                        inv = double.Parse(rtw.Rows[0][2].ToString());
                    }

                    // NumberBox1 is required only on this query path; the shared-key path does not
                    // look at it.
                    if (!ValueHelpers.IsDouble(NumberBox1.Value.ToString()))
                    {
                        validationErrors.SetError(NumberBox1, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                        errorCount += 1;
                    }

                    // The bound checks run only when ToleranceBox has a value, so the -1 sentinel
                    // is never compared with Nd or p.
                    if (ToleranceBox.Cislo == -1)
                    {
                        validationErrors.SetError(ToleranceBox, Translate.LngM(StringResolver.ResolveString(-1194159705), StringResolver.ResolveString(-1194160036)));
                        errorCount += 1;
                    }
                    else
                    {
                        // Both bounds are inclusive: Cislo equal to p or to Nd passes. Each
                        // message is formatted with ClientVrtakFirst.Text and the bound that was
                        // crossed. Nd = 3, p = 20 and Cislo = 25 fails on p only.
                        if (ToleranceBox.Cislo > p)
                        {
                            validationErrors.SetError(ToleranceBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194159948), StringResolver.ResolveString(-1194159967)), ClientVrtakFirst.Text, p));
                            errorCount += 1;
                        }
                        if (ToleranceBox.Cislo < Nd)
                        {
                            validationErrors.SetError(ToleranceBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194158086), StringResolver.ResolveString(-1194158089)), ClientVrtakFirst.Text, Nd));
                            errorCount += 1;
                        }
                        if (!ValueHelpers.IsDouble(InputBox1.Text))
                        {
                            validationErrors.SetError(InputBox1, Translate.LngM(StringResolver.ResolveString(-1194160916), StringResolver.ResolveString(-1194160999)));
                            errorCount += 1;
                        } 
                        else
                        {
                            // InputBox1 is capped at Cislo times inv. With Cislo = 10 and inv = 15
                            // the cap is 150: 150 passes, 150.5 fails, and the message shows 150.
                            // This only runs when InputBox1 parses, so Parse cannot throw here.
                            if (double.Parse(InputBox1.Text) > (ToleranceBox.Cislo * inv))
                            {
                                validationErrors.SetError(InputBox1, String.Format(Translate.LngM(StringResolver.ResolveString(-1194158583), StringResolver.ResolveString(-1194158586)), ClientVrtakFirst.Text, (double.Parse(ToleranceBox.Cislo.ToString()) * inv)));
                                errorCount += 1;
                            }
                        }                          
                    }

                    // This is the same WidthFactor rule as on the shared-key path. Here errorCount
                    // also includes NumberBox1 and the bound checks, so any of those failures
                    // suppresses it.
                    if ((errorCount == 0) && (WidthFactor > 0) && (WidthFactor < ValueHelpers.IsDouble2(ToleranceBox.Cislo, 0)))
                    {
                        validationErrors.SetError(ToleranceBox, string.Format(Translate.LngF(StringResolver.ResolveString(-1194095697)), WidthFactor));
                        errorCount += 1;
                    }
                }

                // At least one of OptionCheck1, OptionCheck2 and OptionCheck3 must be ticked. The
                // single mark goes on OptionCheck1. This runs on both paths and when
                // ClientVrtakFirst has no value.
                if (!OptionCheck1.Checked && !OptionCheck3.Checked && !OptionCheck2.Checked)
                {
                    validationErrors.SetError(OptionCheck1, Translate.LngM(StringResolver.ResolveString(-1194158447), StringResolver.ResolveString(-1194158450)));
                    errorCount += 1;
                }

            }

        // In this block, SelectionBox13 and NumberBox6 are required and InputBox11, InputBox10 and
        // InputBox9 must parse. InputBox228 is required only while OptionCheck39 is ticked.
        if (tabKey == StringResolver.ResolveString(-1194089169))
        {
            if (SelectionBox13.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox13, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox6.Value.ToString()))
            {
                validationErrors.SetError(NumberBox6, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox11.Text))
            {
                validationErrors.SetError(InputBox11, Translate.LngM(StringResolver.ResolveString(-1194161058), StringResolver.ResolveString(-1194161077)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox10.Text))
            {
                validationErrors.SetError(InputBox10, Translate.LngM(StringResolver.ResolveString(-1194161152), StringResolver.ResolveString(-1194161091)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox9.Text))
            {
                validationErrors.SetError(InputBox9, Translate.LngM(StringResolver.ResolveString(-1194160916), StringResolver.ResolveString(-1194160999)));
                errorCount += 1;
            }

            // The && short-circuits, so an unticked OptionCheck39 leaves InputBox228 untested
            // whatever it holds.
            if (OptionCheck39.Checked && !ValueHelpers.IsDouble(InputBox228.Text))
            {
                validationErrors.SetError(InputBox228, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }
        }

        // This block has only presence and numeric checks on SelectionBox14, NumberBox7,
        // InputBox13 and InputBox12, with no cross-field rule.
        if (tabKey == StringResolver.ResolveString(-1194089047))
        {
            if (SelectionBox14.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox14, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox7.Value.ToString()))
            {
                validationErrors.SetError(NumberBox7, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox13.Text))
            {
                validationErrors.SetError(InputBox13, Translate.LngM(StringResolver.ResolveString(-1194161152), StringResolver.ResolveString(-1194161091)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox12.Text))
            {
                validationErrors.SetError(InputBox12, Translate.LngM(StringResolver.ResolveString(-1194160916), StringResolver.ResolveString(-1194160999)));
                errorCount += 1;
            }
        }

        // This block needs three selections, NumberBox8, PrimaryLookupCombo and two numeric boxes.
        // PrimaryLookupCombo has no shared-key branch, so any non-null value is enough.
        if (tabKey == StringResolver.ResolveString(-1194089395))
        {
            if (SelectionBox15.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox15, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox18.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox18, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox16.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox16, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox8.Value.ToString()))
            {
                validationErrors.SetError(NumberBox8, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (PrimaryLookupCombo.SelectedValue == null)
            {
                validationErrors.SetError(PrimaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159360), StringResolver.ResolveString(-1194159299)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox15.Text))
            {
                validationErrors.SetError(InputBox15, Translate.LngM(StringResolver.ResolveString(-1194161152), StringResolver.ResolveString(-1194161091)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox14.Text))
            {
                validationErrors.SetError(InputBox14, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            // InputBox15 must be at least twice InputBox14. For example, 14 = 5 needs 15 ≥ 10. The
            // errorCount == 0 guard means both fields already parsed, so Parse cannot throw. A failure
            // anywhere earlier on the tab also skips this check.
            if (errorCount == 0 && double.Parse(InputBox15.Text) < double.Parse(InputBox14.Text) * 2)
            {
                validationErrors.SetError(InputBox14, Translate.LngM(StringResolver.ResolveString(-1194158761), StringResolver.ResolveString(-1194158772)));
                errorCount += 1;
            }
        }

        // This block is the shortest with selections. SelectionBox20 and ClientListCombo must each
        // have an item chosen, and NumberBox9 must parse.
        if (tabKey == StringResolver.ResolveString(-1194087843))
        {
            if (SelectionBox20.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox20, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (ClientListCombo.SelectedIndex == -1)
            {
                validationErrors.SetError(ClientListCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox9.Value.ToString()))
            {
                validationErrors.SetError(NumberBox9, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }
        }

        // Like the block keyed on ClientVrtakFirst, this one splits on ClientVrtakSecond between a
        // shared-key path with typed boxes and a query path. Here the query takes two parameters
        // and returns two tables.
        if (tabKey == StringResolver.ResolveString(-1194087927))
        {
            if (SecondTypeCombo.SelectedIndex == -1)
            {
                validationErrors.SetError(SecondTypeCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox22.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox22, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            // These defaults stay in place when a result table is empty. idx is the upper and Idx
            // the lower bound for Ics, c70 is the factor that caps InputBox16, and Ics is read
            // from the second table. With both tables empty, Ics = 0 passes the 0 to 70 range, but
            // the cap is 0 × 15 = 0, so any positive InputBox16 fails.
            double idx = 70;
            double c70 = 15;
            double Idx = 0;
            double Ics = 0;

            if (ClientVrtakSecond.SelectedValue == null)
            {
                validationErrors.SetError(ClientVrtakSecond, Translate.LngM(StringResolver.ResolveString(-1194159737), StringResolver.ResolveString(-1194159684)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(ClientVrtakSecond.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for ClientVrtakSecond. Returning here also skips
                // the SelectionBox45 check at the end of the block.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(SecondaryLookupCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }
                // On the shared-key path, InputBox16, InputBox161 and InputBox162 only need to
                // parse; no Ics-based cap applies to InputBox16.
                if (!ValueHelpers.IsDouble(InputBox16.Text))
                {
                    validationErrors.SetError(InputBox16, Translate.LngM(StringResolver.ResolveString(-1194160916), StringResolver.ResolveString(-1194160999)));
                    errorCount += 1;
                }
                if (!ValueHelpers.IsDouble(InputBox161.Text))
                {
                    validationErrors.SetError(InputBox161, Translate.LngM(StringResolver.ResolveString(-1194160105), StringResolver.ResolveString(-1194160116)));
                    errorCount += 1;
                }
                if (!ValueHelpers.IsDouble(InputBox162.Text))
                {
                    validationErrors.SetError(InputBox162, Translate.LngM(StringResolver.ResolveString(-1194159915), StringResolver.ResolveString(-1194159934)));
                    errorCount += 1;
                }
            }
            else
            {
                // The query passes both the ClientVrtakSecond and SelectionBox22 values; a missing
                // SelectionBox22 selection was marked above but is still passed here.
                // ReturnDataSet must yield at least two tables. The first gives Idx, idx and c70
                // from columns 0 to 2, the second gives Ics from column 0.
                AdoSQLite pma = new AdoSQLite();
                pma.SetQuery = StringResolver.ResolveString(-1194158845);
                pma.AddParameter(StringResolver.ResolveString(-1194235842), ClientVrtakSecond.SelectedValue);
                pma.AddParameter(StringResolver.ResolveString(-1194130940), SelectionBox22.SelectedValue);

                DataSet dst = pma.ReturnDataSet();
                DataTable MinPocetM2 = dst.Tables[0];
                DataTable MaxPocetM2 = dst.Tables[1];

                if (MinPocetM2.Rows.Count > 0)
                {
                    Idx = double.Parse(MinPocetM2.Rows[0][0].ToString());
                    idx = double.Parse(MinPocetM2.Rows[0][1].ToString());
                    c70 = double.Parse(MinPocetM2.Rows[0][2].ToString());
                }
                if (MaxPocetM2.Rows.Count > 0)
                {
                    Ics = double.Parse(MaxPocetM2.Rows[0][0].ToString());
                }

                // Ics must lie within Idx to idx, inclusive, unless OptionCheck7 is ticked, which
                // turns off both bound checks. The marks go on SelectionBox22, and the messages
                // name ClientVrtakSecond.Text with the bound crossed. Idx = 2, idx = 6 and Ics = 7
                // fails the upper check.
                if ((Ics > idx) && (!OptionCheck7.Checked))
                {
                    validationErrors.SetError(SelectionBox22, String.Format(Translate.LngM(StringResolver.ResolveString(-1194159948), StringResolver.ResolveString(-1194159967)), ClientVrtakSecond.Text, idx));
                    errorCount += 1;
                }

                if ((Ics < Idx) && (!OptionCheck7.Checked))
                {
                    validationErrors.SetError(SelectionBox22, String.Format(Translate.LngM(StringResolver.ResolveString(-1194158086), StringResolver.ResolveString(-1194158089)), ClientVrtakSecond.Text, Idx));
                    errorCount += 1;
                }

                // NumberBox10 is required only on the query path. It comes after the bound checks,
                // so its failure does not stop them from being counted.
                if (!ValueHelpers.IsDouble(NumberBox10.Value.ToString()))
                {
                    validationErrors.SetError(NumberBox10, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                    errorCount += 1;
                }

                // InputBox16 must parse and stay at most Ics × c70. The comparison uses the exact
                // product, while the message shows Math.Floor of it. With Ics = 4.5 and c70 = 15
                // the cap is 67.5: 67.5 passes, 68 fails, and the message shows 67.
                if (!ValueHelpers.IsDouble(InputBox16.Text))
                {
                    validationErrors.SetError(InputBox16, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                    errorCount += 1;
                }
                else if (double.Parse(InputBox16.Text) > Ics * c70)
                {
                     validationErrors.SetError(InputBox16, String.Format(Translate.LngM(StringResolver.ResolveString(-1194158583), StringResolver.ResolveString(-1194158586)), ClientVrtakSecond.Text, Math.Floor(Ics * c70)));
                     errorCount += 1;
                }

                // Here WidthFactor is compared with Ics from the query rather than with a typed
                // value. As in the other block, it only runs with no earlier failure and a
                // positive WidthFactor. WidthFactor = 3 with Ics = 4 fails.
                if (errorCount == 0 && WidthFactor > 0 && WidthFactor < Ics)
                {
                    validationErrors.SetError(ToleranceBox, string.Format(Translate.LngF(StringResolver.ResolveString(-1194095697)), WidthFactor));
                    errorCount += 1;
                }
            }

            // SelectionBox45 is checked after either branch, so it is marked even when the block
            // already failed above. Only the App_RegName early return skips it.
            if (SelectionBox45.SelectedValue == null)
            {                
                validationErrors.SetError(SelectionBox45, Translate.LngM(StringResolver.ResolveString(-1194158691), StringResolver.ResolveString(-1194158710)));
                errorCount += 1;
            }

        }
        
        // This block only requires two selections, SelectionBox70 and SelectionBox69, and a
        // parsable NumberBox42.
        if (tabKey == StringResolver.ResolveString(-1194088888))
        {
            if (SelectionBox70.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox70, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox69.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox69, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox42.Value.ToString()))
            {
                validationErrors.SetError(NumberBox42, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }
        }

        // Beyond presence and numeric checks, ReasonCombo chooses between a shared-key path with
        // many typed boxes and two ranges, and a plain path that only needs SelectionBox24.
        if (tabKey == StringResolver.ResolveString(-1194300095))
        {
            if (SelectionBox25.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox25, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (OptionComboA.SelectedIndex == -1)
            {
                validationErrors.SetError(OptionComboA, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox11.Value.ToString()))
            {
                validationErrors.SetError(NumberBox11, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox19.Text))
            {
                validationErrors.SetError(InputBox19, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox18.Text))
            {
                validationErrors.SetError(InputBox18, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox17.Text))
            {
                validationErrors.SetError(InputBox17, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            // ReasonCombo uses its own message pair for the missing case. The else-if branches
            // below never run when it is null.
            if (ReasonCombo.SelectedValue == null)
            {
                validationErrors.SetError(ReasonCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(ReasonCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for ReasonCombo. The InputBox163 to InputBox172
                // checks and both range checks are skipped by the return.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(ReasonCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                if (!ValueHelpers.IsDouble(InputBox163.Text))
                {
                    validationErrors.SetError(InputBox163, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox169.Text))
                {
                    validationErrors.SetError(InputBox169, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox168.Text))
                {
                    validationErrors.SetError(InputBox168, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox165.Text))
                {
                    validationErrors.SetError(InputBox165, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox172.Text))
                {
                    validationErrors.SetError(InputBox172, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                // InputBox169 must lie within 0.1 to 1 inclusive, checked only when nothing on the
                // tab has failed yet. The IsDouble test above has then already passed, so the
                // fallback 0 is not used. 0.1 and 1 pass; 0.05 and 1.2 fail.
                if (errorCount == 0)
                {
                    double res = ValueHelpers.IsDouble2(InputBox169.Text, 0);
                    if (res > 1 || res < 0.1)
                    {
                        // The range message formats a resolved template with 0.1 and 1 first, then
                        // passes the result to Translate.LngF. Most other marks here go through
                        // Translate.LngM.
                        validationErrors.SetError(InputBox169, Translate.LngF(string.Format(StringResolver.ResolveString(-1194249860), 0.1, 1)));
                        errorCount += 1;
                    }
                }

                // SelectedIndex > 0 means any item after the first. Both the first item and no
                // selection (-1) skip these five extra boxes and the InputBox170 range.
                if (OptionComboA.SelectedIndex > 0)
                {
                    if (!ValueHelpers.IsDouble(InputBox164.Text))
                    {
                        validationErrors.SetError(InputBox164, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox170.Text))
                    {
                        validationErrors.SetError(InputBox170, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox166.Text))
                    {
                        validationErrors.SetError(InputBox166, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox167.Text))
                    {
                        validationErrors.SetError(InputBox167, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox171.Text))
                    {
                        validationErrors.SetError(InputBox171, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    // errorCount here counts the whole tab, so any earlier failure also suppresses this
                    // range check.
                    if (errorCount == 0)
                    {
                        // InputBox170 follows the same 0.1 to 1 rule as InputBox169. A value of
                        // 0.5 passes and 0 fails.
                        double res = ValueHelpers.IsDouble2(InputBox170.Text, 0);
                        if (res > 1 || res < 0.1)
                        {
                            validationErrors.SetError(InputBox170, Translate.LngF(string.Format(StringResolver.ResolveString(-1194249860), 0.1, 1)));
                            errorCount += 1;
                        }
                    }
                }
            }
            else if (SelectionBox24.SelectedValue == null)
            {
                // This is reached only when ReasonCombo has a non-null value other than the shared
                // key; then SelectionBox24 must have a value. With a null ReasonCombo,
                // SelectionBox24 is not checked at all.
                validationErrors.SetError(SelectionBox24, Translate.LngM(StringResolver.ResolveString(-1194159022), StringResolver.ResolveString(-1194159025)));
                errorCount += 1;
            }
        }

        // This block mirrors the ReasonCombo block with SelectionBox29 as the lookup and
        // OptionComboB gating the extra boxes. It has no range checks and no plain-path follow-up.
        if (tabKey == StringResolver.ResolveString(-1194088145))
        {
            if (SelectionBox28.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox28, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (OptionComboB.SelectedIndex == -1)
            {
                validationErrors.SetError(OptionComboB, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox12.Value.ToString()))
            {
                validationErrors.SetError(NumberBox12, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox22.Text))
            {
                validationErrors.SetError(InputBox22, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox21.Text))
            {
                validationErrors.SetError(InputBox21, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox20.Text))
            {
                validationErrors.SetError(InputBox20, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (SelectionBox29.SelectedValue == null)
            {
                // This mark uses the resolved string directly, without Translate.LngM, unlike the
                // other marks on this tab.
                validationErrors.SetError(SelectionBox29, StringResolver.ResolveString(-1194158673));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(SelectionBox29.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for SelectionBox29. It returns before InputBox175
                // and the boxes after it are tested.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(SelectionBox29, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                if (!ValueHelpers.IsDouble(InputBox175.Text))
                {
                    validationErrors.SetError(InputBox175, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox177.Text))
                {
                    validationErrors.SetError(InputBox177, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox182.Text))
                {
                    validationErrors.SetError(InputBox182, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox178.Text))
                {
                    validationErrors.SetError(InputBox178, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox174.Text))
                {
                    validationErrors.SetError(InputBox174, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                // When OptionComboB is past its first item, five more boxes become required, as
                // OptionComboA does in the ReasonCombo block. There is no range check on this tab.
                if (OptionComboB.SelectedIndex > 0)
                {
                    if (!ValueHelpers.IsDouble(InputBox176.Text))
                    {
                        validationErrors.SetError(InputBox176, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox180.Text))
                    {
                        validationErrors.SetError(InputBox180, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox179.Text))
                    {
                        validationErrors.SetError(InputBox179, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox181.Text))
                    {
                        validationErrors.SetError(InputBox181, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox173.Text))
                    {
                        validationErrors.SetError(InputBox173, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }
                }
            }
        }

        // Here ToleranceBox3, ItemCombo and a minimum from a query form one chain. InputBox24 and
        // InputBox23 are checked after the chain on every path that does not return early.
        if (tabKey == StringResolver.ResolveString(-1194251944))
        {
            if (SelectionBox31.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox31, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (OptionComboC.SelectedIndex == -1)
            {
                validationErrors.SetError(OptionComboC, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox13.Value.ToString()))
            {
                validationErrors.SetError(NumberBox13, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            // cena receives the minimum read from the query below. The initial 0 is never
            // compared, because every comparison follows an assignment.
            double cena = 0;

            // The checks form one else-if chain. With no ToleranceBox3 value, ItemCombo is not
            // checked and no query runs. A null ItemCombo likewise stops the chain before the
            // query.
            if (ToleranceBox3.Cislo == -1)
            {
                validationErrors.SetError(ToleranceBox3, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }
            else if (ItemCombo.SelectedValue == null)
            {
                validationErrors.SetError(ItemCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(ItemCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for ItemCombo. Returning here also skips InputBox24
                // and InputBox23 at the end of the block.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(ItemCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                if (!ValueHelpers.IsDouble(InputBox185.Text))
                {
                    validationErrors.SetError(InputBox185, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox190.Text))
                {
                    validationErrors.SetError(InputBox190, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox187.Text))
                {
                    validationErrors.SetError(InputBox187, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                // When OptionComboC is past its first item, InputBox186, InputBox188 and
                // InputBox189 join the required boxes on the shared-key path.
                if (OptionComboC.SelectedIndex > 0)
                {
                    if (!ValueHelpers.IsDouble(InputBox186.Text))
                    {
                        validationErrors.SetError(InputBox186, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox188.Text))
                    {
                        validationErrors.SetError(InputBox188, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox189.Text))
                    {
                        validationErrors.SetError(InputBox189, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }
                }
            }
            else
            {
                // Fetches the minimum for the chosen ItemCombo value; only column 0 of the first
                // row is read. An empty result is itself a failure, marked on ToleranceBox3.
                AdoSQLite pma = new AdoSQLite();
                pma.SetQuery = StringResolver.ResolveString(-1194159082);
                pma.AddParameter(StringResolver.ResolveString(-1194235842), ItemCombo.SelectedValue);

                DataTable Odchylka = pma.ReturnDataTable();

                if (Odchylka.Rows.Count == 0)
                {
                    validationErrors.SetError(ToleranceBox3, Translate.LngM(StringResolver.ResolveString(-1194158854), StringResolver.ResolveString(-1194158857)));
                    errorCount += 1;
                }
                else
                {
                    cena = double.Parse(Odchylka.Rows[0][0].ToString());

                    // ToleranceBox3.Cislo must reach the minimum; an equal value passes. With a
                    // minimum of 2.5, 2 fails and 2.5 passes. The -1 sentinel never reaches this
                    // point because the chain stopped at its first test.
                    if (ToleranceBox3.Cislo < cena)
                    {
                        validationErrors.SetError(ToleranceBox3, String.Format(Translate.LngM(StringResolver.ResolveString(-1194158924), StringResolver.ResolveString(-1194158944)), cena));
                        errorCount += 1;
                    }
                }
            }

            if (!ValueHelpers.IsDouble(InputBox24.Text))
            {
                validationErrors.SetError(InputBox24, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox23.Text))
            {
                validationErrors.SetError(InputBox23, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }
        }

        // Here ItemMirrorCombo chooses between typed boxes, which are compared with InputBox121,
        // and a queried lower limit for InputBox121. InputBox121 itself is only tested at the end
        // of the block.
        if (tabKey == StringResolver.ResolveString(-1194088155))
        {
            if (SelectionBox55.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox55, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (OptionComboF.SelectedIndex == -1)
            {
                validationErrors.SetError(OptionComboF, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox30.Value.ToString()))
            {
                validationErrors.SetError(NumberBox30, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            // ItemMirrorCombo and SelectionBox58 form a chain, so SelectionBox58 is only checked
            // when ItemMirrorCombo has a value.
            if (ItemMirrorCombo.SelectedValue == null)
            {
                validationErrors.SetError(ItemMirrorCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }
            else if (SelectionBox58.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox58, Translate.LngM(StringResolver.ResolveString(-1194159022), StringResolver.ResolveString(-1194157295)));
                errorCount += 1;
            }

            // This test is a separate if, not part of the chain above. It also runs after a null
            // ItemMirrorCombo was marked, and it picks the shared-key path; otherwise the query
            // path below may run.
            if (ValueHelpers.NullSafeToString(ItemMirrorCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(ItemMirrorCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                if (!ValueHelpers.IsDouble(InputBox193.Text))
                {
                    validationErrors.SetError(InputBox193, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox198.Text))
                {
                    validationErrors.SetError(InputBox198, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox195.Text))
                {
                    validationErrors.SetError(InputBox195, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox192.Text))
                {
                    validationErrors.SetError(InputBox192, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                // InputBox121 must be at least InputBox192. InputBox121 gets its own numeric test
                // only at the end of the block, so it is tested again here before Parse, while
                // errorCount == 0 covers InputBox192. With InputBox121 = 50, InputBox192 = 60
                // fails and 50 passes.
                if (errorCount == 0 && ValueHelpers.IsDouble(InputBox121.Text) && double.Parse(InputBox121.Text) < double.Parse(InputBox192.Text))
                {
                    validationErrors.SetError(InputBox192, Translate.LngM(StringResolver.ResolveString(-1194157094), StringResolver.ResolveString(-1194157097)));
                    errorCount += 1;
                }

                // When OptionComboF is past its first item, four more boxes become required.
                // InputBox191 also gets the same bound against InputBox121 as InputBox192.
                if (OptionComboF.SelectedIndex > 0)
                {
                    if (!ValueHelpers.IsDouble(InputBox194.Text))
                    {
                        validationErrors.SetError(InputBox194, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox196.Text))
                    {
                        validationErrors.SetError(InputBox196, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox197.Text))
                    {
                        validationErrors.SetError(InputBox197, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox191.Text))
                    {
                        validationErrors.SetError(InputBox191, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    // This is the same rule as for InputBox192: with InputBox121 = 50, InputBox191
                    // = 51 fails. An earlier failure on any extra box suppresses it.
                    if (errorCount == 0 && ValueHelpers.IsDouble(InputBox121.Text) && double.Parse(InputBox121.Text) < double.Parse(InputBox191.Text))
                    {
                        validationErrors.SetError(InputBox191, Translate.LngM(StringResolver.ResolveString(-1194157094), StringResolver.ResolveString(-1194157097)));
                        errorCount += 1;
                    }
                }

            }
            else if (errorCount == 0 && SelectionBox58.SelectedIndex > 0)
            {

                // This runs only when ItemMirrorCombo is not the shared key, nothing has failed so
                // far, and SelectionBox58 has an item past the first. The single returned value is
                // parsed as a lower limit for InputBox121, so the query must return numeric text.
                AdoSQLite pma = new AdoSQLite();
                pma.SetQuery = StringResolver.ResolveString(-1194157180);
                pma.AddParameter(StringResolver.ResolveString(-1194235842), SelectionBox58.SelectedValue);
                double pokladna = double.Parse(pma.ReturnOneValue());

                // InputBox121 below that limit fails, with the mark on SelectionBox58. With a
                // limit of 30, 25 fails and 30 passes. A non-numeric InputBox121 skips this test
                // and is marked just below instead.
                if (ValueHelpers.IsDouble(InputBox121.Text) && double.Parse(InputBox121.Text) < pokladna)
                {
                    validationErrors.SetError(SelectionBox58, Translate.LngM(StringResolver.ResolveString(-1194157094), StringResolver.ResolveString(-1194157502)));
                    errorCount += 1;
                }
            }

            // These three numeric tests come last, so their failures cannot suppress the
            // errorCount == 0 comparisons above. That is why those comparisons test InputBox121
            // themselves.
            if (!ValueHelpers.IsDouble(InputBox121.Text))
            {
                validationErrors.SetError(InputBox121, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox120.Text))
            {
                validationErrors.SetError(InputBox120, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox119.Text))
            {
                validationErrors.SetError(InputBox119, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }
        }

        // In this block, InputBox27 is checked against a minimum looked up by CategoryCombo and,
        // where given, SelectionBox34. InputBox26 must then be at least InputBox27.
        if (tabKey == StringResolver.ResolveString(-1194087979))
        {
            if (SelectionBox35.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox35, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (OptionComboD.SelectedIndex == -1)
            {
                validationErrors.SetError(OptionComboD, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox14.Value.ToString()))
            {
                validationErrors.SetError(NumberBox14, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            // An empty InputBox27 is overwritten with the shared key string before any check. The
            // control keeps that text after the call, and the numeric test below then applies to
            // it like typed input.
            if (InputBox27.Text == string.Empty)
            {
                InputBox27.Text = StringResolver.ResolveString(-1194251842);
            }

            // The else-if chain means CategoryCombo and the query are only considered once
            // InputBox27 parses. That is what keeps the later double.Parse of InputBox27 from
            // throwing.
            if (!ValueHelpers.IsDouble(InputBox27.Text))
            {
                validationErrors.SetError(InputBox27, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }
            else if (CategoryCombo.SelectedValue == null)
            {
                validationErrors.SetError(CategoryCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }
            else
            {
                AdoSQLite pms = new AdoSQLite();

                // SelectionBox34 chooses the query. The shared key uses a query with the category
                // alone; any other value uses a query with both SelectionBox34 and the category.
                // Either way, cell [0][0] is read as the minimum, so the query must return a row
                // with numeric text there.
                if (ValueHelpers.NullSafeToString(SelectionBox34.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    pms.SetQuery = StringResolver.ResolveString(-1194157529);
                    pms.AddParameter(StringResolver.ResolveString(-1194161370), CategoryCombo.SelectedValue);
                }
                else
                {
                    pms.SetQuery = StringResolver.ResolveString(-1194157425);
                    pms.AddParameter(StringResolver.ResolveString(-1194235842), SelectionBox34.SelectedValue);
                    pms.AddParameter(StringResolver.ResolveString(-1194161370), CategoryCombo.SelectedValue);
                }

                DataTable pmu = pms.ReturnDataTable();

                double minimalniSazba = double.Parse(pmu.Rows[0][0].ToString());

                // InputBox27 below the minimum fails; an equal value passes. With a minimum of 12,
                // 11.9 fails and 12 passes, and the message shows the minimum as text.
                if (double.Parse(InputBox27.Text) < minimalniSazba)
                {
                    validationErrors.SetError(InputBox27, String.Format(Translate.LngM(StringResolver.ResolveString(-1194157725), StringResolver.ResolveString(-1194157800)), minimalniSazba.ToString()));
                    errorCount += 1;
                }
            }

            if (!ValueHelpers.IsDouble(InputBox26.Text))
            {
                validationErrors.SetError(InputBox26, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox25.Text))
            {
                validationErrors.SetError(InputBox25, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            // InputBox26 must be at least InputBox27. The errorCount == 0 guard keeps both Parse calls
            // safe.
            if (errorCount == 0 && double.Parse(InputBox26.Text) < double.Parse(InputBox27.Text))
            {
                validationErrors.SetError(InputBox26, Translate.LngM(StringResolver.ResolveString(-1194157627), StringResolver.ResolveString(-1194157582)));
                errorCount += 1;
            }

        }

        // This block needs three parsable boxes in order, plus CategoryMirrorCombo and
        // SelectionBox59 values. It has no query and no shared-key branch.
        if (tabKey == StringResolver.ResolveString(-1194088011))
        {
            if (SelectionBox60.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox60, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (OptionComboG.SelectedIndex == -1)
            {
                validationErrors.SetError(OptionComboG, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox31.Value.ToString()))
            {
                validationErrors.SetError(NumberBox31, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox131.Text))
            {
                validationErrors.SetError(InputBox131, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox132.Text))
            {
                validationErrors.SetError(InputBox132, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox130.Text))
            {
                validationErrors.SetError(InputBox130, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            // InputBox131 must not exceed InputBox132; equal values pass. errorCount == 0 means
            // all three boxes above parsed, so Parse cannot throw. 8 against 5 fails, with the
            // mark on InputBox131.
            if (errorCount == 0 && double.Parse(InputBox131.Text) > double.Parse(InputBox132.Text))
            {
                validationErrors.SetError(InputBox131, Translate.LngM(StringResolver.ResolveString(-1194157627), StringResolver.ResolveString(-1194157582)));
                errorCount += 1;
            }

            // These two presence checks come after the order check, so their failures do not
            // suppress it.
            if (CategoryMirrorCombo.SelectedValue == null)
            {
                validationErrors.SetError(CategoryMirrorCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }

            if (SelectionBox59.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox59, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }
        }

        // Here PairComboA's index picks which limits from a LimitSourceCombo lookup apply to
        // InputBox136, InputBox135 and LimitInputBox.
        if (tabKey == StringResolver.ResolveString(-1194088032))
        {
            if (PairComboA.SelectedIndex == -1)
            {
                validationErrors.SetError(PairComboA, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox63.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox63, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (ChoiceComboA.SelectedIndex == -1)
            {
                validationErrors.SetError(ChoiceComboA, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(NumberBox32.Value.ToString()))
            {
                validationErrors.SetError(NumberBox32, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox136.Text))
            {
                validationErrors.SetError(InputBox136, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox135.Text))
            {
                validationErrors.SetError(InputBox135, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(LimitInputBox.Text))
            {
                validationErrors.SetError(LimitInputBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            // The checks nest. OrderCombo and LimitSourceCombo are only tested when every box
            // above passed, and the limits query only runs when those two pass as well. Every
            // Parse inside therefore works on text already known to be numeric.
            if (errorCount == 0)
            {
                if (OrderCombo.SelectedValue == null)
                {
                    validationErrors.SetError(OrderCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                    errorCount += 1;
                }

                if (LimitSourceCombo.SelectedValue == null)
                {
                    validationErrors.SetError(LimitSourceCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                    errorCount += 1;
                }

                if (errorCount == 0)
                {
                    // Loads limits for the LimitSourceCombo value and reads named columns from row
                    // 0. The query must return a row with numeric text in the columns that the
                    // chosen index uses.
                    AdoSQLite pma = new AdoSQLite();
                    pma.SetQuery = StringResolver.ResolveString(-1194158005);
                    pma.AddParameter(StringResolver.ResolveString(-1194235842), LimitSourceCombo.SelectedValue);
                    DataTable limits = pma.ReturnDataTable();

                    // PairComboA's index selects the rules. Only index 0 tests the minimum.
                    // Indexes 0 and 1 cap LimitInputBox directly; 2 to 5 cap half the gap between
                    // LimitInputBox and InputBox135; any higher index gets no limit checks.
                    // minValue is read for every index but used only for index 0.
                    int pair = PairComboA.SelectedIndex;
                    double minValue = double.Parse(limits.Rows[0][StringResolver.ResolveString(-1194158037)].ToString());

                    // For example, minValue = 5 and InputBox136 = 4 fails at index 0, while index
                    // 1 never tests InputBox136.
                    if (pair == 0 && double.Parse(InputBox136.Text) < minValue)
                    {
                        validationErrors.SetError(InputBox136, String.Format(Translate.LngM(StringResolver.ResolveString(-1194158041), StringResolver.ResolveString(-1194157860)), minValue));
                        errorCount += 1;
                    }

                    if (pair == 0 || pair == 1)
                    {
                        double maxValue = double.Parse(limits.Rows[0][StringResolver.ResolveString(-1194156201)].ToString());
                        if (double.Parse(LimitInputBox.Text) > maxValue)
                        {
                            validationErrors.SetError(LimitInputBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194156221), StringResolver.ResolveString(-1194156168)), maxValue));
                            errorCount += 1;
                        }
                    }
                    else if (pair == 2 || pair == 3)
                    {
                        // For indexes 2 and 3, LimitInputBox must not exceed InputBox135, and half
                        // is (LimitInputBox − InputBox135) / 2. With LimitInputBox = 14,
                        // InputBox135 = 10 and a maximum of 1.5, the order test fails and half = 2
                        // > 1.5 fails too, giving two counts. When the order holds, half is zero
                        // or negative.
                        double half = (double.Parse(LimitInputBox.Text) - double.Parse(InputBox135.Text)) / 2;
                        if (double.Parse(LimitInputBox.Text) > double.Parse(InputBox135.Text))
                        {
                            validationErrors.SetError(InputBox135, Translate.LngM(StringResolver.ResolveString(-1194156286), StringResolver.ResolveString(-1194156225)));
                            errorCount += 1;
                        }

                        double maxValue = double.Parse(limits.Rows[0][StringResolver.ResolveString(-1194156201)].ToString());
                        if (half > maxValue)
                        {
                            validationErrors.SetError(LimitInputBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194156221), StringResolver.ResolveString(-1194156168)), maxValue));
                            errorCount += 1;
                        }
                    }
                    else if (pair == 4 || pair == 5)
                    {
                        // Indexes 4 and 5 reverse the order: InputBox135 must be at least
                        // LimitInputBox, half is (InputBox135 − LimitInputBox) / 2, and
                        // LimitInputBox gets a floor from a third column. With InputBox135 = 20,
                        // LimitInputBox = 8, maximum 5 and floor 10, half = 6 > 5 fails and 8 < 10
                        // fails.
                        double half = (double.Parse(InputBox135.Text) - double.Parse(LimitInputBox.Text)) / 2;
                        if (double.Parse(InputBox135.Text) < double.Parse(LimitInputBox.Text))
                        {
                            validationErrors.SetError(InputBox135, Translate.LngM(StringResolver.ResolveString(-1194156286), StringResolver.ResolveString(-1194156225)));
                            errorCount += 1;
                        }

                        double maxValue = double.Parse(limits.Rows[0][StringResolver.ResolveString(-1194156201)].ToString());
                        if (half > maxValue)
                        {
                            validationErrors.SetError(LimitInputBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194156221), StringResolver.ResolveString(-1194156168)), maxValue));
                            errorCount += 1;
                        }

                        double lowValue = double.Parse(limits.Rows[0][StringResolver.ResolveString(-1194259553)].ToString());
                        if (double.Parse(LimitInputBox.Text) < lowValue)
                        {
                            validationErrors.SetError(LimitInputBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194156052), StringResolver.ResolveString(-1194156135)), lowValue));
                            errorCount += 1;
                        }
                    }
                }
            }
        }

        // Here InputBox30 is the value that every width must fit into. The width comes from typed
        // boxes on the shared-key path, otherwise from one of two queries.
        if (tabKey == StringResolver.ResolveString(-1194088442))
        {
            if (FourthTypeCombo.SelectedIndex == -1)
            {
                validationErrors.SetError(FourthTypeCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (OptionComboE.SelectedIndex == -1)
            {
                validationErrors.SetError(OptionComboE, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox30.Text))
            {
                validationErrors.SetError(InputBox30, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox29.Text))
            {
                validationErrors.SetError(InputBox29, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            // InputBox30 must not exceed InputBox29, with the mark on InputBox29. It runs before
            // InputBox28 and FourthItemCombo are checked, so their failures cannot suppress it.
            if (errorCount == 0 && double.Parse(InputBox30.Text) > double.Parse(InputBox29.Text))
            {
                validationErrors.SetError(InputBox29, Translate.LngM(StringResolver.ResolveString(-1194156424), StringResolver.ResolveString(-1194156427)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox28.Text))
            {
                validationErrors.SetError(InputBox28, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            // A null FourthItemCombo is marked. The shared key requires five boxes, plus five more
            // when OptionComboE is past its first item. Any other value requires SelectionBox38
            // instead.
            if (FourthItemCombo.SelectedValue == null)
            {
                validationErrors.SetError(FourthItemCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(FourthItemCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for FourthItemCombo. Returning here skips the width
                // comparisons below.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(ReasonCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                if (!ValueHelpers.IsDouble(FourthValueBox.Text))
                {
                    validationErrors.SetError(FourthValueBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(FourthNoteBox.Text))
                {
                    validationErrors.SetError(FourthNoteBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(FourthIdBox.Text))
                {
                    validationErrors.SetError(FourthIdBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(FourthExtraBox.Text))
                {
                    validationErrors.SetError(FourthExtraBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(FourthWidthBox.Text))
                {
                    validationErrors.SetError(FourthWidthBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (OptionComboE.SelectedIndex > 0)
                {
                    if (!ValueHelpers.IsDouble(FourthSecondValueBox.Text))
                    {
                        validationErrors.SetError(FourthSecondValueBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(FourthCodeBox.Text))
                    {
                        validationErrors.SetError(FourthCodeBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(FourthLabelBox.Text))
                    {
                        validationErrors.SetError(FourthLabelBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(FourthDetailBox.Text))
                    {
                        validationErrors.SetError(FourthDetailBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(FourthSecondWidthBox.Text))
                    {
                        validationErrors.SetError(FourthSecondWidthBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }
                }
            }
            else if (SelectionBox38.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox38, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }

            // The width comparisons run only when the whole tab has passed so far, which
            // guarantees that InputBox30 and the width boxes used below parse. ucet holds the
            // width that InputBox30 must reach.
            if (errorCount == 0)
            {
                double ucet = 0;

                // With the shared key, InputBox30 must be at least FourthWidthBox, and also at
                // least FourthSecondWidthBox when OptionComboE is past its first item. With
                // InputBox30 = 40 and FourthWidthBox = 45, the mark goes on FourthWidthBox and the
                // message shows 45 and 40.
                if (ValueHelpers.NullSafeToString(FourthItemCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    ucet = double.Parse(FourthWidthBox.Text);

                    if (double.Parse(InputBox30.Text) < ucet)
                    {                           
                        validationErrors.SetError(FourthWidthBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194156344), StringResolver.ResolveString(-1194156347)), ucet, InputBox30.Text));
                        errorCount += 1;
                    }

                    if (OptionComboE.SelectedIndex > 0)
                    {
                        ucet = double.Parse(FourthSecondWidthBox.Text);

                        if (double.Parse(InputBox30.Text) < ucet)
                        {
                            validationErrors.SetError(FourthSecondWidthBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194156344), StringResolver.ResolveString(-1194156347)), ucet, InputBox30.Text));
                            errorCount += 1;
                        }
                    }

                }
                else
                {
                    // Otherwise the width comes from a query keyed on SelectionBox38 when it has
                    // an item past the first, or else on FourthItemCombo. Each query must return
                    // one numeric value. The two paths use different messages, and the
                    // FourthItemCombo one is formatted with the width only.
                    if (SelectionBox38.SelectedIndex > 0)
                    {
                        AdoSQLite pmq = new AdoSQLite();

                        pmq.SetQuery = StringResolver.ResolveString(-1194156784);
                        pmq.AddParameter(StringResolver.ResolveString(-1194235842), SelectionBox38.SelectedValue);

                        ucet = double.Parse(pmq.ReturnOneValue());

                        if (double.Parse(InputBox30.Text) < ucet)
                        {
                            validationErrors.SetError(InputBox30, String.Format(Translate.LngM(StringResolver.ResolveString(-1194156344), StringResolver.ResolveString(-1194156590)), ucet, InputBox30.Text));
                            errorCount += 1;
                        }
                    }
                    else
                    {
                        AdoSQLite pmp = new AdoSQLite();
                        pmp.SetQuery = StringResolver.ResolveString(-1194156947);
                        pmp.AddParameter(StringResolver.ResolveString(-1194235842), FourthItemCombo.SelectedValue);

                        ucet = double.Parse(pmp.ReturnOneValue());

                        if (double.Parse(InputBox30.Text) < ucet)
                        {
                            validationErrors.SetError(InputBox30, String.Format(Translate.LngM(StringResolver.ResolveString(-1194157024), StringResolver.ResolveString(-1194156835)), ucet));
                            errorCount += 1;
                        }
                    }
                    
                }
            }
        }

        // Here GroupCombo drives the lookup. Besides the shared-key path, a matching row in the
        // form's dataTable can impose a queried upper limit on InputBox217.
        if (tabKey == StringResolver.ResolveString(-1194088263))
        {
            if (SelectionBox75.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox75, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (ChoiceComboB.SelectedIndex == -1)
            {
                validationErrors.SetError(ChoiceComboB, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            // GroupCombo is tested twice, by SelectedIndex here and by SelectedValue below, so
            // with nothing chosen it can add two counts. The result is false either way.
            if (GroupCombo.SelectedIndex == -1)
            {
                validationErrors.SetError(GroupCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }

            // InputBox217 is only required while it is Visible; a hidden box is skipped whatever
            // it holds.
            if (InputBox217.Visible && !ValueHelpers.IsDouble(InputBox217.Text))
            {
                validationErrors.SetError(InputBox217, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox216.Text))
            {
                validationErrors.SetError(InputBox216, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (GroupCombo.SelectedValue == null)
            {
                validationErrors.SetError(GroupCombo, Translate.LngM(StringResolver.ResolveString(-1194158670), StringResolver.ResolveString(-1194158673)));
                errorCount += 1;
            }
            else if (ValueHelpers.NullSafeToString(GroupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
            {
                // This is the App_RegName gate for GroupCombo. Returning here skips the typed
                // boxes and the dataTable lookup.
                if (AppSettings.App_RegName == string.Empty)
                {
                    validationErrors.SetError(ReasonCombo, Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    errorCount += 1;
                    frmHlaska frmH = new frmHlaska(Translate.LngM(StringResolver.ResolveString(-1194159138), StringResolver.ResolveString(-1194159157)));
                    frmH.StartPosition = FormStartPosition.CenterParent;
                    frmH.ShowDialog();
                    return false;
                }

                if (!ValueHelpers.IsDouble(InputBox221.Text))
                {
                    validationErrors.SetError(InputBox221, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox227.Text))
                {
                    validationErrors.SetError(InputBox227, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox226.Text))
                {
                    validationErrors.SetError(InputBox226, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox223.Text))
                {
                    validationErrors.SetError(InputBox223, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                if (!ValueHelpers.IsDouble(InputBox220.Text))
                {
                    validationErrors.SetError(InputBox220, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                    errorCount += 1;
                }

                // When ChoiceComboB is past its first item, InputBox222, InputBox224, InputBox225
                // and InputBox219 must also parse.
                if (ChoiceComboB.SelectedIndex > 0)
                {
                    if (!ValueHelpers.IsDouble(InputBox222.Text))
                    {
                        validationErrors.SetError(InputBox222, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox224.Text))
                    {
                        validationErrors.SetError(InputBox224, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox225.Text))
                    {
                        validationErrors.SetError(InputBox225, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }

                    if (!ValueHelpers.IsDouble(InputBox219.Text))
                    {
                        validationErrors.SetError(InputBox219, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                        errorCount += 1;
                    }
                }
            }
            else if (dataTable.Rows.Count > 0)
            {
                // This runs when GroupCombo has a non-special value and the form's dataTable has
                // rows. The filter is the resolved prefix followed by the selected value as text.
                // Only the first matching row is used, and its column 3 decides whether the limit
                // check applies.
                DataRow[] rows = dataTable.Select(StringResolver.ResolveString(-1194156826) + ValueHelpers.NullSafeToString(GroupCombo.SelectedValue));
                if (rows.Length > 0)
                {
                    string kind = rows[0][3].ToString();
                    if (kind == StringResolver.ResolveString(-1194267342))
                    {
                        // Reads one value keyed on GroupSourceCombo, not GroupCombo. IsDouble2
                        // turns non-numeric text into 0 for both the limit and InputBox217, so
                        // nothing here throws, and it runs regardless of errorCount. A limit of 40
                        // with InputBox217 = 45 fails; a non-numeric result makes the limit 0, so
                        // any positive InputBox217 fails.
                        AdoSQLite pma = new AdoSQLite();
                        pma.SetQuery = StringResolver.ResolveString(-1194156900);
                        pma.AddParameter(StringResolver.ResolveString(-1194235213), GroupSourceCombo.SelectedValue);
                        double limit = ValueHelpers.IsDouble2(pma.ReturnOneValue(), 0);

                        if (limit < ValueHelpers.IsDouble2(InputBox217.Text, 0))
                        {
                            validationErrors.SetError(InputBox217, Translate.LngM(StringResolver.ResolveString(-1193974949), StringResolver.ResolveString(-1193974953)));
                            errorCount += 1;
                        }
                    }
                }
            }
        }

        // In this block, PeraFirstTolBox uses the same Cislo == -1 "no value" sentinel as the
        // other tolerance boxes. InputBox202 and InputBox201 must parse.
        if (tabKey == StringResolver.ResolveString(-1194079202))
        {
            if (SelectionBox71.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox71, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (PeraFirstTolBox.Cislo == -1)
            {
                validationErrors.SetError(PeraFirstTolBox, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox202.Text))
            {
                validationErrors.SetError(InputBox202, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox201.Text))
            {
                validationErrors.SetError(InputBox201, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }
        }

        // In this block, SelectionBox47 is tested both for a chosen index and for a SelectedValue,
        // with a different message for each.
        if (tabKey == StringResolver.ResolveString(-1194086407))
        {
            if (SelectionBox46.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox46, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox47.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox47, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox48.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox48, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (ToleranceBox4.Cislo == -1)
            {
                validationErrors.SetError(ToleranceBox4, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox110.Text))
            {
                validationErrors.SetError(InputBox110, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox109.Text))
            {
                validationErrors.SetError(InputBox109, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (SelectionBox47.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox47, Translate.LngM(StringResolver.ResolveString(-1193974980), StringResolver.ResolveString(-1193975000)));
                errorCount += 1;
            }

            // Only when CurrentTypeId equals 39 and nothing has failed does ToleranceBox4 get a
            // lower limit from a query keyed on SelectionBox47. The single returned value must be
            // numeric text.
            if (errorCount == 0 && CurrentTypeId == 39)
            {
                AdoSQLite pma = new AdoSQLite();
                pma.SetQuery = StringResolver.ResolveString(-1193974845);
                pma.AddParameter(StringResolver.ResolveString(-1194235213), SelectionBox47.SelectedValue);
                double limit = double.Parse(pma.ReturnOneValue());

                // The limit is exclusive, so ToleranceBox4 must be strictly greater. With a limit
                // of 12, 12 fails and 12.01 passes.
                if (ToleranceBox4.Cislo <= limit)
                {
                    validationErrors.SetError(ToleranceBox4, String.Format(Translate.LngM(StringResolver.ResolveString(-1193974884), StringResolver.ResolveString(-1193974903)), limit));
                    errorCount += 1;
                }
            }
        }

        // This block follows the SelectionBox46/47/48 block's layout without the query: three
        // selections, ToleranceBox5, two numeric boxes and a SelectedValue test on the middle
        // combo.
        if (tabKey == StringResolver.ResolveString(-1194086675))
        {
            if (SelectionBox49.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox49, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox50.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox50, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox51.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox51, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (ToleranceBox5.Cislo == -1)
            {
                validationErrors.SetError(ToleranceBox5, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox113.Text))
            {
                validationErrors.SetError(InputBox113, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox112.Text))
            {
                validationErrors.SetError(InputBox112, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (SelectionBox50.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox50, Translate.LngM(StringResolver.ResolveString(-1193974980), StringResolver.ResolveString(-1193975000)));
                errorCount += 1;
            }
        }

        // This block has the same shape again with SelectionBox52 to SelectionBox54. It uses three
        // numeric boxes and no tolerance box.
        if (tabKey == StringResolver.ResolveString(-1194086759))
        {
            if (SelectionBox52.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox52, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox53.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox53, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (SelectionBox54.SelectedIndex == -1)
            {
                validationErrors.SetError(SelectionBox54, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox117.Text))
            {
                validationErrors.SetError(InputBox117, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox116.Text))
            {
                validationErrors.SetError(InputBox116, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (!ValueHelpers.IsDouble(InputBox115.Text))
            {
                validationErrors.SetError(InputBox115, Translate.LngM(StringResolver.ResolveString(-1194067181), StringResolver.ResolveString(-1194067192)));
                errorCount += 1;
            }

            if (SelectionBox53.SelectedValue == null)
            {
                validationErrors.SetError(SelectionBox53, Translate.LngM(StringResolver.ResolveString(-1193974980), StringResolver.ResolveString(-1193975000)));
                errorCount += 1;
            }
        }

        // Here NumberBox16 must parse. InputBox32 and InputBox203 are each optional, but at least
        // one of them must be filled in.
        if (tabKey == StringResolver.ResolveString(-1194251880))
        {
            if (!ValueHelpers.IsDouble(NumberBox16.Value.ToString()))
            {
                validationErrors.SetError(NumberBox16, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount += 1;
            }

            // Trim makes a box of spaces count as empty, so it skips the numeric test instead of
            // failing it.
            if (InputBox32.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(InputBox32.Text))
            {
                validationErrors.SetError(InputBox32, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }

            if (InputBox203.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(InputBox203.Text))
            {
                validationErrors.SetError(InputBox203, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }

            // When both boxes are empty after trimming and nothing else failed, one mark goes on
            // InputBox32. "  " with "" fails; "3" with "" passes; "" with "7" passes.
            if (errorCount == 0 && InputBox32.Text.Trim().Length == 0 && InputBox203.Text.Trim().Length == 0)
            {
                validationErrors.SetError(InputBox32, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount += 1;
            }
        }

        // The last three blocks each check a single box, and all three share one message pair that
        // no other block uses.
        if (tabKey == StringResolver.ResolveString(-1194087145))
        {
            if (!ValueHelpers.IsDouble(InputBox49.Text))
            {
                validationErrors.SetError(InputBox49, Translate.LngM(StringResolver.ResolveString(-1193975186), StringResolver.ResolveString(-1193975269)));
                errorCount += 1;
            }
        }

        if (tabKey == StringResolver.ResolveString(-1194087411))
        {
            if (!ValueHelpers.IsDouble(InputBox56.Text))
            {
                validationErrors.SetError(InputBox56, Translate.LngM(StringResolver.ResolveString(-1193975186), StringResolver.ResolveString(-1193975269)));
                errorCount += 1;
            }
        }

        if (tabKey == StringResolver.ResolveString(-1194085688))
        {
            if (!ValueHelpers.IsDouble(InputBox68.Text))
            {
                validationErrors.SetError(InputBox68, Translate.LngM(StringResolver.ResolveString(-1193975186), StringResolver.ResolveString(-1193975269)));
                errorCount += 1;
            }
        }


        // Any failure counted on the tab makes the result false. Only errorCount == 0 yields true.
        if (errorCount > 0)
        {
            isValid = false;
        }
        else
        {
            isValid = true;
        }

        // With porovnej false, every mark set in this call is removed, leaving only the returned
        // bool. With true, the marks stay for the user to see.
        if (!porovnej)
        {
            validationErrors.Clear();
        }


        return isValid;
    }

 
}
