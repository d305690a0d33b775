/*
 * Checks and fills the fields of a tabbed parameter form. Validate looks only at the tab that is
 * open, marks each bad field on the shared error provider, and keeps hard errors apart from
 * length-range warnings, which the user may accept in a Yes/No prompt. The click handlers fill
 * fields from modal dialogs: a value input, a row picker that stores SelectedRow before reloading,
 * and a yield dialog fed from tab 2's fields. Other handlers swap the two tolerance texts, pass
 * template work to TemplateStore, and put a quantity back to 1 when the module check fails, using
 * ReadyFlag to guard the handler while it does so.
 */
using System;
using System.Windows.Forms;

public sealed partial class PartParametersForm : OperationForm {
    /// <summary>
    /// Only the fields of the selected tab are checked. errorCount counts hard errors, which block
    /// saving. rangeWarningCount counts lengths outside minLimit..maxLimit, which only trigger a
    /// Yes/No prompt. Returns true when errorCount is 0 and rangeWarningCount is 0 or the user says Yes.
    /// </summary>
    private bool Validate()
    {
        int errorCount = 0;
        int rangeWarningCount = 0;
        // All markers are cleared first, so that a field fixed since the last run, or a field on
        // another tab, keeps no stale error.
        validationErrors.Clear();
        // Only one branch runs. If SelectedIndex is outside 0..10 (for example -1), no branch
        // runs, both counters stay 0 and the method returns true.
        if (MainTabControl.SelectedIndex == 0)
        {  var quantity = Tab0Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab0Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            // Tab 0 has no range check, so it can only produce hard errors. Each of the three text
            // fields that fails adds one, so up to four errors with the quantity.
            if (!tpv.ValueHelpers.IsDouble(Tab0Text1.Text)) { validationErrors.SetError(Tab0Text1, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++;}
            if (!tpv.ValueHelpers.IsDouble(Tab0Text2.Text)) { validationErrors.SetError(Tab0Text2, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++;}
            if (!tpv.ValueHelpers.IsDouble(Tab0Text3.Text)) { validationErrors.SetError(Tab0Text3, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 1)
        {
            var quantity = Tab1Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab1Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab1Length.Text)) { validationErrors.SetError(Tab1Length, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                // double.Parse runs only in the else branch, after IsDouble has accepted the text.
                // The bounds are inclusive: with minLimit 10 and maxLimit 500, a length of 10 or
                // 500 passes and 600 adds one warning.
                var length = double.Parse(Tab1Length.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab1Length, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); rangeWarningCount++; }

            }
            // A Cislo of -1 is taken to mean the tolerance field holds no usable value; this test
            // is repeated for each such field below.
            if (LowerTolerance.Cislo == -1) { validationErrors.SetError(LowerTolerance, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            if (UpperTolerance.Cislo == -1) { validationErrors.SetError(UpperTolerance, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            // SelectedIndex -1 means no row is selected in the combo.
            if (Tab1Combo.SelectedIndex == -1) { validationErrors.SetError(Tab1Combo, tpv.Translate.LngM("Vyberte řádek", "Select a line")); errorCount++; }
            // Empty or whitespace-only text skips the check, because of the Trim, so this field is
            // optional. Any other text must pass IsDouble.
            if (OptionalText.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(OptionalText.Text)) { validationErrors.SetError(OptionalText, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            // Thickness is optional in the same way; the range check below is reached only for
            // non-blank text that IsDouble accepts.
            if (ThicknessText.Text.Trim().Length > 0)
            {
                if (!tpv.ValueHelpers.IsDouble(ThicknessText.Text)) { validationErrors.SetError(ThicknessText, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
                else
                {
                    // A thickness outside 10..100 adds to errorCount, not rangeWarningCount, so it
                    // blocks saving with no option to continue.
                    var thickness = tpv.ValueHelpers.IsDouble2(ThicknessText.Text, 0); if (thickness < 10 || thickness > 100) { validationErrors.SetError(ThicknessText, String.Format(tpv.Translate.LngF("Parametr musí být v rozmezí %n až %n."), (10).ToString(), (100).ToString())); errorCount++; errorCount++; }

                }
            }
        }
        else if (MainTabControl.SelectedIndex == 2)
        {
            var quantity = Tab2Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab2Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab2Value.Text)) { validationErrors.SetError(Tab2Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                var length = double.Parse(Tab2Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab2Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); rangeWarningCount++; }

            }
            // The start value is required, while the end value may be left empty. A non-empty end
            // text that yields Cislo -1 is an error.
            if (Tab2StartValue.Cislo == -1) { validationErrors.SetError(Tab2StartValue, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            if (Tab2EndValue.Text.Length > 0 && Tab2EndValue.Cislo == -1) { validationErrors.SetError(Tab2EndValue, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            // When both values are present, the end must be strictly less than the start. With
            // start 50, an end of 30 passes, while an end of 50 or 60 is an error.
            if (Tab2StartValue.Cislo != -1 && Tab2EndValue.Cislo != -1 && Tab2EndValue.Cislo >= Tab2StartValue.Cislo) { validationErrors.SetError(Tab2EndValue, tpv.Translate.LngM("Hodnota musí být menší jak horní.", "The value must be less than the upper one.")); errorCount++; }
            if (Tab2Combo.SelectedIndex == -1) { validationErrors.SetError(Tab2Combo, tpv.Translate.LngM("Vyberte řádek", "Select a line")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 3)
        {
            var quantity = Tab3Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab3Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab3Value.Text)) { validationErrors.SetError(Tab3Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                var length = double.Parse(Tab3Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab3Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); rangeWarningCount++; }

            }
            // Tab 3 needs its single tolerance value and a selected row, besides the value that
            // gets the range warning.
            if (Tab3Tolerance.Cislo == -1) { validationErrors.SetError(Tab3Tolerance, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            if (Tab3Combo.SelectedIndex == -1) { validationErrors.SetError(Tab3Combo, tpv.Translate.LngM("Vyberte řádek", "Select a line")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 4)
        {
            var quantity = Tab4Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab4Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab4Value.Text)) { validationErrors.SetError(Tab4Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                var length = double.Parse(Tab4Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab4Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); rangeWarningCount++; }

            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Text1.Text)) { validationErrors.SetError(Tab4Text1, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab4Text2.Text)) { validationErrors.SetError(Tab4Text2, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            // Unlike the optional field on tab 1, this test has no Trim, so whitespace-only text
            // is sent to IsDouble and can count as an error.
            if (Tab4OptionalText.Text.Length > 0 && !tpv.ValueHelpers.IsDouble(Tab4OptionalText.Text)) { validationErrors.SetError(Tab4OptionalText, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            if (Tab4Combo.SelectedIndex == -1) { validationErrors.SetError(Tab4Combo, tpv.Translate.LngM("Vyberte řádek", "Select a line")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 5)
        {
            var quantity = Tab5Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab5Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab5Value.Text)) { validationErrors.SetError(Tab5Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                var length = double.Parse(Tab5Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab5Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); rangeWarningCount++; }

            }
            // Tab 5 checks one extra text field and the row selection after the range-checked
            // value.
            if (!tpv.ValueHelpers.IsDouble(Tab5Text.Text)) { validationErrors.SetError(Tab5Text, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            if (Tab5Combo.SelectedIndex == -1) { validationErrors.SetError(Tab5Combo, tpv.Translate.LngM("Vyberte řádek", "Select a line")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 6)
        {
            var quantity = Tab6Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab6Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab6Value.Text)) { validationErrors.SetError(Tab6Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                // On this tab an out-of-range value adds to errorCount, so it blocks saving instead of
                // prompting.
                var length = double.Parse(Tab6Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab6Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); errorCount++; }

            }
        }
        else if (MainTabControl.SelectedIndex == 7)
        {
            var quantity = Tab7Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab7Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab7Value.Text)) { validationErrors.SetError(Tab7Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                // On this tab an out-of-range value also adds to errorCount and blocks saving.
                var length = double.Parse(Tab7Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab7Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); errorCount++; }

            }
            // Tab 7 has no combo, so no row selection is required here.
            if (!tpv.ValueHelpers.IsDouble(Tab7Text2.Text)) { validationErrors.SetError(Tab7Text2, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 8)
        {
            var quantity = Tab8Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab8Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab8Value.Text)) { validationErrors.SetError(Tab8Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                // Tabs 8 and 9 follow the tab 3 pattern: the value is range-warned, and a second
                // text and the row selection are hard errors.
                var length = double.Parse(Tab8Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab8Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); rangeWarningCount++; }

            }
            if (!tpv.ValueHelpers.IsDouble(Tab8Text2.Text)) { validationErrors.SetError(Tab8Text2, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            if (Tab8Combo.SelectedIndex == -1) { validationErrors.SetError(Tab8Combo, tpv.Translate.LngM("Vyberte řádek", "Select a line")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 9)
        {
            var quantity = Tab9Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab9Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(Tab9Value.Text)) { validationErrors.SetError(Tab9Value, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++; }
            else
            {
                var length = double.Parse(Tab9Value.Text); if (length < minLimit || length > maxLimit) { validationErrors.SetError(Tab9Value, String.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())); rangeWarningCount++; }

            }
            if (!tpv.ValueHelpers.IsDouble(Tab9Text2.Text)) { validationErrors.SetError(Tab9Text2, tpv.Translate.LngM("Chybí parametr", "Missing parameter")); errorCount++;            }
            if (Tab9Combo.SelectedIndex == -1) { validationErrors.SetError(Tab9Combo, tpv.Translate.LngM("Vyberte řádek", "Select a line")); errorCount++; }
        }
        else if (MainTabControl.SelectedIndex == 10)
        {
            var quantity = Tab10Quantity.Value; if (!tpv.ValueHelpers.IsDouble(quantity.ToString())) { validationErrors.SetError(Tab10Quantity, tpv.Translate.LngM("Neplatné Z", "Invalid Z")); errorCount++; }
            // Tab 10 has no range check, only the quantity and a required bevel length.
            if (!tpv.ValueHelpers.IsDouble(Tab10Text.Text)) { validationErrors.SetError(Tab10Text, tpv.Translate.LngM("Chybí délka zkosení", "Missing bevel length")); errorCount++; }
        }
        // Hard errors take priority. With any error the prompt is never shown, the method returns
        // false and the error markers stay on the fields.
        if (errorCount == 0)
        {
            if (rangeWarningCount == 0) return true;
            // Each tab adds at most one range warning, so one prompt covers it. The message names
            // only the minLimit..maxLimit bounds, not the field; the field itself carries the
            // error marker.
            var answer = MessageBox.Show(string.Format(tpv.Translate.LngM("Parametr musí být v rozmezí {0} až {1}.", "Parameter must be in the range {0} to {1}."), minLimit.ToString(), maxLimit.ToString())+ tpv.Translate.LngM("\r\nPokračovat?", "\r\nContinue?"), "Varování", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            if (answer == DialogResult.Yes) return true;
            return false;
        }
        return false;
    }
    private void ApplyDefaultQuantity(object sender,EventArgs e)
    {
        // The early return is what makes the ReadyFlag guard below work: any nested call made
        // while the flag is true does nothing.
        if (ReadyFlag) return;
        var moduly= tpv.ModulyProg.ModulyProgramu.ModulTvarovaka.ToString();    
        // The flag is set around the assignment, so that a re-entry of this handler caused by
        // changing Value returns at once. It is then cleared, so later user changes are checked
        // again.
        if (!tpv.ValueHelpers.IsRegistry(moduly)) { ReadyFlag = true; var x = (NumericUpDown)sender; x.Value= 1; ReadyFlag=false; }//pokud nemá registr nesmí měnit, takže tím se vrátí na defaultní 1
    }
    private void AutoFillClicked(object sender, EventArgs e)
    {
        // The check box is set before the shared click handler runs, so that handler already sees
        // auto-fill as on. It gets null for both sender and arguments.
        AutoFillCheck.Checked = true;
        OnPlaceholderClick(null, null);
    }
    private void SaveTemplateClicked(object sender, EventArgs e)//ulozeni do šablony
    {
        TemplateStore.SaveAsTemplate(true);
    }
    private void LoadTemplatesClicked(object sender, EventArgs e)//Nactu sablony
    {
        TemplateStore.NactiSablonyClick();
    }

    private void PickValueClicked(object sender, EventArgs e)
    {
        // The cast assumes the handler is wired only to MyButton controls. Any other sender throws
        // here.
        var obj = (TpvControls.MyButton)sender;
        var tag = tpv.ValueHelpers.NullSafeToString(obj.Tag);//je tam jméno textboxu
        // If no control with the tagged name is found, nothing happens and no dialog opens.
        var txtBox = tpv.ValueHelpers.FindControlByName(obj, tag);
        if (txtBox != null)
        {
            var frm = new ValueInputForm2(true, false, false);
            var dr = frm.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // Only OK writes the result. On cancel the text box keeps its old text.
                txtBox.Text = frm.GetValue().ToString();
            }
        }

    }
    private void ToggleExtraOption(object sender, EventArgs e)
    {
        // The box's visibility follows the check box each time this handler runs.
        ExtraOptionBox.Visible = ExtraOptionCheck.Checked;
    }
    private void SelectRowClicked(object sender, EventArgs e)
    {
        var frm = new FilteredGridForm(Columns, 7, tpv.ValueHelpers.NullSafeToString( MainTabControl.SelectedTab.Tag),-1);
        // On cancel, SelectedRow and the fields stay unchanged and load_From_Link is not called.
        var dr= frm.ShowDialog();
        if (dr == System.Windows.Forms.DialogResult.OK)
        {
            // The chosen row is stored before load_From_Link runs, so that the row is present
            // when the template is filled from it.
            var cisloRadku = tpv.ValueHelpers.SelectedRow(frm.DataGrid);
            SelectedRow = frm.DataGrid.Rows[cisloRadku];
            load_From_Link(true);
        }
    }
    private void SwapTolerancesClicked(object sender, EventArgs e)//prohozeni h a b
    {
        // Both texts are read before either is written. Writing LowerTolerance first would
        // otherwise lose its old text. For example, lower "20" and upper "30" become lower "30"
        // and upper "20".
        var fstText=LowerTolerance.Text;
        var secText = UpperTolerance.Text;
        LowerTolerance.Text = secText;
        UpperTolerance.Text= fstText;
    }

    private void CalculatePerimeter()
    {
        // The sum of the two tolerance values is doubled. IsDouble2 is given 0 as its fallback, so
        // a value it cannot read counts as 0 in the sum.
        var obvod = (tpv.ValueHelpers.IsDouble2(LowerTolerance.Cislo,0)+tpv.ValueHelpers.IsDouble2(UpperTolerance.Cislo,0) )*2;
        // The format has no decimal places and uses a literal space as a group separator. For
        // example, 600 and 700 give (600 + 700) * 2 = 2600, shown as "2 600", and fractions are
        // rounded away.
        ResultText.Text =obvod.ToString("## ##0");
    }

    private void OpenYieldDialog(object sender, EventArgs e)//deleni vyteznosti
    {
        var frm = new tpv_m.frmVyteznostPlechu();
        frm.ShowInTaskbar = false; frm.MinimizeBox = false; frm.MaximizeBox = false;
        // The dialog gets one ';'-joined string in a fixed order: extraInfo, tab 2's value text,
        // then the start and end Cislo values. For example, "X", "1000", 50 and 30 give
        // "X;1000;50;30".
        frm.InputParameters= extraInfo+";"+Tab2Value.Text+";"+Tab2StartValue.Cislo+";"+Tab2EndValue.Cislo;
        frm.StartPosition=FormStartPosition.CenterParent;
        var dr = frm.ShowDialog();
        if (dr == System.Windows.Forms.DialogResult.OK)
        {
            // A yield of -1 is treated as no result, and ResultText2 keeps its text. Otherwise up
            // to three decimals are shown, with a space as the group separator.
            if (frm.GetYield() != -1)
            {
                ResultText2.Text= frm.GetYield().ToString("## ##0.###");
            }
        }
    }

    protected override void Dispose(bool disposing)//dispose
    {
        // components is disposed only on an explicit Dispose (disposing true) and only if it was
        // created. The base class is disposed last in either case.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
