public sealed partial class ItemEditForm7 : OperationForm
{
    /// <summary>
    /// Runs once when the form is shown, in a fixed order: fill the combos, remove two pages, build
    /// the calculator tabs, load an edited row if there is one, then adjust fonts and width. The
    /// combos must be filled before load_From_Link, because that method selects items by index or
    /// by value and needs the lists in place.
    /// </summary>
    private void ItemEditForm7_Load(object sender, System.EventArgs e)
    {
        // Set before Calculator.BuildTabs below, which receives CurrentTypeId; FilterButton_Click
        // passes the same 54 to its grid form.
        CurrentTypeId = 54;
        // A setting of 1 centres the text of the owner-drawn tab headers; any other value keeps
        // the left alignment set in the designer.
        if (tpv.AppSettings.App_ZarovnaniZal == 1) { detailTabs.ZarovnaniTextu = TpvControls.TextAlign.Center; }
        if (SelectedRow != null) { HeaderBar.Text = tpv.Translate.LngM("tpv_m60_tpv_k56_4", "Edit"); }
        this.Text = HeaderBar.Text;
        // The title bar above the pages shows the page's Text, which can differ from its Tag; the
        // Tag is what the load and validation code match on.
        pageTitleLabel.Text = detailTabs.TabPages[detailTabs.SelectedIndex].Text;
        // The four "type" combos get the same three entries in the same order. load_From_Link sets
        // them by SelectedIndex from TypRozmistenyPredmetu, so a stored 0, 1 or 2 means maximum,
        // minimum or optimum, and any other number makes the SelectedIndex setter throw.
        coatingTypeCombo.Items.Add(tpv.Translate.LngM("tpv_k112_3", "maximum"));
        coatingTypeCombo.Items.Add(tpv.Translate.LngM("tpv_chkMinimaskCCM", "minimum"));
        coatingTypeCombo.Items.Add(tpv.Translate.LngM("tpv_Limit_Value_Opt_Opt", "optimum"));
        coatingTypeCombo.SelectedIndex = 0;
        profileTypeCombo.Items.Add(tpv.Translate.LngM("tpv_k112_3", "maximum"));
        profileTypeCombo.Items.Add(tpv.Translate.LngM("tpv_chkMinimaskCCM", "minimum"));
        profileTypeCombo.Items.Add(tpv.Translate.LngM("tpv_Limit_Value_Opt_Opt", "optimum"));
        profileTypeCombo.SelectedIndex = 0;
        surfaceTypeCombo.Items.Add(tpv.Translate.LngM("tpv_k112_3", "maximum"));
        surfaceTypeCombo.Items.Add(tpv.Translate.LngM("tpv_chkMinimaskCCM", "minimum"));
        surfaceTypeCombo.Items.Add(tpv.Translate.LngM("tpv_Limit_Value_Opt_Opt", "optimum"));
        surfaceTypeCombo.SelectedIndex = 0;
        areaTypeCombo.Items.Add(tpv.Translate.LngM("tpv_k112_3", "maximum"));
        areaTypeCombo.Items.Add(tpv.Translate.LngM("tpv_chkMinimaskCCM", "minimum"));
        areaTypeCombo.Items.Add(tpv.Translate.LngM("tpv_Limit_Value_Opt_Opt", "optimum"));
        areaTypeCombo.SelectedIndex = 0;
        // The rows are grouped by Benat_Typ, so each type appears once, listed from the highest
        // type down.
        tpv.AdoSQLite query = new tpv.AdoSQLite { SetQuery = 
            "SELECT Benat_Typ, CisloBenatVytvo, CisloBenatZakaz FROM Zakazy_Benaty WHERE typ = @typ AND CisloObj = @objednavka GROUP BY Benat_Typ ORDER BY Benat_Typ DESC" };
        query.AddParameter("@typ", 1); query.AddParameter("@objednavka", 2);
        System.Data.DataSet ds = query.ReturnDataSet();
        // ValueMember is Benat_Typ, so FillFromRow selects by the integer type from
        // TypRozmistenyPredmetu, not by index. The query returns one result set, so the finish
        // combo gets its own copy of it.
        materialTypeCombo.DataSource = ds.Tables[0]; materialTypeCombo.DisplayMember = "CisloBenatVytvo"; materialTypeCombo.ValueMember = "Benat_Typ";
        finishTypeCombo.DataSource = ds.Tables[0].Copy(); finishTypeCombo.DisplayMember = "CisloBenatVytvo"; finishTypeCombo.ValueMember = "Benat_Typ";
        // Each of the three lookups below binds ID as the value. load_From_Link then selects by
        // assigning the stored cell text to SelectedValue.
        query = new tpv.AdoSQLite { SetQuery = "SELECT ID, NazevMoznostiVyuziti FROM Sklady_MoznostiVyuziti ORDER BY ID" };
        dimensionTypeCombo.DataSource = query.ReturnDataTable(); dimensionTypeCombo.DisplayMember = "NazevMoznostiVyuziti"; dimensionTypeCombo.ValueMember = "ID";
        query.SetQuery = "SELECT ID, NazevStanuMat FROM Sklady_StavyMat ORDER BY ID";
        // surfaceSideCombo and areaSideCombo read the same table and IDs but show different name
        // columns.
        surfaceSideCombo.DataSource = query.ReturnDataTable(); surfaceSideCombo.DisplayMember = "NazevStanuMat"; surfaceSideCombo.ValueMember = "ID";
        query.SetQuery = "SELECT ID, NazevSkladMat FROM Sklady_StavyMat ORDER BY ID";
        areaSideCombo.DataSource = query.ReturnDataTable(); areaSideCombo.DisplayMember = "NazevSkladMat"; areaSideCombo.ValueMember = "ID";
        // These two pages leave TabPages, so load_From_Link's tag search can no longer select
        // "Nářadí" or "Železná záloha".
        detailTabs.TabPages.Remove(dimensionPage); detailTabs.TabPages.Remove(notesPage);
        // Only parts with Benat_Typ 6 are listed. The profile link query below excludes that type.
        query = new tpv.AdoSQLite { SetQuery = "SELECT Dil, Nazev FROM Priprava_Zaloha WHERE Benat_Typ = @benatTyp ORDER BY Nazev" };
        query.AddParameter("@benatTyp", 6);
        System.Data.DataTable dt = query.ReturnDataTable();
        // Here the members are set before DataSource, so the binding already has its value and
        // display columns when the rows arrive.
        mainTypeCombo.ValueMember = "Dil"; mainTypeCombo.DisplayMember = "Nazev"; mainTypeCombo.DataSource = dt;
        // SQLite's || joins the strings, so Texto reads "CisloBenatVytvo | Nazev". The rows are
        // limited to the ID passed to the constructor, and _idSklad is -1 when it was never set.
        query = new tpv.AdoSQLite { SetQuery = "SELECT Dil, CisloBenatVytvo||' | '||Nazev as Texto FROM Priprava_Cleneni WHERE Benat_Typ != 6 AND ID = @priCl ORDER BY Nazev" };
        query.AddParameter("@priCl", _idSklad);
        profileLinkCombo.DataSource = query.ReturnDataTable(); profileLinkCombo.ValueMember = "Dil"; profileLinkCombo.DisplayMember = "Texto";
        // These run after all the lists are bound and before any row is loaded, so the values
        // load_From_Link writes are not replaced by the tab setup.
        Calculator.BuildTabs(-1, CurrentTypeId, detailTabs); AddCorrectionButtons(detailTabs); ApplyNumericDecimals(detailTabs); ConfigureOperationTemplates(detailTabs);
        // SelectedRow is set by the editing constructor. A null row means a new entry, whose
        // starting page comes from TemplateStore instead of a stored row.
        if (SelectedRow != null)
        {
            TabControlStyler.StyleTabControl(detailTabs); load_From_Link();
            // The calculator tab is filled only when Calculator reports items. Otherwise the page
            // controls filled by load_From_Link are all the row gives.
            if (Calculator.ItemCount > 0) { Calculator.FillTabFromRow(SelectedRow, string.Empty); }
        }
        else { detailTabs.SelectedIndex = TemplateStore.SelectedIndex(3); }
        // ReadyFlag is cleared first because the handler returns at once while it is true. Calling
        // it directly syncs the visibility of the three area controls with the material chosen,
        // whether it was loaded or left at its default.
        ReadyFlag = false; MaterialTypeCombo_SelectedIndexChanged(null, null); HookNumericBoxes(); tpv.Pismo.ZmenaPisma(this); LayoutHeaderTab(detailTabs, pageTitleLabel);
        // These fonts are rebuilt after tpv.Pismo.ZmenaPisma, so the three buttons end bold
        // whatever font that call gave them.
        saveButton.Font = new System.Drawing.Font(saveButton.Font.FontFamily, saveButton.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
        saveAndAddButton.Font = new System.Drawing.Font(saveAndAddButton.Font.FontFamily, saveAndAddButton.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
        closeButton.Font = new System.Drawing.Font(closeButton.Font.FontFamily, closeButton.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
        // The hidden link combo and its label are shown only for these two registration names.
        if (tpv.AppSettings.App_RegName.Contains("00000500") || tpv.AppSettings.App_RegName.Contains("00005F40"))
        { profileLinkCombo.Visible = true; profileLinkLabel.Visible = true; }
        // The tabs sit on the left and are multiline, so a second column of tabs takes another
        // ItemSize.Height (215 px). The form and the tab control both grow by that amount so the
        // pages are not squeezed.
        if (detailTabs.RowCount == 2) { this.Width = this.Width + detailTabs.ItemSize.Height; detailTabs.Width += detailTabs.ItemSize.Height; }
    }
    /// <summary>
    /// Copies one grid row into the page whose Tag equals the row's BunkaZal_Typ, then fills only
    /// that page's controls. Both SelectedRow and that cell must be non-null. Tab Text is never
    /// compared, so "Peklení" finds the page labelled "Příprava".
    /// </summary>
    protected override void load_From_Link(bool flagCompareData = true)
    {
        // This tag also chooses which branch below runs. A tag with no branch leaves every control
        // unchanged.
        string tag = SelectedRow.Cells["BunkaZal_Typ"].Value.ToString();
        // The loop stops at the first match. With no match the selected page stays as it was, but
        // the branch below still fills its controls.
        for (int tabIndex = 0; tabIndex < detailTabs.TabPages.Count; tabIndex++)
        { if (detailTabs.TabPages[tabIndex].Tag.ToString() == tag) { detailTabs.SelectedIndex = tabIndex; break; } }
        // Only this page also restores values from the XML cell through NactiZXML. An empty Rozdel
        // cell leaves the check list untouched, and the other branches treat it the same way.
        if (tag == "Zálohy") { tpv.ValueHelpers.NactiZXML(SelectedRow.Cells["XML"].FormattedValue.ToString(), detailTabs); tpv.ValueHelpers.SetValueToNumericUpDown(mainCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); mainNoteBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Pozn"].Value); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(mainCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); } }
        else if (tag == "Nářadí") { tpv.ValueHelpers.SetValueToNumericUpDown(dimensionCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); dimensionTypeCombo.SelectedValue = SelectedRow.Cells["MoznostiVyuziti"].FormattedValue.ToString(); dimensionSideBox.Text = SelectedRow.Cells["MoznostiVyuzitiTxt"].FormattedValue.ToString(); dimensionValueBox.Text = SelectedRow.Cells["Delka"].FormattedValue.ToString(); dimensionNoteBox.Text = SelectedRow.Cells["Pozn"].FormattedValue.ToString(); }
        else if (tag == "Mezideponie") { tpv.ValueHelpers.SetValueToNumericUpDown(surfaceCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); surfaceTypeCombo.SelectedIndex = int.Parse(SelectedRow.Cells["TypRozmistenyPredmetu"].FormattedValue.ToString()); surfaceSideCombo.SelectedValue = SelectedRow.Cells["StavMat"].FormattedValue.ToString(); surfaceValueBox.Text = SelectedRow.Cells["Delka"].FormattedValue.ToString(); surfaceNoteBox.Text = SelectedRow.Cells["Pozn"].FormattedValue.ToString(); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(surfaceCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); } }
        else if (tag == "Sklady") { tpv.ValueHelpers.SetValueToNumericUpDown(areaCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); areaTypeCombo.SelectedIndex = int.Parse(SelectedRow.Cells["TypRozmistenyPredmetu"].FormattedValue.ToString()); areaSideCombo.SelectedValue = SelectedRow.Cells["StavMat"].FormattedValue.ToString(); areaValueBox.Text = SelectedRow.Cells["Delka"].FormattedValue.ToString(); areaNoteBox.Text = SelectedRow.Cells["Pozn"].FormattedValue.ToString(); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(areaCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); } }
        else if (tag == "Pracoviska") { tpv.ValueHelpers.SetValueToNumericUpDown(profileCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); profileTypeCombo.SelectedIndex = int.Parse(SelectedRow.Cells["TypRozmistenyPredmetu"].FormattedValue.ToString()); profileWidthBox.Text = SelectedRow.Cells["Delka"].FormattedValue.ToString(); profileLengthBox.Text = SelectedRow.Cells["Hmotnost"].FormattedValue.ToString(); profileValueUpDown.Value = decimal.Parse(SelectedRow.Cells["DelkaKapacitaCislo"].FormattedValue.ToString()); profileNoteBox.Text = SelectedRow.Cells["Pozn"].FormattedValue.ToString(); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(profileCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); }
            // DelkaKapacita holds either the numeric Dil of a listed part or text separated by
            // semicolons.
            string idString = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["DelkaKapacita"].Value);
            // A numeric ID that matches no list item leaves SelectedValue null. The ID is then
            // shown as free text, which ValidateInput still accepts because it is numeric.
            if (tpv.ValueHelpers.IsInteger(idString))
            { profileLinkCombo.SelectedValue = idString; if (profileLinkCombo.SelectedValue == null) { profileLinkCombo.Text = idString; } }
            else
            {
                // Only the last piece is kept. For "7;Lis A", a row with Dil -1 and text "Lis A"
                // is appended to the bound table and then selected.
                string[] stringArray = idString.Split(new char[1] { ';' });
                // The combo's bound table is edited in place, so the added row shows in its list.
                // A null DataSource skips the step.
                System.Data.DataTable dt = (System.Data.DataTable)profileLinkCombo.DataSource;
                if (dt != null)
                { System.Data.DataRow dr = dt.NewRow(); dr[0] = -1; dr[1] = stringArray[stringArray.Length - 1]; dt.Rows.Add(dr); profileLinkCombo.SelectedValue = -1; }
            }
        }
        else if (tag == "Očkování") { tpv.ValueHelpers.SetValueToNumericUpDown(materialCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); materialTypeCombo.SelectedValue = int.Parse(SelectedRow.Cells["TypRozmistenyPredmetu"].FormattedValue.ToString()); materialNoteBox.Text = SelectedRow.Cells["Pozn"].FormattedValue.ToString(); materialAreaBox.Text = SelectedRow.Cells["DelkaKapacitaCislo"].FormattedValue.ToString(); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(materialCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); } }
        else if (tag == "Lakování") { tpv.ValueHelpers.SetValueToNumericUpDown(finishCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); finishTypeCombo.SelectedValue = int.Parse(SelectedRow.Cells["TypRozmistenyPredmetu"].FormattedValue.ToString()); finishNoteBox.Text = SelectedRow.Cells["Pozn"].FormattedValue.ToString(); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(finishCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); } }
        else if (tag == "Železná záloha") { tpv.ValueHelpers.SetValueToNumericUpDown(notesCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); notesBox.Text = SelectedRow.Cells["Pozn"].FormattedValue.ToString(); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(notesCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); } }
        else if (tag == "Peklení") { tpv.ValueHelpers.SetValueToNumericUpDown(coatingCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); coatingTypeCombo.SelectedIndex = int.Parse(SelectedRow.Cells["TypRozmistenyPredmetu"].FormattedValue.ToString()); coatingAreaBox.Text = SelectedRow.Cells["Delka"].FormattedValue.ToString(); coatingNoteBox.Text = SelectedRow.Cells["Hmotnost"].FormattedValue.ToString(); if (SelectedRow.Cells["Rozdel"].FormattedValue.ToString() != string.Empty) { tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(coatingCheckCombo, SelectedRow.Cells["Rozdel"].FormattedValue.ToString()); } }
        else if (tag == "60A") { tpv.ValueHelpers.SetValueToNumericUpDown(quantityUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells["Kapacita"].Value)); double prom = double.Parse(SelectedRow.Cells["Sirka"].Value.ToString()) / (double)quantityUpDown.Value; areaTextBox.Text = prom.ToString(); lengthTextBox.Text = SelectedRow.Cells["Delka"].Value.ToString(); weightTextBox.Text = SelectedRow.Cells["Hmotnost"].Value.ToString(); thicknessTextBox.Text = SelectedRow.Cells["Pozn"].Value.ToString(); }
    }
    /// <summary>
    /// The page checks run first, then the calculator tab is checked only when it has items. The
    /// dialog closes with OK only after both pass; on failure it stays open with the error marks
    /// shown.
    /// </summary>
    private void SaveButton_Click(object sender, System.EventArgs e) { if (!ValidateInput()) { return; } if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab()) { return; } this.DialogResult = System.Windows.Forms.DialogResult.OK; this.Close(); }
    /// <summary>
    /// Checks only the selected page, chosen by Tag, so values on other pages are never validated.
    /// </summary>
    private bool ValidateInput()
    {
        // Old error marks are cleared on every call. Each check adds to errorCount instead of returning
        // early, so all bad fields on the page are marked at once.
        string tag = detailTabs.SelectedTab.Tag.ToString(); int errorCount = 0; errorProvider.Clear();
        if (tag == "Zálohy")
        { if (mainTypeCombo.SelectedIndex == -1) { errorProvider.SetError(mainTypeCombo, tpv.Translate.LngM("tpv_combo_1013_1030", "Choice")); errorCount++; } decimal kapacita = mainCountUpDown.Value; if (!tpv.ValueHelpers.IsDouble(kapacita.ToString())) { errorProvider.SetError(mainCountUpDown, tpv.Translate.LngM("tpv_m59_tpv_k49_5", "Insert value")); errorCount++; } if (!tpv.ValueHelpers.IsDouble(mainAreaBox.Text)) { errorProvider.SetError(mainAreaBox, tpv.Translate.LngM("tpv_Limit_Value_AddStep", "Interval of items for a day")); errorCount++; } }
        else if (tag == "Nářadí")
        { if (!tpv.ValueHelpers.IsDouble(dimensionSideBox.Text)) { errorProvider.SetError(dimensionSideBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } if (!tpv.ValueHelpers.IsDouble(dimensionValueBox.Text)) { errorProvider.SetError(dimensionValueBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } }
        else if (tag == "Mezideponie")
        { if (!tpv.ValueHelpers.IsDouble(surfaceValueBox.Text)) { errorProvider.SetError(surfaceValueBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } if (surfaceTypeCombo.SelectedIndex == -1) { errorProvider.SetError(surfaceTypeCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; } if (surfaceSideCombo.SelectedIndex == -1) { errorProvider.SetError(surfaceSideCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; } }
        else if (tag == "Sklady")
        { if (!tpv.ValueHelpers.IsDouble(areaValueBox.Text)) { errorProvider.SetError(areaValueBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } if (areaTypeCombo.SelectedIndex == -1) { errorProvider.SetError(areaTypeCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; } if (areaSideCombo.SelectedIndex == -1) { errorProvider.SetError(areaSideCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; } }
        else if (tag == "Pracoviska")
        {
            // Both numeric boxes must hold a number. Empty text counts as invalid here, unlike the
            // optional fields on the "60A" page.
            if (!tpv.ValueHelpers.IsDouble(profileWidthBox.Text)) { errorProvider.SetError(profileWidthBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; }
            if (!tpv.ValueHelpers.IsDouble(profileLengthBox.Text)) { errorProvider.SetError(profileLengthBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; }
            if (profileTypeCombo.SelectedIndex == -1) { errorProvider.SetError(profileTypeCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; }
            // An empty link, or one matched to a list item, passes. Free text passes only if it is
            // numeric, which fits the integer path in load_From_Link.
            if (profileLinkCombo.SelectedValue == null && profileLinkCombo.Text.Length > 0 && !tpv.ValueHelpers.IsDouble(profileLinkCombo.Text)) { errorProvider.SetError(profileLinkCombo, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; }
        }
        else if (tag == "Očkování")
        { if (materialAreaBox.Visible && !tpv.ValueHelpers.IsDouble(materialAreaBox.Text)) { errorProvider.SetError(materialAreaBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } if (materialTypeCombo.SelectedIndex == -1) { errorProvider.SetError(materialTypeCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; } }
        else if (tag == "Lakování")
        { if (finishTypeCombo.SelectedIndex == -1) { errorProvider.SetError(finishTypeCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; } }
        else if (tag == "Peklení") { if (!tpv.ValueHelpers.IsDouble(coatingAreaBox.Text)) { errorProvider.SetError(coatingAreaBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } if (coatingTypeCombo.SelectedIndex == -1) { errorProvider.SetError(coatingTypeCombo, tpv.Translate.LngM("tpv_P_Ku17_1024", "Optimum is required value")); errorCount++; } }
        else if (tag == "60A")
        { if (!tpv.ValueHelpers.IsDouble(quantityUpDown.Value.ToString())) { errorProvider.SetError(quantityUpDown, tpv.Translate.LngM("tpv_m59_tpv_k49_5", "Insert value")); errorCount++; } if (areaTextBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(areaTextBox.Text)) { errorProvider.SetError(areaTextBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } if (lengthTextBox.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(lengthTextBox.Text)) { errorProvider.SetError(lengthTextBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } if (errorCount == 0 && areaTextBox.Text.Trim().Length == 0 && lengthTextBox.Text.Trim().Length == 0) { errorProvider.SetError(areaTextBox, tpv.Translate.LngM("tpv_Limit_Value2_AddStep", "Value must be a number")); errorCount++; } }
        // Any single mark on the page blocks saving.
        if (errorCount == 0) { return true; }
        return false;
    }
    /// <summary>
    /// forceOkCheck is hidden but public, so code outside this form can read it. It is set before
    /// saving and cleared again unless the dialog ended with OK, so it stays checked only after a
    /// successful save-and-add.
    /// </summary>
    private void SaveAndAddButton_Click(object sender, System.EventArgs e) { forceOkCheck.Checked = true; SaveButton_Click(null, null); if (this.DialogResult != System.Windows.Forms.DialogResult.OK) { forceOkCheck.Checked = false; } }
    /// <summary>
    /// Uses the page Text, not its Tag, and so matches the title set at load.
    /// </summary>
    private void DetailTabs_SelectedIndexChanged(object sender, System.EventArgs e) { pageTitleLabel.Text = detailTabs.TabPages[detailTabs.SelectedIndex].Text; }
    /// <summary>
    /// Same area calculator as the designer's lambdas. Its result is written with the default
    /// ToString, with no "0.00" format like the main page's weight calculator.
    /// </summary>
    private void CoatingCalcButton_Click(object sender, System.EventArgs e) { tpv.frmVypocetPlochy f = new tpv.frmVypocetPlochy(); new tpv.Localization(f, toolTip); System.Windows.Forms.DialogResult dialog_result = f.ShowDialog(); if (dialog_result == System.Windows.Forms.DialogResult.OK) { coatingAreaBox.Text = f.Vysledek.ToString(); } }
    /// <summary>
    /// The box it fills is visible only for production number T40, so the result is checked by
    /// ValidateInput only in that case.
    /// </summary>
    private void MaterialCalcButton_Click(object sender, System.EventArgs e) { tpv.frmVypocetPlochy f = new tpv.frmVypocetPlochy(); new tpv.Localization(f, toolTip); System.Windows.Forms.DialogResult dialog_result = f.ShowDialog(); if (dialog_result == System.Windows.Forms.DialogResult.OK) { materialAreaBox.Text = f.Vysledek.ToString(); } }
    /// <summary>
    /// ReadyFlag true skips the work, so nothing is queried while the flag is set. Otherwise it
    /// looks up the production number for the selected Benat_Typ. The match is made after ToUpper,
    /// so "t40" also shows the area box, its calculator button and its label; any other number
    /// hides all three.
    /// </summary>
    private void MaterialTypeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    { if (ReadyFlag) { return; } tpv.AdoSQLite db = new tpv.AdoSQLite { SetQuery = "SELECT Cislo FROM Benaty_Vyroba WHERE Benat_Typ = @benatTyp" }; db.AddParameter("@benatTyp", materialTypeCombo.SelectedValue); string productionNumber = db.ReturnOneValue().ToUpper(); if (productionNumber == "T40") { materialAreaBox.Visible = true; materialCalcButton.Visible = true; materialAreaLabel.Visible = true; } else { materialAreaBox.Visible = false; materialCalcButton.Visible = false; materialAreaLabel.Visible = false; } }
    private void SaveTemplate_Click(object sender, System.EventArgs e) { TemplateStore.SaveAsTemplate(true); }
    private void LoadTemplates_Click(object sender, System.EventArgs e) { TemplateStore.NactiSablonyClick(); }
    /// <summary>
    /// Opens a filtered grid for type 54 and the current page's Tag. On OK the picked row replaces
    /// SelectedRow and is reloaded through load_From_Link, which may switch to that row's page.
    /// </summary>
    private void FilterButton_Click(object sender, System.EventArgs e) { FilteredGridForm f = new FilteredGridForm(Columns, 54, tpv.ValueHelpers.NullSafeToString(detailTabs.SelectedTab.Tag), -1); System.Windows.Forms.DialogResult dialog_result = f.ShowDialog(); if (dialog_result == System.Windows.Forms.DialogResult.OK) { int selRow = tpv.ValueHelpers.SelectedRow(f.DataGrid); SelectedRow = f.DataGrid.Rows[selRow]; load_From_Link(); } }
}
