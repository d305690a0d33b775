using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Export gridu do CSV (oddělovač středník, UTF-8 s BOM, jak ho čte Excel): záhlaví viditelných
    /// sloupců a řádky jako zobrazené texty. Soubor se vybere dialogem Uložit jako (návrh jména: Nazev),
    /// není-li zadán v Soubor.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class ExportToCsv
    {
        public string Nazev { get; set; } = "Export";
        /// <summary>Cílový soubor; prázdný = zeptat se dialogem. Po exportu zapsaný soubor.</summary>
        public string Soubor { get; set; } = string.Empty;

        static string Pole(string s)
        {
            s = s ?? string.Empty;
            if (s.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0)
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }

        /// <summary>
        /// Zapíše grid do CSV. titulek: první řádek souboru (prázdný = bez něj); jenVybrane: jen vybrané
        /// řádky; vcetneSkrytych: i skryté sloupce.
        /// </summary>
        public void Exportuj(DataGridView dgv, string titulek, bool jenVybrane, bool vcetneSkrytych)
        {
            string soubor = Soubor;
            if (string.IsNullOrEmpty(soubor))
            {
                using (SaveFileDialog d = new SaveFileDialog())
                {
                    d.Filter = "CSV (*.csv)|*.csv";
                    d.FileName = ValueHelpers.RemoveIllegalCharacters(string.IsNullOrEmpty(Nazev) ? "Export" : Nazev) + ".csv";
                    if (d.ShowDialog() != DialogResult.OK) return;
                    soubor = d.FileName;
                }
            }
            List<DataGridViewColumn> cols = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => vcetneSkrytych || c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            List<int> vybrane = jenVybrane ? ValueHelpers.SelectedRows(dgv) : null;
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(titulek)) sb.AppendLine(Pole(titulek));
            sb.AppendLine(string.Join(";", cols.Select(c => Pole(c.HeaderText))));
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow) continue;
                if (vybrane != null && !vybrane.Contains(r.Index)) continue;
                sb.AppendLine(string.Join(";", cols.Select(c => Pole(ValueHelpers.NullSafeToString(r.Cells[c.Index].FormattedValue)))));
            }
            File.WriteAllText(soubor, sb.ToString(), new UTF8Encoding(true));
            Soubor = soubor;
        }
    }
}
