using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Nastavení oken v XML souboru (zadaný soubor, jinak uživatelské XML): velikost a poloha okna, vybraný index
    /// prvků a volné hodnoty.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class SaveSettingsToXML
    {
        private readonly cXML _xml = new cXML();

        public SaveSettingsToXML()
        {
        }

        public SaveSettingsToXML(string soubor)
        {
            _xml.Path = Path.GetDirectoryName(soubor);
            _xml.FileName = Path.GetFileName(soubor);
        }

        /// <summary>Hodnota pod klíčem; když chybí, vychozi.</summary>
        public string GetSetting(string key, string vychozi)
        {
            return _xml.GetValueFromNod(key) ?? vychozi;
        }

        /// <summary>Uložený vybraný index prvku okna; když chybí, vychozi.</summary>
        public int GetSetting(Form form, Control control, int vychozi)
        {
            int i;
            string s = _xml.GetValueFromNod(form.Name + "_" + control.Name);
            return int.TryParse(s, out i) ? i : vychozi;
        }

        /// <summary>Uloží vybraný index prvku okna (ComboBox, ListBox, TabControl).</summary>
        public void SaveSetting(Form form, Control control)
        {
            int index = -1;
            if (control is ComboBox) index = ((ComboBox)control).SelectedIndex;
            else if (control is ListBox) index = ((ListBox)control).SelectedIndex;
            else if (control is TabControl) index = ((TabControl)control).SelectedIndex;
            _xml.WriteValue(form.Name + "_" + control.Name, index.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Uloží velikost okna a s polohou=true i jeho polohu.</summary>
        public void SaveFormSize(Form form, bool poloha, string pripona)
        {
            string k = form.Name + pripona;
            _xml.WriteValue(k + "_State", form.WindowState.ToString());
            Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            _xml.WriteValue(k + "_Width", r.Width.ToString(CultureInfo.InvariantCulture));
            _xml.WriteValue(k + "_Height", r.Height.ToString(CultureInfo.InvariantCulture));
            if (poloha)
            {
                _xml.WriteValue(k + "_Left", r.Left.ToString(CultureInfo.InvariantCulture));
                _xml.WriteValue(k + "_Top", r.Top.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Obnoví uloženou velikost okna a s polohou=true i polohu (jen když leží na některé obrazovce).</summary>
        public void GetFormSize(Form form, bool poloha, string pripona)
        {
            string k = form.Name + pripona;
            int w, h, x, y;
            if (int.TryParse(_xml.GetValueFromNod(k + "_Width"), out w) && int.TryParse(_xml.GetValueFromNod(k + "_Height"), out h) && w > 0 && h > 0)
                form.Size = new Size(w, h);
            if (poloha && int.TryParse(_xml.GetValueFromNod(k + "_Left"), out x) && int.TryParse(_xml.GetValueFromNod(k + "_Top"), out y))
            {
                Rectangle r = new Rectangle(x, y, form.Width, form.Height);
                foreach (Screen s in Screen.AllScreens)
                {
                    if (s.WorkingArea.IntersectsWith(r))
                    {
                        form.StartPosition = FormStartPosition.Manual;
                        form.Location = new Point(x, y);
                        break;
                    }
                }
            }
            if (_xml.GetValueFromNod(k + "_State") == FormWindowState.Maximized.ToString())
                form.WindowState = FormWindowState.Maximized;
        }
    }
}
