using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Import řádků do tabulky normativů (vlastní kód dialogu není v prvním commitu). Grid má
    /// sloupce předané seznamem (sloupceImport); řádky se píší nebo vkládají ze schránky (text
    /// oddělený tabulátory, jak ho kopíruje tabulkový editor). Provést vloží řádky do tabulky tb
    /// se sloupcem způsobu colIdZpusob = idZpusob; u vlastních normativů (vlastniNormativ) zapíše
    /// hodnoty do UzivatelskeNormativy vzorce Id_VO.
    /// </summary>
    public class frmImport : Form
    {
        public bool vlastniNormativ = false;
        public int Id_VO = -1;
        public int id_Typ = -1;

        private string idZpusob;
        private string tb;
        private string colIdZpusob;
        private string sloupecTyp;
        private string hodnotaTyp;
        private List<SloupceProImport> sloupce;
        private DataGridView dgvImport;

        public frmImport(string idZpusob, string tb, string colIdZpusob, List<SloupceProImport> sloupce,
            string sloupecTyp, string hodnotaTyp, string nadpis)
        {
            this.idZpusob = idZpusob;
            this.tb = tb;
            this.colIdZpusob = colIdZpusob;
            this.sloupce = sloupce;
            this.sloupecTyp = sloupecTyp;
            this.hodnotaTyp = hodnotaTyp;

            MylblGradient lbl = new MylblGradient();
            lbl.Barva1 = Color.DimGray;
            lbl.Barva2 = Color.Black;
            lbl.BarvaPera = Color.Black;
            lbl.Dock = DockStyle.Top;
            lbl.ForeColor = Color.White;
            lbl.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lbl.Size = new Size(640, 46);
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            // An empty title falls back to "Import dat".
            lbl.Text = nadpis != string.Empty ? nadpis : "Import dat";

            dgvImport = new DataGridView();
            dgvImport.Name = "dgvImport";
            dgvImport.Location = new Point(3, 52);
            dgvImport.Size = new Size(520, 300);
            dgvImport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Grid column j is sloupce[j]. Importuj relies on this when it reads row.Cells[j] for
            // sloupce[j].
            foreach (SloupceProImport s in sloupce)
            {
                dgvImport.Columns.Add(s.colNazevDb, s.colNazevHlavicka);
            }

            MyButton btnVlozit = Tlacitko("Vložit ze schránky", 52);
            btnVlozit.Click += (a, e) => VlozText(Clipboard.GetText());
            MyButton sbExecute = Tlacitko("&Provést", 81);
            sbExecute.Click += (a, e) => Importuj();
            MyButton sbClose = Tlacitko("Zavřít", 110);
            // Close only cancels. DialogResult becomes OK only after a successful import.
            sbClose.DialogResult = DialogResult.Cancel;

            this.CancelButton = sbClose;
            this.Text = "Import dat";
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(640, 360);
            this.Controls.Add(dgvImport);
            this.Controls.Add(btnVlozit);
            this.Controls.Add(sbExecute);
            this.Controls.Add(sbClose);
            this.Controls.Add(lbl);
        }

        private MyButton Tlacitko(string text, int y)
        {
            MyButton b = new MyButton();
            b.Text = text;
            b.BackColor = Color.Gainsboro;
            b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            b.Location = new Point(530, y);
            b.Size = new Size(105, 23);
            return b;
        }

        /// <summary>Přidá do gridu řádky textu odděleného tabulátory.</summary>
        public void VlozText(string text)
        {
            // Removing \r lets CRLF and LF text split the same way. Blank lines are skipped,
            // including the one after a trailing newline.
            foreach (string radek in text.Replace("\r", string.Empty).Split('\n'))
            {
                if (radek.Trim() == string.Empty) { continue; }
                string[] bunky = radek.Split('\t');
                int i = dgvImport.Rows.Add();
                // Cells beyond the grid's column count are dropped. Missing cells stay null and
                // are imported as empty text.
                for (int j = 0; j < bunky.Length && j < dgvImport.Columns.Count; j++)
                {
                    dgvImport[j, i].Value = bunky[j].Trim();
                }
            }
        }

        private static void Parametr(AdoSQLite ado, string nazev, object hodnota)
        {
            // A null cell becomes empty text. Text that fce.IsDouble accepts is bound as a double,
            // and anything else is bound as a string.
            string text = hodnota == null ? string.Empty : hodnota.ToString();
            if (fce.IsDouble(text)) ado.AddParameterAsDouble(nazev, text);
            else ado.AddParameter(nazev, text);
        }

        /// <summary>Zapíše řádky gridu do databáze v jedné transakci.</summary>
        public void Importuj()
        {
            AdoSQLite ado = new AdoSQLite();
            try
            {
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    // Skips the grid's empty entry row.
                    if (row.IsNewRow) { continue; }
                    if (vlastniNormativ)
                    {
                        // Writes one UzivatelskeNormativy row per column, keyed by the column's
                        // database name. For example, two grid rows with three columns give six
                        // inserts.
                        for (int j = 0; j < sloupce.Count; j++)
                        {
                            ado.SetQuery = "insert into UzivatelskeNormativy(fk_Id_VO,fk_OsoNazev,NormativHodnota,Datum_Zaznamu,Windows_PC,Windows_Uzivatel,Aplikace_Uzivatel) " +
                                "values (@idvo,@colOsoId,@normhodnota,@datz,@winpc,@winuser,@lognam)";
                            ado.AddParameter("@idvo", Id_VO);
                            ado.AddParameter("@colOsoId", sloupce[j].colNazevDb);
                            Parametr(ado, "@normhodnota", row.Cells[j].Value);
                            ado.AddParameter("@datz", DateTime.Now);
                            ado.AddParameter("@winpc", Environment.MachineName);
                            ado.AddParameter("@winuser", Environment.UserName);
                            ado.AddParameter("@lognam", App.LogonName);
                            ado.ExcecuteCommandTransaction();
                        }
                        // Custom normatives never reach the generic INSERT below.
                        continue;
                    }
                    List<string> cols = new List<string>();
                    List<string> pars = new List<string>();
                    for (int j = 0; j < sloupce.Count; j++)
                    {
                        // Identifiers are bracketed and spliced into the SQL. Only the values go
                        // in as parameters @p0..@pN-1.
                        cols.Add("[" + sloupce[j].colNazevDb + "]");
                        pars.Add("@p" + j);
                    }
                    // This condition must stay identical to the one that binds @zpusob, or the
                    // query would name a parameter that never gets a value.
                    if (colIdZpusob != string.Empty && idZpusob != string.Empty) { cols.Add("[" + colIdZpusob + "]"); pars.Add("@zpusob"); }
                    if (sloupecTyp != string.Empty) { cols.Add("[" + sloupecTyp + "]"); pars.Add("@typ"); }
                    // For example, with columns a and b, a way column Z and no type column, this
                    // gives INSERT INTO [tb] ([a], [b], [Z]) VALUES (@p0, @p1, @zpusob).
                    ado.SetQuery = "INSERT INTO [" + tb + "] (" + string.Join(", ", cols.ToArray()) + ") VALUES (" + string.Join(", ", pars.ToArray()) + ")";
                    for (int j = 0; j < sloupce.Count; j++) Parametr(ado, "@p" + j, row.Cells[j].Value);
                    if (colIdZpusob != string.Empty && idZpusob != string.Empty) ado.AddParameter("@zpusob", idZpusob);
                    if (sloupecTyp != string.Empty) ado.AddParameter("@typ", hodnotaTyp);
                    ado.ExcecuteCommandTransaction();
                }
                // Commits only after every row succeeds. Any exception rolls back all rows, and
                // the dialog stays open.
                ado.ConfirmTransaction();
                // The log entry is written only after the commit.
                new log(this.Text, id_Typ, 6, -1).UlozitLog();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                new ErrToLog(ex, this.Text, true, "TPV");
            }
        }
    }
}
