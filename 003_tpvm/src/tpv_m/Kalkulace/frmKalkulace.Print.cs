/*
 * Prints or previews the calculation form's data as paged grid reports through DGVPrinter. The
 * click handlers check module registration and permission, then route by tab index: the first tab
 * goes to PrintFilesGrid, the second to PrintAllTabs, and later tabs to PrintTabPage. Each routine
 * prints a copy of a grid. It can also place a header bitmap beside an optional scaled picture;
 * the bitmap is drawn from ReportGrid or SummaryGrid after refilling it with the form's current
 * values. The fields lastPrinterName and selectedColumns carry the chosen printer and the column
 * picks between these calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using tpv_m;
using TpvControls;
using tpv;

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        void SaveRecordClick(object sender, EventArgs e)
        {
            recordLock.UpdateRecord();

        }

        /// <summary>
        /// Differs from PrintPreviewClick only in the flag handed to SaveCalculation: false here,
        /// true there.
        /// </summary>
        void PrintClick(object sender, EventArgs e)
        {
            SaveCalculation(false);
        }

        void PrintPreviewClick(object sender, EventArgs e)
        {
            SaveCalculation(true);
        }


        void PrintSelectedClick(object sender, EventArgs e)
        {
            // Both checks return before any dialog opens, so a refused check prints nothing and
            // leaves lastPrinterName and selectedColumns untouched.
            if (!ValueHelpers.HlaskaONeregModulu(moduleId))
                return;
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Musi, 10, true))
                return;

            try
            {
                // The question is asked only when exactly one column of dataGrid is visible. On
                // No, or with any other count, the grid is left as it is and printing continues.
                int iVis = dataGrid.Columns.GetColumnCount(DataGridViewElementStates.Visible);
                if (iVis == 1)
                {
                    DialogResult dr = MessageBox.Show(Translate.LngM("frmKalkulace.tsbPrint_ClickAkt.MsgNoSup"), "frmKalkulace.tsbPrintClickAkt.MsgNoSup1", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                        SetAllChecked(false, -1, string.Empty, true);
                }

                // The picker gets mainTabs and the stored selectedColumns. Only a Yes result leads
                // to printing, and then its SelectedColumns replaces the stored field before any
                // tab is printed.
                ColumnPickerForm frmPrn = new ColumnPickerForm(mainTabs, selectedColumns, false);
                frmPrn.StartPosition = FormStartPosition.CenterParent;
                Localization frmPrnLoc = new Localization(frmPrn, hintTip);
                DialogResult result = frmPrn.ShowDialog();

                int counter = 0;
                // Cleared so the first job of this run starts without a printer left over from an
                // earlier run. The first job that runs PrintDataGridView records its printer here
                // for the jobs after it.
                lastPrinterName = string.Empty;

                if (result == DialogResult.Yes)
                {
                    selectedColumns = frmPrn.SelectedColumns;
                    // Row i of the picker's TabGrid belongs to tab i. Cell 0 of that row is read
                    // as a boolean, with false when it can't be parsed.
                    for (int i = 0; i < mainTabs.TabCount; i++)
                    {
                        bool turnPrinted = false;
                        if (ValueHelpers.ReturnBoolean(frmPrn.TabGrid[0, i].FormattedValue.ToString(), false))
                        {
                            turnPrinted = true;
                            counter++;
                        }

                        if (turnPrinted)
                        {
                            // counter == 1 holds only for the first checked tab, so only that job
                            // runs with show and can pick a printer. Each later job prints without
                            // a dialog to lastPrinterName, read at call time. Example: with tabs 0
                            // and 3 checked, the calls are PrintFilesGrid(false, true, "") and
                            // then PrintTabPage(false, tab 3, false, selectedColumns, the printer
                            // recorded by the first job).
                            if (i == 0)
                                PrintFilesGrid(false, counter == 1, lastPrinterName);
                            else if (i == 1)
                                PrintAllTabs(false, counter == 1, lastPrinterName);
                            else if (i > 1)
                                PrintTabPage(false, mainTabs.TabPages[i], counter == 1, selectedColumns, lastPrinterName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions land here from the dialogs, from the print calls, and from
                // PrintAllTabs and PrintTabPage, which have no handler of their own. A throw from
                // one of those two ends the loop, so later checked tabs are not printed.
                new ErrToLog("frmKalkulace.tsbPrint_ClickAkt.ERROR", ex, true, "frmKalkulace.tsbPrintClickAkt.MsgNoSup1");
            }

        }

        void PrintCurrentTabClick(object sender, EventArgs e)
        {
            if (!ValueHelpers.HlaskaONeregModulu(moduleId))
                return;
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Musi, 10, true))
                return;


            try
            {
                // Every branch below passes previewOnly as true. The show and printerName
                // arguments therefore never choose a printer from this handler.
                int index = mainTabs.SelectedIndex;
                if (index == 0)
                    PrintFilesGrid(true);
                else if (index == 1)
                {
                    int iVis = dataGrid.Columns.GetColumnCount(DataGridViewElementStates.Visible);
                    if (iVis == 1)
                    {
                        DialogResult dr = MessageBox.Show(Translate.LngM("frmKalkulace.tsbPrint_ClickAkt.MsgNoSup"), "frmKalkulace.tsbPrintClickAkt.MsgNoSup1", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                            SetAllChecked(false, -1, string.Empty, true);
                    }
                    PrintAllTabs(true);
                }
                else
                {
                    // The picker gets true as its last argument here instead of false. On Yes, the
                    // stored selectedColumns field is passed as it stands, because this handler
                    // does not copy the picker's SelectedColumns into it.
                    ColumnPickerForm frmPrn = new ColumnPickerForm(mainTabs, selectedColumns, true);
                    frmPrn.StartPosition = FormStartPosition.CenterParent;
                    Localization frmPrnLoc = new Localization(frmPrn, hintTip);
                    DialogResult result = frmPrn.ShowDialog();
                    if (result == DialogResult.Yes)
                        PrintTabPage(true, mainTabs.TabPages[index], false, selectedColumns, "");
                }
            }
            catch (Exception ex)
            {
                new ErrToLog("frmKalkulace.tsbPrint_ClickAkt.ERROR", ex, true, "frmKalkulace.tsbPrintClickAkt.MsgNoSup1");
            }
        }

        /// <summary>
        /// Builds the header image used by PrintFilesGrid and PrintAllTabs. ReportGrid is indexed
        /// as [column, row]. Rows 0 and 1 stay blank; rows 2 to 6 hold a caption in column 0 with
        /// its value in column 1, and a second caption in column 3 with its value in column 4.
        /// Column 2 stays empty, and the grid needs at least five columns.
        /// </summary>
        Bitmap RenderSummaryBitmap()
        {

            // Clearing first gives every call exactly seven rows, so the repeated calls made per
            // page in PrintAllTabs don't add rows on top of each other.
            ReportGrid.Rows.Clear();
            ReportGrid.Rows.Add(7);

            ReportGrid[0, 2].Value = Translate.LngM("frmKalkulace.GetKalkulacePopiskyBitmap.MsgBitMap.txtKalkulaceStrana1");
            ReportGrid[0, 3].Value = Translate.LngM("frmKalkulace.GetKalkulacePopiskyBitmap.txtKalkulaceStrana2");
            ReportGrid[0, 4].Value = Translate.LngM("frmKalkulace.GetKalkulacePopiskyBitmap.txtKalkulaceStrana7");
            ReportGrid[0, 5].Value = Translate.LngM("frmKalkulace.GetKalkulacePopiskyBitmap.txtKalkulaceStrana6");
            ReportGrid[0, 6].Value = FirstCaptionLabel.Text;

            ReportGrid[1, 2].Value = ColorSwatch.Text;
            ReportGrid[1, 3].Value = CodeBox.Text;
            ReportGrid[1, 4].Value = ValueBox.Text;
            ReportGrid[1, 5].Value = NoteBox.Text;
            // The two extra values appear only while their boxes are visible. A hidden box gives
            // an empty cell rather than its old text.
            ReportGrid[1, 6].Value = ExtraBox.Visible ? ExtraBox.Text : string.Empty;

            ReportGrid[3, 2].Value = Translate.LngM("frmKalkulace.txtKalkulaceDatumUzaverky");
            ReportGrid[3, 3].Value = Translate.LngM("frmKalkulace.txtKalkulaceDatumTed");
            ReportGrid[3, 4].Value = Translate.LngM("frmKalkulace.txtKalkulaceDatumRokOd");
            ReportGrid[3, 5].Value = Translate.LngM("frmKalkulace.lblKalkulaceDatumDoPlatnositi");
            ReportGrid[3, 6].Value = SecondCaptionLabel.Text;

            // Each non-empty address box adds its text followed by ", ", so the last separator is
            // kept. Example: "A", "", "B", "" gives "A, B, ", and four empty boxes give an empty
            // cell.
            ReportGrid[4, 2].Value = (FirstLineBox.Text.Length != 0 ? FirstLineBox.Text + ", " : string.Empty) + (SecondLineBox.Text.Length != 0 ? SecondLineBox.Text + ", " : string.Empty) + (ThirdLineBox.Text.Length != 0 ? ThirdLineBox.Text + ", " : string.Empty) + (FourthLineBox.Text.Length != 0 ? FourthLineBox.Text + ", " : string.Empty);
            ReportGrid[4, 3].Value = ModelComboBox.Text;
            ReportGrid[4, 4].Value = UnitPriceBox.Text;
            ReportGrid[4, 5].Value = TotalPriceBox.Text;
            ReportGrid[4, 6].Value = ExtraBoxTwo.Visible ? ExtraBoxTwo.Text : string.Empty;
            ReportGrid.ColumnHeadersVisible = false;
            ReportGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;

            // Every column except the one headed "col3_sup" gets a minimum width of 50 and a fill
            // weight of 100 before setColumnsWidth sizes the grid.
            for (int i = 0; i < ReportGrid.Columns.Count; i++)
            {
                if (ReportGrid.Columns[i].HeaderText != "col3_sup")
                {
                    ReportGrid.Columns[i].MinimumWidth = 50;
                    ReportGrid.Columns[i].FillWeight = 100;
                }
            }
            ValueHelpers.setColumnsWidth(ReportGrid, false, 55, true, false);

            // The grid height becomes the sum of its rows plus 5 pixels, so the bitmap holds all
            // seven rows; the width stays as laid out. Example: seven rows of 22 pixels give a
            // bitmap 159 pixels high.
            int h = GetRowsHeight();

            ReportGrid.Height = h + 5;
            Bitmap Snap = new Bitmap(ReportGrid.Width, ReportGrid.Height);
            ReportGrid.DrawToBitmap(Snap, new Rectangle(0, 0, ReportGrid.Width, ReportGrid.Height));
            return Snap;
        }

        /// <summary>
        /// Sums the heights of ReportGrid's rows at the time of the call. Callers run it after
        /// RenderSummaryBitmap, so it measures the seven rows just drawn, and the result sizes the
        /// picture printed beside them.
        /// </summary>
        int GetRowsHeight()
        {
            int h = 0;
            foreach (DataGridViewRow r in ReportGrid.Rows)
                h = h + r.Height;
            return h;
        }


        void PrintFilesGrid(bool previewonly, bool show = false, string printerName = "")
        {

            try
            {

                // Works on a copy of FileGrid.dgvSoubory, so removing columns and printing leave
                // the on-screen grid as it is.
                DGVPrinter printer = new DGVPrinter();
                DataGridView dgv = ValueHelpers.CopyDataGridView(FileGrid.dgvSoubory);


                int iRows = dgv.Rows.Count;
                int iCols = dgv.Columns.Count;

                // Walks from the last column down, so removing an image column never shifts a
                // column that hasn't been checked yet. Every DataGridViewImageColumn is dropped.
                for (int i = dgv.Columns.Count; i > 0; i--)
                {
                    if (dgv.Columns[i - 1].GetType() == typeof(DataGridViewImageColumn))
                        dgv.Columns.RemoveAt(i - 1);
                }

                printer.Title = this.Text + "\r                                 " + tpv.Translate.LngM("frmKalkulace.ploha.Title");
                DGVPrinter.ImbeddedImage iiSup = new DGVPrinter.ImbeddedImage();
                iiSup.ImageAlignment = DGVPrinter.Alignment.Left;
                iiSup.ImageLocation = DGVPrinter.Location.Header;
                // The two steps of 100 put the image 200 units below ImageY's starting value. The
                // same pair appears in PrintAllTabs and PrintTabPage.
                iiSup.ImageY = iiSup.ImageY + 100;
                iiSup.ImageY = iiSup.ImageY + 100;

                iiSup.theImage = (Image)RenderSummaryBitmap();

                printer.ImbeddedImageList.Add(iiSup);
                // Read after RenderSummaryBitmap, so h is the height of its seven rows. ScaleImage
                // then gets h + 40 for both bounds; for example, 154 + 40 = 194.
                int h = GetRowsHeight();

                if (ImageBox.Image != null)
                {
                    DGVPrinter.ImbeddedImage iiSup2 = new DGVPrinter.ImbeddedImage();
                    iiSup2.ImageAlignment = DGVPrinter.Alignment.Right;
                    iiSup2.ImageLocation = DGVPrinter.Location.Header;
                    iiSup2.theImage = ValueHelpers.ScaleImage(ImageBox.Image, h + 40, h + 40, true);
                    printer.ImbeddedImageList.Add(iiSup2);
                }

                printer.KeepRowsTogetherTolerance = 10;

                // The subtitle is only line breaks, one more than the rows of ReportGrid (seven
                // rows give eight). Header space therefore grows with the number of summary rows
                // drawn into the left-hand image.
                string Line = "\r";
                for (int r = 0; r < ReportGrid.Rows.Count; r++)
                    Line = Line + "\r";
                printer.SubTitle = Line;

                printer.TitleAlignment = StringAlignment.Near;
                // This replaces the title assigned above, so the title printed by this routine is
                // the form text alone.
                printer.Title = this.Text;

                printer.PageSettings.Landscape = true;
                printer.SubTitleAlignment = StringAlignment.Near;
                printer.SubTitleSpacing = 15;
                printer.SubTitleFont = new Font("verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = Translate.LngM("frmKalkulace.HeaderRec.Footer");
                printer.FooterFont = new Font("verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
                printer.TitleFont = new Font("verdana", 10, FontStyle.Bold, GraphicsUnit.Point);

                printer.FooterSpacing = 15;
                printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.DataCells;

                // An empty name keeps the printer's own setting. A name arrives only for the later
                // jobs of a PrintSelectedClick run.
                if (!string.IsNullOrEmpty(printerName))
                    printer.PrinterName = printerName;

                // There are three modes. previewonly shows a preview. show runs PrintDataGridView
                // and then stores printer.PrinterName in lastPrinterName for the following jobs.
                // Otherwise PrintNoDisplay prints to the printer already set.
                if (previewonly)
                    printer.PrintPreviewNoDisplay(dgv);
                else
                {
                    if (show)
                    {
                        printer.PrintDataGridView(dgv);
                        lastPrinterName = printer.PrinterName;
                    }
                    else
                        printer.PrintNoDisplay(dgv);
                }
            }
            catch (Exception ex)
            {
                // This block logs the failure and does not rethrow.
                new ErrToLog("frmPageSupl.PrintNoDisp", ex, this.Name, true, "frmKalkulace.tsbPrintClickAkt.MsgNoSup1");
            }
        }


        /// <summary>
        /// Prints one separate job for each page of ReportTabs, each from a copy of the grid
        /// FindGrid returns for that page. The show and printerName values apply to every page
        /// alike, so with show true each page runs PrintDataGridView and overwrites lastPrinterName
        /// in turn. With no handler here, an exception goes to the calling click handler.
        /// </summary>
        void PrintAllTabs(bool previewOnly, bool show = false, string printerName = "")
        {
            for (int i = 0; i < ReportTabs.TabCount; i++)
            {
                MyDataGridView dgv = FindGrid(ReportTabs.TabPages[i]);

                DataGridView tempDGV = new DataGridView();
                tempDGV = ValueHelpers.CopyDataGridView(dgv);

                DGVPrinter printer = new DGVPrinter();

                printer.Title = this.Text + "\r                                 " + Translate.LngM("tpvprint.kalk_title.popiskystran");


                printer.TitleAlignment = StringAlignment.Near;
                printer.SubTitle = string.Empty;
                printer.PageSettings.Landscape = true;
                printer.SubTitleAlignment = StringAlignment.Near;
                printer.SubTitleSpacing = 15;
                printer.SubTitleFont = new Font("verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.DataCells;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = Translate.LngM("frmKalkulace.HeaderRec.Footer");

                printer.FooterSpacing = 15;
                printer.FooterFont = new Font("verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
                printer.TitleFont = new Font("verdana", 10, FontStyle.Bold, GraphicsUnit.Point);
                // The summary image, its subtitle space and the picture are added only when at
                // least one of these ten fields holds text, judged by their summed length.
                // ExtraBox and ExtraBoxTwo are not counted, so text only in them gives a page with
                // no summary image and an empty subtitle.
                if ((NoteBox.Text.Length +
                    ValueBox.Text.Length +
                    CodeBox.Text.Length +
                    UnitPriceBox.Text.Length +
                    ColorSwatch.Text.Length +
                    TotalPriceBox.Text.Length +
                    FirstLineBox.Text.Length +
                    SecondLineBox.Text.Length +
                    ThirdLineBox.Text.Length +
                    FourthLineBox.Text.Length) > 0)
                {

                    DGVPrinter.ImbeddedImage iiSup = new DGVPrinter.ImbeddedImage();
                    iiSup.ImageAlignment = DGVPrinter.Alignment.Left;
                    iiSup.ImageLocation = DGVPrinter.Location.Header;
                    iiSup.ImageY = iiSup.ImageY + 100;
                    iiSup.ImageY = iiSup.ImageY + 100;
                    // RenderSummaryBitmap rebuilds ReportGrid on each pass of the loop, so every
                    // page gets a fresh bitmap of the current field values.
                    iiSup.theImage = (Image)RenderSummaryBitmap();
                    printer.ImbeddedImageList.Add(iiSup);

                    string Line = "\r";
                    for (int r = 0; r < ReportGrid.Rows.Count; r++)
                        Line = Line + "\r";
                    printer.SubTitle = Line;

                    // Measured after the bitmap is rendered, as in PrintFilesGrid, and the picture
                    // again gets h + 40 as its bounds.
                    int h = GetRowsHeight();
                    if (ImageBox.Image != null)
                    {
                        DGVPrinter.ImbeddedImage iiSup2 = new DGVPrinter.ImbeddedImage();
                        iiSup2.ImageAlignment = DGVPrinter.Alignment.Right;
                        iiSup2.ImageLocation = DGVPrinter.Location.Header;
                        iiSup2.theImage = ValueHelpers.ScaleImage(ImageBox.Image, h + 40, h + 40, true);
                        printer.ImbeddedImageList.Add(iiSup2);
                    }
                }

                // An empty name keeps the printer's own setting; the three print modes below work
                // the same as in PrintFilesGrid.
                if (!string.IsNullOrEmpty(printerName))
                    printer.PrinterName = printerName;

                if (previewOnly)
                    printer.PrintPreviewNoDisplay(tempDGV);
                else
                {
                    if (show)
                    {
                        printer.PrintDataGridView(tempDGV);
                        lastPrinterName = printer.PrinterName;
                    }
                    else
                        printer.PrintNoDisplay(tempDGV);
                }
            }
        }

        /// <summary>
        /// Prints a copy of the grid named dgvSouboryPrilohySupl inside tabPg, showing only the
        /// columns whose names are in HeaderList. The header bitmap is drawn from SummaryGrid after
        /// filling it with values from named controls on the same page. Every control and column
        /// lookup uses a fixed name, so a missing one gives null and throws when used. With no
        /// handler here, that exception reaches the caller's catch.
        /// </summary>
        void PrintTabPage(bool previewOnly, TabPage tabPg, bool show, List<string> HeaderList, string printerName)
        {
            // Controls.Find with true also searches nested containers, and the first match is
            // used. A match of another type becomes null through the as cast.
            var txt = tabPg.Controls.Find("dgvSouboryPrilohySupl", true).FirstOrDefault() as DataGridView;
            DataGridView tempDGV = new DataGridView();
            tempDGV = ValueHelpers.CopyDataGridView(txt);


            int iRows = tempDGV.Rows.Count;
            int iCols = tempDGV.Columns.Count;

            // Drops the last three columns, highest index first, so each index is still valid when
            // it is removed; the grid needs at least three columns. Example: a grid of 20 columns
            // loses indexes 19, 18 and 17.
            tempDGV.Columns.RemoveAt(iCols - 1);
            tempDGV.Columns.RemoveAt(iCols - 2);
            tempDGV.Columns.RemoveAt(iCols - 3);

            tempDGV.Width = 1000;

            // Each listed column is visible only when its name appears in HeaderList. Columns not
            // listed keep the visibility copied from the source grid, and Columns[name] gives null
            // for an unknown name, so a renamed column makes its line throw.
            tempDGV.Columns["frmKalkulace.PrintKalkulacePopisky.tempDGV.Columns.col1_sup"].Visible = HeaderList.Contains("frmKalkulace.PrintKalkulacePopisky.tempDGV.Columns.col1_sup");
            tempDGV.Columns["frmKalkulace.tempDGV.Columns.col2_sup"].Visible = HeaderList.Contains("frmKalkulace.tempDGV.Columns.col2_sup");
            tempDGV.Columns["frmKalkulace.tempDGV.Columns.col3_suppl"].Visible = HeaderList.Contains("frmKalkulace.tempDGV.Columns.col3_suppl");
            tempDGV.Columns["frmKalkulace.tempDGV.Columns.col4_Cena"].Visible = HeaderList.Contains("frmKalkulace.tempDGV.Columns.col4_Cena");
            tempDGV.Columns["frmKalkulace.Columns.col5_ad"].Visible = HeaderList.Contains("frmKalkulace.Columns.col5_ad");
            tempDGV.Columns["frmKalkulace.col6_sup"].Visible = HeaderList.Contains("frmKalkulace.col6_sup");
            tempDGV.Columns["frmKalkulace.Columns.col7_sup"].Visible = HeaderList.Contains("frmKalkulace.Columns.col7_sup");
            tempDGV.Columns["frmKalkulace.Columns.col8_sup"].Visible = HeaderList.Contains("frmKalkulace.Columns.col8_sup");
            tempDGV.Columns["frmKalkulace.Columns.col9_sup"].Visible = HeaderList.Contains("frmKalkulace.Columns.col9_sup");
            tempDGV.Columns["frmKalkulace.Columns.spol"].Visible = HeaderList.Contains("frmKalkulace.Columns.spol");
            tempDGV.Columns["frmKalkulace.Columns.TypKalkulaceP"].Visible = HeaderList.Contains("frmKalkulace.Columns.TypKalkulaceP");
            tempDGV.Columns["frmKalkulace.Columns.typ_pr_sup"].Visible = HeaderList.Contains("frmKalkulace.Columns.typ_pr_sup");
            tempDGV.Columns["frmKalkulace.Columns.typ_ip_sup"].Visible = HeaderList.Contains("frmKalkulace.Columns.typ_ip_sup");
            tempDGV.Columns["frmKalkulace.Columns.cislo"].Visible = HeaderList.Contains("frmKalkulace.Columns.cislo");

            tempDGV.Invalidate();

            DGVPrinter printer = new DGVPrinter();
            printer.Title = this.Text + "\r                                 " + tabPg.Text;
            System.Windows.Forms.TextBox txt1 = tabPg.Controls.Find("txtSouboryPrilohyNazevSup", true).FirstOrDefault() as System.Windows.Forms.TextBox;
            System.Windows.Forms.TextBox txt2 = tabPg.Controls.Find("txtSouboryPrilohyZpusob", true).FirstOrDefault() as System.Windows.Forms.TextBox;
            System.Windows.Forms.TextBox txt3 = tabPg.Controls.Find("txtSouboryPrilohyStrany", true).FirstOrDefault() as System.Windows.Forms.TextBox;
            System.Windows.Forms.TextBox txt4 = tabPg.Controls.Find("txtSouboryPrilohyTypBarvy", true).FirstOrDefault() as System.Windows.Forms.TextBox;
            System.Windows.Forms.ComboBox cmb1 = tabPg.Controls.Find("cmbSouboryPrilohyMaterial", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
            System.Windows.Forms.NumericUpDown num1 = tabPg.Controls.Find("txtSouboryPrilohyMnozstvi", true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
            System.Windows.Forms.TextBox txt5 = tabPg.Controls.Find("cmbSouboryPrilohyFormat", true).FirstOrDefault() as System.Windows.Forms.TextBox;
            System.Windows.Forms.TextBox txt6 = tabPg.Controls.Find("txtSouboryPrilohyPoznamka", true).FirstOrDefault() as System.Windows.Forms.TextBox;

            System.Windows.Forms.DateTimePicker dtp1 = tabPg.Controls.Find("dtpSouboryPrilohyDodani", true).FirstOrDefault() as System.Windows.Forms.DateTimePicker;
            System.Windows.Forms.PictureBox pic = tabPg.Controls.Find("picSPcombo", true).FirstOrDefault() as System.Windows.Forms.PictureBox;

            // SummaryGrid is also indexed [column, row]. It has six rows (0 to 5), of which rows 2
            // to 5 are used. Caption and value pairs sit in columns 0/1 and 3/4, and a third pair
            // sits in columns 6/7 for rows 2 and 3 only, so the grid needs at least eight columns.
            SummaryGrid.Rows.Clear();
            SummaryGrid.Rows.Add(6);
            SummaryGrid[0, 2].Value = Translate.LngM("frmKalkulace.Rows.col1_sup");
            SummaryGrid[0, 3].Value = Translate.LngM("frmKalkulace.Rows.col2_sup");
            SummaryGrid[0, 4].Value = Translate.LngM("frmKalkulace.Rows.col3_sup") + ", Strany: ";
            SummaryGrid[0, 5].Value = Translate.LngM("frmKalkulace.Rows.col6_sup");
            SummaryGrid[1, 3].Value = cmb1.Text;
            // The custom format groups thousands with the current culture's separator and rounds
            // away any fraction. For example, 12500 prints as "12,500" under en-US, and a quantity
            // of zero prints as an empty cell because every digit in the format is optional.
            SummaryGrid[1, 4].Value = num1.Value.ToString("#,###,###,###,###,###");
            SummaryGrid[1, 5].Value = txt4.Text;
            SummaryGrid[3, 2].Value = Translate.LngM("frmKalkulace.GetKalkulacePopiskyBitmap.MsgBitMap.txtKalkulaceStrana1") + ", Strany: ";
            SummaryGrid[3, 3].Value = Translate.LngM("frmKalkulace.GetKalkulacePopiskyBitmap.txtKalkulaceStrana7") + ", Strany: ";
            SummaryGrid[3, 4].Value = Translate.LngM("frmKalkulace.Rows.col4_Cena") + ", Strany: ";
            SummaryGrid[3, 5].Value = Translate.LngM("frmKalkulace.lblKalkulaceDatumDoPlatnositi") + ", Strany: ";
            SummaryGrid[4, 2].Value = txt1.Text;
            SummaryGrid[4, 3].Value = txt2.Text;
            SummaryGrid[4, 4].Value = txt3.Text;
            SummaryGrid[4, 5].Value = txt5.Text;
            SummaryGrid[6, 2].Value = Translate.LngM("frmKalkulace.Rows.col5_ad") + ", Strany: ";
            SummaryGrid[6, 3].Value = Translate.LngM("frmKalkulace.Rows.Rows.col9_sup") + ", Strany: ";
            SummaryGrid[7, 2].Value = txt6.Text;
            // Uses the current culture's short date pattern.
            SummaryGrid[7, 3].Value = dtp1.Value.ToShortDateString();

            SummaryGrid.Invalidate();
            SummaryGrid.ColumnHeadersVisible = false;
            SummaryGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;

            // The same sum as GetRowsHeight, but over SummaryGrid. The picture below is scaled to
            // h itself, without the + 40 margin the other two routines add.
            int h = 0;
            foreach (DataGridViewRow r in SummaryGrid.Rows)
                h = h + r.Height;

            SummaryGrid.Height = h + 5;
            Bitmap Snap = new Bitmap(SummaryGrid.Width, SummaryGrid.Height);
            SummaryGrid.DrawToBitmap(Snap, new Rectangle(0, 0, SummaryGrid.Width, SummaryGrid.Height));
            DGVPrinter.ImbeddedImage iiSup = new DGVPrinter.ImbeddedImage();
            iiSup.ImageAlignment = DGVPrinter.Alignment.Left;
            iiSup.ImageLocation = DGVPrinter.Location.Header;
            iiSup.ImageY = iiSup.ImageY + 100;
            iiSup.ImageY = iiSup.ImageY + 100;
            iiSup.theImage = (Image)Snap;
            printer.ImbeddedImageList.Add(iiSup);

            if (pic.Image != null)
            {

                DGVPrinter.ImbeddedImage iiSup2 = new DGVPrinter.ImbeddedImage();
                iiSup2.ImageAlignment = DGVPrinter.Alignment.Right;
                iiSup2.ImageLocation = DGVPrinter.Location.Header;
                iiSup2.theImage = ValueHelpers.ScaleImage(pic.Image, h, h, true);
                printer.ImbeddedImageList.Add(iiSup2);
            }


            // One line break per SummaryGrid row plus one, so seven for the six rows, to make room
            // in the header for the summary image.
            string Line = "\r";
            for (int r = 0; r < SummaryGrid.Rows.Count; r++)
                Line = Line + "\r";

            printer.SubTitle = Line;
            printer.TitleAlignment = StringAlignment.Near;

            printer.PageSettings.Landscape = true;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15;
            printer.SubTitleFont = new Font("verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = Translate.LngM("frmKalkulace.HeaderRec.Footer");
            printer.FooterFont = new Font("verdana", 8, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("verdana", 10, FontStyle.Bold, GraphicsUnit.Point);
            printer.FooterSpacing = 15;
            // This routine uses HeadersAndDataCellsUnadjusted, while the other two use DataCells.
            printer.ColumnWidth = DGVPrinter.ColumnWidthSetting.HeadersAndDataCellsUnadjusted;
            // Auto-sizing of the two columns is reset to NotSet before their widths are assigned.
            // Together they get 550 pixels: 550 for col5_ad alone when col2_sup is hidden,
            // otherwise 300 and 250. Note that "col2_sup" is looked up by this short name, not by
            // the long key used in the visibility list above.
            tempDGV.Columns["frmKalkulace.Columns.col5_ad"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            tempDGV.Columns["col2_sup"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            if (!tempDGV.Columns["col2_sup"].Visible)
                tempDGV.Columns["frmKalkulace.Columns.col5_ad"].Width = 550;
            else
            {
                tempDGV.Columns["frmKalkulace.Columns.col5_ad"].Width = 300;
                tempDGV.Columns["col2_sup"].Width = 250;
            }

            if (!string.IsNullOrEmpty(printerName))
                printer.PrinterName = printerName;

            // The same three modes as PrintFilesGrid apply; only the show branch updates
            // lastPrinterName, and these width settings must come before the print call to take
            // effect.
            if (previewOnly)
                printer.PrintPreviewNoDisplay(tempDGV);
            else
            {
                if (show)
                {
                    printer.PrintDataGridView(tempDGV);
                    lastPrinterName = printer.PrinterName;
                }
                else
                    printer.PrintNoDisplay(tempDGV);
            }
        }


    }
}
