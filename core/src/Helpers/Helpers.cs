/*
 * Small WinForms helpers that mostly catch their own errors, log them through ErrToLog and carry
 * on. The font is read once from Font.config and then applied to any form passed in. A combo box
 * is bound to a DataTable and given suggestions from one of its columns. An image is read from a
 * database column into a PictureBox. The first PDF page is rendered by an external Ghostscript
 * process into a temporary PNG. A TreeView is written to XML and read back, help is opened, and a
 * calculator control is shown as a drop-down under a text box.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;

// Menší pomocné třídy programu. Vlastní kód těchto tříd není v prvním commitu;
// jsou napsány podle volajících.
namespace tpv
{
    /// <summary>Písmo oken podle Font.config vedle programu (appSettings FontName, FontSize).</summary>
    public static class Pismo
    {
        /// <summary>
        /// Shared cache for every caller; stays null when the file is missing, has no FontName or
        /// fails to load.
        /// </summary>
        static Font pismo;
        static bool nacteno;

        static Font Nacti()
        {
            if (nacteno) return pismo;
            // Set before the attempt, so a missing or broken file is read only once and later
            // calls return the cached null at once.
            nacteno = true;
            try
            {
                string soubor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Font.config");
                if (!File.Exists(soubor)) return null;
                XmlDocument doc = new XmlDocument();
                doc.Load(soubor);
                // Looks for an add element with key FontName anywhere in the document, in
                // appSettings style, and takes its value attribute.
                XmlNode jmeno = doc.SelectSingleNode("//add[@key='FontName']/@value");
                XmlNode velikost = doc.SelectSingleNode("//add[@key='FontSize']/@value");
                if (jmeno == null || string.IsNullOrEmpty(jmeno.Value)) return null;
                // When there is no FontSize entry, IsDouble2 gets 8.25 as its fallback.
                float f = (float)ValueHelpers.IsDouble2(velikost == null ? null : velikost.Value, 8.25d);
                pismo = new Font(jmeno.Value, f);
            }
            catch (Exception ex)
            {
                new ErrToLog("Pismo", ex, "Font.config", false, string.Empty);
            }
            return pismo;
        }

        /// <summary>Nastaví oknu písmo z Font.config; bez souboru zůstává písmo okna.</summary>
        public static void ZmenaPisma(Control form)
        {
            Font f = Nacti();
            if (f != null && form != null)
                form.Font = f;
        }
    }

    /// <summary>Naplní combo tabulkou a dá mu našeptávač z jejích hodnot (sloupec DisplayMember, jinak první).</summary>
    public static class AutoCompleteHelper
    {
        public static void VlozNaseptavac(ComboBox cbo, DataTable dt)
        {
            if (cbo == null || dt == null || dt.Columns.Count == 0) return;
            cbo.DataSource = dt;
            // With DisplayMember "Nazev" and a column of that name, suggestions come from "Nazev";
            // with no DisplayMember or no such column, they come from the first column.
            string sloupec = !string.IsNullOrEmpty(cbo.DisplayMember) && dt.Columns.Contains(cbo.DisplayMember) ? cbo.DisplayMember : dt.Columns[0].ColumnName;
            AutoCompleteStringCollection c = new AutoCompleteStringCollection();
            foreach (DataRow r in dt.Rows)
                c.Add(ValueHelpers.NullSafeToString(r[sloupec]));
            cbo.AutoCompleteCustomSource = c;
            // combo bez psaní (DropDownList) našeptává jen ze svých položek
            cbo.AutoCompleteSource = cbo.DropDownStyle == ComboBoxStyle.DropDownList ? AutoCompleteSource.ListItems : AutoCompleteSource.CustomSource;
            cbo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }
    }

    /// <summary>Obrázky uložené v databázi.</summary>
    public class ImageHelper
    {
        /// <summary>
        /// Načte do PictureBox obrázek z tabulky: řádek, kde klic = id; sloupec obrázku sloupec
        /// (prázdný = Obrazek). Bez obrázku zůstane PictureBox prázdný.
        /// </summary>
        public void LoadImage(PictureBox pic, string tabulka, string klic, int id, string sloupec)
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                // Table, key and column names go into square brackets in the SQL text; only the id
                // is passed as a parameter.
                ado.SetQuery = "SELECT [" + (string.IsNullOrEmpty(sloupec) ? "Obrazek" : sloupec) + "] FROM [" + tabulka + "] WHERE [" + klic + "] = @id";
                ado.AddParameter("@id", id);
                byte[] b = ado.ReturnByteOneValue();
                // The MemoryStream is not disposed, because GDI+ needs the source stream open for
                // as long as an Image made by FromStream is used.
                pic.Image = (b == null || b.Length == 0) ? null : Image.FromStream(new MemoryStream(b));
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing table or bytes that are not an image, leaves the
                // PictureBox empty.
                pic.Image = null;
                new ErrToLog("ImageHelper.LoadImage " + tabulka, ex, string.Empty, false, string.Empty);
            }
        }

        public byte[] ImageToByte(Image obrazek, ImageFormat format)
        {
            return ValueHelpers.ImageToByte(obrazek, format);
        }
    }

    /// <summary>První strana PDF jako obrázek (přes Ghostscript, je-li v systému); dočasný soubor PNG.</summary>
    public class PdfGetImage
    {
        string tempFile;

        public Image GetImageFromPdf(string pdf)
        {
            // Removes the previous conversion's file first, so one instance keeps at most one
            // temporary PNG.
            DeleteTempFile();
            tempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            string gs = Environment.OSVersion.Platform == PlatformID.Win32NT ? "gswin64c.exe" : "gs";
            ProcessStartInfo psi = new ProcessStartInfo(gs,
                "-dSAFER -dBATCH -dNOPAUSE -dQUIET -sDEVICE=png16m -r150 -dFirstPage=1 -dLastPage=1 -sOutputFile=\"" + tempFile + "\" \"" + pdf + "\"");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            try
            {
                // Waits up to 60 s; a failure to start the process, such as no Ghostscript
                // present, returns null.
                using (Process p = Process.Start(psi))
                    p.WaitForExit(60000);
            }
            catch (Exception ex)
            {
                new ErrToLog("PdfGetImage: " + gs, ex, pdf, false, string.Empty);
                return null;
            }
            if (!File.Exists(tempFile)) return null;
            // Copies into a new Bitmap and disposes the loaded image, so the file is released and
            // DeleteTempFile can remove it.
            using (Image i = Image.FromFile(tempFile))
                return new Bitmap(i);
        }

        /// <summary>Smaže dočasný obrázek z posledního převodu.</summary>
        public void DeleteTempFile()
        {
            if (tempFile != null && File.Exists(tempFile))
            {
                // Only IOException is ignored; tempFile is cleared even when the delete failed.
                try { File.Delete(tempFile); } catch (IOException) { }
            }
            tempFile = null;
        }
    }

    /// <summary>Strom (TreeView) do XML a zpět: text, jméno, tag, obrázek, rozbalení uzlů.</summary>
    public class TreeSerializer
    {
        public string writeToString(TreeView tree)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("TreeView");
            doc.AppendChild(root);
            // The root element is TreeView; each TreeNode becomes a node element nested inside its
            // parent's element.
            Uloz(doc, root, tree.Nodes);
            return doc.OuterXml;
        }

        static void Uloz(XmlDocument doc, XmlElement rodic, TreeNodeCollection uzly)
        {
            foreach (TreeNode n in uzly)
            {
                XmlElement e = doc.CreateElement("node");
                e.SetAttribute("text", n.Text);
                e.SetAttribute("name", n.Name);
                // The tag is stored as text, so on reading a non-empty tag comes back as a string
                // and an empty one as no tag.
                e.SetAttribute("tag", ValueHelpers.NullSafeToString(n.Tag));
                e.SetAttribute("image", n.ImageIndex.ToString());
                e.SetAttribute("selimage", n.SelectedImageIndex.ToString());
                e.SetAttribute("expanded", n.IsExpanded.ToString());
                rodic.AppendChild(e);
                Uloz(doc, e, n.Nodes);
            }
        }

        public void readFromString(TreeView tree, string xml)
        {
            // Cleared before the empty check, so null or empty XML leaves an empty tree.
            tree.Nodes.Clear();
            if (string.IsNullOrEmpty(xml)) return;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            tree.BeginUpdate();
            Nacti(doc.DocumentElement, tree.Nodes);
            tree.EndUpdate();
        }

        static void Nacti(XmlNode rodic, TreeNodeCollection uzly)
        {
            foreach (XmlNode x in rodic.ChildNodes)
            {
                XmlElement e = x as XmlElement;
                // Skips text, comments and any element not named node.
                if (e == null || e.Name != "node") continue;
                TreeNode n = new TreeNode(e.GetAttribute("text"));
                n.Name = e.GetAttribute("name");
                string tag = e.GetAttribute("tag");
                if (tag.Length > 0) n.Tag = tag;
                // A missing or non-numeric index gives -1.
                n.ImageIndex = ValueHelpers.IsInteger2(e.GetAttribute("image"), -1);
                n.SelectedImageIndex = ValueHelpers.IsInteger2(e.GetAttribute("selimage"), -1);
                uzly.Add(n);
                Nacti(e, n.Nodes);
                // Expanded only after the node is in the tree and its children are loaded; "True"
                // from writing is read back as true.
                if (ValueHelpers.ReturnBoolean(e.GetAttribute("expanded"), false)) n.Expand();
            }
        }

        /// <summary>
        /// Same as writeToString.
        /// </summary>
        public string stromDoRetezce(TreeView tree) { return writeToString(tree); }

        public void stromNacteniZRetezce(TreeView tree, string xml) { readFromString(tree, xml); }

        /// <summary>
        /// Overwrites the file when it already exists.
        /// </summary>
        public void ulozitStrom(TreeView tree, string soubor)
        {
            File.WriteAllText(soubor, writeToString(tree));
        }

        /// <summary>
        /// When the file does not exist, the tree is left as it is and is not cleared.
        /// </summary>
        public void stromNacteni(TreeView tree, string soubor)
        {
            if (File.Exists(soubor))
                readFromString(tree, File.ReadAllText(soubor));
        }
    }

    /// <summary>Otevře nápovědu (App.ChmPath) na zadaném tématu.</summary>
    public class Napoveda
    {
        /// <summary>
        /// The constructor does all the work: with no topic it opens App.ChmPath at its default
        /// page, otherwise at the topic named by tema.
        /// </summary>
        public Napoveda(string tema)
        {
            try
            {
                if (string.IsNullOrEmpty(tema))
                    Help.ShowHelp(null, App.ChmPath);
                else
                    Help.ShowHelp(null, App.ChmPath, HelpNavigator.Topic, tema);
            }
            catch (Exception ex)
            {
                new ErrToLog("Napoveda: " + tema, ex, App.ChmPath, false, string.Empty);
            }
        }
    }

    /// <summary>Kalkulačka jako rozbalovací okno pod textovým polem.</summary>
    public class PopupHelper
    {
        readonly TpvControls.uc_Calculator kalkulacka;
        readonly TextBox pole;
        /// <summary>
        /// One drop-down per helper, built once and reused by every Show call.
        /// </summary>
        readonly ToolStripDropDown okno = new ToolStripDropDown();

        public PopupHelper(TpvControls.uc_Calculator kalkulacka, TextBox pole)
        {
            this.kalkulacka = kalkulacka;
            this.pole = pole;
            okno.Padding = Padding.Empty;
            // The calculator is wrapped in a ToolStripControlHost so it can be a drop-down item;
            // zero padding and margin keep the popup the size of the control.
            ToolStripControlHost host = new ToolStripControlHost(kalkulacka);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            okno.Items.Add(host);
        }

        /// <summary>Ukáže kalkulačku pod polem (vlastník: okno, ve kterém pole je).</summary>
        public void Show(Control vlastnik)
        {
            // Point (0, Height) in the anchor's coordinates is its bottom-left corner, so the
            // popup opens just below the field, or below the owner when pole is null.
            Control kotva = pole ?? vlastnik;
            okno.Show(kotva, new Point(0, kotva.Height));
            // Moves focus to the calculator so typing goes to it and not to the field.
            kalkulacka.Focus();
        }
    }
}
