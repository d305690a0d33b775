using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Tisk a náhled gridu přes System.Drawing.Printing: titulek, podtitulek, obrázky v hlavičce,
    /// tabulka (záhlaví sloupců na každé straně), patička a čísla stran.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class DGVPrinter
    {
        public enum Alignment { NotSet, Left, Right, Center }
        public enum Location { Header, Footer, Absolute }
        public enum ColumnWidthSetting { CellWidth, DataCells, AllCellsWidth, HeadersAndDataCellsUnadjusted }

        /// <summary>Obrázek vložený do tisku (v hlavičce podle zarovnání, nebo na místě ImageX, ImageY).</summary>
        public class ImbeddedImage
        {
            public Image theImage { get; set; }
            public Alignment ImageAlignment { get; set; } = Alignment.Left;
            public Location ImageLocation { get; set; } = Location.Header;
            public int ImageX { get; set; }
            public int ImageY { get; set; }
        }

        readonly PrintDocument dokument = new PrintDocument();

        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; } = new Font("Tahoma", 14, FontStyle.Bold, GraphicsUnit.Point);
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public string SubTitle { get; set; } = string.Empty;
        public Font SubTitleFont { get; set; } = new Font("Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point);
        public StringAlignment SubTitleAlignment { get; set; } = StringAlignment.Center;
        public StringFormatFlags SubTitleFormatFlags { get; set; } = StringFormatFlags.LineLimit;
        public float SubTitleSpacing { get; set; }
        public string Footer { get; set; } = string.Empty;
        public Font FooterFont { get; set; } = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point);
        public float FooterSpacing { get; set; }
        public bool PageNumbers { get; set; } = true;
        public bool PageNumberInHeader { get; set; }
        public bool ShowTotalPageNumber { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; } = StringAlignment.Near;
        public ColumnWidthSetting ColumnWidth { get; set; } = ColumnWidthSetting.CellWidth;
        public bool PorportionalColumns { get; set; }
        public Alignment TableAlignment { get; set; } = Alignment.NotSet;
        public float KeepRowsTogetherTolerance { get; set; }
        public bool PrintColumnHeaders { get; set; } = true;
        public List<ImbeddedImage> ImbeddedImageList { get; } = new List<ImbeddedImage>();

        readonly PageSettings stranka = new PageSettings();
        string tiskarna;

        /// <summary>Nastavení strany (na šířku…); drží se i bez nainstalované tiskárny.</summary>
        public PageSettings PageSettings
        {
            get { return stranka; }
        }

        public string PrinterName
        {
            get { return string.IsNullOrEmpty(tiskarna) ? dokument.PrinterSettings.PrinterName : tiskarna; }
            set { tiskarna = value; }
        }

        // ---------- tisk ----------

        DataGridView grid;
        List<DataGridViewColumn> sloupce;
        float[] sirky;
        List<List<int>> strany;
        int strana;

        /// <summary>Dialog tisku (výběr tiskárny) a tisk.</summary>
        public void PrintDataGridView(DataGridView dgv)
        {
            Priprav(dgv);
            using (PrintDialog d = new PrintDialog())
            {
                d.Document = dokument;
                d.UseEXDialog = true;
                if (d.ShowDialog() != DialogResult.OK) return;
            }
            // The printer picked in the dialog is kept, and Priprav applies it on later calls.
            tiskarna = dokument.PrinterSettings.PrinterName;
            dokument.Print();
        }

        /// <summary>Tisk bez dialogu na tiskárnu PrinterName.</summary>
        public void PrintNoDisplay(DataGridView dgv)
        {
            Priprav(dgv);
            dokument.Print();
        }

        /// <summary>
        /// Náhled tisku bez dialogu tisku: strany se vykreslí do obrázků (v rozměru papíru z PageSettings)
        /// a ukážou v okně, takže náhled funguje i bez nainstalované tiskárny.
        /// </summary>
        public void PrintPreviewNoDisplay(DataGridView dgv)
        {
            Priprav(dgv);
            // Bez nainstalované tiskárny (Mono) čtení PageSettings selže: pak A4 na výšku, okraje 1".
            Size papir = new Size(827, 1169);
            Margins o = new Margins(100, 100, 100, 100);
            try
            {
                papir = new Size(stranka.PaperSize.Width, stranka.PaperSize.Height);
                // PaperSize is given upright, so landscape swaps width and height.
                if (stranka.Landscape) papir = new Size(papir.Height, papir.Width);
                o = stranka.Margins;
            }
            catch (InvalidPrinterException) { }
            // For example, A4 with 1-inch margins leaves 627 x 969 for drawing.
            RectangleF okraje = new RectangleF(o.Left, o.Top, papir.Width - o.Left - o.Right, papir.Height - o.Top - o.Bottom);
            List<Bitmap> obrazky = new List<Bitmap>();
            // Clear any leftover pages so the preview paginates against its own bitmap margins and
            // not against an earlier print job's.
            strany = null;
            strana = 0;
            bool dalsi;
            do
            {
                Bitmap b = new Bitmap(papir.Width, papir.Height);
                // At 100 dpi one pixel equals one hundredth of an inch, the unit PageSettings
                // uses, so preview coordinates match printed ones.
                b.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    // The loop runs at least once, so an empty grid still gives one page.
                    dalsi = Kresli(g, okraje);
                }
                obrazky.Add(b);
            } while (dalsi);

            using (Form f = new Form())
            {
                f.Name = "DGVPrinterNahled";
                f.Text = Translate.LngM("Náhled tisku", "Print preview") + " - " + dokument.DocumentName;
                f.WindowState = FormWindowState.Maximized;
                f.StartPosition = FormStartPosition.CenterScreen;
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DarkGray };
                foreach (Bitmap b in obrazky)
                    panel.Controls.Add(new PictureBox { Image = b, Size = b.Size, Margin = new Padding(10), BorderStyle = BorderStyle.FixedSingle });
                f.Controls.Add(panel);
                f.ShowDialog();
            }
            // The picture boxes use the bitmaps until the window closes, so they are disposed only
            // after ShowDialog returns.
            foreach (Bitmap b in obrazky) b.Dispose();
        }

        bool napojeno;

        void Priprav(DataGridView dgv)
        {
            grid = dgv;
            dokument.DocumentName = string.IsNullOrEmpty(Title) ? App.NAZEV : Title;
            dokument.DefaultPageSettings = stranka;
            if (!string.IsNullOrEmpty(tiskarna)) dokument.PrinterSettings.PrinterName = tiskarna;
            // Priprav runs on every print call against the same document. Subscribing again would
            // draw two pages onto each sheet and advance strana twice.
            if (!napojeno)
            {
                // Each print job starts paginating afresh against its own margin bounds.
                dokument.BeginPrint += (o, e) => { strany = null; strana = 0; };
                dokument.PrintPage += TiskStrany;
                napojeno = true;
            }
        }

        Font PismoBunek
        {
            get { return grid.DefaultCellStyle.Font ?? grid.Font; }
        }

        Font PismoZahlavi
        {
            get { return grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font; }
        }

        /// <summary>Šířky sloupců podle ColumnWidth, zmenšené (PorportionalColumns: i zvětšené) na šířku strany.</summary>
        void SpocitejSirky(Graphics g, float sirkaStrany)
        {
            // Only visible columns are printed, in display order. sloupce and sirky share indexes.
            sloupce = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            sirky = new float[sloupce.Count];
            for (int i = 0; i < sloupce.Count; i++)
            {
                DataGridViewColumn c = sloupce[i];
                float w = c.Width;
                if (ColumnWidth != ColumnWidthSetting.CellWidth)
                {
                    float data = 0;
                    foreach (DataGridViewRow r in grid.Rows)
                        if (!r.IsNewRow)
                            data = Math.Max(data, g.MeasureString(ValueHelpers.NullSafeToString(r.Cells[c.Index].FormattedValue), PismoBunek).Width);
                    float hlava = g.MeasureString(c.HeaderText, PismoZahlavi).Width;
                    w = ColumnWidth == ColumnWidthSetting.DataCells ? data : Math.Max(data, hlava);
                    // The extra 6 leaves room for the 2-unit inset on each side used when drawing.
                    w += 6;
                }
                // The 10-unit minimum keeps empty columns visible and keeps the sum above zero
                // whenever a column is visible.
                sirky[i] = Math.Max(w, 10);
            }
            float soucet = sirky.Sum();
            // For example, widths 300 and 500 on a 600-wide page sum to 800, so k = 0.75 gives 225
            // and 375. Unadjusted widths are never scaled and may overflow the page.
            if (soucet > 0 && (soucet > sirkaStrany || PorportionalColumns) && ColumnWidth != ColumnWidthSetting.HeadersAndDataCellsUnadjusted)
            {
                float k = sirkaStrany / soucet;
                for (int i = 0; i < sirky.Length; i++) sirky[i] *= k;
            }
        }

        float VyskaRadku(Graphics g, DataGridViewRow r)
        {
            float h = 0;
            for (int i = 0; i < sloupce.Count; i++)
                h = Math.Max(h, g.MeasureString(ValueHelpers.NullSafeToString(r.Cells[sloupce[i].Index].FormattedValue), PismoBunek, (int)Math.Max(1, sirky[i] - 4)).Height);
            return h + 4;
        }

        float VyskaZahlavi(Graphics g)
        {
            if (!PrintColumnHeaders) return 0;
            float h = 0;
            for (int i = 0; i < sloupce.Count; i++)
                h = Math.Max(h, g.MeasureString(sloupce[i].HeaderText, PismoZahlavi, (int)Math.Max(1, sirky[i] - 4)).Height);
            return h + 6;
        }

        /// <summary>Výška hlavičky strany (titulek, podtitulek, obrázky v hlavičce).</summary>
        float VyskaHlavicky(Graphics g, float sirka)
        {
            float h = 0;
            if (!string.IsNullOrEmpty(Title)) h += g.MeasureString(Title, TitleFont, (int)sirka).Height;
            if (!string.IsNullOrEmpty(SubTitle)) h += g.MeasureString(SubTitle, SubTitleFont, (int)sirka, new StringFormat(SubTitleFormatFlags)).Height + SubTitleSpacing;
            foreach (ImbeddedImage im in ImbeddedImageList)
                if (im.ImageLocation == Location.Header && im.theImage != null)
                    h = Math.Max(h, im.ImageY + im.theImage.Height);
            if (PageNumbers && PageNumberInHeader) h += FooterFont.GetHeight(g);
            // The trailing 5 is the gap before the table. Kresli removes and re-adds it when
            // placing the table.
            return h + 5;
        }

        float VyskaPaticky(Graphics g)
        {
            float h = FooterSpacing;
            if (!string.IsNullOrEmpty(Footer)) h += FooterFont.GetHeight(g);
            if (PageNumbers && !PageNumberInHeader) h += FooterFont.GetHeight(g);
            return h;
        }

        /// <summary>Rozdělí řádky na strany.</summary>
        void Strankuj(Graphics g, RectangleF okraje)
        {
            SpocitejSirky(g, okraje.Width);
            strany = new List<List<int>>();
            // The space is computed once because the header, footer and column headers are the
            // same height on every page.
            float mista = okraje.Height - VyskaHlavicky(g, okraje.Width) - VyskaPaticky(g) - VyskaZahlavi(g);
            List<int> akt = new List<int>();
            float y = 0;
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow || !r.Visible) continue;
                float h = VyskaRadku(g, r);
                // A row always goes onto an empty page, so a row taller than the space still
                // prints on its own page instead of looping. A positive tolerance breaks pages
                // earlier.
                if (akt.Count > 0 && y + h > mista - KeepRowsTogetherTolerance)
                {
                    strany.Add(akt);
                    akt = new List<int>();
                    y = 0;
                }
                akt.Add(r.Index);
                y += h;
            }
            // The last list is added even when empty, so a grid with no rows still prints one page
            // with header and footer.
            strany.Add(akt);
        }

        static StringFormat Format(StringAlignment a)
        {
            // Text that does not fit is cut with an ellipsis instead of spilling into the next
            // cell.
            return new StringFormat { Alignment = a, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
        }

        static StringAlignment Zarovnani(DataGridViewContentAlignment a)
        {
            switch (a)
            {
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return StringAlignment.Far;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return StringAlignment.Center;
            }
            return StringAlignment.Near;
        }

        string CisloStrany()
        {
            // strana is zero-based, so the first page shows 1.
            string s = Translate.LngM("Strana", "Page") + " " + (strana + 1);
            if (ShowTotalPageNumber) s += " / " + strany.Count;
            return s;
        }

        void TiskStrany(object sender, PrintPageEventArgs e)
        {
            // The table and footer are placed inside MarginBounds, not the full page.
            e.HasMorePages = Kresli(e.Graphics, e.MarginBounds);
        }

        /// <summary>Vykreslí další stranu do okrajů m; true, když následuje další strana.</summary>
        bool Kresli(Graphics g, RectangleF m)
        {
            // Pages are split on the first call of a job, using this call's graphics and margins.
            // They stay fixed until the last page resets them.
            if (strany == null) Strankuj(g, m);
            float y = m.Top;

            // hlavička
            float yHlavicka = y;
            if (PageNumbers && PageNumberInHeader)
            {
                g.DrawString(CisloStrany(), FooterFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, FooterFont.GetHeight(g)), Format(StringAlignment.Far));
                y += FooterFont.GetHeight(g);
            }
            if (!string.IsNullOrEmpty(Title))
            {
                float h = g.MeasureString(Title, TitleFont, (int)m.Width).Height;
                g.DrawString(Title, TitleFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, h), Format(TitleAlignment));
                y += h;
            }
            if (!string.IsNullOrEmpty(SubTitle))
            {
                StringFormat sf = new StringFormat(SubTitleFormatFlags) { Alignment = SubTitleAlignment };
                float h = g.MeasureString(SubTitle, SubTitleFont, (int)m.Width, sf).Height;
                g.DrawString(SubTitle, SubTitleFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, h), sf);
                y += h + SubTitleSpacing;
            }
            foreach (ImbeddedImage im in ImbeddedImageList)
            {
                if (im.theImage == null) continue;
                float x;
                if (im.ImageLocation == Location.Absolute)
                {
                    // Absolute images use page coordinates and ignore the margins and the header.
                    g.DrawImage(im.theImage, im.ImageX, im.ImageY);
                    continue;
                }
                if (im.ImageAlignment == Alignment.Right) x = m.Right - im.theImage.Width;
                else if (im.ImageAlignment == Alignment.Center) x = m.Left + (m.Width - im.theImage.Width) / 2;
                else x = m.Left;
                // ImageX only applies to absolute images. Header images are offset by ImageY from
                // the header top. Footer images sit on the bottom margin.
                float yi = im.ImageLocation == Location.Footer ? m.Bottom - im.theImage.Height : yHlavicka + im.ImageY;
                g.DrawImage(im.theImage, x, yi, im.theImage.Width, im.theImage.Height);
            }
            // For example, with a header top at 100, header height 45 and text ending at 120, y
            // becomes max(120, 140) + 5 = 145.
            y = Math.Max(y, yHlavicka + VyskaHlavicky(g, m.Width) - 5) + 5;

            // tabulka
            float sirkaTab = sirky.Sum();
            float x0 = m.Left;
            // For example, a 400-wide table in a 600-wide area starting at 100 begins at 200.
            if (TableAlignment == Alignment.Center) x0 = m.Left + (m.Width - sirkaTab) / 2;
            else if (TableAlignment == Alignment.Right) x0 = m.Right - sirkaTab;
            if (PrintColumnHeaders)
            {
                float h = VyskaZahlavi(g);
                float x = x0;
                for (int i = 0; i < sloupce.Count; i++)
                {
                    RectangleF r = new RectangleF(x, y, sirky[i], h);
                    g.FillRectangle(Brushes.Gainsboro, r);
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(sloupce[i].HeaderText, PismoZahlavi, Brushes.Black, new RectangleF(x + 2, y, sirky[i] - 4, h), Format(HeaderCellAlignment));
                    x += sirky[i];
                }
                y += h;
            }
            foreach (int ri in strany[strana])
            {
                DataGridViewRow row = grid.Rows[ri];
                float h = VyskaRadku(g, row);
                float x = x0;
                for (int i = 0; i < sloupce.Count; i++)
                {
                    DataGridViewCell cell = row.Cells[sloupce[i].Index];
                    DataGridViewCellStyle st = cell.InheritedStyle;
                    g.DrawRectangle(Pens.Gray, x, y, sirky[i], h);
                    StringFormat sf = new StringFormat { Alignment = Zarovnani(st.Alignment), LineAlignment = StringAlignment.Center };
                    g.DrawString(ValueHelpers.NullSafeToString(cell.FormattedValue), st.Font ?? PismoBunek, Brushes.Black, new RectangleF(x + 2, y, sirky[i] - 4, h), sf);
                    x += sirky[i];
                }
                y += h;
            }

            // patička
            float yp = m.Bottom - VyskaPaticky(g) + FooterSpacing;
            if (!string.IsNullOrEmpty(Footer))
            {
                g.DrawString(Footer, FooterFont, Brushes.Black, new RectangleF(m.Left, yp, m.Width, FooterFont.GetHeight(g)), Format(StringAlignment.Center));
                yp += FooterFont.GetHeight(g);
            }
            if (PageNumbers && !PageNumberInHeader)
                g.DrawString(CisloStrany(), FooterFont, Brushes.Black, new RectangleF(m.Left, yp, m.Width, FooterFont.GetHeight(g)), Format(StringAlignment.Far));

            strana++;
            bool dalsi = strana < strany.Count;
            // Clearing the pages after the last one means the next print or preview paginates
            // again, so it picks up grid or setting changes.
            if (!dalsi) { strana = 0; strany = null; }
            return dalsi;
        }
    }
}
