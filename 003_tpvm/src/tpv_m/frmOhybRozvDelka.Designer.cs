using System;
using System.Windows.Forms;

namespace tpv_m
{
    public sealed partial class frmOhybRozvDelka
    {
        private System.Windows.Forms.DataGridView BuildResultGrid()
        {
            DataGridView dataGridView1 = new DataGridView();
            ResultGrid.Rows.Clear();
            var tabTag = ModuleTabs.SelectedTab.Tag.ToString();
            switch (tabTag)
            {
                case "ohyb_1":
                    ResultGrid.Rows.Add(7);
                    ResultGrid[0, 0].Value = tpv.Translate.LngM("strings", "d_s");
                    ResultGrid[0, 1].Value = tpv.Translate.LngM("strings", "r");
                    ResultGrid[0, 2].Value = tpv.Translate.LngM("strings", "o__stupen");
                    ResultGrid[0, 3].Value = tpv.Translate.LngM("strings", "l_1");
                    ResultGrid[0, 4].Value = tpv.Translate.LngM("strings", "l_2");
                    ResultGrid[0, 5].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 6].Value = tpv.Translate.LngM("strings", "mass");
                    ResultGrid[1, 0].Value = LengthX.Text;
                    ResultGrid[1, 1].Value = LengthY.Text;
                    ResultGrid[1, 2].Value = BendAngle.Text;
                    ResultGrid[1, 3].Value = BendRadius.Text;
                    ResultGrid[1, 4].Value = Tab1Input5.Text;
                    ResultGrid[1, 5].Value = Correction.Text;
                    ResultGrid[1, 6].Value = ResultLength.Text;
                    dataGridView1 = tpv.ValueHelpers.CopyDataGridView(ResultGrid);
                    break;
                case "ohyb_2":
                    ResultGrid.Rows.Add(8);
                    ResultGrid[0, 0].Value = tpv.Translate.LngM("strings", "d_s");
                    ResultGrid[0, 1].Value = tpv.Translate.LngM("strings", "l_1");
                    ResultGrid[0, 2].Value = tpv.Translate.LngM("strings", "loukot");
                    ResultGrid[0, 3].Value = tpv.Translate.LngM("strings", "l_2");
                    ResultGrid[0, 4].Value = tpv.Translate.LngM("strings", "l_2__w");
                    ResultGrid[0, 5].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 6].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 7].Value = tpv.Translate.LngM("strings", "mass");
                    ResultGrid[1, 0].Value = Tab2Input1.Text;
                    ResultGrid[1, 1].Value = Tab2Input2.Text;
                    ResultGrid[1, 2].Value = Tab2Input22.Text;
                    ResultGrid[1, 3].Value = Tab2Input4.Text;
                    ResultGrid[1, 4].Value = Tab2Input5.Text;
                    ResultGrid[1, 5].Value = Tab2Input6.Text;
                    ResultGrid[1, 6].Value = Tab2Input62.Text;
                    ResultGrid[1, 7].Value = Tab2Input7.Text;
                    dataGridView1 = tpv.ValueHelpers.CopyDataGridView(ResultGrid);
                    break;
                case "ohyb_3":
                    ResultGrid.Rows.Add(8);
                    ResultGrid[0, 0].Value = tpv.Translate.LngM("strings", "d_s");
                    ResultGrid[0, 1].Value = tpv.Translate.LngM("strings", "l_1");
                    ResultGrid[0, 2].Value = tpv.Translate.LngM("strings", "loukot");
                    ResultGrid[0, 3].Value = tpv.Translate.LngM("strings", "l_2");
                    ResultGrid[0, 4].Value = tpv.Translate.LngM("strings", "l_2__w");
                    ResultGrid[0, 5].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 6].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 7].Value = tpv.Translate.LngM("strings", "mass");
                    ResultGrid[1, 0].Value = Tab3Input1.Text;
                    ResultGrid[1, 1].Value = Tab3Input2.Text;
                    ResultGrid[1, 2].Value = Tab3Input22.Text;
                    ResultGrid[1, 3].Value = Tab3Input4.Text;
                    ResultGrid[1, 4].Value = Tab3Input5.Text;
                    ResultGrid[1, 5].Value = Tab3Input6.Text;
                    ResultGrid[1, 6].Value = Tab3Input62.Text;
                    ResultGrid[1, 7].Value = Tab3Input7.Text;
                    dataGridView1 = tpv.ValueHelpers.CopyDataGridView(ResultGrid);
                    break;
                case "umisteni_ohbu":
                    ResultGrid.Rows.Add(12);
                    ResultGrid[0, 0].Value = tpv.Translate.LngM("strings", "d_s");
                    ResultGrid[0, 1].Value = tpv.Translate.LngM("strings", "l_1");
                    ResultGrid[0, 2].Value = tpv.Translate.LngM("strings", "loukot");
                    ResultGrid[0, 3].Value = tpv.Translate.LngM("strings", "l_2");
                    ResultGrid[0, 4].Value = tpv.Translate.LngM("strings", "l_2__w");
                    ResultGrid[0, 5].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 6].Value = tpv.Translate.LngM("strings", "rychlost_vody");
                    ResultGrid[0, 7].Value = tpv.Translate.LngM("strings", "p");
                    ResultGrid[0, 8].Value = tpv.Translate.LngM("strings", "__p");
                    ResultGrid[0, 9].Value = tpv.Translate.LngM("strings", "tloustka_stene");
                    ResultGrid[0, 10].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 11].Value = tpv.Translate.LngM("strings", "mass");
                    ResultGrid[1, 0].Value = Tab4Input1.Text;
                    ResultGrid[1, 1].Value = Tab4Input2.Text;
                    ResultGrid[1, 2].Value = Tab4Input22.Text;
                    ResultGrid[1, 3].Value = Tab4Input4.Text;
                    ResultGrid[1, 4].Value = Tab4Input5.Text;
                    ResultGrid[1, 5].Value = Tab4Input6.Text;
                    ResultGrid[1, 6].Value = Tab4Input10.Text;
                    ResultGrid[1, 7].Value = Tab4Input12.Text;
                    ResultGrid[1, 8].Value = Tab4Input112.Text;
                    ResultGrid[1, 9].Value = Tab4Input102.Text;
                    ResultGrid[1, 10].Value = Tab4Input11.Text;
                    ResultGrid[1, 11].Value = Tab4Input7.Text;
                    dataGridView1 = tpv.ValueHelpers.CopyDataGridView(ResultGrid);
                    break;
                case "ohyb_5":
                    ResultGrid.Rows.Add(7);
                    ResultGrid[0, 0].Value = tpv.Translate.LngM("strings", "d_s");
                    ResultGrid[0, 1].Value = tpv.Translate.LngM("strings", "r");
                    ResultGrid[0, 2].Value = tpv.Translate.LngM("strings", "o__stupen");
                    ResultGrid[0, 3].Value = tpv.Translate.LngM("strings", "l_1");
                    ResultGrid[0, 4].Value = tpv.Translate.LngM("strings", "l_2");
                    ResultGrid[0, 5].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 6].Value = tpv.Translate.LngM("strings", "mass");
                    ResultGrid[1, 0].Value = Tab5Input1.Text;
                    ResultGrid[1, 1].Value = Tab5Input2.Text;
                    ResultGrid[1, 2].Value = Tab5Input3.Text;
                    ResultGrid[1, 3].Value = Tab5Input4.Text;
                    ResultGrid[1, 4].Value = Tab5Input5.Text;
                    ResultGrid[1, 5].Value = Tab5Input6.Text;
                    ResultGrid[1, 6].Value = mod.Text;
                    dataGridView1 = tpv.ValueHelpers.CopyDataGridView(ResultGrid);
                    break;
                case "vypocetni_diagram":
                    ResultGrid.Rows.Add(7);
                    ResultGrid[0, 0].Value = tpv.Translate.LngM("strings", "d_s");
                    ResultGrid[0, 1].Value = tpv.Translate.LngM("strings", "r");
                    ResultGrid[0, 2].Value = tpv.Translate.LngM("strings", "o__stupen");
                    ResultGrid[0, 3].Value = tpv.Translate.LngM("strings", "l_1");
                    ResultGrid[0, 4].Value = tpv.Translate.LngM("strings", "l_2");
                    ResultGrid[0, 5].Value = tpv.Translate.LngM("strings", "l_3");
                    ResultGrid[0, 6].Value = tpv.Translate.LngM("strings", "mass");
                    ResultGrid[1, 0].Value = Tab6Input1.Text;
                    ResultGrid[1, 1].Value = Tab6Input2.Text;
                    ResultGrid[1, 2].Value = Tab6Input3.Text;
                    ResultGrid[1, 3].Value = Tab6Input4.Text;
                    ResultGrid[1, 4].Value = Tab6Input5.Text;
                    ResultGrid[1, 5].Value = Tab6Input6.Text;
                    ResultGrid[1, 6].Value = Tab6Input7.Text;
                    dataGridView1 = tpv.ValueHelpers.CopyDataGridView(ResultGrid);
                    break;
            }
            return dataGridView1;
        }
        private System.Windows.Forms.ToolStripMenuItem FindMenuItemUnderMouse()
        {
            foreach (System.Windows.Forms.ToolStripMenuItem menu1 in MainMenu.Items)
                if (menu1.Bounds.Contains(this.PointToClient(System.Windows.Forms.Control.MousePosition)))
                {
                    return menu1;
                }
            return null;
        }
        private void ToggleMaximize(object sender, EventArgs e)
        {
            if (FindMenuItemUnderMouse() != null)
                return;
            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                WindowState = System.Windows.Forms.FormWindowState.Normal;
                return;
            }
            if (WindowState == System.Windows.Forms.FormWindowState.Normal)
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        private void CalculateTab2(object sender, EventArgs e)
        {
            ErrorTip.Clear();
            var errorCount = 0;
            if (!tpv.ValueHelpers.IsDouble(Tab2Input1.Text))
            {
                ErrorTip.SetError(Tab2Input1, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab2Input2.Text))
            {
                ErrorTip.SetError(Tab2Input2, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab2Input4.Text))
            {
                ErrorTip.SetError(Tab2Input4, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab2Input6.Text))
            {
                ErrorTip.SetError(Tab2Input6, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab2Input22.Text))
            {
                ErrorTip.SetError(Tab2Input22, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab2Input5.Text))
            {
                ErrorTip.SetError(Tab2Input5, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (Tab2Input62.Text != string.Empty && !tpv.ValueHelpers.IsDouble(Tab2Input62.Text))
            {
                ErrorTip.SetError(Tab2Input62, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (errorCount > 0)
                return;
            double thickness = 0;
            double radius1 = 0;
            double radius2 = 0;
            double length2 = 0;
            double length1 = 0;
            double length3 = 0;
            double extra = 0;
            double angle = 90;
            thickness = double.Parse(Tab2Input1.Text);
            radius1 = double.Parse(Tab2Input22.Text);
            radius2 = double.Parse(Tab2Input5.Text);
            length2 = double.Parse(Tab2Input4.Text);
            length1 = double.Parse(Tab2Input2.Text);
            length3 = double.Parse(Tab2Input6.Text);
            extra = tpv.ValueHelpers.IsDouble2(Tab2Input62.Text, 0);
            var factor = 0.65 + 0.5 * System.Math.Log10(radius1 / thickness);
            double total = 0;
            double correction1 = 0;
            double correction2 = 0;
            correction1 = 3.141592653589793 * ((180 - angle) / 180) * (radius1 + thickness / 2 * factor) - 2 * (radius1 + thickness);
            factor = 0.65 + 0.5 * System.Math.Log10(radius2 / thickness);
            correction2 = 3.141592653589793 * ((180 - angle) / 180) * (radius2 + thickness / 2 * factor) - 2 * (radius2 + thickness);
            total = length1 + length2 + length3 + correction1 + correction2 + extra;
            Tab2Input7.Text = total.ToString("0.00");
            SaveCalculation("ohyb_2");
        }
        private void CalculateTab3(object sender, EventArgs e)
        {
            ErrorTip.Clear();
            var errorCount = 0;
            if (!tpv.ValueHelpers.IsDouble(Tab3Input1.Text))
            {
                ErrorTip.SetError(Tab3Input1, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab3Input2.Text))
            {
                ErrorTip.SetError(Tab3Input2, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab3Input4.Text))
            {
                ErrorTip.SetError(Tab3Input4, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab3Input6.Text))
            {
                ErrorTip.SetError(Tab3Input6, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab3Input22.Text))
            {
                ErrorTip.SetError(Tab3Input22, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab3Input5.Text))
            {
                ErrorTip.SetError(Tab3Input5, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (Tab3Input62.Text != string.Empty && !tpv.ValueHelpers.IsDouble(Tab3Input62.Text))
            {
                ErrorTip.SetError(Tab3Input62, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (errorCount > 0)
                return;
            double thickness = 0;
            double radius1 = 0;
            double radius2 = 0;
            double length2 = 0;
            double length1 = 0;
            double length3 = 0;
            double extra = 0;
            double angle = 90;
            thickness = double.Parse(Tab3Input1.Text);
            radius1 = double.Parse(Tab3Input22.Text);
            radius2 = double.Parse(Tab3Input5.Text);
            length2 = double.Parse(Tab3Input4.Text);
            length1 = double.Parse(Tab3Input2.Text);
            length3 = double.Parse(Tab3Input6.Text);
            extra = tpv.ValueHelpers.IsDouble2(Tab3Input62.Text, 0);
            var factor = 0.65 + 0.5 * System.Math.Log10(radius1 / thickness);
            double total = 0;
            double correction1 = 0;
            double correction2 = 0;
            correction1 = 3.141592653589793 * ((180 - angle) / 180) * (radius1 + thickness / 2 * factor) - 2 * (radius1 + thickness);
            factor = 0.65 + 0.5 * System.Math.Log10(radius2 / thickness);
            correction2 = 3.141592653589793 * ((180 - angle) / 180) * (radius2 + thickness / 2 * factor) - 2 * (radius2 + thickness);
            total = length1 + length2 + length3 + correction1 + correction2 + extra;
            Tab3Input7.Text = total.ToString("0.00");
            SaveCalculation("ohyb_3");
        }
        private void CalculateTab4(object sender, EventArgs e)
        {
            ErrorTip.Clear();
            var errorCount = 0;
            if (!tpv.ValueHelpers.IsDouble(Tab4Input1.Text))
            {
                ErrorTip.SetError(Tab4Input1, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input2.Text))
            {
                ErrorTip.SetError(Tab4Input2, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input4.Text))
            {
                ErrorTip.SetError(Tab4Input4, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input6.Text))
            {
                ErrorTip.SetError(Tab4Input6, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input12.Text))
            {
                ErrorTip.SetError(Tab4Input12, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input102.Text))
            {
                ErrorTip.SetError(Tab4Input102, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input22.Text))
            {
                ErrorTip.SetError(Tab4Input22, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input5.Text))
            {
                ErrorTip.SetError(Tab4Input5, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input10.Text))
            {
                ErrorTip.SetError(Tab4Input10, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (!tpv.ValueHelpers.IsDouble(Tab4Input112.Text))
            {
                ErrorTip.SetError(Tab4Input112, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (Tab4Input11.Text != string.Empty && !tpv.ValueHelpers.IsDouble(Tab4Input11.Text))
            {
                ErrorTip.SetError(Tab4Input11, tpv.Translate.LngM("strings", "pouze_cislice"));
                errorCount += 1;
            }
            if (errorCount > 0)
                return;
            double thickness = 0;
            double radius1 = 0;
            double radius2 = 0;
            double radius3 = 0;
            double radius4 = 0;
            double length2 = 0;
            double length1 = 0;
            double length3 = 0;
            double length4 = 0;
            double length5 = 0;
            double extra = 0;
            double angle = 90;
            thickness = double.Parse(Tab4Input1.Text);
            radius1 = double.Parse(Tab4Input22.Text);
            radius2 = double.Parse(Tab4Input5.Text);
            radius3 = double.Parse(Tab4Input10.Text);
            radius4 = double.Parse(Tab4Input112.Text);
            length2 = double.Parse(Tab4Input4.Text);
            length1 = double.Parse(Tab4Input2.Text);
            length3 = double.Parse(Tab4Input6.Text);
            length4 = double.Parse(Tab4Input12.Text);
            length5 = double.Parse(Tab4Input102.Text);
            extra = tpv.ValueHelpers.IsDouble2(Tab4Input11.Text, 0);
            var factor = 0.65 + 0.5 * System.Math.Log10(radius1 / thickness);
            double total = 0;
            double correction1 = 0;
            double correction2 = 0;
            double correction3 = 0;
            double correction4 = 0;
            correction1 = 3.141592653589793 * ((180 - angle) / 180) * (radius1 + thickness / 2 * factor) - 2 * (radius1 + thickness);
            factor = 0.65 + 0.5 * System.Math.Log10(radius2 / thickness);
            correction2 = 3.141592653589793 * ((180 - angle) / 180) * (radius2 + thickness / 2 * factor) - 2 * (radius2 + thickness);
            factor = 0.65 + 0.5 * System.Math.Log10(radius3 / thickness);
            correction3 = 3.141592653589793 * ((180 - angle) / 180) * (radius3 + thickness / 2 * factor) - 2 * (radius3 + thickness);
            factor = 0.65 + 0.5 * System.Math.Log10(radius4 / thickness);
            correction4 = 3.141592653589793 * ((180 - angle) / 180) * (radius4 + thickness / 2 * factor) - 2 * (radius4 + thickness);
            total = length1 + length2 + length3 + length4 + length5 + correction1 + correction2 + correction3 + correction4 + extra;
            Tab4Input7.Text = total.ToString("0.00");
            SaveCalculation("umisteni_ohbu");
        }
        private void ClearTab2Result(object sender, EventArgs e)
        {
            if (IsUpdating)
                return;
            Tab2Input7.Text = "ERROR";
        }
        private void ClearTab3Result(object sender, EventArgs e)
        {
            if (IsUpdating)
                return;
            Tab3Input7.Text = "ERROR";
        }
        private void ClearTab4Result(object sender, EventArgs e)
        {
            if (IsUpdating)
                return;
            Tab4Input7.Text = "ERROR";
        }
    }
}
