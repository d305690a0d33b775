// frmBaseTABD: saving a module's calculation to the database of saved calculations and opening it
// again from the list (frmLoadFiltered). Its own code is not in the first commit: the header comes
// from frmSave (ulozeni), the inputs as the XML that clsUkony builds and ValueHelpers.NactiZXML
// reads, the operation rows as a table in XML; the list reads ID_Typ and ID_Vlast of the row.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmBaseTABD
    {
        /// <summary>The header of the saved record open in the form (Id -1 until it is saved).</summary>
        protected ulozeni zaznam = new ulozeni();
        /// <summary>The user's own module (type 57) the record belongs to; -1 for the others.</summary>
        protected int ID_Vlast = -1;

        /// <summary>The save command of the module (its "Uložit" menu item): frmSave, then Ulozit.</summary>
        protected virtual void toolStripMenuItemUlozit_Click(object sender, EventArgs e)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, id_Typ, true)) return;
            frmSave save = new frmSave(zaznam, Color.White.ToArgb());
            save.StartPosition = FormStartPosition.CenterParent;
            new Localization(save, this.toolTip1);
            if (save.ShowDialog() == DialogResult.OK) Ulozit(save);
        }

        /// <summary>Writes the header of the confirmed dialog, the inputs and the operation rows: a new record while Id is -1, the same record otherwise.</summary>
        public void Ulozit(frmSave save)
        {
            zaznam.Cis_Zak = save.txtCisZak.Text;
            zaznam.Cis_Vykr = save.txtCisVykr.Text;
            zaznam.Cis_Op = save.txtCisOp.Text;
            zaznam.Nazev = save.txtNazev.Text;
            zaznam.Zakaznik = save.cboZakaznik.Text;
            zaznam.Material = save.txtMaterial.Text;
            zaznam.RozmerA = save.txtRozmerA.Text;
            zaznam.RozmerB = save.txtRozmerB.Text;
            zaznam.RozmerC = save.txtRozmerC.Text;
            zaznam.RozmerD = save.txtRozmerD.Text;
            zaznam.Pom1 = save.txtPom1.Text;
            zaznam.Pom2 = save.txtPom2.Text;
            zaznam.Poznamka = save.txtPozn.Text;

            AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
            db.SetQuery = zaznam.Id == -1
                ? "insert into Ulozeni (ID_Typ, ID_Vlast, Nazev, Cis_Zak, Cis_Vykr, Cis_Op, Zakaznik, Material, RozmerA, RozmerB, RozmerC, RozmerD, Pom1, Pom2, Poznamka, XML, Ukony, Datum, Uzivatel) values (@ID_Typ, @ID_Vlast, @Nazev, @Cis_Zak, @Cis_Vykr, @Cis_Op, @Zakaznik, @Material, @RozmerA, @RozmerB, @RozmerC, @RozmerD, @Pom1, @Pom2, @Poznamka, @XML, @Ukony, @Datum, @Uzivatel)"
                : "update Ulozeni set ID_Typ = @ID_Typ, ID_Vlast = @ID_Vlast, Nazev = @Nazev, Cis_Zak = @Cis_Zak, Cis_Vykr = @Cis_Vykr, Cis_Op = @Cis_Op, Zakaznik = @Zakaznik, Material = @Material, RozmerA = @RozmerA, RozmerB = @RozmerB, RozmerC = @RozmerC, RozmerD = @RozmerD, Pom1 = @Pom1, Pom2 = @Pom2, Poznamka = @Poznamka, XML = @XML, Ukony = @Ukony, Datum = @Datum, Uzivatel = @Uzivatel where Id = @Id";
            db.AddParameter("@Id", zaznam.Id);
            db.AddParameter("@ID_Typ", id_Typ);
            db.AddParameter("@ID_Vlast", ID_Vlast);
            db.AddParameter("@Nazev", zaznam.Nazev);
            db.AddParameter("@Cis_Zak", zaznam.Cis_Zak);
            db.AddParameter("@Cis_Vykr", zaznam.Cis_Vykr);
            db.AddParameter("@Cis_Op", zaznam.Cis_Op);
            db.AddParameter("@Zakaznik", zaznam.Zakaznik);
            db.AddParameter("@Material", zaznam.Material);
            db.AddParameter("@RozmerA", zaznam.RozmerA);
            db.AddParameter("@RozmerB", zaznam.RozmerB);
            db.AddParameter("@RozmerC", zaznam.RozmerC);
            db.AddParameter("@RozmerD", zaznam.RozmerD);
            db.AddParameter("@Pom1", zaznam.Pom1);
            db.AddParameter("@Pom2", zaznam.Pom2);
            db.AddParameter("@Poznamka", zaznam.Poznamka);
            db.AddParameter("@XML", new clsUkony(this, string.Empty, null, 0).XML);
            db.AddParameter("@Ukony", UkonyDoXML());
            db.AddParameter("@Datum", DateTime.Now);
            db.AddParameter("@Uzivatel", App.LogonName);
            db.ExecuteCommand();
            if (zaznam.Id == -1)
            {
                db = new AdoSQLiteSaveDb(false, false);
                db.SetQuery = "select max(Id) from Ulozeni";
                zaznam.Id = db.ReturnIntOneValue();
            }
            bZmena = false;
        }

        /// <summary>Opens the record of the row chosen in the list (its Id column).</summary>
        protected void NactiZeSeznamu(frmBaseFiltered seznam)
        {
            int row = ValueHelpers.SelectedRow(seznam.dataGridView1);
            if (row == -1) return;
            Nacti(ValueHelpers.IsInteger2(seznam.dataGridView1["Id", row].Value, -1, true));
        }

        /// <summary>Reads the saved record id back into the form: header, inputs and operation rows.</summary>
        public void Nacti(int id)
        {
            AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
            db.SetQuery = "select * from Ulozeni where Id = @Id";
            db.AddParameter("@Id", id);
            DataTable t = db.ReturnDataTable();
            if (t.Rows.Count == 0) return;
            DataRow r = t.Rows[0];
            zaznam.Id = id;
            zaznam.Nazev = ValueHelpers.NullSafeToString(r["Nazev"]);
            zaznam.Cis_Zak = ValueHelpers.NullSafeToString(r["Cis_Zak"]);
            zaznam.Cis_Vykr = ValueHelpers.NullSafeToString(r["Cis_Vykr"]);
            zaznam.Cis_Op = ValueHelpers.NullSafeToString(r["Cis_Op"]);
            zaznam.Zakaznik = ValueHelpers.NullSafeToString(r["Zakaznik"]);
            zaznam.Material = ValueHelpers.NullSafeToString(r["Material"]);
            zaznam.RozmerA = ValueHelpers.NullSafeToString(r["RozmerA"]);
            zaznam.RozmerB = ValueHelpers.NullSafeToString(r["RozmerB"]);
            zaznam.RozmerC = ValueHelpers.NullSafeToString(r["RozmerC"]);
            zaznam.RozmerD = ValueHelpers.NullSafeToString(r["RozmerD"]);
            zaznam.Pom1 = ValueHelpers.NullSafeToString(r["Pom1"]);
            zaznam.Pom2 = ValueHelpers.NullSafeToString(r["Pom2"]);
            zaznam.Poznamka = ValueHelpers.NullSafeToString(r["Poznamka"]);
            ID_Vlast = ValueHelpers.IsInteger2(r["ID_Vlast"], -1, false);
            ValueHelpers.NactiZXML(ValueHelpers.NullSafeToString(r["XML"]), this);
            UkonyZXML(ValueHelpers.NullSafeToString(r["Ukony"]));
            SumaCasu();
            bZmena = false;
        }

        private string UkonyDoXML()
        {
            DataTable t = new DataTable("Ukony");
            foreach (DataGridViewColumn c in dgvOperace.Columns) t.Columns.Add(c.Name, typeof(string));
            foreach (DataGridViewRow radek in dgvOperace.Rows)
            {
                if (radek.IsNewRow) continue;
                DataRow r = t.NewRow();
                foreach (DataGridViewColumn c in dgvOperace.Columns)
                    if (radek.Cells[c.Index].Value != null) r[c.Name] = Convert.ToString(radek.Cells[c.Index].Value);
                t.Rows.Add(r);
            }
            StringWriter w = new StringWriter();
            t.WriteXml(w, XmlWriteMode.WriteSchema);
            return w.ToString();
        }

        private void UkonyZXML(string xml)
        {
            dgvOperace.Rows.Clear();
            if (xml == string.Empty) return;
            DataTable t = new DataTable();
            t.ReadXml(new StringReader(xml));
            foreach (DataRow r in t.Rows)
            {
                int row = dgvOperace.Rows.Add();
                foreach (DataColumn c in t.Columns)
                {
                    if (!dgvOperace.Columns.Contains(c.ColumnName) || r[c] == DBNull.Value) continue;
                    object hodnota = r[c];
                    if (dgvOperace.Columns[c.ColumnName] is DataGridViewCheckBoxColumn) hodnota = ValueHelpers.ReturnBoolean(hodnota, false);
                    dgvOperace[c.ColumnName, row].Value = hodnota;
                }
            }
        }
    }
}
