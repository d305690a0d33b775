using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PresentationControls;

namespace tpv
{
    /// <summary>
    /// Comba se zaškrtávacími položkami (vlastní koeficienty modulů, tabulka Vlastni_koeficient:
    /// id, id_kalkulSkupina, oznaceni, hodnota). Zaškrtnuté položky se ukládají jako id oddělená čárkou.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class CheckBoxCbo
    {
        static string Hodnota(CheckBoxComboBox cbo, object polozka)
        {
            DataRowView rv = polozka as DataRowView;
            if (rv != null && !string.IsNullOrEmpty(cbo.ValueMember) && rv.Row.Table.Columns.Contains(cbo.ValueMember))
                return ValueHelpers.NullSafeToString(rv[cbo.ValueMember]);
            return cbo.GetItemText(polozka);
        }

        /// <summary>Zaškrtne položky, jejichž id je v seznamu "1,5,7"; ostatní odškrtne.</summary>
        public static void CheckItemsCheckBoxComboBox(CheckBoxComboBox cbo, string ids)
        {
            HashSet<string> s = new HashSet<string>(ValueHelpers.NullSafeToString(ids)
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()));
            foreach (CheckBoxComboBoxItem i in cbo.CheckBoxItems)
                i.Checked = s.Contains(Hodnota(cbo, i.ComboBoxItem));
        }

        /// <summary>Id zaškrtnutých položek oddělená čárkou.</summary>
        public static string ReturnIdFromCheckBoxComboBox(CheckBoxComboBox cbo)
        {
            return string.Join(",", cbo.CheckBoxItems.Where(i => i.Checked).Select(i => Hodnota(cbo, i.ComboBoxItem)));
        }

        /// <summary>Texty zaškrtnutých položek oddělené čárkou.</summary>
        public static string ReturnText(CheckBoxComboBox cbo)
        {
            return string.Join(", ", cbo.CheckBoxItems.Where(i => i.Checked).Select(i => i.Text));
        }

        /// <summary>
        /// Naplní combo vlastními koeficienty skupiny idTyp; podminka je další podmínka dotazu
        /// (text volajícího), prázdná = bez ní.
        /// </summary>
        public static void NactiVlastniKoefCbo(CheckBoxComboBox cbo, int idTyp, string podminka)
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "SELECT id, oznaceni, hodnota FROM Vlastni_koeficient WHERE id_kalkulSkupina = @idTyp"
                    + (string.IsNullOrEmpty(podminka) ? " ORDER BY oznaceni" : " AND " + podminka);
                ado.AddParameter("@idTyp", idTyp);
                DataTable dt = ado.ReturnDataTable();
                cbo.DataSource = null;
                cbo.ValueMember = "id";
                cbo.DisplayMember = "oznaceni";
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                new ErrToLog("NactiVlastniKoefCbo " + cbo.Name, ex, string.Empty, false, string.Empty);
            }
        }

        /// <summary>Naplní vlastními koeficienty skupiny idTyp všechna zaškrtávací comba na záložkách.</summary>
        public static void NactiVlastniKoef(TabControl tab, int idTyp)
        {
            foreach (TabPage p in tab.TabPages)
                foreach (Control c in p.Controls)
                    if (c is CheckBoxComboBox)
                        NactiVlastniKoefCbo((CheckBoxComboBox)c, idTyp, string.Empty);
        }

        /// <summary>Do comba se nepíše: text skládají zaškrtnuté položky.</summary>
        public static void cbo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>Delete nebo Backspace odškrtne všechny položky.</summary>
        public static void cbo_KeyDown(object sender, KeyEventArgs e)
        {
            CheckBoxComboBox cbo = sender as CheckBoxComboBox;
            if (cbo != null && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                foreach (CheckBoxComboBoxItem i in cbo.CheckBoxItems) i.Checked = false;
                e.Handled = true;
            }
        }

        /// <summary>Kliknutí rozbalí seznam.</summary>
        public static void cbo_MouseClick(object sender, MouseEventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            if (cbo != null && !cbo.DroppedDown) cbo.DroppedDown = true;
        }

        /// <summary>Položka, kterou uživatel vybere (šipkami v combu), se zaškrtne.</summary>
        public static void cbo_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckBoxComboBox cbo = sender as CheckBoxComboBox;
            if (cbo == null || !cbo.Focused || cbo.SelectedIndex < 0 || cbo.SelectedIndex >= cbo.CheckBoxItems.Count) return;
            cbo.CheckBoxItems[cbo.SelectedIndex].Checked = true;
        }

        /// <summary>
        /// Tlačítko "~" vedle comba (Tag = jméno comba): zeptá se na korekční koeficient a přidá ho
        /// do comba jako zaškrtnutou položku (jen pro tento výpočet, neukládá se).
        /// </summary>
        public static void btnAddCorrection_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            if (btn == null || btn.Parent == null) return;
            Control[] c = btn.Parent.Controls.Find(ValueHelpers.NullSafeToString(btn.Tag), true);
            CheckBoxComboBox cbo = c.Length > 0 ? c[0] as CheckBoxComboBox : null;
            if (cbo == null) return;
            InputBoxResult r = InputBox.Show(Translate.LngM("Korekční koeficient", "Correction coefficient"), App.NAZEV, string.Empty);
            if (r.ReturnCode != DialogResult.OK || !ValueHelpers.IsDouble(r.Text)) return;
            DataTable dt = cbo.DataSource as DataTable;
            if (dt == null || !dt.Columns.Contains("id") || !dt.Columns.Contains("oznaceni")) return;
            int noveId = -1;
            foreach (DataRow row in dt.Rows) noveId = Math.Min(noveId, ValueHelpers.IsInteger2(row["id"], 0) - 1);
            DataRow nr = dt.NewRow();
            nr["id"] = noveId;
            nr["oznaceni"] = "~" + r.Text.Trim();
            if (dt.Columns.Contains("hodnota")) nr["hodnota"] = ValueHelpers.IsDouble2(r.Text);
            dt.Rows.Add(nr);
            string ids = ReturnIdFromCheckBoxComboBox(cbo);
            CheckItemsCheckBoxComboBox(cbo, (ids.Length > 0 ? ids + "," : string.Empty) + noveId);
        }
    }
}
