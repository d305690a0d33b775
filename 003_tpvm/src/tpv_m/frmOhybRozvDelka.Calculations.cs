/*
 * Reads the inputs of two tabs, checks that each is a number, and turns them into a length result
 * with three decimals. Angles from 0 to 90 use one formula and angles between 90 and 180 use
 * another. CalculateOutput and CalculateInverse each handle one tab; when the angle belongs to the
 * other tab's range, they ask the user, copy the six inputs across, select the matching page by
 * its Tag and run the other method. An angle of exactly 90 in the second tab is handed to the
 * fields that Recalculate reads. The remaining methods walk the control tree to give numeric text
 * boxes a small button, added on Enter and disposed on Leave, that opens a calculator popup
 * prefilled with the box text.
 */
namespace tpv_m
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using tpv;
    using TpvControls;

    public sealed partial class frmOhybRozvDelka : Form
    {
        /// <summary>
        /// Handles the first tab. Every input is checked before any is parsed, so one call can flag
        /// several boxes at once, and the computation runs only while errorCount stays zero. An
        /// angle above 90 is not computed here but offered to the second tab.
        /// </summary>
        private void CalculateOutput(object sender, EventArgs e)
        {
            double x = 0.0;
            double y = 0.0;
            double angle = 0.0;
            double length2 = 0.0;
            double length1 = 0.0;
            double correction = 0.0;
            // Removes the marks left by an earlier run, so only the problems of this run are
            // shown.
            this.ErrorTip.Clear();
            int errorCount = 0;
            if (!ValueHelpers.IsDouble(this.Tab5Input1.Text))
            {
                this.ErrorTip.SetError(this.Tab5Input1, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(this.Tab5Input2.Text))
            {
                this.ErrorTip.SetError(this.Tab5Input2, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(this.Tab5Input3.Text))
            {
                this.ErrorTip.SetError(this.Tab5Input3, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            else
            {
                // Range checks run only once the text parses; a value below 0 or above 180 both
                // marks the box and counts as an error.
                angle = double.Parse(this.Tab5Input3.Text);
                if (angle < 0.0)
                {
                    this.ErrorTip.SetError(this.Tab5Input3, Translate.LngM("10178", "10178"));
                    errorCount++;
                }
                if (angle > 180.0)
                {
                    this.ErrorTip.SetError(this.Tab5Input3, Translate.LngM("10179", "10179"));
                    errorCount++;
                }
            }
            if (!ValueHelpers.IsDouble(this.Tab5Input5.Text))
            {
                this.ErrorTip.SetError(this.Tab5Input5, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(this.Tab5Input4.Text))
            {
                this.ErrorTip.SetError(this.Tab5Input4, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            // An empty correction box is filled with 0, so leaving it blank is accepted instead of
            // reported.
            if (this.Tab5Input6.Text.Length == 0)
            {
                this.Tab5Input6.Text = "0";
            }
            if (!ValueHelpers.IsDouble(this.Tab5Input6.Text))
            {
                this.ErrorTip.SetError(this.Tab5Input6, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (errorCount <= 0)
            {
                // The first test adds nothing to the second; together they send any angle strictly
                // above 90 to the second tab, while 90 itself is computed here.
                if ((angle != 90.0) && (angle > 90.0))
                {
                    // On Yes, the six inputs are copied to the second tab's matching boxes before
                    // that page is selected and computed. The copied angle is above 90, so
                    // CalculateInverse uses its own formula and does not hand the values back. On
                    // No, the angle box is only marked with a message.
                    if (MessageBox.Show(Translate.LngM("10180", "10180"), "3070", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Tab6Input4.Text = this.Tab5Input4.Text;
                        this.Tab6Input5.Text = this.Tab5Input5.Text;
                        this.Tab6Input6.Text = this.Tab5Input6.Text;
                        this.Tab6Input2.Text = this.Tab5Input2.Text;
                        this.Tab6Input1.Text = this.Tab5Input1.Text;
                        this.Tab6Input3.Text = this.Tab5Input3.Text;
                        // The angle is blanked after copying, so the first tab has no angle until
                        // one is entered again.
                        this.Tab5Input3.Text = string.Empty;
                        string text = "tabPrevrazene";
                        int index = 0;
                        // Selects the first page whose Tag text equals the name; if no page
                        // matches, the selection stays as it was.
                        while (index < this.ModuleTabs.TabPages.Count)
                        {
                            if (this.ModuleTabs.TabPages[index].Tag.ToString() == text)
                            {
                                this.ModuleTabs.SelectedIndex = index;
                                break;
                            }
                            index++;
                        }
                        this.CalculateInverse(null, null);
                    }
                    else
                    {
                        this.ErrorTip.SetError(this.Tab5Input3, Translate.LngM("10181", "10181"));
                    }
                }
                else
                {
                    x = double.Parse(this.Tab5Input1.Text);
                    y = double.Parse(this.Tab5Input2.Text);
                    length2 = double.Parse(this.Tab5Input5.Text);
                    length1 = double.Parse(this.Tab5Input4.Text);
                    correction = double.Parse(this.Tab5Input6.Text);
                    // Term that grows with the log of y/x; for x = 2 and y = 3 it is 0.65 + 0.5 ×
                    // log10(1.5) ≈ 0.738.
                    double factor = 0.65 + (0.5 * Math.Log10(y / x));
                    double result = 0.0;
                    if ((angle <= 90.0) && (angle >= 0.0))
                    {
                        // Uses the angle's complement as a fraction of π, times y + x/2 × factor,
                        // minus twice y + x. With angle 90, x = 2, y = 3: π × 0.5 × (3 + 1 ×
                        // 0.738) − 10 ≈ 5.872 − 10 = −4.128, which is then added to the two
                        // lengths.
                        result = (3.1415926535897931 * ((180.0 - angle) / 180.0)) * (y + ((x / 2.0) * factor)) - (2.0 * (y + x));
                        result = (length1 + length2) + result;
                    }
                    else if ((angle >= 90.0) && (angle < 180.0))
                    {
                        // Arc term: the constant 0.0175 times (y + x/2) times the angle's
                        // complement in degrees. For angle 120, x = 2, y = 3: 0.0175 × 4 × 60 =
                        // 4.2.
                        double arc = 0.0175 * (y + (x / 2.0)) * (180.0 - angle);
                        // Twice y + x times the tangent of half the complement, minus the arc.
                        // Continuing angle 120: 10 × tan(30°) ≈ 5.774, and 5.774 − 4.2 ≈ 1.574.
                        double shortening = (2.0 * (y + x) * Math.Tan((((180.0 - angle) / 180.0) * 3.1415926535897931) / 2.0)) - arc;
                        // The sign is forced negative, so this term can only shorten the summed
                        // lengths; in the example 1.574 becomes −1.574. A value that is already
                        // negative is kept as it is.
                        if (shortening > 0.0)
                        {
                            shortening = 0.0 - shortening;
                        }
                        result = (length1 + length2) + shortening;
                    }
                    else if (angle == 180.0)
                    {
                        result = length1 + length2;
                    }
                    // The correction is added last, on whichever branch set result. The text
                    // always has three decimals, so 12.5 shows as 12.500, with the current
                    // culture's decimal separator.
                    result += correction;
                    this.Tab5Input7.Text = result.ToString("0.000");
                    // SaveCalculation receives this tab's Tag name and is reached only after a
                    // result has been written.
                    this.SaveCalculation("tabRovne");
                }
            }
        }

        /// <summary>
        /// Handles the second tab with the same checks as CalculateOutput. Angles above 90 are
        /// computed here. Angles below 90 are offered back to the first tab, and exactly 90 is
        /// offered to the fields that Recalculate reads.
        /// </summary>
        private void CalculateInverse(object sender, EventArgs e)
        {
            double x = 0.0;
            double y = 0.0;
            double angle = 0.0;
            double length2 = 0.0;
            double length1 = 0.0;
            double correction = 0.0;
            this.ErrorTip.Clear();
            int errorCount = 0;
            if (!ValueHelpers.IsDouble(this.Tab6Input1.Text))
            {
                this.ErrorTip.SetError(this.Tab6Input1, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(this.Tab6Input2.Text))
            {
                this.ErrorTip.SetError(this.Tab6Input2, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(this.Tab6Input3.Text))
            {
                this.ErrorTip.SetError(this.Tab6Input3, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            else
            {
                angle = double.Parse(this.Tab6Input3.Text);
                if (angle < 0.0)
                {
                    this.ErrorTip.SetError(this.Tab6Input3, Translate.LngM("10178", "10178"));
                    errorCount++;
                }
                if (angle > 180.0)
                {
                    this.ErrorTip.SetError(this.Tab6Input3, Translate.LngM("10179", "10179"));
                    errorCount++;
                }
            }
            if (!ValueHelpers.IsDouble(this.Tab6Input5.Text))
            {
                this.ErrorTip.SetError(this.Tab6Input5, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(this.Tab6Input4.Text))
            {
                this.ErrorTip.SetError(this.Tab6Input4, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (this.Tab6Input6.Text.Length == 0)
            {
                this.Tab6Input6.Text = "0";
            }
            if (!ValueHelpers.IsDouble(this.Tab6Input6.Text))
            {
                this.ErrorTip.SetError(this.Tab6Input6, Translate.LngM("10008", "10008"));
                errorCount++;
            }
            if (errorCount <= 0)
            {
                if (angle != 90.0)
                {
                    // Only angles above 90 reach this block. An angle under 180 gets the
                    // tangent-based shortening, and exactly 180 gives the plain sum of the two
                    // lengths plus the correction.
                    if (angle >= 90.0)
                    {
                        x = double.Parse(this.Tab6Input1.Text);
                        y = double.Parse(this.Tab6Input2.Text);
                        length2 = double.Parse(this.Tab6Input5.Text);
                        length1 = double.Parse(this.Tab6Input4.Text);
                        correction = double.Parse(this.Tab6Input6.Text);

                        double factor = 0.65 + (0.5 * Math.Log10(y / x));
                        double result = 0.0;

                        if ((angle <= 90.0) && (angle >= 0.0))
                        {
                            result = (3.1415926535897931 * ((180.0 - angle) / 180.0)) * (y + ((x / 2.0) * factor)) - (2.0 * (y + x));
                            result = (length1 + length2) + result;
                        }
                        else if ((angle >= 90.0) && (angle < 180.0))
                        {
                            double arc = 0.0175 * (y + (x / 2.0)) * (180.0 - angle);
                            // Same shortening as in CalculateOutput: for angle 150, x = 2, y = 3,
                            // arc = 0.0175 × 4 × 30 = 2.1, 10 × tan(15°) ≈ 2.679, so the term is
                            // −0.579.
                            double shortening = (2.0 * (y + x) * Math.Tan((((180.0 - angle) / 180.0) * 3.1415926535897931) / 2.0)) - arc;
                            if (shortening > 0.0)
                            {
                                shortening = 0.0 - shortening;
                            }
                            result = (length1 + length2) + shortening;
                        }
                        else if (angle == 180.0)
                        {
                            result = length1 + length2;
                        }
                        result += correction;
                        this.Tab6Input7.Text = result.ToString("0.000");
                        // Saves under this tab's Tag name, after the result text has been set.
                        this.SaveCalculation("tabPrevrazene");
                    }
                    else
                    {
                        // On Yes, the inputs are copied to the first tab and CalculateOutput runs
                        // there. The copied angle is below 90, so it computes directly instead of
                        // offering the values back. This tab's angle box is not cleared.
                        if (MessageBox.Show(Translate.LngM("10176", "10176"), "3070", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            this.Tab5Input4.Text = this.Tab6Input4.Text;
                            this.Tab5Input5.Text = this.Tab6Input5.Text;
                            this.Tab5Input6.Text = this.Tab6Input6.Text;
                            this.Tab5Input2.Text = this.Tab6Input2.Text;
                            this.Tab5Input1.Text = this.Tab6Input1.Text;
                            this.Tab5Input3.Text = this.Tab6Input3.Text;
                            string text = "tabRovne";
                            int index = 0;
                            while (index < this.ModuleTabs.TabPages.Count)
                            {
                                if (this.ModuleTabs.TabPages[index].Tag.ToString() == text)
                                {
                                    this.ModuleTabs.SelectedIndex = index;
                                    break;
                                }
                                index++;
                            }
                            this.CalculateOutput(null, null);
                        }
                        else
                        {
                            this.ErrorTip.SetError(this.Tab6Input3, Translate.LngM("10175", "10175"));
                        }
                    }
                }
                else
                {
                    // For exactly 90, on Yes the inputs are moved to the fields read by
                    // Recalculate, this tab's angle is blanked, the page tagged tabPrevrazene is
                    // selected and Recalculate runs. On No, the angle box is marked.
                    if (MessageBox.Show(Translate.LngM("10174", "10174"), "3070", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.BendRadius.Text = this.Tab6Input4.Text;
                        this.Tab1Input5.Text = this.Tab6Input5.Text;
                        this.Correction.Text = this.Tab6Input6.Text;
                        this.LengthY.Text = this.Tab6Input2.Text;
                        this.LengthX.Text = this.Tab6Input1.Text;
                        this.BendAngle.Text = this.Tab6Input3.Text;
                        this.Tab6Input3.Text = string.Empty;
                        string text = "tabPrevrazene";
                        int index = 0;
                        while (index < this.ModuleTabs.TabPages.Count)
                        {
                            if (this.ModuleTabs.TabPages[index].Tag.ToString() == text)
                            {
                                this.ModuleTabs.SelectedIndex = index;
                                break;
                            }
                            index++;
                        }
                        this.Recalculate(null, null);
                    }
                    else
                    {
                        this.ErrorTip.SetError(this.Tab6Input3, Translate.LngM("10175", "10175"));
                    }
                }
            }
        }

        /// <summary>
        /// Writes -1 into the first tab's result unless IsUpdating is set, so changes made while
        /// that flag is true keep the shown value.
        /// </summary>
        private void ClearFirstResult(object sender, EventArgs e)
        {
            if (!this.IsUpdating)
            {
                this.Tab5Input7.Text = "-1";
            }
        }

        /// <summary>
        /// Same rule as ClearFirstResult, for the second tab's result box.
        /// </summary>
        private void ClearSecondResult(object sender, EventArgs e)
        {
            if (!this.IsUpdating)
            {
                this.Tab6Input7.Text = "-1";
            }
        }

        /// <summary>
        /// Starts the recursive walk at each top-level control. Each call attaches the handlers
        /// again, so calling it twice would make one Enter add two buttons.
        /// </summary>
        private void HookNumericBoxes()
        {
            foreach (Control control in this.Controls)
            {
                this.HookNumericBoxesIn(control);
            }
        }

        /// <summary>
        /// Visits the control and then all of its children at any depth. Only MyTextBox and
        /// MyTextBoxTol with UseAsNumericTextBox set receive the Enter and Leave handlers; other
        /// containers are not hooked but are still searched.
        /// </summary>
        private void HookNumericBoxesIn(Control parent)
        {
            if (parent is MyTextBox)
            {
                MyTextBox box = (MyTextBox)parent;
                if (box.UseAsNumericTextBox)
                {
                    box.Enter += new EventHandler(this.ShowCalcButton);
                    box.Leave += new EventHandler(this.RemoveCalcButtons);
                }
            }
            else if (parent is MyTextBoxTol)
            {
                MyTextBoxTol tol = (MyTextBoxTol)parent;
                if (tol.UseAsNumericTextBox)
                {
                    tol.Enter += new EventHandler(this.ShowCalcButton);
                    tol.Leave += new EventHandler(this.RemoveCalcButtons);
                }
            }
            foreach (Control control in parent.Controls)
            {
                this.HookNumericBoxesIn(control);
            }
        }

        /// <summary>
        /// Disposes the Button controls that are direct children of the box losing focus, which
        /// includes the one AddCalcButton placed there.
        /// </summary>
        private void RemoveCalcButtons(object sender, EventArgs e)
        {
            foreach (Control control in ((Control)sender).Controls)
            {
                if (control is Button)
                {
                    control.Dispose();
                }
            }
        }

        /// <summary>
        /// Enter handler; the sender is the box gaining focus and becomes the button's parent.
        /// </summary>
        private void ShowCalcButton(object sender, EventArgs e)
        {
            this.AddCalcButton((Control)sender);
        }

        /// <summary>
        /// Places an 18 by 18 button one pixel in from the box's top-left corner, showing image 0
        /// of calcButtonImages. TabStop is off, so keyboard tabbing skips it. Clicking it opens the
        /// calculator for the box that holds it.
        /// </summary>
        private void AddCalcButton(Control box)
        {
            Button button = new Button();
            button.Size = new Size(0x12, 0x12);
            button.Location = new Point(1, 1);
            button.Cursor = Cursors.Default;
            button.ImageIndex = 0;
            button.ImageList = this.calcButtonImages;
            button.TabStop = false;
            box.Controls.Add(button);
            button.Click += new EventHandler(this.OpenCalculator);
        }

        /// <summary>
        /// Builds a new uc_Calculator on each click and finds the target box through the button's
        /// parent; if the parent is neither box type, no popup is shown. Non-blank box text is
        /// copied into txtVzorec first. The popup is kept in calcPopup and replaces any earlier
        /// reference.
        /// </summary>
        private void OpenCalculator(object sender, EventArgs e)
        {
            uc_Calculator calculator = new uc_Calculator();
            Button button = (Button)sender;
            Control parent = button.Parent;
            if (parent is MyTextBox)
            {
                MyTextBox textBox = (MyTextBox)parent;
                if (!string.IsNullOrWhiteSpace(textBox.Text))
                {
                    calculator.txtVzorec.Text = textBox.Text;
                }
                this.calcPopup = new PopupHelper(calculator, textBox);
                this.calcPopup.Show(this);
            }
            else if (parent is MyTextBoxTol)
            {
                MyTextBoxTol tol = (MyTextBoxTol)parent;
                if (!string.IsNullOrWhiteSpace(tol.Text))
                {
                    calculator.txtVzorec.Text = tol.Text;
                }
                this.calcPopup = new PopupHelper(calculator, tol);
                this.calcPopup.Show(this);
            }
        }
    }
}
