using System;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Jazyk a písmo okna: projde prvky okna (a kontextová menu, tooltipy) a
    /// - v jiném jazyce než češtině (App.Jazyk != 0) jim dá texty ze souboru překladů lngM_{Jazyk}.xml
    ///   (klíč "JménoOkna.JménoPrvku"; prvek bez překladu si nechá svůj text),
    /// - když je zapnuto ukládání textů (Save, nastavení LngSave), zapíše jejich české texty
    ///   do lngM.xml pro překladatele,
    /// - nastaví písmo z Font.config (Pismo).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class Localization
    {
        readonly ToolTip toolTip;
        readonly XmlConfig preklad;
        readonly XmlConfig ulozeni;

        /// <summary>true, když se texty prvků ukládají do lngM.xml (nastavení LngSave).</summary>
        public bool Save { get; private set; }

        public Localization(Control okno, ToolTip toolTip)
            : this(okno, toolTip, null, null) { }

        public Localization(Control okno, ToolTip toolTip, ContextMenuStrip menu1, ContextMenuStrip menu2)
        {
            this.toolTip = toolTip;
            Save = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("LngSave"), false);
            if (App.Jazyk != 0) preklad = new XmlConfig("lngM_" + App.Jazyk);
            if (Save) ulozeni = new XmlConfig("lngM");
            if (okno == null) return;
            string koren = okno.Name;
            Prvek(koren, okno, okno);
            Projdi(koren, okno);
            if (menu1 != null) Polozky(koren, menu1.Items);
            if (menu2 != null) Polozky(koren, menu2.Items);
            Pismo.ZmenaPisma(okno);
        }

        /// <summary>Jeden text: zapíše ho (Save) a přeloží (jiný jazyk). Vrací text k zobrazení.</summary>
        string Text(string klic, string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            if (ulozeni != null) ulozeni.SetValue(klic, text);
            if (preklad != null)
            {
                string p = preklad.GetValue(klic);
                if (!string.IsNullOrEmpty(p)) return p;
            }
            return text;
        }

        void Prvek(string koren, Control c, Control okno)
        {
            string klic = c == okno ? koren : koren + "." + c.Name;
            if (string.IsNullOrEmpty(c.Name)) return;
            if (!(c is TextBoxBase) && !(c is ComboBox) && !(c is NumericUpDown))
            {
                string t = Text(klic, c.Text);
                if (t != c.Text) c.Text = t;
            }
            if (toolTip != null)
            {
                string tt = toolTip.GetToolTip(c);
                if (!string.IsNullOrEmpty(tt)) toolTip.SetToolTip(c, Text(klic + ".ToolTip", tt));
            }
            DataGridView dgv = c as DataGridView;
            if (dgv != null)
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    string h = Text(klic + "." + col.Name, col.HeaderText);
                    if (h != col.HeaderText) col.HeaderText = h;
                }
            ToolStrip ts = c as ToolStrip;
            if (ts != null) Polozky(koren, ts.Items);
        }

        void Projdi(string koren, Control rodic)
        {
            foreach (Control c in rodic.Controls)
            {
                Prvek(koren, c, null);
                Projdi(koren, c);
            }
        }

        void Polozky(string koren, ToolStripItemCollection polozky)
        {
            foreach (ToolStripItem i in polozky)
            {
                if (string.IsNullOrEmpty(i.Name)) continue;
                string t = Text(koren + "." + i.Name, i.Text);
                if (t != i.Text) i.Text = t;
                ToolStripDropDownItem dd = i as ToolStripDropDownItem;
                if (dd != null && dd.HasDropDownItems) Polozky(koren, dd.DropDownItems);
            }
        }

        /// <summary>Zapíše do xml texty prvků menu (nebo jiného prvku) uživatelského prvku vlastnik.</summary>
        public void ProjdiPrvkyUc(Control vlastnik, Control prvky, XmlConfig xml)
        {
            if (prvky == null || xml == null) return;
            string koren = vlastnik != null ? vlastnik.Name : string.Empty;
            ToolStrip ts = prvky as ToolStrip;
            if (ts != null)
            {
                Zapis(koren, ts.Items, xml);
                return;
            }
            foreach (Control c in prvky.Controls)
            {
                if (!string.IsNullOrEmpty(c.Name) && !string.IsNullOrEmpty(c.Text))
                    xml.SetValue(koren + "." + c.Name, c.Text);
                ProjdiPrvkyUc(vlastnik, c, xml);
            }
        }

        static void Zapis(string koren, ToolStripItemCollection polozky, XmlConfig xml)
        {
            foreach (ToolStripItem i in polozky)
            {
                if (!string.IsNullOrEmpty(i.Name) && !string.IsNullOrEmpty(i.Text))
                    xml.SetValue(koren + "." + i.Name, i.Text);
                ToolStripDropDownItem dd = i as ToolStripDropDownItem;
                if (dd != null && dd.HasDropDownItems) Zapis(koren, dd.DropDownItems, xml);
            }
        }
    }
}
