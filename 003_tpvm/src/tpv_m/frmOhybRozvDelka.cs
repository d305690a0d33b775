/*
 * Validates a set of bend inputs typed into text boxes, computes a length from them with one of
 * three angle-dependent formulas, and shows the result with two decimals. After each successful
 * calculation, SaveCalculation writes the inputs and result, together with user and machine
 * details, to a log table. Editing handlers clear the result and switch which of four angle
 * pictures is visible. The print path reuses whichever picture is showing. The selected tab's Tag
 * string chooses both the saved field set and the printed picture, so those strings must match the
 * tab Tags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace tpv_m
{
    public sealed partial class frmOhybRozvDelka : System.Windows.Forms.Form
    {
        #region Zobrazeni detailu
        /// <summary>
        /// Runs the whole calculation: it validates every field, returns early if any field failed,
        /// then parses the values, evaluates the formula and shows the result, and only then calls
        /// SaveCalculation.
        /// </summary>
        private void Recalculate(object sender, System.EventArgs ea)
        {
            double lUhelOblouku = 0;
            double lPromOblouku = 0;
            double lUgelRoztec = 0;
            double lTloustkaPlechu = 0;
            double lTloustkaOblozeni = 0;
            double lDelka = 0;

            // Removes the error markers left by the previous run, so only fields that fail this
            // time are marked.
            ErrorTip.Clear();

            // Counts failed checks instead of returning at the first one, so every bad field gets
            // its own marker in a single pass.
            int lChyba = 0;

            if (!tpv.ValueHelpers.IsDouble(LengthX.Text))
            {
                ErrorTip.SetError(LengthX, tpv.Translate.LngM("Chybný formát", "Hodnota je chybná."));
                lChyba += 1;
            }

            if (!tpv.ValueHelpers.IsDouble(LengthY.Text))
            {
                ErrorTip.SetError(LengthY, tpv.Translate.LngM("Chybný formát", "Hodnota je chybná."));
                lChyba += 1;
            }

            if (!tpv.ValueHelpers.IsDouble(BendAngle.Text))
            {
                ErrorTip.SetError(BendAngle, tpv.Translate.LngM("Chybný formát", "Hodnota je chybná."));
                lChyba += 1;
            }
            else
            {
                // The angle is parsed here and only here, because it is the only input with a
                // range check; the other fields are parsed after validation passes.
                lUhelOblouku = Double.Parse(BendAngle.Text);
                // Both range checks run, but a value can fail at most one of them, so an angle
                // counts as one error at most and the accepted range is 0 to 180 inclusive.
                if (lUhelOblouku < 0)
                {
                    ErrorTip.SetError(BendAngle, tpv.Translate.LngM("Nesprávná hodnota",
                                                                  "Žadná hodnota nesmí být menší než zadaná hodnota 0."));
                    lChyba += 1;
                }
                if (lUhelOblouku > 180)
                {
                    ErrorTip.SetError(BendAngle, tpv.Translate.LngM("Nesprávná hodnota",
                                                                  "Žadná hodnota nesmí být větší než zadaná hodnota 180."));
                    lChyba += 1;
                }
            }

            if (!tpv.ValueHelpers.IsDouble(Tab1Input5.Text))
            {
                ErrorTip.SetError(Tab1Input5, tpv.Translate.LngM("Chybný formát", "Hodnota je chybná."));
                lChyba += 1;
            }

            if (!tpv.ValueHelpers.IsDouble(BendRadius.Text))
            {
                ErrorTip.SetError(BendRadius, tpv.Translate.LngM("Chybný formát", "Hodnota je chybná."));
                lChyba += 1;
            }

            // An empty correction is written back as "0" before validation, so a blank box counts
            // as no correction instead of a format error.
            if (Correction.Text.Length == 0)
            {
                Correction.Text = "0";
            }

            if (!tpv.ValueHelpers.IsDouble(Correction.Text))
            {
                ErrorTip.SetError(Correction, tpv.Translate.LngM("Chybný formát", "Hodnota je chybná."));
                lChyba += 1;
            }

            // With any error the previous ResultLength text stays as it is and nothing is saved.
            if (lChyba > 0)
            {
                return;
            }

            // ------ vlastní výpočet -------
            lDelka = double.Parse(LengthX.Text);
            // Mapping of boxes to variables: LengthX to lDelka, LengthY to lPromOblouku,
            // Tab1Input5 to lTloustkaPlechu, BendRadius to lTloustkaOblozeni, and Correction to
            // lUgelRoztec, which is added to the final value.
            lPromOblouku = double.Parse(LengthY.Text);
            lTloustkaPlechu = double.Parse(Tab1Input5.Text);
            lTloustkaOblozeni = double.Parse(BendRadius.Text);
            lUgelRoztec = double.Parse(Correction.Text);
            // Factor used only by the 0–90° branch. Example: lPromOblouku 20 and lDelka 2 give
            // 0.65 + 0.5·log10(10) = 1.15. Log10 needs a positive ratio; a zero lDelka or a ratio
            // of zero or below makes lPom infinite or NaN, and that value flows into lD.
            double lPom = 0.65 + 0.5 * System.Math.Log10(lPromOblouku / lDelka);
            double lD = 0;
            // Exactly 90° meets both this test and the next one; this branch is tested first, so
            // 90° takes this branch.
            if (lUhelOblouku <= 90 && lUhelOblouku >= 0)
            {
                // Example with angle 90, lPromOblouku 20, lDelka 2, lPom 1.15: π·0.5·(20 + 1·1.15)
                // − 2·22 ≈ 33.22 − 44 = −10.78.
                lD = Math.PI * ((180 - lUhelOblouku) / 180) * (lPromOblouku + (lDelka / 2) * lPom) - 2 * (lPromOblouku + lDelka);
                // The angle term is added to the two thickness inputs; with BendRadius 100 and
                // Tab1Input5 50 the example above gives about 139.22.
                lD = lTloustkaOblozeni + lTloustkaPlechu + lD;
            }
            else if (lUhelOblouku >= 90 && lUhelOblouku < 180)
            {
                // Example with angle 120, lPromOblouku 20, lDelka 2: 0.0175·21·60 = 22.05.
                double lRozvinuti = ((0.0175 * (lPromOblouku + (lDelka / 2)) * (180 - lUhelOblouku)));
                // The tangent uses half of the supplement angle in radians. For 120°, (60/180)·π/2
                // = π/6 and tan ≈ 0.5774, so 2·22·0.5774 − 22.05 ≈ 3.35.
                double lTangens = 2 * (lPromOblouku + lDelka) * Math.Tan((180 - lUhelOblouku) / 180 * Math.PI / 2) - lRozvinuti;
                // A positive value is negated, so this branch never adds a positive amount to the
                // thicknesses; the 120° example contributes about −3.35.
                if (lTangens > 0)
                {
                    lTangens = lTangens * -1;
                }
                lD = lTloustkaOblozeni + lTloustkaPlechu + lTangens;
            }
            else if (lUhelOblouku == 180)
            {
                // At exactly 180° only the two thickness inputs count. No branch matches a NaN
                // angle, so lD would stay 0 in that case.
                lD = lTloustkaOblozeni + lTloustkaPlechu; // prima
            }

            // The correction is applied in every branch, after the angle formula.
            lD = lD + lUgelRoztec;
            // The "0.00" format makes the saved result match the displayed text. The
            // SaveCalculation call that follows reads this box, so the result must be written
            // first.
            ResultLength.Text = lD.ToString("0.00");
            
            //ulozi uzivatelska nastaveni
            SaveCalculation("frmOhybRozvDelka");
        }

        /// <summary>
        /// Posílá do tabulky data uživatelského nastavení
        /// </summary>
        /// <param name="lNazevObrazovky">Název obrazovky, ze které se ukládají data</param>
        private void SaveCalculation(string lNazevObrazovky)
        {
            // A failure while writing the log row is caught and logged, so the result already
            // shown stays on screen.
            try
            {
                tpv.AdoSQLiteSaveDb db = new tpv.AdoSQLiteSaveDb(false, false);
                // The column list and the "?" placeholders are positional; the AddParameter calls
                // below follow the same order, and reordering either side would store values in
                // the wrong columns.
                db.SetQuery = "INSERT INTO Log_Rozvoj_Delky " +
                                                "(UserDate, UserComputer, UserName, UserLogon,  UserUrl, " +
                                                "param0, param1, param2, param3, param4, param5, param6, param7, param8, param9, paramA, paramB) " +
                                                "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, " +
                                                        "?, ?, ?, ?, ?, ?, ?) ";

                // These five values are the same for every screen name; only the param values
                // after them depend on lNazevObrazovky.
                db.AddParameter("UserDate", DateTime.Now);
                db.AddParameter("UserComputer", Environment.MachineName);
                db.AddParameter("UserName", Environment.UserName);
                db.AddParameter("UserLogon", tpv.App.LogonName);
                db.AddParameter("UserUrl", lNazevObrazovky);

                // The screen name picks which controls fill the generic param columns. Unused
                // slots get DBNull so that each branch adds the same set of parameters. A name
                // that matches no branch adds no param values at all.
                if (lNazevObrazovky == "frmOhybRozvDelka")
                {
                    db.AddParameterAsDouble("param0", LengthX.Text);
                    db.AddParameterAsDouble("param1", LengthY.Text);
                    db.AddParameterAsDouble("param2", BendAngle.Text);
                    db.AddParameterAsDouble("param3", BendRadius.Text);
                    db.AddParameterAsDouble("param4", Tab1Input5.Text);
                    db.AddParameterAsDouble("param5", Correction.Text);
                    db.AddParameterAsDouble("param6", ResultLength.Text);
                    db.AddParameterAsDouble("param7", DBNull.Value);
                    db.AddParameterAsDouble("param8", DBNull.Value);
                    db.AddParameterAsDouble("param9", DBNull.Value);
                    db.AddParameterAsDouble("paramA", DBNull.Value);
                    db.AddParameterAsDouble("paramB", DBNull.Value);
                    db.AddParameterAsDouble("paramC", DBNull.Value);
                }
                else if (lNazevObrazovky == "frmOhybRozvDelka_PreOhyb 45°")
                {
                    db.AddParameterAsDouble("param0", Tab2Input1.Text);
                    db.AddParameterAsDouble("param1", Tab2Input22.Text);
                    // This branch and the next two store a fixed 90 in param2 instead of reading a
                    // control.
                    db.AddParameterAsDouble("param2", 90);
                    db.AddParameterAsDouble("param3", Tab2Input2.Text);
                    db.AddParameterAsDouble("param4", Tab2Input4.Text);
                    db.AddParameterAsDouble("param5", Tab2Input62.Text);
                    db.AddParameterAsDouble("param6", Tab2Input7.Text);
                    db.AddParameterAsDouble("param7", Tab2Input5.Text);
                    db.AddParameterAsDouble("param8", DBNull.Value);
                    db.AddParameterAsDouble("param9", DBNull.Value);
                    db.AddParameterAsDouble("paramA", Tab2Input6.Text);
                    db.AddParameterAsDouble("paramB", DBNull.Value);
                    db.AddParameterAsDouble("paramC", DBNull.Value);
                }
                else if (lNazevObrazovky == "frmOhybRozvDelka_Preohyb typ 2")
                {
                    db.AddParameterAsDouble("param0", Tab3Input1.Text);
                    db.AddParameterAsDouble("param1", Tab3Input22.Text);
                    db.AddParameterAsDouble("param2", 90);
                    db.AddParameterAsDouble("param3", Tab3Input2.Text);
                    db.AddParameterAsDouble("param4", Tab3Input4.Text);
                    db.AddParameterAsDouble("param5", Tab3Input62.Text);
                    db.AddParameterAsDouble("param6", Tab3Input7.Text);
                    db.AddParameterAsDouble("param7", Tab3Input5.Text);
                    db.AddParameterAsDouble("param8", DBNull.Value);
                    db.AddParameterAsDouble("param9", DBNull.Value);
                    db.AddParameterAsDouble("paramA", Tab3Input6.Text);
                    db.AddParameterAsDouble("paramB", DBNull.Value);
                    db.AddParameterAsDouble("paramC", DBNull.Value);
                }
                else if (lNazevObrazovky == "frmOhybRozvDelka_PreOhyb oba typy")
                {
                    db.AddParameterAsDouble("param0", Tab4Input1.Text);
                    db.AddParameterAsDouble("param1", Tab4Input22.Text);
                    db.AddParameterAsDouble("param2", 90);
                    db.AddParameterAsDouble("param3", Tab4Input2.Text);
                    db.AddParameterAsDouble("param4", Tab4Input4.Text);
                    db.AddParameterAsDouble("param5", Tab4Input11.Text);
                    db.AddParameterAsDouble("param6", Tab4Input7.Text);
                    db.AddParameterAsDouble("param7", Tab4Input5.Text);
                    db.AddParameterAsDouble("param8", Tab4Input10.Text);
                    db.AddParameterAsDouble("param9", Tab4Input112.Text);
                    db.AddParameterAsDouble("paramA", Tab4Input6.Text);
                    db.AddParameterAsDouble("paramB", Tab4Input12.Text);
                    db.AddParameterAsDouble("paramC", Tab4Input102.Text);
                }
                else if (lNazevObrazovky == "frmOhybRozvDelka_PreOhyb oba typy doleva")
                {
                    db.AddParameterAsDouble("param0", Tab5Input1.Text);
                    db.AddParameterAsDouble("param1", Tab5Input2.Text);
                    db.AddParameterAsDouble("param2", Tab5Input3.Text);
                    db.AddParameterAsDouble("param3", Tab5Input4.Text);
                    db.AddParameterAsDouble("param4", Tab5Input5.Text);
                    db.AddParameterAsDouble("param5", Tab5Input6.Text);
                    db.AddParameterAsDouble("param6", mod.Text);
                    db.AddParameterAsDouble("param7", DBNull.Value);
                    db.AddParameterAsDouble("param8", DBNull.Value);
                    db.AddParameterAsDouble("param9", DBNull.Value);
                    db.AddParameterAsDouble("paramA", DBNull.Value);
                    db.AddParameterAsDouble("paramB", DBNull.Value);
                    db.AddParameterAsDouble("paramC", DBNull.Value);
                }
                else if (lNazevObrazovky == "frmOhybRozvDelka_Tab6")
                {
                    db.AddParameterAsDouble("param0", Tab6Input1.Text);
                    db.AddParameterAsDouble("param1", Tab6Input2.Text);
                    db.AddParameterAsDouble("param2", Tab6Input3.Text);
                    db.AddParameterAsDouble("param3", Tab6Input4.Text);
                    db.AddParameterAsDouble("param4", Tab6Input5.Text);
                    db.AddParameterAsDouble("param5", Tab6Input6.Text);
                    db.AddParameterAsDouble("param6", Tab6Input7.Text);
                    db.AddParameterAsDouble("param7", DBNull.Value);
                    db.AddParameterAsDouble("param8", DBNull.Value);
                    db.AddParameterAsDouble("param9", DBNull.Value);
                    db.AddParameterAsDouble("paramA", DBNull.Value);
                    db.AddParameterAsDouble("paramB", DBNull.Value);
                    db.AddParameterAsDouble("paramC", DBNull.Value);
                }
                // Executes the insert with the parameters gathered above.
                db.ExecuteCommand();
            }
            catch (Exception ex)
            {
                // The exception is passed to tpv.ErrToLog under the name
                // "UlozUzivatelskeNastaveni", and the method returns normally.
                new tpv.ErrToLog("UlozUzivatelskeNastaveni", ex, false, "");
            }
        }

        /// <summary>
        /// Při změně textového pole smaže výsledek a nastaví obrázek oblouku
        /// </summary>
        /// <param name="sender">Objekt, který vyvolal událost</param>
        /// <param name="e">Argumenty neveností</param>
        private void ClearResultOnChange(object sender, EventArgs e)
        {
            // While IsUpdating is true, text changes leave the result and the pictures as they
            // are.
            if (IsUpdating)
            {
                return;
            }
            // Clearing the result means a shown value always belongs to the current inputs.
            ResultLength.Text = "";
            UpdateAngleImages();
        }

        /// <summary>
        /// Makes exactly one of the four angle pictures visible in each path. Non-numeric text,
        /// exactly 90°, and angles outside 0–180 show AngleImageFlat.
        /// </summary>
        private void UpdateAngleImages()
        {
            // Validity is checked before Double.Parse, so invalid text shows the flat picture
            // instead of throwing.
            if (!tpv.ValueHelpers.IsDouble(BendAngle.Text))
            {
                AngleImageAcute.Visible = false;
                AngleImageObtuse.Visible = false;
                AngleImageNearFlat.Visible = false;
                AngleImageFlat.Visible = true;
                return;
            }

            double lUhelOblouku = Double.Parse(BendAngle.Text);
            // This is tested before the range checks because 90 also falls inside the next two
            // ranges.
            if (lUhelOblouku == 90)// pokud je hodnota 90°
            {
                AngleImageAcute.Visible = false;
                AngleImageObtuse.Visible = false;
                AngleImageNearFlat.Visible = false;
                AngleImageFlat.Visible = true;
                return;
            }

            // Reached only for angles from 0 up to, but not including, 90, because 90 returned
            // above.
            if (lUhelOblouku <= 90 && lUhelOblouku >= 0)
            {
                AngleImageAcute.Visible = true;
                AngleImageObtuse.Visible = false;
                AngleImageNearFlat.Visible = false;
                AngleImageFlat.Visible = false;
                return;
            }

            // Covers angles above 90 and below 180, so it also takes 165–179.
            if (lUhelOblouku >= 90 && lUhelOblouku < 180)
            {
                AngleImageAcute.Visible = false;
                AngleImageObtuse.Visible = true;
                AngleImageNearFlat.Visible = false;
                AngleImageFlat.Visible = false;
                return;
            }

            // The previous check already takes every angle below 180, so this branch is reached
            // only for exactly 180.
            if (lUhelOblouku >= 165 && lUhelOblouku <= 180)
            {
                AngleImageAcute.Visible = false;
                AngleImageObtuse.Visible = false;
                AngleImageNearFlat.Visible = true;
                AngleImageFlat.Visible = false;
                return;
            }
            // The remaining cases are angles below 0 or above 180.
            AngleImageAcute.Visible = false;
            AngleImageObtuse.Visible = false;
            AngleImageNearFlat.Visible = false;
            AngleImageFlat.Visible = true;
        }

        #region Akce nad hlavním oknem
        /// <summary>
        /// Both menu items become visible only while the form is maximized.
        /// </summary>
        private void UpdateMaximizeMenus(object sender, EventArgs e)
        {
            this.RestoreMenuItem.Visible = this.WindowState == FormWindowState.Maximized;
            this.MaximizeMenuItem.Visible = this.WindowState == FormWindowState.Maximized;
        }

        private void ToggleWindowState(object sender, EventArgs e)
        {
            // A minimized window matches neither branch and keeps its state.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Prints directly, without a preview.
        /// </summary>
        private void Print(object sender, EventArgs e)
        {
            PrintReport(false);
        }

        /// <summary>
        /// Prodceduři pro tisk obrazovky
        /// </summary>
        /// <param name="lNahled">
        /// Pokud je true tak vypíše náhled tisku
        /// Pokud je false tak se tiskne rovnou
        /// </param>
        private void PrintReport(bool lNahled)
        {
            // Printing stops quietly unless both the module check and the read-permission check
            // for ModuleId pass.
            if (!tpv.ValueHelpers.HlaskaONeregModulu(this.ModuleId))
                return;
            if (!tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Cteni, this.ModuleId, true))
                return;
            try
            {
                // The grid from BuildResultGrid is the data that DGVPrinter lays out.
                DataGridView printPreviewGridView = BuildResultGrid();

                tpv.DGVPrinter printer = new tpv.DGVPrinter();

                printer.Title = this.Text;
                // The Tag string picks the picture below, and the tab caption becomes the printed
                // subtitle.
                string lSelectedTab = this.ModuleTabs.SelectedTab.Tag.ToString();
                string lTextSubTitle = this.ModuleTabs.TabPages[this.ModuleTabs.SelectedIndex].Text + ":";
                printer.SubTitle += "";
                printer.SubTitle += "";
                printer.SubTitle += "";
                printer.SubTitle += "";
                tpv.DGVPrinter.ImbeddedImage imageprint = new tpv.DGVPrinter.ImbeddedImage();
                imageprint.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
                imageprint.ImageLocation = tpv.DGVPrinter.Location.Absolute;

                // The picture is placed at fixed page coordinates because ImageLocation is set to
                // Absolute.
                imageprint.ImageX = 330;
                imageprint.ImageY = 60;
                //obrázky se nastavují vtázání od lSelectedTab
                if (lSelectedTab == "frmOhybRozvDelka")
                {
                    // For the first tab, the printed picture is whichever angle picture
                    // UpdateAngleImages left visible; if none is visible, AngleImageFlat is used.
                    if (AngleImageAcute.Visible) { imageprint.theImage = AngleImageAcute.Image; }
                    else if (AngleImageObtuse.Visible) { imageprint.theImage = AngleImageObtuse.Image; }
                    else if (AngleImageNearFlat.Visible) { imageprint.theImage = AngleImageNearFlat.Image; }
                    else { imageprint.theImage = AngleImageFlat.Image; }
                }
                else if (lSelectedTab == "frmOhybRozvDelka_PreOhyb 45°") { imageprint.theImage = this.Tab2Image.Image; }
                else if (lSelectedTab == "frmOhybRozvDelka_Preohyb typ 2") { imageprint.theImage = this.Tab3Image.Image; }
                else if (lSelectedTab == "frmOhybRozvDelka_PreOhyb oba typy") { imageprint.theImage = this.Tab4Image.Image; }
                else if (lSelectedTab == "frmOhybRozvDelka_PreOhyb oba typy doleva") { imageprint.theImage = this.Tab5Image.Image; }
                else if (lSelectedTab == "frmOhybRozvDelka_Tab6") { imageprint.theImage = this.Tab6Image.Image; }

                // The picture goes into ImbeddedImageList before printing. A Tag that matches no
                // branch leaves theImage unset.
                printer.KeepRowsTogetherTolerance = 10.0f;
                printer.ImbeddedImageList.Add(imageprint);
                printer.SubTitle = lTextSubTitle;
                printer.PageSettings.Landscape = false;
                printer.SubTitleAlignment = StringAlignment.Near;
                printer.SubTitleSpacing = 15;
                printer.SubTitleFont = new Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point);
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PorportionalColumns = false;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = tpv.Translate.LngM("Aplikace OHYBÁM od ZENVOTIA, a.s.", "Aplikace OHYBÁM od FA");
                printer.FooterSpacing = 15;
                printer.FooterFont = new Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point);
                printer.TitleFont = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Point);
                // Only the grid rows print, without column headers.
                printer.PrintColumnHeaders = false;
                // When lNahled is true, PrintPreviewNoDisplay is called instead of printing
                // directly.
                if (lNahled)
                    printer.PrintPreviewNoDisplay(printPreviewGridView);
                else
                    printer.PrintDataGridView(printPreviewGridView);
            }
            catch (Exception Exept)
            {
                new tpv.ErrToLog("Tisk", Exept, this.Text, true, "");
            }
        }

        private void PrintPreview(object sender, EventArgs e)
        {
            PrintReport(true);
        }
        /// <summary>
        /// Like ClearResultOnChange, but it leaves the angle pictures unchanged.
        /// </summary>
        private void ResetResult(object sender, EventArgs e)
        {
            if (IsUpdating)
            {
                return;
            }
            ResultLength.Text = "";
        }
        private void OpenTabDetailDialog(object sender, EventArgs e)
        {
            // The dialog receives the selected tab's Tag and caption plus ModuleId, and ShowDialog
            // blocks until it closes.
            string lSelectedTab = this.ModuleTabs.SelectedTab.Tag.ToString(); 
            string lTextTab = this.ModuleTabs.TabPages[this.ModuleTabs.SelectedIndex].Text;
            ModuleListForm fOhyb = new ModuleListForm(lSelectedTab, lTextTab); 
            fOhyb.StartPosition = FormStartPosition.CenterParent;
            fOhyb.IdModulu = ModuleId;
            fOhyb.ShowDialog();
        }
        #endregion Akce nad hlavním oknem
        #endregion Zobrazeni detailu 
    }
}
