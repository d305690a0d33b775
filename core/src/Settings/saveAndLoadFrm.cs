using System;
using System.Globalization;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Uloží a načte polohu okna a hodnoty jeho vstupních prvků (text, zaškrtnutí, vybraný index, číslo)
    /// do saveAndLoadFrm.xml ve složce Path (bez nastavení ValueHelpers.pathToFile()).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class saveAndLoadFrm
    {
        private readonly cXML _xml = new cXML();

        public saveAndLoadFrm()
        {
            _xml.FileName = "saveAndLoadFrm.xml";
        }

        /// <summary>Složka souboru.</summary>
        public string Path
        {
            set { _xml.Path = value; }
        }

        /// <summary>Uloží polohu okna a hodnoty všech jeho prvků.</summary>
        public void SaveFormControls(Form form)
        {
            string k = form.Name + "|";
            if (form.WindowState == FormWindowState.Normal)
            {
                _xml.WriteValue(k + "Left", form.Left.ToString(CultureInfo.InvariantCulture));
                _xml.WriteValue(k + "Top", form.Top.ToString(CultureInfo.InvariantCulture));
            }
            SaveControls(form, k);
        }

        /// <summary>Uloží hodnoty prvků v kontejneru pod klíčem; doClean nejdřív smaže hodnoty dříve uložené pod tímto klíčem.</summary>
        public void SaveFormControls(Form form, Control container, string key, bool doClean)
        {
            string k = form.Name + "|" + key + "|";
            if (doClean) _xml.RemoveKeys(k);
            SaveControls(container, k);
        }

        /// <summary>Obnoví polohu okna a hodnoty jeho prvků.</summary>
        public void LoadFormControls(Form form)
        {
            string k = form.Name + "|";
            int x, y;
            if (int.TryParse(_xml.GetValueFromNod(k + "Left"), out x) && int.TryParse(_xml.GetValueFromNod(k + "Top"), out y))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new System.Drawing.Point(x, y);
            }
            LoadControls(form, k, false);
        }

        /// <summary>Obnoví hodnoty prvků v kontejneru uložené pod klíčem; doClean vyprázdní textová pole bez uložené hodnoty.</summary>
        public void LoadFormControls(Form form, Control container, string key, bool doClean)
        {
            LoadControls(container, form.Name + "|" + key + "|", doClean);
        }

        private void SaveControls(Control parent, string k)
        {
            foreach (Control c in parent.Controls)
            {
                string v = ValueOf(c);
                if (v != null && !string.IsNullOrEmpty(c.Name)) _xml.WriteValue(k + c.Name, v);
                if (c.HasChildren && !(c is NumericUpDown) && !(c is ComboBox)) SaveControls(c, k);
            }
        }

        private void LoadControls(Control parent, string k, bool doClean)
        {
            foreach (Control c in parent.Controls)
            {
                if (!string.IsNullOrEmpty(c.Name))
                {
                    string v = _xml.GetValueFromNod(k + c.Name);
                    if (v != null) SetValue(c, v);
                    else if (doClean && c is TextBox) c.Text = string.Empty;
                }
                if (c.HasChildren && !(c is NumericUpDown) && !(c is ComboBox)) LoadControls(c, k, doClean);
            }
        }

        private static string ValueOf(Control c)
        {
            if (c is CheckBox) return ((CheckBox)c).Checked.ToString();
            if (c is RadioButton) return ((RadioButton)c).Checked.ToString();
            if (c is NumericUpDown) return ((NumericUpDown)c).Value.ToString(CultureInfo.InvariantCulture);
            if (c is ComboBox) return ((ComboBox)c).SelectedIndex.ToString(CultureInfo.InvariantCulture);
            if (c is TabControl) return ((TabControl)c).SelectedIndex.ToString(CultureInfo.InvariantCulture);
            if (c is TextBox) return c.Text;
            return null;
        }

        private static void SetValue(Control c, string v)
        {
            bool b;
            int i;
            decimal d;
            if (c is CheckBox) { if (bool.TryParse(v, out b)) ((CheckBox)c).Checked = b; }
            else if (c is RadioButton) { if (bool.TryParse(v, out b)) ((RadioButton)c).Checked = b; }
            else if (c is NumericUpDown)
            {
                NumericUpDown n = (NumericUpDown)c;
                if (decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d >= n.Minimum && d <= n.Maximum) n.Value = d;
            }
            else if (c is ComboBox)
            {
                ComboBox cb = (ComboBox)c;
                if (int.TryParse(v, out i) && i >= -1 && i < cb.Items.Count) cb.SelectedIndex = i;
            }
            else if (c is TabControl)
            {
                TabControl t = (TabControl)c;
                if (int.TryParse(v, out i) && i >= 0 && i < t.TabCount) t.SelectedIndex = i;
            }
            else if (c is TextBox) c.Text = v;
        }
    }
}
