using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Společné rozvržení editačních dialogů, jejichž vlastní kód v prvním commitu není
    /// (frmMoreni_Edit, frmRoleEdit, …): na vzor existujících *_Edit dialogů nadpis, popisky s
    /// poli, tlačítka Provést/Zavřít a ErrorProvider. Provést zkontroluje povinná a číselná pole,
    /// pak řádek tabulky vloží (id = -1) nebo upraví, zapíše log a zavře dialog s OK.
    /// </summary>
    public class frmEditRadek : Form
    {
        /// <summary>
        /// One edited column: its control, whether it must be numeric, and whether it is required.
        /// </summary>
        protected class Pole
        {
            public string Sloupec;
            public Control Ovladac;
            public bool Cislo;
            public bool Povinne;
        }

        protected string tabulka = string.Empty;
        /// <summary>
        /// Key column used by the load and the UPDATE; derived dialogs can change it.
        /// </summary>
        protected string sloupecId = "ID";
        /// <summary>
        /// -1 means a new row: Provést runs an INSERT and NactiRadek loads nothing.
        /// </summary>
        protected int id = -1;
        /// <summary>Hodnoty ukládané beze změny (např. id_Typ seznamu).</summary>
        protected Dictionary<string, object> pevne = new Dictionary<string, object>();
        protected List<Pole> pole = new List<Pole>();

        protected MylblGradient lbl;
        protected MyButton sbExecute;
        protected MyButton sbClose;
        protected ErrorProvider errorProvider1;
        /// <summary>
        /// Top of the next field. Each field moves it down by 28 pixels.
        /// </summary>
        private int y = 62;

        public frmEditRadek()
        {
            this.lbl = new MylblGradient();
            this.sbExecute = new MyButton();
            this.sbClose = new MyButton();
            this.errorProvider1 = new ErrorProvider();
            this.errorProvider1.ContainerControl = this;

            this.lbl.Barva1 = Color.DimGray;
            this.lbl.Barva2 = Color.Black;
            this.lbl.BarvaPera = Color.Black;
            this.lbl.Dock = DockStyle.Top;
            this.lbl.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl.ForeColor = Color.White;
            this.lbl.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbl.Size = new Size(420, 46);
            this.lbl.Name = "lbl";
            this.lbl.TextAlign = ContentAlignment.MiddleCenter;

            this.sbExecute.Name = "sbExecute";
            this.sbExecute.Text = "&Provést";
            this.sbExecute.BackColor = Color.Gainsboro;
            this.sbExecute.Location = new Point(307, 62);
            this.sbExecute.Size = new Size(101, 23);
            this.sbExecute.Click += new EventHandler(this.sbExecute_Click);

            this.sbClose.Name = "sbClose";
            this.sbClose.Text = "Zavřít";
            this.sbClose.BackColor = Color.Gainsboro;
            this.sbClose.DialogResult = DialogResult.Cancel;
            this.sbClose.Location = new Point(307, 94);
            this.sbClose.Size = new Size(101, 23);
            this.sbClose.Click += (a, e) => this.Close();

            this.AcceptButton = this.sbExecute;
            this.CancelButton = this.sbClose;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(420, 132);
            this.Controls.Add(this.sbClose);
            this.Controls.Add(this.sbExecute);
            this.Controls.Add(this.lbl);
        }

        /// <summary>Nadpis a titulek dialogu.</summary>
        protected void Nadpis(string text)
        {
            this.lbl.Text = text;
            this.Text = text;
        }

        private void PridejPole(string sloupec, string popis, Control ovladac, bool cislo, bool povinne)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Text = popis;
            // The label sits 3 pixels lower to line up with the 20-pixel control.
            l.Location = new Point(12, y + 3);
            // The "txt" prefix is used for combos and checkboxes too.
            ovladac.Name = "txt" + sloupec;
            ovladac.Location = new Point(150, y);
            ovladac.Size = new Size(140, 20);
            this.Controls.Add(l);
            this.Controls.Add(ovladac);
            this.pole.Add(new Pole { Sloupec = sloupec, Ovladac = ovladac, Cislo = cislo, Povinne = povinne });
            y += 28;
            // The dialog grows with each field but never falls below 132, so the buttons at 94
            // stay visible. Example: three fields move y from 62 to 146, giving a height of 158.
            this.ClientSize = new Size(420, Math.Max(132, y + 12));
        }

        /// <summary>Textové nebo číselné pole pro sloupec tabulky.</summary>
        protected MyTextBox PridejText(string sloupec, string popis, bool cislo, bool povinne = true)
        {
            MyTextBox t = new MyTextBox();
            t.BorderStyle = BorderStyle.FixedSingle;
            PridejPole(sloupec, popis, t, cislo, povinne);
            return t;
        }

        /// <summary>Výběr ze seznamu; dotaz vrací hodnotu a text (ID, název).</summary>
        protected ComboBox PridejCombo(string sloupec, string popis, string dotaz)
        {
            ComboBox cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = dotaz;
            DataTable dt = ado.ReturnDataTable();
            cb.DataSource = dt;
            // The first query column is the stored value and the second is the shown text. A
            // one-column query uses the same column for both.
            cb.ValueMember = dt.Columns[0].ColumnName;
            cb.DisplayMember = dt.Columns[dt.Columns.Count > 1 ? 1 : 0].ColumnName;
            PridejPole(sloupec, popis, cb, false, true);
            return cb;
        }

        protected CheckBox PridejCheck(string sloupec, string popis)
        {
            CheckBox ch = new CheckBox();
            PridejPole(sloupec, popis, ch, false, false);
            return ch;
        }

        /// <summary>Naplní pole hodnotami řádku s klíčem id.</summary>
        protected void NactiRadek()
        {
            if (this.id == -1) { return; }
            try
            {
                NactiRadek(new AdoSQLite());
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "TPV");
            }
        }

        private void NactiRadek(AdoSQLite ado)
        {
            ado.SetQuery = "SELECT * FROM [" + tabulka + "] WHERE [" + sloupecId + "] = @ID";
            ado.AddParameter("@ID", this.id);
            DataTable dt = ado.ReturnDataTable();
            // A missing row leaves every field empty.
            if (dt.Rows.Count == 0) { return; }
            foreach (Pole p in pole)
            {
                // Fields whose column is not in the table keep their current value.
                if (!dt.Columns.Contains(p.Sloupec)) { continue; }
                NastavHodnotu(p.Sloupec, dt.Rows[0][p.Sloupec]);
            }
        }

        /// <summary>Zapíše hodnotu do pole sloupce.</summary>
        protected void NastavHodnotu(string sloupec, object hodnota)
        {
            foreach (Pole p in pole)
            {
                if (p.Sloupec != sloupec) { continue; }
                // Null and DBNull leave the control as it is.
                if (hodnota == null || hodnota == DBNull.Value) { return; }
                // SelectedValue matches only when the value has the same type as the combo's value
                // column.
                if (p.Ovladac is ComboBox) ((ComboBox)p.Ovladac).SelectedValue = hodnota;
                else if (p.Ovladac is CheckBox) ((CheckBox)p.Ovladac).Checked = fce.ReturnBoolean(hodnota, false);
                else p.Ovladac.Text = hodnota.ToString();
            }
        }

        /// <summary>Další kontrola odvozeného dialogu; chybu označí v errorProvider1 a vrátí false.</summary>
        protected virtual bool Zkontroluj()
        {
            return true;
        }

        private object Hodnota(Pole p)
        {
            if (p.Ovladac is ComboBox) return ((ComboBox)p.Ovladac).SelectedValue;
            // Checkboxes are stored as 1 or 0.
            if (p.Ovladac is CheckBox) return ((CheckBox)p.Ovladac).Checked ? 1 : 0;
            return p.Ovladac.Text;
        }

        protected virtual void sbExecute_Click(object sender, EventArgs e)
        {
            bool chyba = false;
            this.errorProvider1.Clear();
            foreach (Pole p in pole)
            {
                // Checks use the control's Text. For a combo that is the shown text, so no
                // selection counts as empty.
                string text = p.Ovladac.Text.Trim();
                if (p.Povinne && text == string.Empty)
                {
                    this.errorProvider1.SetError(p.Ovladac, Translate.LngM("Povinná položka", "Required field"));
                    chyba = true;
                }
                else if (p.Cislo && text != string.Empty && !fce.IsDouble(text))
                {
                    this.errorProvider1.SetError(p.Ovladac, Translate.LngM("Zadejte platnou hodnotu", "Enter a valid value"));
                    chyba = true;
                }
            }
            // Zkontroluj runs even after the base checks fail, so all errors show at once.
            if (!Zkontroluj()) { chyba = true; }
            if (chyba) { return; }

            AdoSQLite ado = new AdoSQLite();
            try
            {
                List<string> sloupce = new List<string>();
                foreach (Pole p in pole) sloupce.Add(p.Sloupec);
                // Fixed columns come after the fields. Their values are bound in the same order
                // below, because a Dictionary enumerates Keys and Values in matching order.
                foreach (string s in pevne.Keys) sloupce.Add(s);
                if (this.id == -1)
                {
                    // Example: columns A, B, C give "INSERT INTO [T] ([A], [B], [C]) VALUES (@p0,
                    // @p1, @p2)".
                    ado.SetQuery = "INSERT INTO [" + tabulka + "] ([" + string.Join("], [", sloupce.ToArray()) + "]) VALUES (@p" +
                        string.Join(", @p", Cisla(sloupce.Count)) + ")";
                }
                else
                {
                    List<string> set = new List<string>();
                    for (int i = 0; i < sloupce.Count; i++) set.Add("[" + sloupce[i] + "] = @p" + i);
                    ado.SetQuery = "UPDATE [" + tabulka + "] SET " + string.Join(", ", set.ToArray()) + " WHERE [" + sloupecId + "] = @ID";
                    ado.AddParameter("@ID", this.id);
                }
                // k must follow the same order as sloupce, so @p numbers match their columns.
                int k = 0;
                foreach (Pole p in pole)
                {
                    string text = p.Ovladac.Text.Trim();
                    // An empty text field stores NULL. Checkboxes are excluded because their Text
                    // is empty but they still carry a value.
                    if (text == string.Empty && !(p.Ovladac is CheckBox)) ado.AddParameter("@p" + k, DBNull.Value);
                    else if (p.Cislo) ado.AddParameterAsDouble("@p" + k, text);
                    else ado.AddParameter("@p" + k, Hodnota(p));
                    k++;
                }
                foreach (object v in pevne.Values) ado.AddParameter("@p" + k++, v);
                ado.ExecuteCommand();

                // id_Typ is logged as -1. Action code 6 is insert and 5 is update; an insert logs
                // id -1 because the new key is not read back.
                new log(this.Text, -1, this.id == -1 ? 6 : 5, this.id).UlozitLog();
                // OK tells the calling list that a row was saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "TPV");
            }
        }

        private static string[] Cisla(int n)
        {
            string[] a = new string[n];
            for (int i = 0; i < n; i++) a[i] = i.ToString();
            return a;
        }
    }
}
