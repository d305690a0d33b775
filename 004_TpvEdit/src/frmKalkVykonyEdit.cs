using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam výkonů kalkulace (KalkulaceVykony) daného typu s editorem frmKalkVykony_EditV9; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů. Prázdný typ = všechny výkony.</summary>
    public class frmKalkVykonyEdit : frmSeznam
    {
        private string typ;

        public frmKalkVykonyEdit(string typ)
        {
            this.typ = typ;
            this.lblNazev.Text = "Výkony kalkulace";
            // A row with IsDeleted NULL counts as not deleted. An empty typ makes the first OR
            // branch true, so every type is listed.
            this.query = "SELECT Id, Vykon, Cim, Cena, Typ FROM KalkulaceVykony WHERE (IsDeleted = 0 OR IsDeleted IS NULL) AND (@typ = '' OR Typ = @typ) ORDER BY Vykon";
            Sloupec("Id", "ID", true, false);
            Sloupec("Vykon", "Výkon");
            Sloupec("Cim", "Popis");
            Sloupec("Cena", "Cena", true);
            Sloupec("Typ", "Typ");
            // Deletion is hidden in both the context menu and the button.
            this.toolStripMenuItemOdstranit.Visible = false;
            this.btnOdstranit.Visible = false;
        }

        protected override void NactiGrid()
        {
            // The guard skips reloading while the base list suppresses its handlers.
            if (bDontRunHandler) { return; }
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = query;
            ado.AddParameter("@typ", typ);
            this.dataGridView1.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth(this.dataGridView1, false, 55, true, false);
        }

        /// <summary>
        /// An id of -1 opens the editor for a new výkon of the same type.
        /// </summary>
        protected override Form NovyDialog() { return new frmKalkVykony_EditV9(-1, typ, false); }

        protected override Form UpravitDialog(DataGridViewRow r) { return new frmKalkVykony_EditV9(I(r, "Id"), typ, false); }
    }
}
