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
    /// Výběr cílového typu pro kopii záznamu (vlastní kód dialogu není v prvním commitu).
    /// Nabízí typy z ATyp kromě zdrojového; volající čte idTypNovy (-1 = nic nevybráno).
    /// </summary>
    public class frmCopyTo : Form
    {
        /// <summary>
        /// Stays -1 unless Provést is clicked with a type selected.
        /// </summary>
        public int idTypNovy = -1;
        /// <summary>Název cílového typu (modul z ATyp).</summary>
        public string modul = string.Empty;
        private ComboBox cboTyp;

        public frmCopyTo(int id, int id_Typ, string druh, string nazev)
        {
            MylblGradient lbl = new MylblGradient();
            lbl.Barva1 = Color.DimGray;
            lbl.Barva2 = Color.Black;
            lbl.BarvaPera = Color.Black;
            lbl.Dock = DockStyle.Top;
            lbl.ForeColor = Color.White;
            lbl.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lbl.Size = new Size(420, 46);
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.Text = nazev + " " + druh;
            cboTyp = new ComboBox();
            cboTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTyp.Location = new Point(12, 64);
            cboTyp.Size = new Size(280, 21);
            AdoSQLite ado = new AdoSQLite();
            // The source type is excluded, so a record cannot be copied onto its own type.
            ado.SetQuery = "SELECT id_Typ, modul FROM ATyp WHERE id_Typ <> @id_Typ ORDER BY modul";
            ado.AddParameter("@id_Typ", id_Typ);
            DataTable dt = ado.ReturnDataTable();
            cboTyp.DataSource = dt;
            cboTyp.ValueMember = "id_Typ";
            cboTyp.DisplayMember = "modul";
            MyButton sbExecute = new MyButton();
            sbExecute.Text = "&Provést";
            sbExecute.BackColor = Color.Gainsboro;
            sbExecute.Location = new Point(307, 62);
            sbExecute.Size = new Size(101, 23);
            sbExecute.Click += (a, e) =>
            {
                // With an empty list SelectedValue is null; the click does nothing and the dialog
                // stays open.
                if (cboTyp.SelectedValue == null) { return; }
                idTypNovy = Convert.ToInt32(cboTyp.SelectedValue);
                // modul gets the displayed text of the chosen type, from the modul column.
                modul = cboTyp.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            };
            MyButton sbClose = new MyButton();
            sbClose.Text = "Zavřít";
            sbClose.BackColor = Color.Gainsboro;
            // Zavřít closes the modal dialog with Cancel and leaves idTypNovy at -1.
            sbClose.DialogResult = DialogResult.Cancel;
            sbClose.Location = new Point(307, 94);
            sbClose.Size = new Size(101, 23);
            // Enter runs Provést; Esc acts as Zavřít.
            this.AcceptButton = sbExecute;
            this.CancelButton = sbClose;
            this.Text = "Kopírovat do";
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 132);
            this.Controls.Add(cboTyp);
            this.Controls.Add(sbExecute);
            this.Controls.Add(sbClose);
            this.Controls.Add(lbl);
        }
    }
}
