/*
 * Builds and prints a two-column-pair summary of whichever tab is selected in llt, and handles the
 * small buttons that fill a text box or numeric field from a value input dialog. FillPrintGrid
 * reads the selected tab's Tag and, for each of five known tags, writes translated labels and the
 * current control values into a grid: lrv for four tags, lsb for the fifth. PrintReport runs
 * FillPrintGrid first, copies the filled grid and hands the copy to DGVPrinter for preview or
 * printing. Both methods pick their layout from the same Tag comparison, so a tab whose Tag
 * matches none of the five yields an empty lrv copy.
 */
#pragma warning disable 1591

namespace tpv_m
{
    partial class frmObrabeni
    {
        /// <summary>
        /// Rebuilds the print grid from the live controls of the selected tab. DataGridView
        /// indexing is [column, row]: columns 0 and 3 hold labels, and columns 1 and 4 hold the
        /// matching values. Each label passes a pair of looked-up strings to tpv.Translate.LngM. A
        /// tab whose Tag matches no branch leaves lrv cleared and empty.
        /// </summary>
        private void FillPrintGrid()
        {
            // Clearing first makes the Rows.Add count in each branch the exact row count, so
            // indices 0 to n-1 are the only valid rows afterwards.
            this.lrv.Rows.Clear();
            // Throws if llt has no selected page (SelectedIndex -1) or the page's Tag is null,
            // because the page is looked up and its Tag converted without a check.
            string TagStr = this.llt.TabPages[this.llt.SelectedIndex].Tag.ToString();

            if (TagStr == StringLookup.ResolveString(-1194211151))
            {
                // Eight rows, indices 0 to 7; every cell write below must stay within that range
                // or the indexer throws.
                this.lrv.Rows.Add(8);
                lrv[0, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303428), StringLookup.ResolveString(-1194303447));
                lrv[0, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[0, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303345), StringLookup.ResolveString(-1194303301));
                lrv[0, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[0, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301605), StringLookup.ResolveString(-1194301609));
                lrv[0, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[0, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[0, 7].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                // The second label column reuses the column 0 keys in a different order: rows 1
                // and 5 trade places. Each label must sit beside its own value in column 4.
                lrv[3, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303428), StringLookup.ResolveString(-1194303447));
                lrv[3, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[3, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303345), StringLookup.ResolveString(-1194303301));
                lrv[3, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[3, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301605), StringLookup.ResolveString(-1194301609));
                lrv[3, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[3, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[3, 7].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                lrv[1, 0].Value = lmi.Text;
                lrv[1, 1].Value = lmg.Text;
                lrv[1, 2].Value = lmj.Text;
                lrv[1, 3].Value = lmh.Text;
                // Numeric values are formatted with one shared format string, the same one used in
                // SelectNumericValue_Click, while other values are copied from each control's Text
                // as shown.
                lrv[1, 4].Value = this.lse.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[1, 5].Value = lmp.Text;
                lrv[1, 6].Value = lmu.Text;
                lrv[1, 7].Value = lmr.Text;

                lrv[4, 0].Value = lnd.Text;
                lrv[4, 1].Value = lna.Text;
                lrv[4, 2].Value = lmx.Text;
                lrv[4, 3].Value = lnj.Text;
                lrv[4, 4].Value = this.lsg.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[4, 5].Value = lmy.Text;
                lrv[4, 6].Value = lnb.Text;
                lrv[4, 7].Value = lng.Text;
            }
            else if (TagStr == StringLookup.ResolveString(-1194244866))
            {
                // Seven rows here. Both label columns use the same keys as the first branch minus
                // one, again with rows 1 and 4 swapped between columns 0 and 3.
                this.lrv.Rows.Add(7);
                lrv[0, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303428), StringLookup.ResolveString(-1194303447));
                lrv[0, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[0, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303345), StringLookup.ResolveString(-1194303301));
                lrv[0, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[0, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[0, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[0, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                lrv[3, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303428), StringLookup.ResolveString(-1194303447));
                lrv[3, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[3, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303345), StringLookup.ResolveString(-1194303301));
                lrv[3, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[3, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[3, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[3, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                lrv[1, 0].Value = loc.Text;
                lrv[1, 1].Value = lnu.Text;
                lrv[1, 2].Value = lof.Text;
                lrv[1, 3].Value = lnz.Text;
                lrv[1, 4].Value = lnt.Text;
                lrv[1, 5].Value = lod.Text;
                lrv[1, 6].Value = lnx.Text;

                lrv[4, 0].Value = lor.Text;
                lrv[4, 1].Value = loo.Text;
                lrv[4, 2].Value = lol.Text;
                lrv[4, 3].Value = lox.Text;
                lrv[4, 4].Value = lom.Text;
                lrv[4, 5].Value = lop.Text;
                lrv[4, 6].Value = lou.Text;
            }
            else if (TagStr == StringLookup.ResolveString(-1194301469))
            {
                // Ten rows; three values per side come from numeric controls rather than Text, so
                // each of those is formatted the same way as above.
                this.lrv.Rows.Add(10);
                lrv[0, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301541), StringLookup.ResolveString(-1194259576));
                lrv[0, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[0, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301545), StringLookup.ResolveString(-1194301565));
                lrv[0, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301525), StringLookup.ResolveString(-1194259759));
                lrv[0, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[0, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301605), StringLookup.ResolveString(-1194301609));
                lrv[0, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301529), StringLookup.ResolveString(-1194301869));
                lrv[0, 7].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[0, 8].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[0, 9].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                lrv[3, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301541), StringLookup.ResolveString(-1194259576));
                lrv[3, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[3, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301545), StringLookup.ResolveString(-1194301565));
                lrv[3, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301525), StringLookup.ResolveString(-1194259759));
                lrv[3, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[3, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301605), StringLookup.ResolveString(-1194301609));
                lrv[3, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301529), StringLookup.ResolveString(-1194301869));
                lrv[3, 7].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[3, 8].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[3, 9].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                lrv[1, 0].Value = lpo.Text;
                lrv[1, 1].Value = lpf.Text;
                lrv[1, 2].Value = lpr.Text;
                lrv[1, 3].Value = this.loz.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[1, 4].Value = lpl.Text;
                lrv[1, 5].Value = this.lsj.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[1, 6].Value = this.lsi.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[1, 7].Value = lpe.Text;
                lrv[1, 8].Value = lpp.Text;
                lrv[1, 9].Value = lpj.Text;

                lrv[4, 0].Value = lqe.Text;
                lrv[4, 1].Value = lqb.Text;
                lrv[4, 2].Value = lpx.Text;
                lrv[4, 3].Value = this.lps.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[4, 4].Value = lqk.Text;
                lrv[4, 5].Value = this.lsn.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[4, 6].Value = this.lsm.Value.ToString(StringLookup.ResolveString(-1194243899));
                lrv[4, 7].Value = lpy.Text;
                lrv[4, 8].Value = lqc.Text;
                lrv[4, 9].Value = lqh.Text;
            }
            else if (TagStr == StringLookup.ResolveString(-1194301838))
            {
                // Seven rows, laid out like the second branch with its own first and third label
                // keys.
                this.lrv.Rows.Add(7);
                lrv[0, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301846), StringLookup.ResolveString(-1194301850));
                lrv[0, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[0, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301901), StringLookup.ResolveString(-1194301905));
                lrv[0, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[0, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[0, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[0, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                lrv[3, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301846), StringLookup.ResolveString(-1194301850));
                lrv[3, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301584), StringLookup.ResolveString(-1194301588));
                lrv[3, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301901), StringLookup.ResolveString(-1194301905));
                lrv[3, 3].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303314), StringLookup.ResolveString(-1194257381));
                lrv[3, 4].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194303276), StringLookup.ResolveString(-1194303296));
                lrv[3, 5].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301689), StringLookup.ResolveString(-1194301645));
                lrv[3, 6].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301658), StringLookup.ResolveString(-1194301486));

                lrv[1, 0].Value = lra.Text;
                lrv[1, 1].Value = lqs.Text;
                lrv[1, 2].Value = lrd.Text;
                lrv[1, 3].Value = lqx.Text;
                lrv[1, 4].Value = lqr.Text;
                lrv[1, 5].Value = lrb.Text;
                lrv[1, 6].Value = lqv.Text;

                lrv[4, 0].Value = lro.Text;
                lrv[4, 1].Value = lrl.Text;
                lrv[4, 2].Value = lri.Text;
                lrv[4, 3].Value = lru.Text;
                lrv[4, 4].Value = lrj.Text;
                lrv[4, 5].Value = lrm.Text;
                lrv[4, 6].Value = lrr.Text;
            }
            else if (TagStr == StringLookup.ResolveString(-1194200846))
            {
                // This tab fills lsb instead of lrv. It clears lsb itself, since the Clear at the
                // top touches only lrv, and leaves lrv empty.
                this.lsb.Rows.Clear();
                // Three rows with a single label column and a single value column, so only columns
                // 0 and 1 are written.
                this.lsb.Rows.Add(3);
                lsb[0, 0].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301743), StringLookup.ResolveString(-1194243321));
                lsb[0, 1].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301747), StringLookup.ResolveString(-1194243136));
                lsb[0, 2].Value = tpv.Translate.LngM(StringLookup.ResolveString(-1194301703), StringLookup.ResolveString(-1194243183));

                lsb[1, 0].Value = lma.Text;
                lsb[1, 1].Value = llz.Text;
                lsb[1, 2].Value = lly.Text;
            }
        }

        /// <summary>
        /// Prints the selected tab's summary, or sends it to the preview path when preview is true.
        /// If tpv.AppSettings.App_RegName is empty, it shows a message form and returns without
        /// printing.
        /// </summary>
        private void PrintReport(bool preview)
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                // Shown modally, so control returns here only after the message form closes, and
                // the method then exits.
                tpv.frmHlaska fh = new tpv.frmHlaska(-1);
                fh.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                fh.ShowDialog();
                return;
            }
            System.Windows.Forms.DataGridView dt = new System.Windows.Forms.DataGridView();
            tpv.DGVPrinter printer = new tpv.DGVPrinter();

            // Must run before the copy below, because the copy is taken from whatever the grid
            // holds at that moment.
            this.FillPrintGrid();
            string TagStr = this.llt.TabPages[this.llt.SelectedIndex].Tag.ToString();
            // Same Tag test as FillPrintGrid's lsb branch. It selects lsb and turns off column
            // headers there, so the two methods stay in step only while both use this tag.
            if (TagStr == StringLookup.ResolveString(-1194200846))
            {
                printer.PrintColumnHeaders = false;
                dt = tpv.ValueHelpers.CopyDataGridView(this.lsb);
            }
            else dt = tpv.ValueHelpers.CopyDataGridView(this.lrv);

            // The report title is the visible caption of the selected tab page.
            printer.Title = this.llt.TabPages[this.llt.SelectedIndex].Text;

            // The subtitle is always empty here; the subtitle spacing, font and flags set next
            // only take effect if text is later given.
            string sub = string.Empty;
            printer.SubTitle = sub;
            printer.PageSettings.Landscape = false;
            printer.SubTitleAlignment = System.Drawing.StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            // The title, subtitle and footer fonts share one looked-up family name and differ only
            // in size: 10 points for the title and 8 for the others.
            printer.SubTitleFont = new System.Drawing.Font(StringLookup.ResolveString(-1194233664), 8, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            printer.SubTitleFormatFlags = System.Drawing.StringFormatFlags.LineLimit |
                                          System.Drawing.StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            // Proportional columns make DGVPrinter share the page width among the copied grid's
            // columns rather than use their on-screen widths.
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = System.Drawing.StringAlignment.Near;
            // The footer text is translated through the same LngM call used for the grid labels.
            printer.Footer = tpv.Translate.LngM(StringLookup.ResolveString(-1194233613), StringLookup.ResolveString(-1194233623));
            printer.FooterSpacing = 15;
            printer.FooterFont = new System.Drawing.Font(StringLookup.ResolveString(-1194233664), 8, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);

            printer.TitleFont = new System.Drawing.Font(StringLookup.ResolveString(-1194233664), 10, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point);
            // The same configured printer serves both outcomes; only this final call differs.
            if (preview) printer.PrintPreviewNoDisplay(dt);
            else printer.PrintDataGridView(dt);
        }

        /// <summary>
        /// Returns the first item of llr whose Bounds contain the current mouse position converted
        /// to this form's client coordinates, or null if none does.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem GetMenuItemUnderMouse()
        {
            // The foreach casts every entry of llr.Items to ToolStripMenuItem, so an item of
            // another ToolStrip type, such as a separator, throws InvalidCastException.
            foreach (System.Windows.Forms.ToolStripMenuItem item in this.llr.Items)
            {
                if (item.Bounds.Contains(this.PointToClient(System.Windows.Forms.Control.MousePosition)))
                {
                    return item;
                }
            }

            return null;
        }
        #region kolonky

        /// <summary>
        /// Handler for a button whose Tag holds the name of a target text box. When found, it opens
        /// ValueInputDialog and copies the entered value into the box on OK.
        /// </summary>
        private void SelectTextValue_Click(object sender, System.EventArgs e)
        {
            TpvControls.MyButton btn = ((TpvControls.MyButton)sender);
            string cname = tpv.ValueHelpers.NullSafeToString(btn.Tag);
            // The search starts from the button itself, unlike the numeric handler, which searches
            // the button's Parent. A null Tag becomes a name via NullSafeToString, and a name that
            // matches nothing makes the handler do nothing.
            TpvControls.MyTextBox tb = tpv.ValueHelpers.FindControlByName(btn, cname);
            if (tb != null)
            {
                ValueInputDialog fp = new ValueInputDialog(true, false, false);
                System.Windows.Forms.DialogResult dr = fp.ShowDialog();
                // Cancel or any other result leaves the text box unchanged.
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    tb.Text = fp.GetValue().ToString();
                }
            }
        }

        /// <summary>
        /// Handler for a button whose Tag names a MyNumericUpDown among the button's Parent's
        /// controls. It asks for a number and stores it, widening Maximum when needed.
        /// </summary>
        private void SelectNumericValue_Click(object sender, System.EventArgs e)
        {
            TpvControls.MyButton btn = ((TpvControls.MyButton)sender);
            string cname = tpv.ValueHelpers.NullSafeToString(btn.Tag);
            TpvControls.MyNumericUpDown tb =
                tpv.ValueHelpers.FindControl<TpvControls.MyNumericUpDown>(btn.Parent, cname, false);
            if (tb != null)
            {
                ValueInputDialog fp = new ValueInputDialog(false, true, false);
                System.Windows.Forms.DialogResult dr = fp.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    // The dialog value is formatted with the shared format string and parsed back
                    // to decimal. Formatting and parsing both use the current culture, so they
                    // agree on the decimal separator.
                    decimal dec = decimal.Parse(fp.GetValue().ToString(StringLookup.ResolveString(-1194243899)));
                    // Raising Maximum before setting Value keeps the assignment in range for large
                    // inputs. For example, with Maximum 100 and input 250, Maximum becomes 2500
                    // and Value 250. The code does not lower Minimum, so an input below Minimum
                    // makes the Value setter throw ArgumentOutOfRangeException.
                    if (tb.Maximum < dec) tb.Maximum = dec * 10;
                    tb.Value = dec;
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes lle when called with disposing true, then lets the base form release the rest.
        /// Calling base last keeps the form's own teardown after lle is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On the finalizer path (disposing false), lle is not touched and only base.Dispose
            // runs.
            if (disposing && (this.lle != null))
            {
                this.lle.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
