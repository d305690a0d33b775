/*
 * Event handlers for the calculation form. Dropping a picture, PDF or DXF file onto a picture box
 * shows a preview of it. A fill dialog rewrites the price and time cells in the grids of the
 * ucPostup controls on tabs from index 2 upward. Other handlers open a pricing editor for a tab,
 * load a saved process into a new tab, and owner-draw the tab headers. Tabs 0 and 1 are treated
 * apart throughout. A handler sets the shared DataChanged flag only after it has actually changed
 * something.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;
using OfficeOpenXml;

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        /// <summary>
        /// Only the first dropped file is used. Any extension outside the accepted list is ignored
        /// without a message.
        /// </summary>
        private void HandleFileDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            PictureBox pb3 = (PictureBox)sender;
            if (files.Length > 0)
            {
                // Lowercasing makes the extension test case-insensitive, so "Plan.PNG" gives
                // ".png" and is accepted.
                var ext = Path.GetExtension(files[0]).ToLower();
                if (ext == ".pdf" || ext == ".bmp" || ext == ".jpg" || ext == ".jpeg" || ext == ".png" ||
                    ext == ".gif" || ext == ".tiff" || ext == ".exif" || ext == ".dxf")
                {
                    try
                    {
                        // The old image is disposed only after the new one is shown, so a failed
                        // load leaves the box holding its current image.
                        Image oldImage = pb3.Image;

                        Image img = null;
                        PdfGetImage pdfbitmap = new PdfGetImage();
                        if (ext == ".pdf")
                        {
                            img = pdfbitmap.GetImageFromPdf(files[0]);
                        }
                        else if (ext == ".dxf")
                        {
                            DXF_Canvas dxfc = new DXF_Canvas();
                            // The canvas box is sized before the file is read, and mainScale is
                            // read only afterwards. The larger drawing dimension times that scale
                            // sets the image size, so RozmerA 200, RozmerB 150 and scale 2 request
                            // an image of size 400.
                            dxfc.pictureBox1.Size = new Size(608, 608);
                            dxfc.ReadFromFile(files[0]);
                            double frac = dxfc.mainScale;
                            double sz = Math.Max(dxfc.RozmerA(), dxfc.RozmerB());
                            sz *= frac;

                            img = dxfc.DrawToImage(sz);
                            // If no DXF preview can be produced, the method returns after the
                            // warning and DataChanged stays unchanged. The old image stays shown.
                            if (img == null)
                            {
                                MessageBox.Show(Translate.LngF("Chyba: Nepodařilo se vygenerovat náhled souboru."), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            // Raster formats are opened as a Bitmap and passed to ScaleImage with
                            // a 1500 by 1500 bound. Only the scaled result is kept.
                            Bitmap bmpx = new Bitmap(files[0]);
                            img = tpv.ValueHelpers.ScaleImage(bmpx, 1500, 1500, true);
                        }

                        // Two sizes are produced. The picture box shows img, while the copy
                        // bounded to 700 by 700 goes into Tag and sets the previewBox size.
                        var cloned = tpv.ValueHelpers.ScaleImage(img, 700, 700, true);

                        pb3.Image = img;
                        // The ReferenceEquals check keeps the image that was just assigned from
                        // being disposed if the same object came back.
                        if (oldImage != null && !ReferenceEquals(oldImage, img)) oldImage.Dispose();
                        pb3.Tag = cloned;

                        previewBox.Size = new Size(cloned.Width, cloned.Height);
                        DataChanged = true;
                    }
                    catch (Exception ex)
                    {
                        // Exception messages containing this substring get a warning instead of a
                        // log entry. When App.Jazyk is 0 the warning is a fixed text saying the
                        // PDF is password-protected; otherwise it shows the exception message. All
                        // other exceptions go to ErrToLog.
                        if (ex.Message.Contains("ectm"))
                        {
                            if (tpv.App.Jazyk == 0)
                            {
                                MessageBox.Show("Na pdf soubor je uvalené heslo.\r\nSoubor se nepodařilo načíst.", "tpv", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show(ex.Message, "tpv", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            new tpv.ErrToLog("frmKalkulace.HandleFileDrop", ex, true, "tpv");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the process grids from frmFillPostupOne. Tab 0 of the dialog's tabControl1 takes
        /// the material path through UpdateGridPrices, and any other tab takes the machine path
        /// through UpdateGridWithPercent. With rbMoreFilesPostup checked only the selected tab is
        /// changed; otherwise every tab from index 2 is changed. Only ucPostup controls whose
        /// GetCurrentId() is -1 are touched, and PushUndoState(s_54) runs on each one before its
        /// grid changes.
        /// </summary>
        private void ApplyCalculation(object sender, System.EventArgs e)
        {
            ucPostup up = (ucPostup)(mainTabs.SelectedTab.Controls.Find("ucPostup", true)).FirstOrDefault();

            frmFillPostupOne f = new frmFillPostupOne();
            tpv.Localization l = new tpv.Localization(f, hintTip);
            // On the first two tabs, on a tab without a process control, and on a tab whose
            // current id is above 0, the dialog is locked to the rbOneFilePostup option.
            if (mainTabs.SelectedIndex <= 1)
            {
                f.rbOneFilePostup.Checked = true;
                f.rbMoreFilesPostup.Enabled = false;
            }

            if (up == null || up.GetCurrentId() > 0)
            {
                f.rbOneFilePostup.Checked = true;
                f.rbMoreFilesPostup.Enabled = false;
            }

            DialogResult dr = f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // pocet adds up the rows changed on all tabs. It drives the count message and
                // decides whether DataChanged is set and the save-to-disk question is asked.
                int pocet = 0;
                if (f.tabControl1.SelectedIndex == 0)
                {
                    // The price table is queried once, with the chosen material and the form's
                    // name text, and the same DataTable is passed to every tab.
                    tpv.AdoSQLite d = new tpv.AdoSQLite();
                    d.SetQuery = tpv.Sql.s_140;
                    d.AddParameter(tpv.Sql.p_110, f.cbMaterial.SelectedValue);
                    d.AddParameter(tpv.Sql.p_89, this.NameComboBox.Text);
                    System.Data.DataTable dt = d.ReturnDataTable();

                    if (f.rbMoreFilesPostup.Checked)
                    {
                        ucPostup u = (ucPostup)(mainTabs.SelectedTab.Controls.Find("ucPostup", true)).FirstOrDefault();
                        if (u.GetCurrentId() == -1)
                        {
                            u.PushUndoState(tpv.Sql.s_54);
                            pocet += this.UpdateGridPrices(u, tpv.ValueHelpers.NullSafeToString(f.cbSmerVyroby.SelectedValue), tpv.ValueHelpers.NullSafeToString(f.cbMaterial.SelectedValue),
                            tpv.ValueHelpers.NullSafeToString(f.cbMaterial.Text), dt);
                        }
                    }
                    else
                    {
                        // Starts at 2 so the first two tabs are never filled. Each tab from there
                        // on must contain a ucPostup, because u is used without a null test.
                        for (int n = 2; n < mainTabs.TabCount; n++)
                        {
                            ucPostup u = (ucPostup)(mainTabs.TabPages[n].Controls.Find("ucPostup", true)).FirstOrDefault();
                            if (u.GetCurrentId() == -1)
                            {
                                u.PushUndoState(tpv.Sql.s_54);
                                pocet += UpdateGridPrices(u, tpv.ValueHelpers.NullSafeToString(f.cbSmerVyroby.SelectedValue), tpv.ValueHelpers.NullSafeToString(f.cbMaterial.SelectedValue),
                                tpv.ValueHelpers.NullSafeToString(f.cbMaterial.Text), dt);
                            }
                        }
                    }

                    MessageBox.Show(string.Format(Translate.LngF("Počet vyplněných řádků je {0}"), pocet), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else // tiskove stroje
                {
                    // kdo picks the ApplyRowOperation mode. It is 0 (multiply) by default, 1 (add)
                    // when rbDlzka is checked and 2 (subtract) when rbMinuty is checked.
                    int kdo = 0;
                    if (f.rbDlzka.Checked) { kdo = 1; }
                    else if (f.rbMinuty.Checked) { kdo = 2; }

                    if (f.rbMoreFilesPostup.Checked)
                    {
                        ucPostup u = (ucPostup)(mainTabs.SelectedTab.Controls.Find("ucPostup", true)).FirstOrDefault();
                        if (up.GetCurrentId() == -1)
                        {
                            u.PushUndoState(tpv.Sql.s_54);
                            // double.Parse reads txtZmen with the current culture and throws a
                            // FormatException when the text is not a number.
                            pocet += UpdateGridWithPercent(u, tpv.ValueHelpers.NullSafeToString(f.cbSkupCin.SelectedValue), tpv.ValueHelpers.NullSafeToString(f.cbTiskStroj.SelectedValue),
                            double.Parse(f.txtZmen.Text), f.cbCerna.Checked, f.cbPr_Farby.Checked, kdo);
                        }
                    }
                    else
                    {
                        for (int n = 2; n < mainTabs.TabCount; n++)
                        {
                            ucPostup u = (ucPostup)(mainTabs.TabPages[n].Controls.Find("ucPostup", true)).FirstOrDefault();
                            if (u.GetCurrentId() == -1)
                            {
                                u.PushUndoState(tpv.Sql.s_54);
                                pocet += UpdateGridWithPercent(u, tpv.ValueHelpers.NullSafeToString(f.cbSkupCin.SelectedValue), tpv.ValueHelpers.NullSafeToString(f.cbTiskStroj.SelectedValue),
                                double.Parse(f.txtZmen.Text), f.cbCerna.Checked, f.cbPr_Farby.Checked, kdo);
                            }
                        }
                    }

                    MessageBox.Show(string.Format(Translate.LngF("Počet vyplněných řádků je {0}"), pocet), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // With zero changed rows nothing further happens, and DataChanged keeps its value.
                if (pocet > 0)
                {
                    DataChanged = true;
                    DialogResult q2 = MessageBox.Show(Translate.LngF("Provedené změny jsou zatím jen do entit. Chcete ještě ukládat hodnoty i do souboru na disku?"), "tpv", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (q2 == DialogResult.Yes)
                    {
                        // Answering Yes calls SetAllChecked with these arguments, which the
                        // question offers as writing the values to the file on disk as well.
                        SetAllChecked(false, -1, string.Empty, true);
                    }
                }
            }// tady konci dr == dr.OK
        }

        /// <summary>
        /// Changes each row whose column 1 equals type. It writes mat into column 1, the material
        /// text into column 17 and the alignment price text from the first row of dt2 into column
        /// 11. Column 12 gets the full price text unless column 5 is L_5. Column 10 is then
        /// recomputed. dt2 must have at least one row once any row matches, or Rows[0] throws.
        /// </summary>
        private int UpdateGridPrices(ucPostup uc, string type, string mat, string polizoly, System.Data.DataTable dt2)
        {
            int pocet = 0;
            DataGridView dgv = (DataGridView)uc.Controls.Find("dataGridView1", true).FirstOrDefault();
            ComboBox cb = (ComboBox)uc.Controls.Find("cbMnozstvi", true).FirstOrDefault();
            // dba divides the time-based formula below. It is 60 when cbMnozstvi is on index 0 and
            // 1 otherwise.
            int dba = cb.SelectedIndex == 0 ? 60 : 1;

            for (int o = 0; o < dgv.Rows.Count; o++)
            {
                string k2 = tpv.ValueHelpers.NullSafeToString(dgv["dataGridViewTextBoxColumn1", o].Value);
                if (k2 == type)
                {
                    // k3 is column 5 (the operation group). It is read before column 1 is
                    // overwritten.
                    string k3 = tpv.ValueHelpers.NullSafeToString(dgv["dataGridViewTextBoxColumn5", o].Value);
                    dgv["dataGridViewTextBoxColumn1", o].Value = mat;
                    dgv["dataGridViewTextBoxColumn17", o].Value = polizoly;
                    dgv["dataGridViewTextBoxColumn11", o].Value = dt2.Rows[0]["cRC_VypCenyZarovnaniText"].ToString();
                    ++pocet;

                    if (k3 != tpv.Sql.L_5)
                    {
                        dgv["dataGridViewTextBoxColumn12", o].Value = dt2.Rows[0]["cRC_VypCenyAllText"].ToString();
                    }

                    // Column 1 is read again after it was set to mat, so the L_35 case compares
                    // the new value with L_5.
                    if (k3 == tpv.Sql.L_5 || (k3 == tpv.Sql.L_35 && tpv.ValueHelpers.NullSafeToString(dgv["dataGridViewTextBoxColumn1", o].Value) == tpv.Sql.L_5))
                    {
                        // Formula (c13 * c9 + c16) / dba * c11. For example, c13 = 2, c9 = 30, c16
                        // = 0, dba = 60 and c11 = 100 give 60 / 60 * 100 = 100.
                        dgv["dataGridViewTextBoxColumn10", o].Value = (
                            tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn13", o].Value, 0d, false)
                            * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn9", o].Value, 0d, false)
                            + tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn16", o].Value, 0d, false)
                        ) / dba * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn11", o].Value, 0d, false);
                    }
                    else
                    {
                        // Formula c13 * c9 * c11 * (1 + c7 / 100), with c7 as a percentage. For
                        // example, 2 * 30 * 100 = 6000, and with c7 = 10 the result is 6600.
                        double k7_1 = tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn7", o].Value, 0d, false);
                        double k7_0 = tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn13", o].Value, 0d, true)
                        * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn9", o].Value, 0d, false)
                        * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn11", o].Value, 0d, false);

                        k7_0 *= (1 + k7_1 / 100);
                        dgv["dataGridViewTextBoxColumn10", o].Value = k7_0;
                    }
                }
            }
            return pocet;
        }

        /// <summary>
        /// Changes rows whose column 5 equals skupCin and whose column 22 is empty. When pstroj is
        /// empty or equals s_157, every such row matches; otherwise column 1 must also equal
        /// pstroj. The chosen columns are changed with c_zmena and TypOp, and then column 10 is
        /// recomputed with the same two formulas as UpdateGridPrices.
        /// </summary>
        private int UpdateGridWithPercent(ucPostup uc, string skupCin, string pstroj, double c_zmena, bool bIsC, bool bIsBarva, int TypOp)
        {
            int pocet = 0;
            DataGridView dgv = (DataGridView)uc.Controls.Find("dataGridView1", true).FirstOrDefault();
            ComboBox cb = (ComboBox)uc.Controls.Find("cbMnozstvi", true).FirstOrDefault();
            int dba = cb.SelectedIndex == 0 ? 60 : 1;

            for (int o = 0; o < dgv.Rows.Count; o++)
            {
                string k2 = tpv.ValueHelpers.NullSafeToString(dgv["dataGridViewTextBoxColumn5", o].Value);
                string k4 = tpv.ValueHelpers.NullSafeToString(dgv["dataGridViewTextBoxColumn22", o].Value);
                if (k2 == skupCin && k4 == string.Empty)
                {
                    bool hledat = string.IsNullOrEmpty(pstroj) || pstroj == tpv.Sql.s_157;
                    if (!hledat)
                    {
                        string k3 = tpv.ValueHelpers.NullSafeToString(dgv["dataGridViewTextBoxColumn1", o].Value);
                        hledat = k3 == pstroj;
                    }

                    if (hledat)
                    {
                        // For the L_5 group, bIsC selects column 9 and bIsBarva selects column 16.
                        // Other groups always change column 9.
                        if (skupCin == tpv.Sql.L_5)
                        {
                            if (bIsC)
                            {
                                ApplyRowOperation(dgv, "dataGridViewTextBoxColumn9", o, c_zmena, TypOp);
                            }

                            if (bIsBarva)
                            {
                                ApplyRowOperation(dgv, "dataGridViewTextBoxColumn16", o, c_zmena, TypOp);
                            }

                            // The row is counted even when both flags are false and no column was
                            // changed.
                            ++pocet;
                        }
                        else
                        {
                            ApplyRowOperation(dgv, "dataGridViewTextBoxColumn9", o, c_zmena, TypOp);
                            ++pocet;
                        }

                        // k2 already equals skupCin here, so the first branch runs whenever
                        // skupCin is L_5. A non-empty pstroj has also made column 1 equal pstroj
                        // for the L_35 test.
                        if (k2 == tpv.Sql.L_5 || (k2 == tpv.Sql.L_35 && tpv.ValueHelpers.NullSafeToString(dgv["dataGridViewTextBoxColumn1", o].Value) == tpv.Sql.L_5))
                        {
                            dgv["dataGridViewTextBoxColumn10", o].Value = (
                                tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn13", o].Value, 0d, false)
                                * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn9", o].Value, 0d, false)
                                + tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn16", o].Value, 0d, false)
                            ) / dba * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn11", o].Value, 0d, false);
                        }
                        else
                        {
                            double j9_1 = tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn7", o].Value, 0d, false);
                            double j9_0 = tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn13", o].Value, 0d, true) * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn9", o].Value, 0d, false)
                            * tpv.ValueHelpers.IsDouble2(dgv["dataGridViewTextBoxColumn11", o].Value, 0d, false);

                            // Same percentage step as in UpdateGridPrices. For example, 6000 with
                            // c7 = 10 becomes 6600.
                            j9_0 *= 1 + j9_1 / 100;
                            dgv["dataGridViewTextBoxColumn10", o].Value = j9_0;
                        }
                    }
                }
            }
            return pocet;
        }

        /// <summary>
        /// op 0 multiplies and op 1 adds. op 2 subtracts and clamps the result at zero. Any other op
        /// leaves the row unchanged.
        /// </summary>
        private void ApplyRowOperation(DataGridView dgv1, string sloupec, int idx, double zmena, int op)
        {
            // The cell is parsed through IsDouble2 before any mode is applied, so every mode works
            // on a double.
            double d_oldVal = tpv.ValueHelpers.IsDouble2(dgv1[sloupec, idx].Value, 0d, false);

            if (op == 0) // nasobit
            {
                dgv1[sloupec, idx].Value = d_oldVal * zmena;
                return;
            }

            if (op == 1) // pridat
            {
                dgv1[sloupec, idx].Value = d_oldVal + zmena;
                return;
            }

            if (op == 2)
            {
                // Subtracting more than the cell holds yields zero, never a negative value. For
                // example, 10 - 15 gives -5, which is stored as 0.
                double d_delka = d_oldVal - zmena;
                if (d_delka < 0) { d_delka = 0; }
                dgv1[sloupec, idx].Value = d_delka;
            }
        }

        /// <summary>
        /// Opens the color dialog on the swatch's current color, restricted to solid basic colors
        /// with no custom mixer. Only OK changes the swatch.
        /// </summary>
        private void PickBackColor(object sender, EventArgs e)
        {
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.Color = ColorSwatch.BackColor;
            MyDialog.AllowFullOpen = false;
            MyDialog.AnyColor = false;
            MyDialog.SolidColorOnly = true;
            DialogResult result = MyDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                ColorSwatch.BackColor = MyDialog.Color;
            }
        }

        private void OnTabEditClick(object sender, EventArgs e)
        {
            OpenTabEditor();
        }

        /// <summary>
        /// Tabs without a ucPostup show a warning and open no editor. Otherwise
        /// OperationPricingForm opens modally for the selected tab and the form's name text.
        /// </summary>
        private void OpenTabEditor()
        {
            TabPage tp = mainTabs.SelectedTab;

            ucPostup up = (ucPostup)(tp.Controls.Find("ucPostup", true)).FirstOrDefault();
            if (up == null)
            {
                MessageBox.Show(tpv.Translate.LngM("Nejstr exportu je zablokován a nelze jej použít.", "Disabled tab"), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            OperationPricingForm f = new OperationPricingForm(mainTabs.SelectedTab, this.NameComboBox.Text);
            f.ShowDialog();
        }

        /// <summary>
        /// najde sloupec ve spreadshetu podle zadaneho textu, vraci 1 az n
        /// </summary>
        private int FindColumnIndex(string sNeco, ExcelWorksheet ws1, int nPocSl)
        {
            // Header cells in row 1 are compared exactly, for columns 1 through nPocSl, and the
            // first match wins. The result is 0 when no header matches, so callers must treat 0 as
            // not found.
            for (int n = 1; n <= nPocSl; n++)
            {
                if (tpv.ValueHelpers.NullSafeToString(ws1.Cells[1, n].Value) == sNeco)
                {
                    return n;
                }
            }
            return 0;
        }

        /// <summary>
        /// Loads a saved process chosen in frmLoadFiltered into a newly added tab. The id comes
        /// from column 1 of the selected row. If that id is already open, the user decides whether
        /// to open it again.
        /// </summary>
        private void LoadTabFromList(object sender, EventArgs e)
        {
            tpv.frmLoadFiltered f2 = new tpv.frmLoadFiltered(62);
            f2.StartPosition = FormStartPosition.CenterParent;
            tpv.Localization l = new tpv.Localization(f2, hintTip);
            DialogResult dr = f2.ShowDialog();
            int n = -1;
            if (dr == DialogResult.OK)
            {
                int n1 = tpv.ValueHelpers.SelectedRow(f2.dataGridView1);
                // int.Parse throws when the selected row's column 1 is not an integer.
                n = int.Parse(f2.dataGridView1["dataGridViewTextBoxColumn1", n1].Value.ToString());

                if (IsPostupInUse(mainTabs, n, -1))
                {
                    DialogResult dr2 = MessageBox.Show(Translate.LngF("Výkres již je v kalkulaci otevřen.") + "\r\n" + Translate.LngF("Chcete přesto přidat novou otevřenou záložku?"), "tpv", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr2 == DialogResult.No)
                    {
                        return;
                    }
                }

                // The code after this takes the last tab as the one AddCalculationTab just added.
                AddCalculationTab(true, true);
                ucPostup up = (ucPostup)(mainTabs.TabPages[mainTabs.TabCount - 1].Controls.Find("ucPostup", true)).FirstOrDefault();
                up.LoadOperation(n, false, -1m, string.Empty);
                string sNazev = up.txtCisVykr.Text;
                // The tab is named after txtCisVykr. When that name is already taken, the first
                // element returned by GetNewTabInfo replaces it.
                if (IsTabNameTaken(mainTabs, sNazev, -1))
                {
                    string[] nazvy = GetNewTabInfo(mainTabs, true, sNazev, true, true);
                    sNazev = nazvy[0];
                }
                mainTabs.TabPages[mainTabs.TabCount - 1].Text = sNazev;
            }
        }

        /// <summary>
        /// Owner-draws each tab header. Any exception is swallowed, so a drawing error leaves that
        /// header partly drawn instead of stopping painting. DebuggerHidden keeps the debugger from
        /// stepping into this handler.
        /// </summary>
        [DebuggerHidden]
        private void DrawTabHeader(object sender, DrawItemEventArgs e)
        {
            try
            {
                // Draw events can arrive with an index beyond the current page count, for example
                // while tabs are being removed. Those events are skipped.
                if (e.Index >= mainTabs.TabPages.Count)
                {
                    return;
                }

                TabPage tp = mainTabs.TabPages[e.Index];
                string sBarva = tpv.ValueHelpers.NullSafeToString(tp.AccessibleName);
                if (!string.IsNullOrEmpty(sBarva))
                {
                    // AccessibleName holds a color as a signed ARGB integer in text. For example,
                    // "-65536" is 0xFFFF0000, which is opaque red. Without it the background is
                    // not filled here.
                    Color cl = Color.FromArgb(int.Parse(sBarva));
                    e.Graphics.FillRectangle(new SolidBrush(cl), e.Bounds);
                }

                Rectangle rc = e.Bounds;
                // The text rectangle shifts 1 pixel right, and then 2 pixels up for the selected
                // tab or 1 pixel down for the others.
                int dy = e.State == DrawItemState.Selected ? -2 : 1;
                rc.Offset(1, dy);

                // Only tabs from index 2 can be underlined. They are underlined when their
                // ucPostup has an id other than -1, and the selected one is also bold. All other
                // tabs are bold only when selected.
                if (e.Index > 1)
                {
                    ucPostup up = (ucPostup)(mainTabs.TabPages[e.Index].Controls.Find("ucPostup", true)).FirstOrDefault();
                    if (up != null && up.GetCurrentId() != -1)
                    {
                        Font fnt = new Font(this.Font, FontStyle.Underline);
                        if (e.Index == mainTabs.SelectedIndex)
                        {
                            fnt = new Font(this.Font, FontStyle.Bold | FontStyle.Underline);
                        }
                        TextRenderer.DrawText(e.Graphics, tp.Text, fnt, rc, tp.ForeColor);
                        fnt.Dispose();
                    }
                    else if (e.Index == mainTabs.SelectedIndex)
                    {
                        Font fnt = new Font(this.Font, FontStyle.Bold);
                        TextRenderer.DrawText(e.Graphics, tp.Text, fnt, rc, tp.ForeColor);
                        fnt.Dispose();
                    }
                    else
                    {
                        TextRenderer.DrawText(e.Graphics, tp.Text, this.Font, rc, tp.ForeColor);
                    }
                }
                else if (e.Index == mainTabs.SelectedIndex)
                {
                    Font fnt = new Font(this.Font, FontStyle.Bold);
                    TextRenderer.DrawText(e.Graphics, tp.Text, fnt, rc, tp.ForeColor);
                    fnt.Dispose();
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, tp.Text, this.Font, rc, tp.ForeColor);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
