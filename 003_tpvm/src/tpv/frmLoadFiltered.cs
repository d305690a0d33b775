// frmLoadFiltered: the list of saved records from which a module, a calculation or a template
// is opened. Its own code is not in the first commit: it lists the saved calculations (Ulozeni,
// written by frmBaseTABD.Ulozit) of its module, or of every module when none is given; a chosen
// row closes it with OK (see frmBaseFiltered) and the caller reads its Id, ID_Typ and ID_Vlast.
using System;
using System.Windows.Forms;

namespace tpv
{
    public class frmLoadFiltered : frmBaseFiltered
    {
        public bool ProKalkulaci;
        public bool ProExportPostupu;
        public bool ProExportKalkulaci;

        public frmLoadFiltered()
        {
            Name = "frmLoadFiltered";
            Text = Name;
            Load += delegate { Napln_Grid(); };
        }

        public frmLoadFiltered(int idModulu) : this()
        {
            IdModulu = idModulu;
        }

        private void Napln_Grid()
        {
            AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
            db.SetQuery = "select Id, ID_Typ, ID_Vlast, Nazev, Cis_Zak, Cis_Vykr, Cis_Op, Zakaznik, Material, RozmerA, RozmerB, RozmerC, RozmerD, Pom1, Pom2, Poznamka, Datum, Uzivatel from Ulozeni where @IdModulu <= 0 or ID_Typ = @IdModulu order by Id desc";
            db.AddParameter("@IdModulu", IdModulu);
            dt = db.ReturnDataTable();
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.DataSource = dt;
            VytvorSloupce(false, true);
            AktualizujToolsStrip();
        }
    }
}
