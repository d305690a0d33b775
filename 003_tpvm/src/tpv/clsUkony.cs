using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace tpv
{
    /// <summary>
    /// The operation a module form (frmBase) hands back to the calculation: its values as XML (in
    /// the form ValueHelpers.NactiZXML reads back), the operation texts of its grid, the times TA
    /// and TB, the batch size, the work category and the unit. Its own code is not in the first
    /// commit; it reads what the module forms show.
    /// </summary>
    public class clsUkony
    {
        public string XML = string.Empty;
        public string TextOperace = string.Empty;
        public string stroj = string.Empty;
        public double TAC;
        public double TBC;
        public double PocKs = 1;
        public double sazba;
        public int id_DV = -1;
        public string kod_DV = string.Empty;
        public string jednotka = string.Empty;
        /// <summary>
        /// Starting with an empty grid means dgv is never null, even when the form has no
        /// "dataGridView".
        /// </summary>
        public DataGridView dgv = new DataGridView();
        public List<int> radky = new List<int>();
        public int pocUkonu;
        private readonly bool popisPoRadcich;

        public clsUkony(bool popisPoRadcich)
        {
            this.popisPoRadcich = popisPoRadcich;
        }

        public clsUkony(frmBase form, string mena, ComboBox jednotky, int kratkyPopis)
        {
            NactiDataProDragDrop(form, mena, jednotky, kratkyPopis);
        }

        /// <summary>Reads the module form: its grid rows become the operations (one per row).</summary>
        public void NactiDataProDragDrop(frmBase form, string mena, ComboBox jednotky, int kratkyPopis)
        {
            // The grid is found by the name "dataGridView", which frmBaseTABD gives its
            // dgvOperace. When nothing matches, dgv keeps its empty grid and no operations are
            // read.
            DataGridView grid = Najdi<DataGridView>(form, "dataGridView");
            if (grid != null) dgv = grid;
            radky.Clear();
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Skipping the new-row placeholder keeps radky holding grid row indices. A skipped
                // index is missing from the list, but the others are never shifted.
                if (dgv.Rows[i].IsNewRow) continue;
                radky.Add(i);
                // Every name is followed by ", ", the last one too: rows "A" and "B" give "A, B,
                // ".
                TextOperace += VratTextOperace2(form, i, kratkyPopis).Key + ", ";
            }
            pocUkonu = radky.Count;
            stroj = form.Text + ";";
            frmBaseTABD tabd = form as frmBaseTABD;
            // Only forms derived from frmBaseTABD supply TAC. For any other form it keeps its
            // previous value, which is 0 on a new object.
            if (tabd != null) TAC = tabd.TAC;
            TpvControls.MyLabel tb = Najdi<TpvControls.MyLabel>(form, "lblVysledekTBC");
            if (tb != null) TBC = tb.DblValue;
            NumericUpDown ks = Najdi<NumericUpDown>(form, "numPocKusuVDavce");
            if (ks != null) PocKs = (double)ks.Value;
            ComboBox vk = Najdi<ComboBox>(form, "cboVK");
            if (vk != null && vk.SelectedValue != null)
            {
                id_DV = ValueHelpers.IsInteger2(vk.SelectedValue.ToString(), -1, false);
                kod_DV = vk.Text;
            }
            if (jednotky != null) jednotka = jednotky.Text;
            XML = VytvorXML(form);
        }

        /// <summary>The text of one operation row and its time (TA) in the module form's grid.</summary>
        public KeyValuePair<string, double> VratTextOperace2(frmBase form, int radek, int kratkyPopis)
        {
            // A row outside the grid gives an empty text and a time of 0.
            if (radek < 0 || radek >= dgv.Rows.Count) return new KeyValuePair<string, double>(string.Empty, 0);
            return VratTextOperace2(form, dgv.Rows[radek], kratkyPopis);
        }

        public KeyValuePair<string, double> VratTextOperace2(frmBase form, DataGridViewRow radek, int kratkyPopis)
        {
            if (radek == null || radek.DataGridView == null) return new KeyValuePair<string, double>(string.Empty, 0);
            DataGridView g = radek.DataGridView;
            // A grid without these columns yields an empty name and a time of 0 instead of
            // throwing.
            string text = g.Columns.Contains("OperationNameColumn") ? ValueHelpers.NullSafeToString(radek.Cells["OperationNameColumn"].Value) : string.Empty;
            double cas = g.Columns.Contains("TacValueColumn") ? ValueHelpers.IsDouble2(radek.Cells["TacValueColumn"].Value) : 0;
            return new KeyValuePair<string, double>(text, cas);
        }

        /// <summary>The note of one operation row (its NoteColumn).</summary>
        public string VratPoznamku(frmBase form, int radek)
        {
            return radek < 0 || radek >= dgv.Rows.Count ? string.Empty : VratPoznamku(form, dgv.Rows[radek]);
        }

        public string VratPoznamku(frmBase form, DataGridViewRow radek)
        {
            if (radek == null || radek.DataGridView == null || !radek.DataGridView.Columns.Contains("NoteColumn")) return string.Empty;
            return ValueHelpers.NullSafeToString(radek.Cells["NoteColumn"].Value);
        }

        private static T Najdi<T>(Control form, string jmeno) where T : Control
        {
            // The search goes through all nested controls, and the first control of type T wins. A
            // control with the right name but another type is passed over.
            foreach (Control c in form.Controls.Find(jmeno, true))
                if (c is T) return (T)c;
            return null;
        }

        /// <summary>The named input controls of the form as tpv_sada/pvo/Name = value.</summary>
        private static string VytvorXML(Control form)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement sada = doc.CreateElement("tpv_sada");
            XmlElement pvo = doc.CreateElement("pvo");
            doc.AppendChild(sada);
            sada.AppendChild(pvo);
            Zapis(doc, pvo, form);
            return doc.OuterXml;
        }

        private static void Zapis(XmlDocument doc, XmlElement pvo, Control rodic)
        {
            foreach (Control c in rodic.Controls)
            {
                string hodnota = null;
                // bool.ToString gives "True" or "False", and the decimal is written with the
                // current culture's separator.
                if (c is CheckBox) hodnota = ((CheckBox)c).Checked.ToString();
                else if (c is RadioButton) hodnota = ((RadioButton)c).Checked.ToString();
                else if (c is NumericUpDown) hodnota = ((NumericUpDown)c).Value.ToString();
                else if (c is TextBoxBase || c is ComboBox) hodnota = c.Text;
                // Only controls with a nonempty name that XmlConvert.EncodeName leaves unchanged
                // become elements, since CreateElement throws on an empty or invalid name. Two
                // controls with the same name give two elements.
                if (hodnota != null && c.Name.Length > 0 && XmlConvert.EncodeName(c.Name) == c.Name)
                {
                    XmlElement e = doc.CreateElement(c.Name);
                    e.InnerText = hodnota;
                    pvo.AppendChild(e);
                }
                // Every child is searched, matched or not, so inputs inside panels and tab pages
                // are written too.
                Zapis(doc, pvo, c);
            }
        }
    }
}
