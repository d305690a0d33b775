/*
 * Holds the handlers behind a form's buttons and menus. Work happens on three grids (gridFirst,
 * gridSecond, columnGrid) and a set of total labels. The calculate handler checks the grids and
 * totals and reads two optional number boxes. It then runs CalculationForm2 as a modal dialog and,
 * on OK, hands its ResultList to ItemListForm3. LoadRecord reads one header row and three child
 * tables from SQLite in one batched query, then refills the boxes, grids and attachment list and
 * recomputes the totals. Last, it picks read-only or edit mode and takes an edit lock that a timer
 * refreshes every three minutes. Paste writes tab-separated clipboard text into gridSecond from
 * the current cell.
 */
namespace tpv_m
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using TpvControls;
    using TpvEdit;
    using tpv;

    public sealed partial class frmOptDel : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order, and any failure stops before the calculation dialog
        /// opens. The order is: permission, then ValidateValueGrid, then HasValidPairs, then the
        /// 100 limit on totalLabel, then the positive-value checks on both labels, then the two
        /// optional boxes.
        /// </summary>
        private void OnCalculateClick(object sender, EventArgs e)
        {
            // Edit permission for module 9 gates the whole handler; without it nothing is shown.
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Editace, 9))
            {
                return;
            }
            this.errorProvider.Clear();
            // x gathers failures from the two label checks below, so both labels can show an error
            // icon at once before the handler gives up.
            bool x = false;
            if (!this.ValidateValueGrid())
            {
                MessageBox.Show(Translate.LngM("Uložení nových dat není možné !!!\r\n\r\nV modulu OptDel není prázdný název dílu !", "frmOptimDelec.button1_Click.sMsgOD1"), Translate.LngM("pozor !!!", "frmOptimDelec.button1_Click.MsgBox.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (this.HasValidPairs())
                {
                    // The 100 limit applies only when IsRegistryModule2 does not return 2 and
                    // totalLabel parses as an integer. For example, "150" shows the error and
                    // stops. Text that is not an integer skips this check and goes on to the
                    // double checks below.
                    if ((ValueHelpers.IsRegistryModule2(this.formTitle) != 2) && (ValueHelpers.IsInteger(this.totalLabel.Text) && (int.Parse(this.totalLabel.Text) > 100)))
                    {
                        this.errorProvider.SetError(this.totalLabel, Translate.LngM("Maximální povolení doba 100 sec.", "frmDelOpt.butS_Compute.err_mvp.Error"));
                        MessageBox.Show(Translate.LngM("Maximální povolení doba 100 sec.", "frmDelOpt.butS_Compute.err_mvp.Error"), ValueHelpers.MessageBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // weightedTotalLabel must parse as a double and must not be exactly 0.
                        // This check does not reject a negative value.
                        if (!ValueHelpers.IsDouble(this.weightedTotalLabel.Text.Trim()))
                        {
                            this.errorProvider.SetError(this.weightedTotalLabel, Translate.LngM("Hodnota musí být číslo větší než 0", "frmOptimDelec.Error.Number_check_0"));
                            x = true;
                        }
                        else if (double.Parse(this.weightedTotalLabel.Text.Trim()) == 0.0)
                        {
                            this.errorProvider.SetError(this.weightedTotalLabel, Translate.LngM("Hodnota musí být číslo větší než 0", "frmOptimDelec.Error.Number_check_0"));
                            x = true;
                        }
                        // totalLabel text that is not a double raises no error here. 0 marks an
                        // error icon. Any other value under 2 (for example 1.5, or -3) shows a
                        // message box instead and still sets x.
                        if (ValueHelpers.IsDouble(this.totalLabel.Text))
                        {
                            if (double.Parse(this.totalLabel.Text) == 0.0)
                            {
                                this.errorProvider.SetError(this.totalLabel, Translate.LngM("Hodnota musí být číslo větší než 0", "frmOptimDelec.Error.Number_check_0"));
                                x = true;
                            }
                            else if (double.Parse(this.totalLabel.Text) < 2.0)
                            {
                                MessageBox.Show(Translate.LngM("Hodnota musí být větší než 2 sec\r\n\r\nV případě zaškrtnutí políčka 'Nedeferovat' nelze pro\r\nvýpočet deleče použít režim 'Jednoduché kolo' ", "frmOptimDelec.Error.Number_check_0.MsgBox"), Translate.LngM("pozor !!!", "frmOptimDelec.button1_Click.MsgBox.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                x = true;
                            }
                        }
                        // Reached only when neither label check set x. Earlier error icons stay
                        // visible otherwise, because the clear below is skipped.
                        if (!x)
                        {
                            try
                            {
                                // An empty countBox leaves dlouhy_mec at 0, so the box is
                                // optional. Text that is not a number returns from the handler
                                // with only an error icon.
                                double dlouhy_mec = 0.0;
                                this.errorProvider.Clear();
                                if (this.countBox.Text != string.Empty)
                                {
                                    if (!ValueHelpers.IsDouble(this.countBox.Text))
                                    {
                                        this.errorProvider.SetError(this.countBox, Translate.LngM("Hodnota není číslo !", "frmOptimDelec.Error.mtk.Number"));
                                        return;
                                    }
                                    dlouhy_mec = double.Parse(this.countBox.Text);
                                }
                                // An empty limitBox leaves zbytek_min at 0. A value that is not a
                                // number, or is negative, stops the handler. 0 itself is accepted.
                                double zbytek_min = 0.0;
                                if (this.limitBox.Text != string.Empty)
                                {
                                    if (!ValueHelpers.IsDouble(this.limitBox.Text))
                                    {
                                        this.errorProvider.SetError(this.limitBox, Translate.LngM("Hodnota není číslo !", "frmOptimDelec.Error.mvt.Number"));
                                        return;
                                    }
                                    zbytek_min = double.Parse(this.limitBox.Text);
                                    if (zbytek_min < 0.0)
                                    {
                                        this.errorProvider.SetError(this.limitBox, Translate.LngM("Hodnota  je menší než 0 !", "frmOptimDelec.Error.mvt.LessZero"));
                                        return;
                                    }
                                }
                                // delkaPrulomu is fixed at 6 and passed to the calculation form
                                // with the three grids, the two box values and the two check
                                // states.
                                int delkaPrulomu = 6;
                                CalculationForm2 frmOptLog = new CalculationForm2(dlouhy_mec, gridSecond, gridFirst, columnGrid, delkaPrulomu, zbytek_min, optionRadio.Checked, false, autoOpenCheck.Checked)
                                {
                                    StartPosition = FormStartPosition.CenterParent
                                };
                                // Localization is applied before ShowDialog, so the dialog's texts
                                // are set before it appears.
                                new Localization(frmOptLog, helpTooltip);
                                // Only DialogResult.OK shows results. Any other close discards the
                                // calculation without a message.
                                DialogResult r = frmOptLog.ShowDialog();
                                if (r == DialogResult.OK)
                                {
                                    ItemListForm3 occ = new ItemListForm3(frmOptLog.ResultList);
                                    occ.ShowDialog();
                                }
                            }
                            catch (Exception exception)
                            {
                                // Any exception from building or showing either dialog is passed
                                // to ErrToLog with the form title, rather than left to escape the
                                // click handler.
                                new ErrToLog("Chyba tvorby výřezu", exception, this.Text, true, ValueHelpers.MessageBoxTitle());
                            }
                        }
                    }
                }
                else
                {
                    // Shown when HasValidPairs returns false; nothing else happens.
                    MessageBox.Show(Translate.LngM("Uložení nových dat není možné !!!\r\n\r\nV modulu OptDel není vyplněn dlouhý měřický materiál !", "frmOptimDelec.button1_Click.sMsgOD2"), Translate.LngM("pozor !!!", "frmOptimDelec.button1_Click.MsgBox.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Pastes clipboard text into gridSecond and refreshes the summary.
        /// </summary>
        private void OnPasteClick(object sender, EventArgs e)
        {
            // pasteCounter is raised before the permission and module checks, so a click refused
            // by those checks still counts. This handler never lowers it, so once it is above 0
            // every later call returns here.
            if (this.pasteCounter > 0)
            {
                return;
            }
            this.pasteCounter++;
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Editace, 9))
            {
                return;
            }
            if (!ValueHelpers.HlaskaONeregModulu(this.moduleId))
            {
                return;
            }
            // The clipboard is read into a dictionary first, only to test whether its items
            // already exist in gridSecond. The paste below reads the clipboard again on its own.
            Dictionary<int, int> dictionary = this.ReadClipboardGrid();
            bool itemsFound = this.ContainsClipboardItems(gridSecond, dictionary);
            if (!itemsFound)
            {
                // If the items are not found, the user is asked. No cancels the paste, while Yes
                // goes on and pastes anyway.
                DialogResult r = MessageBox.Show(Translate.LngM("Produkt není v karkulaci, vyhledat dle čísla položky nebo názvu produktu ? ", "frmOptimDelec.butSearch_Click.MsgBox.Body"), Translate.LngM("produkt nenalezen", "frmOptimDelec.butSearch_Click.MsgBox.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.No)
                {
                    return;
                }
            }
            // Passes false so no column shift applies, and start row 0 so the paste begins at the
            // current cell's row.
            this.PasteClipboardToGrid(gridSecond, false, 0);
            this.UpdateSummary();
        }

        /// <summary>
        /// Blanks gridSecond after a Yes/No prompt. Any answer other than Yes leaves the grid
        /// untouched.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Editace, 9))
            {
                return;
            }
            DialogResult r = MessageBox.Show(Translate.LngM("Chcete opravdu smazat data ? ", "frmOptimDelec.buts_Cancel.MsgBox.Text"), Translate.LngM("vymazat data", "frmOptimDelec.butVymaz.MsgBox.head"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r != DialogResult.Yes)
            {
                return;
            }
            // Every cell is set to an empty string, read-only cells included, since ReadOnly only
            // blocks user edits. The rows themselves stay, so the grid keeps its size.
            for (int i = 0; i < gridSecond.Rows.Count; i++)
            {
                for (int j = 0; j < gridSecond.Columns.Count; j++)
                {
                    gridSecond[j, i].Value = string.Empty;
                }
            }
            this.UpdateSummary();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Delegates to ReloadData, which also runs at the end of a successful load.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            this.ReloadData();
        }

        /// <summary>
        /// Print and preview share one routine; the flag picks preview (true) or direct print
        /// (false).
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            this.PrintOrPreview(false);
        }

        private void OnPrintPreviewClick(object sender, EventArgs e)
        {
            this.PrintOrPreview(true);
        }

        /// <summary>
        /// Save and "save as new" share SaveRecord; true asks it to store the data as a new record.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            this.SaveRecord(false);
        }

        private void OnSaveAsNewClick(object sender, EventArgs e)
        {
            this.SaveRecord(true);
        }

        /// <summary>
        /// -1 tells LoadRecord to open the pick list rather than load a known id.
        /// </summary>
        private void OnLoadLastRecordClick(object sender, EventArgs e)
        {
            this.LoadRecord(-1);
        }

        /// <summary>
        /// Loads a saved record by id, or through a pick list when recordId is -1. Either it fills
        /// this form in place or, when the chosen form's bNoveOkno is set, it opens the record in a
        /// new window. Any exception during the fill lands in the outer catch, which clears
        /// isLoading and logs the error.
        /// </summary>
        private void LoadRecord(int recordId)
        {
            // IdForLoad is reset first and set again only on the new-window branch. This way a
            // stale id never passes to the window opened there.
            App.IdForLoad = -1;
            try
            {
                DialogResult result;
                // The overwrite prompt appears only for a direct load (recordId != -1) when the form
                // already holds data: setting rows, or any of the four totals parsed above zero.
                // Choosing No leaves the current job untouched.
                if ((recordId != -1) && (((((this.columnGrid.Rows.Count + ValueHelpers.IsDouble2(this.weightedTotalLabel.Text)) + ValueHelpers.IsDouble2(this.totalLabel.Text)) + ValueHelpers.IsDouble2(this.weightedSumLabel.Text)) + ValueHelpers.IsDouble2(this.sumLabel.Text)) > 0.0) && (MessageBox.Show(Translate.LngM("Původní uložený výřez bude smazán.\r\nPokračovat ?", "frmOptimDelec.msKNew_Click.MsgBox.Body"), ValueHelpers.MessageBoxTitle(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                {
                    return;
                }
                // For a direct load this default instance is never shown. Its bNoveOkno is still
                // read at the branch below.
                frmBaseFiltered filterForm = new frmBaseFiltered();
                // recordId == -1 opens the pick list; a reused baseFilterForm counts as already confirmed
                // and is not shown again.
                if (recordId == -1)
                {
                    if (this.baseFilterForm != null)
                    {
                        filterForm = this.baseFilterForm;
                        new Localization(filterForm, this.helpTooltip);
                        result = DialogResult.OK;
                    }
                    else
                    {
                        filterForm = new frmLoadFiltered(this.moduleId);
                        filterForm.StartPosition = FormStartPosition.CenterParent;
                        // Uses the same "form holds data" sum as the overwrite prompt above, so
                        // the pick list knows whether loading would replace existing work.
                        filterForm.NeprazdnaKalkulace = (((((this.columnGrid.Rows.Count + ValueHelpers.IsDouble2(this.weightedTotalLabel.Text)) + ValueHelpers.IsDouble2(this.totalLabel.Text)) + ValueHelpers.IsDouble2(this.weightedSumLabel.Text)) + ValueHelpers.IsDouble2(this.sumLabel.Text)) > 0.0);
                        filterForm.IdZaznamu = this.currentRecord.Id;
                        new Localization(filterForm, this.helpTooltip);
                        result = filterForm.ShowDialog();
                    }
                }
                else
                {
                    result = DialogResult.OK;
                }
                if (result == DialogResult.OK)
                {
                    int index;
                    if (recordId == -1)
                    {
                        // SelectedRow gives -1 when no row is chosen, which ends the load
                        // silently. Otherwise the record id comes from that row's clm_ID cell.
                        index = ValueHelpers.SelectedRow(filterForm.dataGridView1);
                        if (index == -1)
                        {
                            return;
                        }
                        index = int.Parse(filterForm.dataGridView1["clm_ID", index].Value.ToString());
                    }
                    else
                    {
                        index = recordId;
                    }
                    if (filterForm.bNoveOkno)
                    {
                        App.IdForLoad = index;
                        this.OpenInNewWindow();
                    }
                    else
                    {
                        // isLoading stays true from here until the grids and boxes are filled. The
                        // catch at the end also clears it, so a failed load never leaves it set.
                        this.isLoading = true;
                        this.currentRecord.Id = index;
                        AdoSQLite _Ado = new AdoSQLite();
                        _Ado.SetConnStringToSaveDb(false, false);
                        // The batch returns four tables in order. Tables[0] is the header row,
                        // Tables[1] the material rows, Tables[2] the Mec rows and Tables[3] the
                        // setting rows. The loops below depend on the column order of each SELECT.
                        _Ado.SetQuery = "SELECT A_DelkaProli.*, A_DelkaProli.Cis_Vykr, A_DelkaProli.Cis_Zak, A_DelkaProli.Nazev, A_DelkaProli.Cis_Op, A_DelkaProli.Poznamka, A_DelkaProli.Zakaznik, A_DelkaProli.Material, A_DelkaProli.RozmerA, A_DelkaProli.RozmerB, A_DelkaProli.RozmerC, A_DelkaProli.RozmerD, A_DelkaProli.Pom1, A_DelkaProli.Pom2, A_DelkaProli.Uveritel, A_DelkaProli.ColorDGV, A_DelkaProli.Potvrdit, A_DelkaProli.Lock, A_DelkaProli.ChangesCheck, A_DelkaProli.Rezy_Staveni, A_DelkaProli.Pevny_Rez, A_DelkaProli.Zbytek_Minimalni FROM A_DelkaProli WHERE A_DelkaProli.ID=@ID; SELECT     ID_DelkaProli, Etiketa, Reg_Etiketa, Napis, Rozmer1, Rozmer2, Rozmer3, Rozmer4, Rozmer5, Rozmer6, Rozmer7, Rozmer8, Rozmer9, Rozmer10, Rozmer11, Rozmer12, Rozmer13, Rozmer14, Rozmer15, Rozmer16, Rozmer17, Rozmer18, Rozmer19, Rozmer20, Rozmer21, Rozmer22 FROM A_DelkaProli_Material WHERE (ID_DelkaProli = @ID) ORDER BY _Index; SELECT        ID_DelkaProli, Rozmer, Pocet,[Index] FROM            A_DelkaProli_Mec WHERE  (ID_DelkaProli = @ID) ORDER BY [Index]; SELECT        * FROM           A_DelkaProli_Nastaveni WHERE(ID_DelkaProli = @ID) ORDER BY [Index]; ";
                        _Ado.AddParameter("@ID", index);
                        _Ado.AddParameter("@idMat", 1);
                        _Ado.AddParameter("@idMec", 2);
                        _Ado.AddParameter("@idNast", 3);
                        DataSet ds = _Ado.ReturnDataSet();
                        // Rows[0] requires the id to exist. A missing header row throws and lands
                        // in the outer catch with the form half-filled.
                        DataTable dtbl = ds.Tables[0];
                        this.currentRecord.Cis_Vykr = dtbl.Rows[0]["Cis_Vykr"].ToString();
                        this.currentRecord.Cis_Zak = dtbl.Rows[0]["Cis_Zak"].ToString();
                        this.currentRecord.Nazev = dtbl.Rows[0]["Nazev"].ToString();
                        this.currentRecord.Cis_Op = dtbl.Rows[0]["Cis_Op"].ToString();
                        this.currentRecord.Poznamka = dtbl.Rows[0]["Poznamka"].ToString();
                        this.currentRecord.Zakaznik = dtbl.Rows[0]["Zakaznik"].ToString();
                        this.currentRecord.Material = dtbl.Rows[0]["Material"].ToString();
                        this.currentRecord.RozmerA = dtbl.Rows[0]["RozmerA"].ToString();
                        this.currentRecord.RozmerB = dtbl.Rows[0]["RozmerB"].ToString();
                        this.currentRecord.RozmerC = dtbl.Rows[0]["RozmerC"].ToString();
                        this.currentRecord.RozmerD = dtbl.Rows[0]["RozmerD"].ToString();
                        this.currentRecord.Pom1 = dtbl.Rows[0]["Pom1"].ToString();
                        this.currentRecord.Pom2 = dtbl.Rows[0]["Pom2"].ToString();
                        this.ownerAddressBox.Text = dtbl.Rows[0]["Cis_Vykr"].ToString();
                        this.ownerCodeBox.Text = dtbl.Rows[0]["Cis_Zak"].ToString();
                        this.ownerNameBox.Text = dtbl.Rows[0]["Nazev"].ToString();
                        this.phoneBox.Text = dtbl.Rows[0]["Poznamka"].ToString();
                        this.ownerCityBox.Text = dtbl.Rows[0]["Cis_Op"].ToString();
                        ((Control)this.categoryCombo).Text = dtbl.Rows[0]["Zakaznik"].ToString();
                        this.contactBox.Text = dtbl.Rows[0]["Material"].ToString();
                        this.addressLine1Box.Text = dtbl.Rows[0]["RozmerA"].ToString();
                        this.addressLine2Box.Text = dtbl.Rows[0]["RozmerB"].ToString();
                        this.addressLine3Box.Text = dtbl.Rows[0]["RozmerC"].ToString();
                        this.addressLine4Box.Text = dtbl.Rows[0]["RozmerD"].ToString();
                        this.extraBox1.Text = dtbl.Rows[0]["Pom1"].ToString();
                        this.extraBox2.Text = dtbl.Rows[0]["Pom2"].ToString();
                        this.lockedCheck.Checked = ValueHelpers.ReturnBoolean(dtbl.Rows[0]["Uveritel"].ToString(), false);
                        // A missing or unparsable ColorDGV gives -1, which leaves the colour
                        // unchanged. A stored -1 (opaque white as ARGB) is treated the same way.
                        int BGColorOfGroupBox = ValueHelpers.IsInteger2(dtbl.Rows[0]["ColorDGV"].ToString(), -1);
                        if (BGColorOfGroupBox != -1)
                        {
                            this.ownerNameBox.BackColor = Color.FromArgb(BGColorOfGroupBox);
                        }
                        // A DBNull image clears both the picture and its Tag, so no stale preview
                        // from an earlier record remains.
                        if (dtbl.Rows[0]["Obrazek"] == DBNull.Value)
                        {
                            this.logoPicture.Image = null;
                            this.logoPicture.Tag = null;
                        }
                        else
                        {
                            byte[] bt = (byte[])dtbl.Rows[0]["Obrazek"];
                            using (MemoryStream stream = new MemoryStream(bt))
                            {
                                // Copying into a new Bitmap lets the stream-bound Image be
                                // disposed here. Without the copy, GDI+ would need the
                                // MemoryStream to stay open for the picture's lifetime.
                                using (Image src = Image.FromStream(stream)) this.logoPicture.Image = new Bitmap(src);
                                // The ScaleImage(700, 700) copy is kept in Tag as the preview, and
                                // the tooltip is sized to match it.
                                Image img = ValueHelpers.ScaleImage(this.logoPicture.Image, 700, 700);
                                this.logoPicture.Tag = img;
                                this.imageTooltip.Size = new Size(img.Width, img.Height);
                            }
                        }
                        // bool.Parse accepts only "True" or "False" in any case. An empty or other
                        // value throws and aborts the whole load through the outer catch.
                        this.rotateCheck.Checked = bool.Parse(dtbl.Rows[0]["Rotates"].ToString());
                        this.radioModeTwo.Checked = bool.Parse(dtbl.Rows[0]["UsePiece"].ToString());
                        string mstr = dtbl.Rows[0]["ChangesCheck"].ToString();
                        dtbl.Rows[0]["Lock"].ToString();
                        // If ChangesCheck is a boolean, the two radios take opposite values.
                        // Otherwise optionRadioAlt is checked and optionRadio is left as it was.
                        if (ValueHelpers.IsBoolean(mstr))
                        {
                            this.optionRadioAlt.Checked = bool.Parse(mstr);
                            this.optionRadio.Checked = !bool.Parse(mstr);
                        }
                        else
                        {
                            this.optionRadioAlt.Checked = true;
                        }
                        // Any failure parsing these two values is swallowed, so the boxes keep
                        // their previous text and the load goes on. Text IsDouble rejects is
                        // parsed with an invariant decimal point and rewritten in the current
                        // culture. Under a comma culture, for example, "2.5" becomes "2,5".
                        // AllowDecimalPoint alone permits no sign, so "-1" throws here and is
                        // ignored.
                        try
                        {
                            string str = dtbl.Rows[0]["Rezy_Staveni"].ToString();
                            if (!string.IsNullOrEmpty(str))
                            {
                                if (ValueHelpers.IsDouble(str))
                                {
                                    this.countBox.Text = str;
                                }
                                else
                                {
                                    this.countBox.Text = double.Parse(str, NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo).ToString();
                                }
                            }
                            string mstr3 = dtbl.Rows[0]["Zbytek_Minimalni"].ToString();
                            if (!string.IsNullOrEmpty(mstr3))
                            {
                                if (ValueHelpers.IsDouble(mstr3))
                                {
                                    this.limitBox.Text = mstr3;
                                }
                                else
                                {
                                    this.limitBox.Text = double.Parse(mstr3, NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo).ToString();
                                }
                            }
                        }
                        catch
                        {
                        }
                        this.descriptionBox.Text = dtbl.Rows[0]["Uveritel"].ToString();
                        this.descriptionBox.Tag = dtbl.Rows[0]["Uvers"].ToString();
                        // Pevny_Rez drives both checkCalculate and the colCost column's
                        // visibility. A value that is not boolean leaves both as they were.
                        string mstr4 = dtbl.Rows[0]["Pevny_Rez"].ToString();
                        if (ValueHelpers.IsBoolean(mstr4))
                        {
                            this.checkCalculate.Checked = bool.Parse(mstr4);
                            this.colCost.Visible = bool.Parse(mstr4);
                        }
                        this.rememberCheck.Checked = ValueHelpers.ReturnBoolean(dtbl.Rows[0]["Use_Reg_Pr_Prodlu"].ToString(), false);
                        // gridFirst keeps its existing rows and only loses its values. The fill
                        // below writes straight to row iRow, so the grid needs at least as many
                        // rows as Tables[1] has.
                        for (int i = 0; i < this.gridFirst.Rows.Count; i++)
                        {
                            for (int j = 0; j < this.gridFirst.Columns.Count; j++)
                            {
                                this.gridFirst[j, i].Value = string.Empty;
                            }
                        }
                        dtbl = ds.Tables[1];
                        // Each of the first three query columns (ID_DelkaProli, Etiketa,
                        // Reg_Etiketa) may hold "columnName@value". Only text with exactly one '@'
                        // is used, and the part before it names the target grid column. For
                        // example, "colA@12,5" puts the double 12.5 into colA, parsed with cs-CZ
                        // rules. A value IsDoubleCz rejects is stored as text.
                        for (int iRow = 0; iRow < dtbl.Rows.Count; iRow++)
                        {
                            for (int iCol = 0; iCol < 3; iCol++)
                            {
                                string mstr5 = dtbl.Rows[iRow][iCol].ToString();
                                int Oddelovac = mstr5.IndexOf('@');
                                if (Oddelovac != -1)
                                {
                                    string[] textArray8 = mstr5.Split(new char[] { '@' });
                                    if (textArray8.Length == 2)
                                    {
                                        if (ValueHelpers.IsDoubleCz(textArray8[1]))
                                        {
                                            this.gridFirst[textArray8[0], iRow].Value = double.Parse(textArray8[1], NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, new CultureInfo("cs-CZ"));
                                        }
                                        else
                                        {
                                            this.gridFirst[textArray8[0], iRow].Value = textArray8[1];
                                        }
                                    }
                                }
                            }
                        }
                        // gridSecond is blanked the same way and keeps its rows. Tables[2] rows
                        // map onto it by index.
                        for (int i = 0; i < this.gridSecond.Rows.Count; i++)
                        {
                            for (int j = 0; j < this.gridSecond.Columns.Count; j++)
                            {
                                this.gridSecond[j, i].Value = string.Empty;
                            }
                        }
                        // Only the first two query columns, ID_DelkaProli and Rozmer, are decoded.
                        // Pocet and Index are not read by this loop.
                        dtbl = ds.Tables[2];
                        for (int iRow = 0; iRow < dtbl.Rows.Count; iRow++)
                        {
                            for (int iCol = 0; iCol < 2; iCol++)
                            {
                                string mstr7 = dtbl.Rows[iRow][iCol].ToString();
                                int Oddelovac = mstr7.IndexOf('@');
                                if (Oddelovac != -1)
                                {
                                    string[] textArray9 = mstr7.Split(new char[] { '@' });
                                    if (textArray9.Length == 2)
                                    {
                                        if (ValueHelpers.IsDoubleCz(textArray9[1]))
                                        {
                                            this.gridSecond[textArray9[0], iRow].Value = double.Parse(textArray9[1], NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, new CultureInfo("cs-CZ"));
                                        }
                                        else
                                        {
                                            this.gridSecond[textArray9[0], iRow].Value = textArray9[1];
                                        }
                                    }
                                }
                            }
                        }
                        // Unlike the other two grids, columnGrid is cleared and gets one new row
                        // per settings record. Up to 22 columns of the SELECT * result are decoded
                        // with the same "name@value" rule.
                        dtbl = ds.Tables[3];
                        this.columnGrid.Rows.Clear();
                        for (int iRow = 0; iRow < dtbl.Rows.Count; iRow++)
                        {
                            this.columnGrid.Rows.Add(1);
                            for (int iCol = 0; iCol < 22; iCol++)
                            {
                                string mstr9 = dtbl.Rows[iRow][iCol].ToString();
                                int Oddelovac = mstr9.IndexOf('@');
                                if (Oddelovac != -1)
                                {
                                    string[] textArray10 = mstr9.Split(new char[] { '@' });
                                    if (textArray10.Length == 2)
                                    {
                                        if (ValueHelpers.IsDoubleCz(textArray10[1]))
                                        {
                                            this.columnGrid[textArray10[0], this.columnGrid.Rows.Count - 1].Value = double.Parse(textArray10[1], NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, new CultureInfo("cs-CZ"));
                                        }
                                        else
                                        {
                                            this.columnGrid[textArray10[0], this.columnGrid.Rows.Count - 1].Value = textArray10[1];
                                        }
                                    }
                                }
                            }
                        }
                        // Rows whose column 1 parses as an even integer get their first five cells
                        // shaded. For example, 4 is shaded, 3 is not, and text that is not a
                        // number (-1) is not.
                        for (int rowDGV = 0; rowDGV < this.columnGrid.Rows.Count; rowDGV++)
                        {
                            int index1 = ValueHelpers.IsInteger2(this.columnGrid[1, rowDGV].FormattedValue.ToString(), -1);
                            if ((index1 % 2 == 0) && (index1 != -1))
                            {
                                this.columnGrid[0, rowDGV].Style.BackColor = Color.Gainsboro;
                                this.columnGrid[1, rowDGV].Style.BackColor = Color.Gainsboro;
                                this.columnGrid[2, rowDGV].Style.BackColor = Color.Gainsboro;
                                this.columnGrid[3, rowDGV].Style.BackColor = Color.Gainsboro;
                                this.columnGrid[4, rowDGV].Style.BackColor = Color.Gainsboro;
                            }
                        }
                        // Attachments come from a separate query on the same id. Their rows are
                        // rebuilt from scratch in attachmentsList.dgvSoubory.
                        _Ado = new AdoSQLite();
                        _Ado.SetConnStringToSaveDb(false, false);
                        _Ado.SetQuery = "SELECT ID_DelkaProli, ID_File, Nazev, Pripona, VelikostT, Cesta, Poznamka, Paths FROM A_DelkaProli_Soubor WHERE ID_DelkaProli=@ID; ";
                        _Ado.AddParameter("@ID", index);
                        DataTable dtblFiles = _Ado.ReturnDataTable();
                        this.attachmentsList.dgvSoubory.Rows.Clear();
                        for (int i = 0; i < dtblFiles.Rows.Count; i++)
                        {
                            this.attachmentsList.dgvSoubory.Rows.Add();
                            this.attachmentsList.dgvSoubory[this.attachmentsList.col_Id_Dok.Index, this.attachmentsList.dgvSoubory.Rows.Count - 1].Value = dtblFiles.Rows[i]["ID_File"].ToString();
                            this.attachmentsList.dgvSoubory[this.attachmentsList.col_Nazev_Dok.Index, this.attachmentsList.dgvSoubory.Rows.Count - 1].Value = dtblFiles.Rows[i]["Nazev"].ToString();
                            this.attachmentsList.dgvSoubory[this.attachmentsList.col_Pripona_Dok.Index, this.attachmentsList.dgvSoubory.Rows.Count - 1].Value = dtblFiles.Rows[i]["Pripona"].ToString();
                            this.attachmentsList.dgvSoubory[this.attachmentsList.col_VelikostT_Dok.Index, this.attachmentsList.dgvSoubory.Rows.Count - 1].Value = dtblFiles.Rows[i]["VelikostT"].ToString();
                            this.attachmentsList.dgvSoubory[this.attachmentsList.col_Cesta_Dok.Index, this.attachmentsList.dgvSoubory.Rows.Count - 1].Value = dtblFiles.Rows[i]["Cesta"].ToString();
                            this.attachmentsList.dgvSoubory[this.attachmentsList.col_Poznamka_Dok.Index, this.attachmentsList.dgvSoubory.Rows.Count - 1].Value = dtblFiles.Rows[i]["Poznamka"].ToString();
                            // Paths must be "True" or "False". Any other value throws and aborts
                            // the load through the outer catch.
                            this.attachmentsList.dgvSoubory[this.attachmentsList.col_Odkaz.Index, this.attachmentsList.dgvSoubory.Rows.Count - 1].Value = bool.Parse(dtblFiles.Rows[i]["Paths"].ToString());
                        }
                        // The title is rebuilt from formTitle and then extended. For example,
                        // record 12 named "A" with an empty Cis_Vykr gets "  ::  VÝŘEZ Č. - 12  ::
                        // NÁZEV - A  :: ". The Cis_Vykr part is added only when it is non-empty.
                        ValueHelpers.TitleForm(this, this.formTitle);
                        this.Text = this.Text + "  ::  VÝŘEZ Č. - " + this.currentRecord.Id + "  ::  NÁZEV - " + this.currentRecord.Nazev + ((this.currentRecord.Cis_Vykr != string.Empty) ? ("  ::  ČÍSLO ODPOVÍDÁ = " + this.currentRecord.Cis_Vykr) : string.Empty) + "  :: ";
                        // isLoading is cleared before the four recalculation calls. hasChanges is
                        // reset after them, so any change they flag does not count as a user edit.
                        this.isLoading = false;
                        this.UpdateTotals();
                        this.UpdateSummary();
                        this.RecalculateTotals();
                        this.FillResultGrid(0);
                        this.hasChanges = false;
                        // Read-only starts from the permission check. bJeTo_Moje_Bylo remembers
                        // that it came from missing permission and not from a lock held by someone
                        // else.
                        bool bReadOnly = !ValueHelpers.CheckPermission(App.TypOpravneni.Editace, 9);
                        bool bJeTo_Moje_Bylo = bReadOnly;
                        if (!bReadOnly && this.lockedCheck.Checked)
                        {
                            // LockWho and UserEdit are read from the header row (Tables[0]).
                            string mstr10 = ds.Tables[0].Rows[0]["LockWho"].ToString();
                            if (string.IsNullOrEmpty(mstr10))
                            {
                                mstr10 = ds.Tables[0].Rows[0]["UserEdit"].ToString();
                            }
                            // The lock owner is compared case-insensitively against App.LogonName,
                            // or the Windows user name when that is empty. Any mismatch makes the
                            // record read-only.
                            string mPocUser = App.LogonName;
                            if (string.IsNullOrEmpty(mPocUser))
                            {
                                mPocUser = Environment.UserName;
                            }
                            if (mstr10.ToUpper() != mPocUser.ToUpper())
                            {
                                bReadOnly = true;
                            }
                        }
                        if (bReadOnly)
                        {
                            // A lock held from an earlier load is released and its timer handler
                            // unhooked before the form goes read-only, so the old record is not
                            // kept alive.
                            if (this.editLock.id_Record != -1)
                            {
                                this.editLock.CloseRecord();
                                this.refreshTimer.Tick -= new EventHandler(this.OnLockTimerTick);
                                this.editLock.id_Record = -1;
                            }
                            this.editLock.ReadOnly = true;
                            this.addMenuItem.Enabled = false;
                            this.copyMenuItem.Enabled = false;
                            // Edit stays enabled only when read-only came from another user's
                            // lock. A user without permission gets it disabled.
                            this.editMenuItem.Enabled = !bJeTo_Moje_Bylo;
                        }
                        else
                        {
                            // The previous lock is closed and its handler removed before a new
                            // lock object is made. Otherwise one tick would refresh both locks, or
                            // the same handler twice.
                            if (this.editLock.id_Record != -1)
                            {
                                this.editLock.CloseRecord();
                                this.refreshTimer.Tick -= new EventHandler(this.OnLockTimerTick);
                            }
                            this.editLock = new LockEditRecord();
                            this.editLock.id_Record = index;
                            // When EnableEditRecord succeeds, the lock is registered and then
                            // refreshed every 3 × 60000 = 180000 ms by OnLockTimerTick. When it
                            // fails, the form goes read-only, names the current holder and marks
                            // the title as locked.
                            if (this.editLock.EnableEditRecord(index))
                            {
                                this.editLock.ReadOnly = false;
                                this.addMenuItem.Enabled = true;
                                this.copyMenuItem.Enabled = true;
                                this.editLock.InsertRecord();
                                this.refreshTimer.Interval = 3 * 60000;//3 minuty
                                this.refreshTimer.Enabled = true;
                                this.refreshTimer.Tick += new EventHandler(this.OnLockTimerTick);
                                this.refreshTimer.Start();
                            }
                            else
                            {
                                this.editLock.ReadOnly = true;
                                this.addMenuItem.Enabled = false;
                                this.copyMenuItem.Enabled = false;
                                MessageBox.Show(string.Format(Translate.LngM("Dočasně uzamknuto pro jiného uživatele- {0}", "frmOptimDelec.msKNew_Click.MsgBox.Locked.User"), this.editLock.LogonName), ValueHelpers.MessageBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.Text = this.Text + string.Format("  :: {0}", Translate.LngM(" ZAMKNUTO ", "frmOptimDelec.msKNew_Click.Locked.Title"));
                            }
                        }
                        // The load is logged with the final title, module 9, action 2 and the
                        // record id.
                        ActivityLog oLog = new ActivityLog(this.Text, 9, 2, currentRecord.Id);
                        oLog.UlozitLog();
                        // ReloadData runs after locking, and hasChanges is reset again afterwards
                        // so the reload is not treated as an edit.
                        this.ReloadData();
                        this.hasChanges = false;
                    }
                }
            }
            catch (Exception exception)
            {
                // Clears the loading flag the normal path would have cleared, then logs the error
                // with a message box.
                this.isLoading = false;
                new ErrToLog("Chyba načtení výřezu", exception, true, ValueHelpers.MessageBoxTitle());
            }
        }

        /// <summary>
        /// Keeps the edit lock alive. It runs every three minutes while this form holds a lock it
        /// took successfully.
        /// </summary>
        private void OnLockTimerTick(object sender, EventArgs e)
        {
            this.editLock.UpdateRecord();
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            new Napoveda("Pos9");
        }

        /// <summary>
        /// Toggles only between Maximized and Normal. A minimized window is left as it is.
        /// </summary>
        private void OnMaximizeToggleClick(object sender, EventArgs e)
        {
            if (base.WindowState == FormWindowState.Maximized)
            {
                base.WindowState = FormWindowState.Normal;
            }
            else if (base.WindowState == FormWindowState.Normal)
            {
                base.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Turns the cursor position into client coordinates and returns the first top-level menu
        /// item whose Bounds contain it, or null.
        /// </summary>
        private ToolStripMenuItem GetItemUnderMouse()
        {
            foreach (ToolStripMenuItem item in this.mainMenu.Items)
            {
                if (item.Bounds.Contains(this.PointToClient(Control.MousePosition)))
                {
                    return item;
                }
            }
            return null;
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes clipboard text into c_Dgv, one line per row and one tab-separated field per
        /// column, starting at the current cell. nZacatecniRadek above 0 replaces the start row.
        /// SpisSJednocisly allows shifting a two-field paste one column right. A current cell is
        /// required.
        /// </summary>
        private void PasteClipboardToGrid(DataGridView c_Dgv, bool SpisSJednocisly, int nZacatecniRadek)
        {
            try
            {
                // Splitting on '\n' leaves a trailing '\r' on Windows lines, which is trimmed
                // before conversion. Text ending in a newline yields a final empty string that
                // ends the loop.
                string[] rows = Clipboard.GetText().Split('\n');
                int iColStart = 0;
                int iRow = c_Dgv.CurrentCell.RowIndex;
                int iCol = c_Dgv.CurrentCell.ColumnIndex;
                if (nZacatecniRadek > 0)
                {
                    iRow = nZacatecniRadek;
                }
                int nPocetRadku = rows.Length;
                if (nPocetRadku > 0)
                {
                    // Only the first line decides the shift. If it has exactly two fields, the
                    // paste targets column 0, SpisSJednocisly is set and the first field is
                    // numeric, then everything moves one column right. For example, "5\tBolt"
                    // fills column 1 with "5" and column 2 with "Bolt".
                    string[] strSloup_Radek = rows[0].Split('\t');
                    if (strSloup_Radek.Length == 2 && iCol == 0)
                    {
                        if (SpisSJednocisly && ValueHelpers.IsDouble(strSloup_Radek[0]))
                        {
                            iCol = 1;
                        }
                    }
                }
                foreach (string row in rows)
                {
                    // Running out of grid rows ends the paste. The remaining lines are dropped,
                    // and the warning below reports it.
                    if (iRow >= c_Dgv.RowCount)
                    {
                        break;
                    }
                    // An empty line ends the paste even if more lines follow.
                    if (row.Length <= 0)
                    {
                        break;
                    }
                    string[] strColArr = row.Split('\t');
                    int iCountOfData = 0;
                    // A line counts as data if any field is non-empty after removing '\r'. A blank
                    // line of tabs is skipped without moving to the next row.
                    for (int i = 0; i < strColArr.GetLength(0); i++)
                    {
                        if (strColArr[i].Replace("\r", string.Empty).Length > 0)
                        {
                            iCountOfData++;
                            break;
                        }
                    }
                    if (iCountOfData > 0)
                    {
                        for (int j = 0; j < strColArr.GetLength(0); j++)
                        {
                            // Fields past the last grid column are dropped.
                            if ((iCol + j) >= c_Dgv.ColumnCount)
                            {
                                break;
                            }
                            DataGridViewCell cell = c_Dgv[iCol + j, iRow];
                            // Read-only cells keep their value but still take up their column, so
                            // later fields stay aligned with their columns.
                            if (!cell.ReadOnly)
                            {
                                if ((cell.Value == null) || (cell.Value.ToString() != strColArr[j]))
                                {
                                    // The text is converted to the cell's ValueType. A failed
                                    // conversion throws FormatException, which stops the paste
                                    // with the rows already written left in place.
                                    cell.Value = Convert.ChangeType(strColArr[j].TrimEnd('\r'), cell.ValueType);
                                }
                                else { iColStart++; }
                            }
                        }
                        iRow++;
                    }
                }
                // Warns when the clipboard has more lines than the rows from the current cell
                // down, plus one. For example, with 10 rows and the cursor on row 7, the limit is
                // 10 - 7 + 1 = 4, so 5 lines warn. The test uses the current cell, not
                // nZacatecniRadek.
                if (nPocetRadku > (c_Dgv.RowCount - c_Dgv.CurrentCell.RowIndex + 1))
                {
                    MessageBox.Show(Translate.LngM("Nebyla celá spisovaná data spsána. Spisujete na místo, kde je malý počet řádků.  \r\n\r\n Proveďte další spis od místa kde stále stojíte s kurzorem. Ostatní data budou uchována.", "frmOptimDelec.dataGridView1_Enter.Err_Body"), Translate.LngM("není třeba panikařit", "frmOptimDelec.dataGridView1_Enter.Err_Head"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (FormatException)
            {
                // Only FormatException is caught here. Other exceptions pass through to the
                // caller.
                MessageBox.Show(Translate.LngM("Chybný formát  dat! Spisujete do pole, které spisované dato nepřijímá.  \r\n\r\n Zvolte jiné místo pro spis.", "frmOptimDelec.ntDel_KeyDown.Err_Body"), Translate.LngM("chybný formát", "frmOptimDelec.ntDel_KeyDown.Err_Head"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
