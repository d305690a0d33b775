/*
 * Lists SAZBY_KOEF records in a read-only grid and lets the user add, edit, delete or insert a new
 * named record based on the selected row. The Load handler builds the inherited query strings,
 * turns off column auto-generation and calls NactiGrid, which every successful change calls again
 * to refresh the grid. Every action that writes first passes fce.EnableEditForUltimateVersion;
 * adding and editing go through a modal frmNormativyPilaEdit dialog. Deletion is refused when a
 * usage query finds matching rows. Edit, delete and the insert button catch exceptions and hand
 * them to ErrToLog with the form title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using tpv;
namespace TpvEdit
{
    /// <summary>
    /// Uses query, queryForHistory, queryForInfo, id_Typ and contextMenuStrip1 without declaring
    /// them, so they come from frmBaseEdit; the three menu handlers below override base handlers
    /// and only forward to the buttons.
    /// </summary>
    public class frmNormativyPila : frmBaseEdit
    {
        /// <summary>
        /// Owns the image list and tooltip and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private TpvControls.MyButton btnZavrit;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnNovy;
        private TpvControls.MyButton btnUpravit;
        private TpvControls.MylblGradient lblGradient1;
        /// <summary>
        /// Single-select, full-row, read-only grid; every handler reads the selected row's index
        /// through fce.SelectedRow and treats -1 as no selection.
        /// </summary>
        private TpvControls.MyDataGridView MyDG1;
        private ImageList imageList1;
        /// <summary>
        /// Also passed to Localization for each child dialog the form opens.
        /// </summary>
        private ToolTip toolTip1;
        private TpvControls.MyButton btnUpdate;
        /// <summary>
        /// Field names don't match the bound data: this column shows SAZKOEFNAZPOLEKOD and its Name
        /// is that field, while the next one shows IDSAZBYSLOUPECTYP, so look up cells by Name, not
        /// by field name.
        /// </summary>
        private DataGridViewTextBoxColumn sTAZKOEFIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFHODNOTADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn;
        /// <summary>
        /// Shown or hidden by NactiGrid together with sTAZKOEFHOD3 and INFOPOLESPRAC6 columns; it
        /// is bound to SAZKOEFINFOPOLESPRAC2.
        /// </summary>
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn cEDITLOCKEDDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn iDSAZBYKOEFDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDSAZBYDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iZMENACASDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn pOUZITDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn sTAZKOEFHOD3DataGridViewTextBoxColumn;

        public frmNormativyPila()
        {
            InitializeComponent();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The button handlers ignore sender and e, so passing null is harmless.
            btnNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            // The delete menu item maps to btnStorno, the delete button.
            btnStorno_Click(null, null);
        }

        /// <summary>
        /// Runs the query prepared in the Load handler with pid_Software fixed at 11 and binds the
        /// result; since AutoGenerateColumns is false, only designer columns appear, matched by
        /// DataPropertyName.
        /// </summary>
        protected override void  NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = query;
            ado.AddParameter("pid_Software", 11);

            DataTable dt = ado.ReturnDataTable();
            MyDG1.DataSource = dt;

            if (dt.Rows.Count > 0)
            {
                // Only the first row decides visibility: a value of "0" hides the three columns,
                // "15" shows them, whatever the other rows hold.
                double perc = double.Parse(dt.Rows[0]["INFOPOLESPRAC2"].ToString());
                sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn.Visible = perc != 0; //visibilita mezniky pro vypocet % kvalifikace
                sTAZKOEFHOD3DataGridViewTextBoxColumn.Visible = perc != 0; //visibilita mezniky pro vypocet % kvalifikace
                sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn.Visible = perc != 0; //visibilita mezniky pro vypocet % kvalifikace

            }
            fce.setColumnsWidth(this.MyDG1, false, 55, true, false);
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            // Each handler stops here before touching the selection when editing isn't enabled.
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int sid=fce.SelectedRow(MyDG1);
            if (sid == -1) return;
            // The hidden IDSAZBYKOEF column carries the key used for the usage check, the delete
            // and the log entry.
            int id = int.Parse(this.MyDG1["IDSAZBYKOEF", sid].Value.ToString());

            string nazev = MyDG1["SAZKOEFNAZPOLEKOD", sid].Value.ToString();
            DialogResult dlgMessage = MessageBox.Show(string.Format(Translate.LngM("Opravdu chcete smazat {0}?", "Are you sure you want to delete {0}?"), nazev),
                                              "Informace",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Warning);

            if (dlgMessage != DialogResult.Yes)
                return;

            //kontrola, jestli jiz neni koef pouzit v sazbach
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb(false, false);
            // Adds the six value columns with NULL counted as 0 and keeps rows whose sum isn't
            // zero; e.g. only HODINY = 2.5 gives 2.5, so the row counts.
            ado.SetQuery = "Select SAZKOEFID AS ID from SAZBY_KOEF WHERE (SOFTWARE_DELETE IS NULL OR SOFTWARE_DELETE = 0) AND IIF(SAZKOEFHODNOTAZEKCE IS NULL, 0, SAZKOEFHODNOTAZEKCE) + IIF(SAZKOEFHODNOTAHODINY IS NULL,0,SAZKOEFHODNOTAHODINY)";
            ado.SetQuery = ado.SetQuery + "+ IIF(SAZKOEFHODNOTABONUS IS NULL,0,SAZKOEFHODNOTABONUS)+IIF(SAZKOEFHODNOTAPRICZPER IS NULL,0,SAZKOEFHODNOTAPRICZPER)+IIF(SAZKOEFHODNOTAPRICDOVOL IS NULL,0,SAZKOEFHODNOTAPRICDOVOL)+IIF(SAZKOEFHODNOTAPRISV IS NULL,0,SAZKOEFHODNOTAPRISV) <>0 and (SAZKOEFPOUZIT<>0 or IDSAZBYSLOUPECTYP<>8) " +
                                    " and ((IDSAZBYSLOUPEC <>0 AND IDSAZBYSLOUPEC=@IDSAZBYSLOUPEC) OR (IDSAZBYSLOUPEC =0)) AND SAZKOEFID=@ID";
            ado.AddParameter("ID", id);
            ado.AddParameter("pid_Software", 8);
            // This value fills @IDSAZBYSLOUPEC, so rows tied to column 11 or to no column (0)
            // count as usage.
            ado.AddParameter("IDSAZBYSLOUPEC", 11);

            // Rows are summed over every table in the DataSet; one row anywhere blocks the delete.
            int poc = 0;
            DataSet ds = ado.ReturnDataSet();
            for (int j = 0; j < ds.Tables.Count; j++)
            {
                poc += ds.Tables[j].Rows.Count;
            }
            if (poc > 0)
            {
                MessageBox.Show(Translate.LngM("Položka je ve vzorcích použita, nelze odstranit!", "Item is used, can't be deleted!"),
                                   "Informace",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                return;
            }
            try
            {
                fce.StornoDbItem("SAZBY_KOEF", id, true);
                // Reloads before logging so the grid no longer shows the removed row even if
                // logging fails and the catch runs.
                NactiGrid();
                log log = new log(this.Text, -1, (int)action.Delete, id);
                log.UlozitLog();

                MessageBox.Show(Translate.LngM("Položka byla odstranìna", "Item was deleted!"),
                                   "Informace",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                ErrToLog err = new ErrToLog(ex, this.Text, true, "Informace");
            }
        }

        private void btnUpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            try
            {
                int sid = fce.SelectedRow(MyDG1);
                if (sid == -1) return;
                int id = int.Parse(this.MyDG1["IDSAZBYKOEF", sid].Value.ToString());

                // The constructor with an id opens the dialog on an existing record; btnNovy uses
                // the parameterless one.
                frmNormativyPilaEdit frm = new frmNormativyPilaEdit(id);

                frm.StartPosition = FormStartPosition.CenterParent;
                Localization local = new Localization(frm, this.toolTip1);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Remembers the scroll position, reloads, then restores it and reselects by
                    // index sid, so the same index selects whatever row sits there after the
                    // reload.
                    int row = this.MyDG1.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    this.MyDG1.FirstDisplayedScrollingRowIndex = row;
                    this.MyDG1.Rows[sid].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ErrToLog err = new ErrToLog(ex, this.Text, true, "Informace");
            }

        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            frmNormativyPilaEdit frm = new frmNormativyPilaEdit();

            frm.StartPosition = FormStartPosition.CenterParent;
            Localization local = new Localization(frm, this.toolTip1);
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                NactiGrid();
                // After a successful add the grid is reloaded and the grid plus table name go to
                // fce.SelectRowByLastId.
                fce.SelectRowByLastId(MyDG1, "SAZBY_KOEF");
            }
        }

        /// <summary>
        /// Double-clicking any cell opens the same edit dialog as the Upravit button.
        /// </summary>
        private void MyDG1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnUpravit_Click(null, null);
        }


        /// <summary>
        /// Asks for a name, refuses it when a record with that trimmed name and type id_Typ exists
        /// with SOFTWARE_DELETE = 0, then inserts a new SAZBY_KOEF row through fceDb's insert text
        /// with the selected row's id and audit values.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;
            int sid = fce.SelectedRow(MyDG1);
            if (sid == -1) return;
            // Reads the id through the column's Index and formatted text; -1 means no usable id
            // and ends the action.
            int id = fce.IsInteger2(this.MyDG1[this.iDSAZBYKOEFDataGridViewTextBoxColumn.Index, sid].FormattedValue.ToString(), -1, true);
            if (id == -1) return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                // The input box starts with the selected row's name because that column's Name is
                // SAZKOEFNAZPOLEKOD.
                InputBoxResult boxResult = InputBox.Show(Translate.LngM("Zadejte název koeficientu", "Enter coefficient name"), Translate.LngM("Pøejmenování koeficientu", "Rename coefficient"), this.MyDG1[this.sTAZKOEFIDDataGridViewTextBoxColumn.Name, sid].FormattedValue.ToString());
                // Cancelling the box ends the action before any query runs.
                if (boxResult.ReturnCode != DialogResult.OK) return;
                ado.SetQuery = "Select COUNT(*) from SAZBY_KOEF WHERE SOFTWARE_DELETE = 0 AND SAZKOEFNAZPOLEKOD =@NAZEV AND IDSAZBYSLOUPECTYP=@ID2";
                ado.AddParameter("NAZEV", boxResult.Text.Trim());
                ado.AddParameter("ID2", id_Typ);
                // The query returns a single COUNT value, so any positive number means the name is
                // taken.
                int exist = int.Parse(ado.ReturnOneValue());
                if (exist > 0)
                {
                    MessageBox.Show(string.Format(Translate.LngM("Koeficient {0} již existuje !", "Coefficient {0} already exists !"), boxResult.Text),
                                          "Informace",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Warning);
                    return;
                }

                //insert novy koef
                ado = new AdoSQLite();
                ado.SetQuery = "INSERT INTO SAZBY_KOEF (SAZKOEFNAZPOLEKOD,IDSAZBYSLOUPECTYP";

                string typ = fceDb.GetInsertForNewKoef();

                // The insert text comes whole from fceDb.GetInsertForNewKoef and is expected to
                // use the parameters added below.
                ado.SetQuery = typ;

                ado.AddParameter("NAZEV", boxResult.Text.Trim());
                ado.AddParameter("ID", id);
                ado.AddParameter("INSERT_DATETIME", DateTime.Now);
                ado.AddParameter("insert_comp", System.Environment.MachineName);
                ado.AddParameter("insert_name", System.Environment.UserName);
                ado.AddParameter("insert_logon", tpv.App.LogonName);

                ado.ExecuteCommand();

                // The entry records the inherited type id_Typ and the source row's id, not a new
                // key.
                log log = new log(this.Text, id_Typ, (int)action.Insert, id);
                log.UlozitLog();
                NactiGrid();
            }
            catch (Exception ex)
            {
                ErrToLog err = new ErrToLog(ex, this.Text, true, "Informace");
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not run; the check avoids
            // disposing nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyPila));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MyDG1 = new TpvControls.MyDataGridView();
            this.iDSAZBYKOEFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFHODNOTADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDSAZBYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iZMENACASDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOUZITDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sTAZKOEFHOD3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDITLOCKEDDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnZavrit = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnStorno = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.btnUpravit = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnUpdate = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.MyDG1)).BeginInit();
            this.SuspendLayout();
            // 
            // MyDG1
            // 
            this.MyDG1.AllowUserToAddRows = false;
            this.MyDG1.AllowUserToDeleteRows = false;
            this.MyDG1.AllowUserToResizeColumns = false;
            this.MyDG1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.MyDG1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MyDG1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyDG1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.MyDG1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyDG1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDSAZBYKOEFDataGridViewTextBoxColumn,
            this.sTAZKOEFIDDataGridViewTextBoxColumn,
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn,
            this.sTAZKOEFHODNOTADataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn,
            this.iZMENACASDataGridViewTextBoxColumn,
            this.iDSAZBYDataGridViewTextBoxColumn,
            this.pOUZITDataGridViewCheckBoxColumn,
            this.sTAZKOEFHOD3DataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn,
            this.sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn,
            this.cEDITLOCKEDDataGridViewCheckBoxColumn});
            this.MyDG1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.MyDG1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.MyDG1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MyDG1.DefaultCellStyle = dataGridViewCellStyle2;
            this.MyDG1.DrawString = "Text";
            this.MyDG1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MyDG1.Location = new System.Drawing.Point(3, 76);
            this.MyDG1.MultiSelect = false;
            this.MyDG1.Name = "MyDG1";
            this.MyDG1.ReadOnly = true;
            this.MyDG1.RowHeadersVisible = false;
            this.MyDG1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MyDG1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MyDG1.Size = new System.Drawing.Size(903, 295);
            this.MyDG1.TabIndex = 9;
            this.MyDG1.UseAlternateRowsCellsStyle = true;
            this.MyDG1.UseBorderSelectedCell = false;
            this.MyDG1.UseBorderSelectedRow = true;
            this.MyDG1.UseClearSelection = false;
            this.MyDG1.UseCustomSelection = false;
            this.MyDG1.UsePaintBackground = false;
            this.MyDG1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MyDG1_CellDoubleClick);
            // 
            // iDSAZBYKOEFDataGridViewTextBoxColumn
            // 
            this.iDSAZBYKOEFDataGridViewTextBoxColumn.DataPropertyName = "IDSAZBYKOEF";
            this.iDSAZBYKOEFDataGridViewTextBoxColumn.HeaderText = "IDSAZBYKOEF";
            this.iDSAZBYKOEFDataGridViewTextBoxColumn.Name = "IDSAZBYKOEF";
            this.iDSAZBYKOEFDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDSAZBYKOEFDataGridViewTextBoxColumn.Visible = false;
            // 
            // sTAZKOEFIDDataGridViewTextBoxColumn
            // 
            this.sTAZKOEFIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sTAZKOEFIDDataGridViewTextBoxColumn.DataPropertyName = "SAZKOEFNAZPOLEKOD";
            this.sTAZKOEFIDDataGridViewTextBoxColumn.FillWeight = 150F;
            this.sTAZKOEFIDDataGridViewTextBoxColumn.HeaderText = "Název";
            this.sTAZKOEFIDDataGridViewTextBoxColumn.Name = "SAZKOEFNAZPOLEKOD";
            this.sTAZKOEFIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn
            // 
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn.DataPropertyName = "IDSAZBYSLOUPECTYP";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn.HeaderText = "Typ";
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn.Name = "IDSAZBYSLOUPECTYP";
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn.ReadOnly = true;
            this.sTAZKOEFNAZPOLEKODDataGridViewTextBoxColumn.Width = 70;
            // 
            // sTAZKOEFHODNOTADataGridViewTextBoxColumn
            // 
            this.sTAZKOEFHODNOTADataGridViewTextBoxColumn.DataPropertyName = "IDSAZBYSLOUPEC";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFHODNOTADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.sTAZKOEFHODNOTADataGridViewTextBoxColumn.HeaderText = "Fce";
            this.sTAZKOEFHODNOTADataGridViewTextBoxColumn.Name = "sTAZKOEFHODNOTADataGridViewTextBoxColumn";
            this.sTAZKOEFHODNOTADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn.DataPropertyName = "SAZKOEFHOD1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn.HeaderText = "1";
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn.ReadOnly = true;
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn.ToolTipText = "Pozice posledního znaku v klouèi (doplnit '0' na konec + je nutné nastavit kódy ...";
            this.sTAZKOEFINFOPOLESPRACDataGridViewTextBoxColumn.Width = 65;
            // 
            // sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn.DataPropertyName = "SAZKOEFHOD2";
            this.sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn.HeaderText = "%Kval";
            this.sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn.ReadOnly = true;
            this.sTAZKOEFINFOPOLESPRAC2DataGridViewTextBoxColumn.Width = 65;
            // 
            // sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn.DataPropertyName = "DTPLATDO";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn.HeaderText = "DTPLATDO";
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn.ReadOnly = true;
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn.ToolTipText = "Poli\"š\", které obsahuje datum od platnosti";
            this.sTAZKOEFINFOPOLESPRAC3DataGridViewTextBoxColumn.Width = 65;
            // 
            // sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.DataPropertyName = "NORSAZMTYP";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.HeaderText = "NORSAZMTYP";
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.ReadOnly = true;
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.ToolTipText = "Oèíslování normy MEZD = pùl z pole Hodnota, STCP = dvojnásobek z pole Hodnota";
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.Visible = false;
            this.sTAZKOEFINFOPOLESPRAC4DataGridViewTextBoxColumn.Width = 65;
            // 
            // sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn.DataPropertyName = "SAZKOEF_UCETOBD";
            this.sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn.HeaderText = "Úè.obd";
            this.sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRAC7DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn.DataPropertyName = "SAZKOEF_DATUM";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn.HeaderText = "Datum";
            this.sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRAC8DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iZMENACASDataGridViewTextBoxColumn
            // 
            this.iZMENACASDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.iZMENACASDataGridViewTextBoxColumn.DataPropertyName = "INSERT_DATETIME";
            this.iZMENACASDataGridViewTextBoxColumn.HeaderText = "Vloženo kdy";
            this.iZMENACASDataGridViewTextBoxColumn.Name = "iZMENACASDataGridViewTextBoxColumn";
            this.iZMENACASDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iDSAZBYDataGridViewTextBoxColumn
            // 
            this.iDSAZBYDataGridViewTextBoxColumn.DataPropertyName = "IDSAZBY";
            this.iDSAZBYDataGridViewTextBoxColumn.HeaderText = "IDSAZBY";
            this.iDSAZBYDataGridViewTextBoxColumn.Name = "iDSAZBYDataGridViewTextBoxColumn";
            this.iDSAZBYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pOUZITDataGridViewCheckBoxColumn
            // 
            this.pOUZITDataGridViewCheckBoxColumn.DataPropertyName = "SAZKOEFPOUZIT";
            this.pOUZITDataGridViewCheckBoxColumn.HeaderText = "Používá se";
            this.pOUZITDataGridViewCheckBoxColumn.Name = "pOUZITDataGridViewCheckBoxColumn";
            this.pOUZITDataGridViewCheckBoxColumn.ReadOnly = true;
            this.pOUZITDataGridViewCheckBoxColumn.Visible = false;
            // 
            // sTAZKOEFHOD3DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFHOD3DataGridViewTextBoxColumn.DataPropertyName = "SAZKOEFHOD3";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFHOD3DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.sTAZKOEFHOD3DataGridViewTextBoxColumn.HeaderText = "3";
            this.sTAZKOEFHOD3DataGridViewTextBoxColumn.Name = "sTAZKOEFHOD3DataGridViewTextBoxColumn";
            this.sTAZKOEFHOD3DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn.DataPropertyName = "SAZKOEFINFOPOLESPRAC2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn.HeaderText = "%Kval";
            this.sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRAC5DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn
            // 
            this.sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn.DataPropertyName = "Jména SPRAC";
            this.sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn.HeaderText = "Jména";
            this.sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn.Name = "sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn";
            this.sTAZKOEFINFOPOLESPRAC6DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cEDITLOCKEDDataGridViewCheckBoxColumn
            // 
            this.cEDITLOCKEDDataGridViewCheckBoxColumn.DataPropertyName = "SAZKOEF_EDITABLE";
            this.cEDITLOCKEDDataGridViewCheckBoxColumn.HeaderText = "Edit pro všechny";
            this.cEDITLOCKEDDataGridViewCheckBoxColumn.Name = "cEDITLOCKEDDataGridViewCheckBoxColumn";
            this.cEDITLOCKEDDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new System.Drawing.Point(912, 348);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = TpvControls.Corners.All;
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 11;
            this.btnZavrit.Text = "Zavøít";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "new_24.png");
            this.imageList1.Images.SetKeyName(1, "out_24.png");
            this.imageList1.Images.SetKeyName(2, "storno_24.png");
            this.imageList1.Images.SetKeyName(3, "edit_24.png");
            this.imageList1.Images.SetKeyName(4, "copy_24.png");
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 2;
            this.btnStorno.ImageList = this.imageList1;
            this.btnStorno.Location = new System.Drawing.Point(912, 134);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = TpvControls.Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 13;
            this.btnStorno.Text = "Odstranit";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 4;
            this.btnNovy.ImageList = this.imageList1;
            this.btnNovy.Location = new System.Drawing.Point(912, 105);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = TpvControls.Corners.All;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 14;
            this.btnNovy.Text = "Nový";
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // btnUpravit
            // 
            this.btnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpravit.ImageIndex = 3;
            this.btnUpravit.ImageList = this.imageList1;
            this.btnUpravit.Location = new System.Drawing.Point(912, 76);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.RoundCorners = TpvControls.Corners.All;
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 12;
            this.btnUpravit.Text = "Upravit";
            this.btnUpravit.Click += new System.EventHandler(this.btnUpravit_Click);
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 24);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(1019, 49);
            this.lblGradient1.TabIndex = 10;
            this.lblGradient1.Text = "Normativy pohyblivých složek mzdy";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpdate.Location = new System.Drawing.Point(912, 163);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.RoundCorners = TpvControls.Corners.All;
            this.btnUpdate.Size = new System.Drawing.Size(101, 23);
            this.btnUpdate.TabIndex = 70;
            this.btnUpdate.Text = "Pøejmenovat";
            this.toolTip1.SetToolTip(this.btnUpdate, "Pøejmenovat koeficient vèetnì všech pøíslušných sazeb (novì vypoètených)");
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // frmNormativyPila
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(1019, 373);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.MyDG1);
            this.Controls.Add(this.lblGradient1);
            this.MinimumSize = new System.Drawing.Size(850, 380);
            this.Name = "frmNormativyPila";
            this.Text = "Normativy pohyblivých složek mzdy";
            this.Load += (object sender, EventArgs e) =>
            {
                MyDG1.AutoGenerateColumns = false;

                query = SelectInfo.info.GetQuery(SelectIndex.SAZBY_KOEF_STANDARD);
                query = query.CheckQuery(query);
                query = query.CheckQuery("", "VIEW_DENYANDRESIDENCE");

                queryForHistory = SelectInfo.info.GetInsertCol(SelectIndex.SAZBY_KOEF_STANDARD, " and IDSAZBYSLOUPECTYP = 11 ");
                queryForHistory = queryForHistory.CheckQuery(queryForHistory);
                queryForHistory = queryForHistory.CheckQuery("", "VIEW_DENYANDRESIDENCE");
                queryForHistory = queryForHistory.CheckQuery("", "VIEW_USERCHANGE");

                queryForInfo = SelectInfo.info.GetQuery(SelectIndex.SAZBY_KOEF_STANDARD);
                queryForInfo = queryForInfo.CheckQuery(queryForInfo);
                queryForInfo = queryForInfo.CheckQuery("", "VIEW_DENYANDRESIDENCE");

                this.MyDG1.ContextMenuStrip = this.contextMenuStrip1;

                if (query.Contains("@User_Insu"))
                {
                    InsertColForHistory(this.MyDG1);
                }

                NactiGrid();
            };
            this.Controls.SetChildIndex(this.lblGradient1, 0);
            this.Controls.SetChildIndex(this.MyDG1, 0);
            this.Controls.SetChildIndex(this.btnUpravit, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btnStorno, 0);
            this.Controls.SetChildIndex(this.btnZavrit, 0);
            this.Controls.SetChildIndex(this.btnUpdate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.MyDG1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
