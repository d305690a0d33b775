/*
 * Lists the freza rows of one id_Typ in a read-only grid and lets the user add, edit, remove,
 * duplicate or copy them to another type. The constructor stores id_Typ, and Load builds the query
 * strings in the inherited fields and calls NactiGrid, which the add, edit, remove and duplicate
 * actions call again to reload the grid. Each action first checks fce.EnableEditForUltimateVersion
 * and the row index from fce.SelectedRow, and returns if either check fails. Duplicate and copy
 * insert a new freza row by selecting from the source row, add freza_history rows through the
 * AdoSQLite transaction calls, and call RejectTransaction on any exception.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using tpv;
using System.Drawing.Drawing2D;

namespace TpvEdit
{
    public partial class frmFrezy : frmBaseEdit
    {
        //------------------------------------------------------------------------

        public frmFrezy(int id_Typ)
        {
            // The designer controls must exist before anything else touches the grid or labels.
            InitializeComponent();

            // Every query on this form binds this value as @id_Typ, so the grid shows only rows of
            // the type passed in.
            this.id_Typ = id_Typ;
        }

        //------------------------------------------------------------------------

        private void frmFrezy_Load(object sender, EventArgs e)
        {
            
            //nastaveni pro vypocet souctu v gridu----
            label1.Parent = LblCaption;
            // label1 has just been reparented onto LblCaption, so its position is now relative to
            // the caption; the smaller font and transparent background let the total sit on the
            // gradient.
            label1.Font = new Font(label1.Font.FontFamily, 8.25f);
            label1.BackColor = Color.Transparent;
            //------------------------
            
            dataGridView1.AutoGenerateColumns = false;
            // The count_row subquery counts all freza rows of the type and is repeated on every
            // result row, which lets NactiGrid read the total from the first row. The grid binds
            // by DataPropertyName to the plain columns (id_Fre, zkrKod, modul, stranky and so on),
            // and only those designer columns appear because AutoGenerateColumns is off. The inner
            // join with ATyp means rows show only when the matching ATyp row exists. The aliased
            // columns take their headers from Translate.LngM in the current language.
            query = @"{select 
                            (select count(*) from freza f where f.id_Typ=@id_Typ) as count_row,
                            freza.id_Fre,
                            freza.id_Typ,
                            freza.zkrKod,
                            freza.modul,
                            freza.kod,
                            freza.velkost,
                            freza.velkost2,
                            freza.radius,
                            freza.sila,
                            freza.lokal,
                            freza.reklama,
                            freza.stranky,
                            freza.zkrKod as '" + Translate.LngM("Název", "Name") + @"', 
                            freza.modul as '" + Translate.LngM("Modul", "Module") + @"', 
                            freza.velkost as '" + Translate.LngM("Velikost", "Width") + @"',
                            freza.velkost2 as '" + Translate.LngM("Velikost", "Width") + @"',
                            freza.sila as '" + Translate.LngM("Velikost", "Width") + @"'
                          from ATyp
                          inner join freza on (freza.id_Typ=ATyp.id_Typ)
                          and (freza.id_Typ=@id_Typ)
                        }";

            // Same column list as the main query, but read from freza_history aliased as freza, so
            // the same grid column bindings fit; here count_row counts history rows.
            queryForHistory = @"{select 
                                   (select count(*) from freza_history f where f.id_Typ=@id_Typ) as count_row,
                                   freza.id_Fre,
                                   freza.id_Typ,
                                   freza.zkrKod,
                                   freza.modul,
                                   freza.kod,
                                   freza.velkost,
                                   freza.velkost2,
                                   freza.radius,
                                   freza.sila,
                                   freza.lokal,
                                   freza.reklama,
                                   freza.stranky,
                                   freza.zkrKod as '" + Translate.LngM("Název", "Name") + @"', 
                                   freza.modul as '" + Translate.LngM("Modul", "Module") + @"', 
                                   freza.velkost as '" + Translate.LngM("Velikost", "Width") + @"',
                                   freza.velkost2 as '" + Translate.LngM("Velikost", "Width") + @"',
                                   freza.sila as '" + Translate.LngM("Velikost", "Width") + @"'
                                 from ATyp
                                 inner join freza_history freza on (freza.id_Typ=ATyp.id_Typ)
                                 and (freza.id_Typ=@id_Typ)
                            }";


            // Reads the modul of the ATyp row for this type, returned under the column name Modul.
            queryForInfo = @"{select modul as Modul from ATyp where id_Typ = @id_Typ}";



            // The right-click menu's Novy, Upravit and Odstranit items are overridden below to run
            // the same handlers as the buttons.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            //--------------------------- 
            if (query.Contains("{tsw}")) InsertColForHistory(dataGridView1);
            //--------------------------- 

            NactiGrid();
        }


        //------------------------------------------------------------------------
        //-- kontextové menu, stiskne se pravé myši -----------------------------------
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        { buttonNovyTyp_Click(null,null); }

        /// <summary>
        /// The button handlers ignore sender and e, so passing null is enough.
        /// </summary>
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        { buttonEdit_Click(null, null); }

        /// <summary>
        /// Removal from the menu goes through the same confirmation and last-row check as the
        /// button.
        /// </summary>
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        { buttonRemove_Click(null, null); }
        //------------------------------------------------------------------------


        //************************************************************************

        protected override void NactiGrid()
        {
            // Each reload uses a fresh AdoSQLite, so no parameters from an earlier query carry
            // over.
            AdoSQLite ado = new AdoSQLite();

            //--------------------------------
            //pro uvodni naplneni, obsah bunky je null, nezobrazi se obrazek
            dataGridView1.Columns[ikona.Name].DefaultCellStyle.NullValue = null;
            //takto se v DataGridView musi zadavat...
            ((DataGridViewImageColumn)dataGridView1.Columns[ikona.Name]).ImageLayout
                     = DataGridViewImageCellLayout.Zoom;
            //--------------------------------

            ado.SetQuery = query;
            // Without this parameter the query's @id_Typ, used both in the count subquery and the
            // join, would have no value.
            ado.AddParameter("@id_Typ",id_Typ);
            DataTable dt = ado.ReturnDataTable();
            // Rebinding replaces all rows, which resets selection and scroll position;
            // buttonEdit_Click saves and restores them around this call.
            dataGridView1.DataSource = dt;

            // The total comes from count_row of the first row, so the type needs at least one
            // freza row; buttonRemove_Click keeps that by refusing to delete the last one. With
            // three rows in English the label reads "Total:   3", the translated prefix ending in
            // a space followed by two more spaces.
            label1.Text = Translate.LngM("Celkem: ", "Total: ") + "  " + dt.Rows[0]["count_row"].ToString();
        
        }

        //************************************************************************
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Any exception from parsing the id, the dialog or the reload is reported through
            // ErrToLog with the caption "Varování".
            try
            {
                // Passing true to the edition check; when it returns false the edit is not opened.
                if (!fce.EnableEditForUltimateVersion(true)) return;

                // A result of -1 means no row is selected.
                int elSelected = fce.SelectedRow(dataGridView1);
                if (elSelected == -1) return;
                                     
                // The id comes from the hidden id_frz_Col column, which holds id_Fre.
                int id = int.Parse(dataGridView1[id_frz_Col.Name, elSelected].Value.ToString());
                frmFrezaEdit frm2 = new frmFrezaEdit(id_Typ,id);
                frm2.StartPosition = FormStartPosition.CenterParent;
                // Localization is built for the edit dialog together with this form's toolTip1
                // before it is shown.
                Localization lok2 = new Localization(frm2, this.toolTip1);
                // Modal, so the grid is reloaded only after the dialog closes, whatever result it
                // returns.
                frm2.ShowDialog();


                //uloz scrollovani
                int rowScrollPos = dataGridView1.FirstDisplayedScrollingRowIndex;
                //
                NactiGrid();
                //
                //obnov scrollovani
                dataGridView1.FirstDisplayedScrollingRowIndex = rowScrollPos;
                // The row is selected again by its old index, not by id, so it marks whichever row
                // now sits at that position after the reload.
                dataGridView1.Rows[elSelected].Selected = true;
                
            }
            catch (Exception ex)
            { ErrToLog err = new ErrToLog(ex, this.Text, true, "Varování"); }
        }

        //------------------------------------------------------------------------

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number in the row header of every painted row.
            DataGridView dataGridView = sender as DataGridView;
            // RowIndex 0 is shown as "1", RowIndex 9 as "10".
            String ri = (e.RowIndex + 1).ToString();

            StringFormat CenterFormat = new StringFormat();
            CenterFormat.Alignment = StringAlignment.Center;
            CenterFormat.LineAlignment = StringAlignment.Center;

            // The rectangle starts at the row's left edge and is as wide as the row header, so the
            // number is centered in the header only.
            Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dataGridView.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(ri,
                this.Font,
                SystemBrushes.ControlText,
                rect,
                CenterFormat);
        }

        //************************************************************************
        // NOVY MODUL    
        private void buttonNovyTyp_Click(object sender, EventArgs e)
        {
            // Creating rows needs the same edition check as editing.
            if (!fce.EnableEditForUltimateVersion(true)) return;

          
            // frmFrezaMain is opened for the current type; the new row is taken up only when it
            // returns OK.
            frmFrezaMain frm = new frmFrezaMain(id_Typ);
            frm.StartPosition = FormStartPosition.CenterParent;
            Localization lok = new Localization(frm, this.toolTip1);
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            { 
                AdoSQLite ado = new AdoSQLite();
                // The highest id_Fre of this type is taken as the row to open next in
                // frmFrezaEdit.
                ado.SetQuery = @"{select max(id_Fre) from freza
                              where id_Typ=@id_Typ}";
                ado.AddParameter("@id_Typ", id_Typ);
                int id = ado.ReturnIntOneValue();
                 
                    frmFrezaEdit frm2 = new frmFrezaEdit(id_Typ, id);
                    frm2.StartPosition = FormStartPosition.CenterParent;
                    frm2.ShowDialog();
                    // The grid reloads after the edit dialog closes, whatever result it returns.
                    NactiGrid();
            }
          
        }

    

        /// <summary>
        /// Removal asks for confirmation, refuses to remove the last freza row of a type, then
        /// hands the row to fce.StornoDbItem.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            int elSelected = fce.SelectedRow(dataGridView1);
            if (elSelected == -1) return;

                  
            // The prompt names the row by its modul value.
            DialogResult odpoved = MessageBox.Show(
                  string.Format(Translate.LngM("Opravdu si přejete odstranit {0}?",
                  "Do you really want to remove {0}?"),
                  dataGridView1[modul_Col.Name, elSelected].Value.ToString()),
                  "Varování",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only No stops here; any other result goes on to the removal.
            if (odpoved == DialogResult.No) return;

            //-
            int idPrepinace = int.Parse(dataGridView1[id_frz_Col.Name, elSelected].Value.ToString());
            // The type is read from the row itself, not from the form's id_Typ field.
            int idTypu = int.Parse(dataGridView1[id_Typ_Col.Name, elSelected].FormattedValue.ToString());
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = @"{select count(*) from freza where id_Typ=@id_Typ}";
            ado.AddParameter("@id_Typ", idTypu);
            int count = ado.ReturnIntOneValue();
            // With a count of 1 the message is shown and nothing is removed; with 2 or more the
            // removal goes ahead.
            if (count <= 1)
            {
                MessageBox.Show(Translate.LngM("Musí zůstat alespoň jedna modulová tabulka!",
                                    "At least one matrix must remain!"),
                                    "Varování",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }     
            try
            {
                // The grid is reloaded right after, so the removed row disappears before the log
                // entry and message.
                fce.StornoDbItem("freza", idPrepinace, true);
                NactiGrid();

                // The log entry records the form title, this form's id_Typ and the removed row's
                // id.
                log lg0 = new log(this.Text, id_Typ, 7,idPrepinace);
                lg0.UlozitLog();
                MessageBox.Show(Translate.LngM("Záznam odstraněn!",
                                               "Item removed!"),
                                  "Varování",
                                              MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            
            }
            catch (Exception ex)
            { ErrToLog err = new ErrToLog(ex, this.Text, true, "Varování"); }
        }

        private void buttonOdejit_Click(object sender, EventArgs e)
        {
            // The same button is the form's CancelButton with DialogResult.Cancel, so Escape also
            // closes the form.
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the currently selected row rather than the clicked e.RowIndex, so it behaves
            // exactly like the Edit button.
            buttonEdit_Click(null,null);
        }

        //duplikace pod novym nazvem
        private void btDuplicate_Click(object sender, EventArgs e)
        {
            // Duplicate copies the selected row within the same type under a name the user enters.
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int elSelected = fce.SelectedRow(dataGridView1);
            if (elSelected == -1) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                // The input box is pre-filled with the row's current modul.
                InputBoxResult result = InputBox.Show(Translate.LngM("Zadejte nový název:", "Enter a new name:"),
                                                      Translate.LngM("Duplikovat", "Duplicate"),
                                                      dataGridView1[modul_Col.Index, elSelected].FormattedValue.ToString());
                // Cancelling the input box ends the action before any write.
                if (result.ReturnCode != DialogResult.OK) return;

                // Names must be unique within the type: if "M1" already exists here, count is 1
                // and the copy is refused.
                ado.SetQuery = @"{select count(*) from freza where modul=@modul
                                 and id_Typ=@id_Typ}";
                ado.AddParameter("@modul", result.Text);
                ado.AddParameter("@id_Typ", id_Typ);
                int count = int.Parse(ado.ReturnOneValue());
                if (count > 0)
                {
                    MessageBox.Show(string.Format(Translate.LngM("Název {0} již existuje!",
                                                                 "Name {0} already exists!"), result.Text),
                                    "Varování",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A fresh AdoSQLite drops the parameters of the name check before the insert.
                ado = new AdoSQLite();
                // The new row copies every listed column of the source row, except that modul
                // becomes the entered name and the audit columns take the values bound below.
                ado.SetQuery = @"{insert into freza(kod,modul,id_Typ,zkrKod,
                                 velkost,velkost2,radius,sila,lokal,reklama,stranky,
                                 created,pcname,username,lastuser)
                                 select
                                 kod,@modul,id_Typ,zkrKod,
                                 velkost,velkost2,radius,sila,lokal,reklama,stranky,
                                 @created,@pcname,@username,@lastuser
                                 from freza
                                 where freza.id_Fre=@id_Fre
                                            }";
                ado.AddParameter("@id_Fre", dataGridView1[id_frz_Col.Index, elSelected].FormattedValue.ToString());
                ado.AddParameter("@modul", result.Text);
                ado.AddParameter("@created", DateTime.Now);
                ado.AddParameter("@pcname", Environment.MachineName);
                ado.AddParameter("@username", Environment.UserName);
                ado.AddParameter("@lastuser", tpv.App.LogonName);
                // Runs inside the transaction that ConfirmTransaction commits or RejectTransaction
                // discards.
                ado.ExcecuteCommandTransaction();

                //cteni idcka po insertu--------
                ado.SetQuery = @"{select max(id_Fre) from freza}";
                // The highest id_Fre in the whole table is read inside the same transaction and
                // used as the new row's id for the history entries.
                int idmax = int.Parse(ado.ReturnIntOneValueTransaction().ToString());

                // Selects the source row by its id_Fre, so the loop below runs at most once for
                // it.
                ado.SetQuery = @"{select * from freza where id_Fre=@id_Fre}";
                ado.AddParameter("@id_Fre", dataGridView1[id_frz_Col.Index, elSelected].FormattedValue.ToString());

                DataTable dt = ado.ReturnDataTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each history row stores the source row's id_Fre together with idmax as
                    // id_SQL_history, plus the same audit values as the insert.
                    ado.SetQuery = @"{insert into freza_history(id_Fre,id_SQL_history,created,pcname,username,lastuser)
                    values(@id_Fre,@id_SQL_history,@created,@pcname,@username,@lastuser)
                }";

                    ado.AddParameter("@id_Fre", dt.Rows[i]["id_Fre"].ToString());
                    ado.AddParameter("@id_SQL_history", idmax);
                    ado.AddParameter("@created", DateTime.Now);
                    ado.AddParameter("@pcname", Environment.MachineName);
                    ado.AddParameter("@username", Environment.UserName);
                    ado.AddParameter("@lastuser", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();
                }
                // The copy and its history rows are committed together; only then is the grid
                // reloaded.
                ado.ConfirmTransaction();
                NactiGrid();
            }
            catch (Exception ex)
            {
                // Any failure after the user confirms discards the transaction before the error is
                // logged.
                ado.RejectTransaction();
                new tpv.ErrToLog(ex, this.Text, true, "Varování");
            }
        }
    
        //copy to
        private void btCopyTo_Click(object sender, EventArgs e)
        {
            // Copy to places the selected row under another type chosen in frmCopyTo.
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int elSelected = fce.SelectedRow(dataGridView1);
            if (elSelected == -1) return;

            int id = int.Parse(dataGridView1[id_frz_Col.Name, elSelected].Value.ToString());
            string nazev = dataGridView1[modul_Col.Name, elSelected].Value.ToString();  
            // The dialog gets the row id, the current type, the table name "freza" and the row's
            // modul.
            frmCopyTo frm = new frmCopyTo(id, this.id_Typ, "freza",nazev);
            DialogResult dr = frm.ShowDialog();
            if (dr != DialogResult.OK) return;
            int id_novyTyp = frm.idTypNovy;
            // A target of -1 ends the action even after OK.
            if (id_novyTyp == -1) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                string novyNazev;
               
                //kontrola zda nahodou nejsou vice radku s novyNazev....
                ado.SetQuery = @"{select count(*) from freza where modul=@modul
                                 and id_Typ=@id_Typ}";
                // Checks whether the target type already has a row with the same modul.
                ado.AddParameter("@modul", nazev);
                ado.AddParameter("@id_Typ", id_novyTyp);
                int pocet = ado.ReturnIntOneValue();
                if (pocet > 0)
                {
                    // Example: nazev "M1" with 2 matching rows in the target gives "M1 3_Kopie";
                    // with none, the name stays "M1".
                    novyNazev = nazev + " " + (pocet+1).ToString() + "_Kopie";
                }
                else
                {
                    novyNazev = nazev;
                }


                // A fresh AdoSQLite drops the parameters of the count query.
                ado = new AdoSQLite();
                // Same copy as duplication, except that id_Typ is replaced by the chosen target
                // type @id_TypNov.
                ado.SetQuery = @"{insert into freza(kod,modul,id_Typ,zkrKod,
                                 velkost,velkost2,radius,sila,lokal,reklama,stranky,
                                 created,pcname,username,lastuser)
                                 
                                
                                 select
                                 kod,@modul,@id_TypNov,zkrKod,
                                 velkost,velkost2,radius,sila,lokal,reklama,stranky,
                                 @created,@pcname,@username,@lastuser
                                 from freza
                                 where freza.id_Fre=@id_Fre
                                            }";
                ado.AddParameter("@modul", novyNazev);
                ado.AddParameter("@id_TypNov", id_novyTyp);

                ado.AddParameter("@id_Fre", dataGridView1[id_frz_Col.Index, elSelected].FormattedValue.ToString());
                ado.AddParameter("@created", DateTime.Now);
                ado.AddParameter("@pcname", Environment.MachineName);
                ado.AddParameter("@username", Environment.UserName);
                ado.AddParameter("@lastuser", tpv.App.LogonName);

                // The insert runs through ExecuteCommand, while the history rows below use the
                // transaction calls that ConfirmTransaction commits.
                ado.ExecuteCommand();


                //cteni idcka po insertu--------

                ado.SetQuery = @"{select max(id_Fre) from freza}";
                // The highest id_Fre in the whole table is taken as the copied row's id.
                int idmax = int.Parse(ado.ReturnOneValue());

                ado.SetQuery = @"{select * from freza where id_Fre=@id_Fre}";
                ado.AddParameter("@id_Fre", dataGridView1[id_frz_Col.Index, elSelected].FormattedValue.ToString());

                //Ulozi se uz jen id
                DataTable dt = ado.ReturnDataTable();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each history row stores the source row's id_Fre together with the copy's id
                    // as id_SQL_history.
                    ado.SetQuery = @"{insert into freza_history(id_Fre,id_SQL_history,created,pcname,username,lastuser)
                    values(@id_Fre,@id_SQL_history,@created,@pcname,@username,@lastuser)
                }";

                    ado.AddParameter("@id_Fre", dt.Rows[i]["id_Fre"].ToString());
                    ado.AddParameter("@id_SQL_history", idmax);
                    ado.AddParameter("@created", DateTime.Now);
                    ado.AddParameter("@pcname", Environment.MachineName);
                    ado.AddParameter("@username", Environment.UserName);
                    ado.AddParameter("@lastuser", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();
                }
                // The current grid is not reloaded here; the result is only reported.
                ado.ConfirmTransaction();
                //-------------------------- 
                MessageBox.Show(
                            string.Format(Translate.LngM("Systém byl u parametrů {0} zkopírován do modulu {1}",
                                                                                "Strana was copied in parameter {0} module {1}"),
                                                                                frm.modul, novyNazev), 
                                                                                "Varování",
                                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure after the target is chosen discards the transaction before the error
                // is logged.
                ado.RejectTransaction();
                new tpv.ErrToLog(ex, this.Text, true, "Varování");

            }

        }
        //************************************************************************  
    }


}
