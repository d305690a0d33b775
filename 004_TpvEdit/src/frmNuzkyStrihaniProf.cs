/*
 * Shows the non-deleted rows of ct_nuzky_profily whose n_hidden equals 63, joined to their centre
 * type, in a read-only grid, and lets the user add, edit, rename or remove them. Each change
 * handler first asks fce.EnableEditForUltimateVersion and stops when it returns false, then works
 * on the row reported by fce.SelectedRow, identified by its n_id. After a change succeeds,
 * NactiGrid rebinds the grid from the query field, which the Load handler assigns before the first
 * NactiGrid call, so that order must stay. The context-menu overrides forward to the matching
 * button handlers with null arguments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using c = tpv.Asc;
using sql = tpv.AdoSQLite;

namespace TpvEdit
{
    /// <summary>
    /// Grid columns are defined in InitializeComponent with fixed DataPropertyName values, so the
    /// SQL aliases used by this form must match those names for cells to show data.
    /// </summary>
    public class frmNuzkyStrihaniProf : frmBaseEdit
    {
        public frmNuzkyStrihaniProf()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmNuzkyStrihaniProf_Load(object sender, EventArgs e)
        {
            // Binding relies on the designer columns; without this, setting a DataTable as
            // DataSource would append an extra column for every field of the select.
            myDataGridView1.AutoGenerateColumns = false;
            // Aliases such as nd_stredisko, nd_nazev11 and n_datum_vytvoreni must equal the grid
            // columns' DataPropertyName; @h is supplied by NactiGrid.
            query =
            @"select N.n_id, N.n_nazev, N.n_puvodni_cena_bez_dph z77['147,25'],
                  N.n_puvodni_cena_s_dph z77['182'], N.n_cena_bez_dph z77['147,25'],
                  N.n_cena_s_dph z77['182'], N.n_cena_zahr_bez_dph z77['147,25'],
                  N.n_cena_zahr_s_dph z77['182'], N.n_pouzita_kalkulace z77['147,25'],
                  S.s_typ nd_stredisko, N.n_nazev11 nd_nazev11, N.n_datum_vytvoreni n_datum_vytvoreni
            from ct_nuzky_profily N
            inner join ct_nuzky_typy_strediska S on S.s_id = N.n_stredisko
            where N.n_smazano <> 1 and N.n_hidden = @h";
            // For every n_id the inner select keeps only the row with the highest id in
            // X07_ct_nuzky_profily, and the outer where narrows that to @id, so at most one row
            // returns; n_nazev and nd_stredisko come back as null.
            queryForHistory =
            @"select X1.id, X1.n_id, null n_nazev, X1.puvodni_cena_bez_dph z77['147,25'],
                  X1.puvodni_cena_s_dph z77['182'], X1.cena_bez_dph z77['147,25'],
                      X1.cena_s_dph z77['182'], X1.cena_zahr_bez_dph z77['147,25'],
                      X1.cena_zahr_s_dph z77['182'], X1.pouzita_kalkulace z77['147,25'], null nd_stredisko,
                  X1.nazev11 nd_nazev11, 
                  X1.datum_vytvoreni n_datum_vytvoreni, X1.zmena_kdy hi_datum, X1.zmena_loginname hi_uzivatel
            from X07_ct_nuzky_profily X1
            inner join (
                           select n_id, max(id) id
                           from X07_ct_nuzky_profily
                           group by n_id) X2 on X2.id = X1.id
            where X1.n_id = @id";
            // arrayToString joins the names returned by each correlated sub-select with '; ', so a
            // profile with two linked names A and B yields 'A; B'; nd_link is the constant 1 on
            // every row.
            queryForInfo =
            @"select N.n_id, S.s_nazev ns_nazev,
                 arrayToString((translate=1:select L.n_nazev
                                from ct_nuzky_profily_link_cb L
                                where L.n_id_ref_master = N.n_id), '; ') nsm_nazev,
                 arrayToString((translate=1:select L.n_nazev
                                from view_ct_nuzy_sip L
                                where L.n_id = N.n_id), '; ') nsi_nazev, null nd_nazev12, N.mj_nazev nd_nazev13,
             1 nd_link
            from ct_nuzky_profily N
            inner join ct_nuzky_skupiny S on S.n_id = N.n_id_skupiny
            where N.n_smazano <> 1 and N.n_hidden = @h";
            myDataGridView1.ContextMenuStrip = contextMenuStrip1;
            if (query.Contains("n_datum_smazani"))
            {
                InsertColForHistory(myDataGridView1);
            }
            // Must run after query is assigned, because NactiGrid reads that field.
            NactiGrid();
        }

        /// <summary>
        /// Passing null sender and args works because the forwarded handlers never read them.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            toolStripButtonAdd_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            toolStripButtonEdit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            toolStripButtonDelete_Click(null, null);
        }

        protected override void NactiGrid()
        {
            tpv.AdoSQLite ado = new sql();
            ado.SetQuery = query;
            ado.AddParameter("h", 63);
            DataTable dt = ado.ReturnDataTable();
            myDataGridView1.DataSource = dt;
            fce.setColumnsWidth(myDataGridView1, false, 55, true, false);
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            int row = fce.SelectedRow(myDataGridView1);
            if (row == -1) { return; } // neni vybrano zadne pole

            // Id polozky
            int id = int.Parse(myDataGridView1["n_id", row].Value.ToString());
            string nazev = myDataGridView1["n_Nazev", row].Value.ToString();

            // The row's n_nazev is formatted into the confirmation text; any answer other than Yes
            // leaves the record untouched.
            DialogResult dr1 = MessageBox.Show(string.Format(tpv.Translate.LngF("ms_opravdu_odstranit_cislo_objednavky"), nazev), "tpv",
               MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr1 != DialogResult.Yes) return;

            // test na linky
            tpv.AdoSQLiteSaveDb ado = new tpv.AdoSQLiteSaveDb(false, false);
            ado.SetQuery = @"select N.*, B.* from ct_nuzky_profily_link_cb B
                             inner join ct_nuzky_profily N on N.n_id = B.n_id_ref_master
                             where B.n_id_ref = @id and N.n_hidden = @h and N.n_smazano = @dt";
            ado.AddParameter("id", id);
            ado.AddParameter("h", 8);
            ado.AddParameter("dt", 11);
            int count = 0;
            DataSet ds = ado.ReturnDataSet();
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                count = count + ds.Tables[i].Rows.Count;
            }
            if (count > 0)
            {
                MessageBox.Show(tpv.Translate.LngF("ms_jsou_linky_v_cb"),"tpv",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // After fce.StornoDbItem handles the table and id, the grid is reloaded so the row
                // disappears, and only then is log action 7 stored for this id.
                fce.StornoDbItem("ct_nuzky_profily", id, true);

                NactiGrid();

                // vytvoreni zaznamu v log
                tpv.log log = new tpv.log(Text, -1, 7, id);
                log.UlozitLog();
                MessageBox.Show(tpv.Translate.LngM("lce_uspesne_odstraneno", "ms_uspesne_odstraneno"), "tpv",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception f)
            {
                // A failure in removal, reload or logging is sent to ErrToLog with the form title;
                // the grid may already show the new state at that point.
                new tpv.ErrToLog(f, Text, true, "tpv");
            }
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            try
            {
                int row = fce.SelectedRow(myDataGridView1);
                if (row == -1) { return; } // neni vybrano zadne pole

                // Id polozky
                int id = int.Parse(myDataGridView1["n_id", row].Value.ToString());

                // The edit dialog opens modally for this id, centred on this form, with its texts
                // localized through toolTip1.
                frmNuzkyStrihaniProfEdit frm = new frmNuzkyStrihaniProfEdit(id);
                frm.StartPosition = FormStartPosition.CenterParent;
                new tpv.Localization(frm, toolTip1);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // nacteni gridu
                    int first = myDataGridView1.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    myDataGridView1.FirstDisplayedScrollingRowIndex = first;
                    myDataGridView1.Rows[row].Selected = true;
                }
            }
            catch (Exception f)
            {
                new tpv.ErrToLog(f, Text, true, "tpv");
            }
        }

        /// <summary>
        /// The parameterless constructor opens the edit form for a new record; after OK the grid is
        /// reloaded and fce.SelectRowByLastId is given the n_id column to choose the row to select.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e) 
        {
         
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            frmNuzkyStrihaniProfEdit frm = new frmNuzkyStrihaniProfEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(frm, toolTip1);
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // nacteni gridu
                NactiGrid();
                // vyber posledniho zaznamu
                fce.SelectRowByLastId(myDataGridView1, "n_id");
            }
         
        }

        /// <summary>
        /// Ignores e and edits whatever row fce.SelectedRow returns, so it behaves exactly like the
        /// Edit button.
        /// </summary>
        private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            toolStripButtonEdit_Click(null, null);
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }

            int row = fce.SelectedRow(myDataGridView1);
            if (row == -1) { return; } // neni vybrano zadne pole
            // The formatted n_id cell text is converted by fce.IsInteger2; a result of -1 ends the
            // handler without asking for a name.
            int id = fce.IsInteger2(myDataGridView1[n_id.Index, row].FormattedValue.ToString(), -1, true);
            if (id == -1) { return; }

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            try
            {
                // jmeno
                tpv.InputBoxResult result = tpv.InputBox.Show(
                    tpv.Translate.LngM("lce_prejmenovat_skupinu", "ms_zadejte_nazev_pro_skupinu"), tpv.Translate.LngM("lce_novy_nazev", "lb_novy_nazev_skupiny"),
                    myDataGridView1[n_nazev.Name, row].FormattedValue.ToString());
                if (result.ReturnCode != DialogResult.OK) { return; }

                // Counts visible profiles (n_hidden 63, not deleted) already named the trimmed
                // input; entering ' X ' when X exists gives pocet 1 and a warning. The edited row
                // itself counts, so resubmitting its unchanged name is refused as well.
                ado.SetQuery = "select count(n_nazev) pocet from ct_nuzky_profily where n_nazev = @n and n_hidden = @h and n_smazano <> 1";
                ado.AddParameter("n", result.Text.Trim());
                ado.AddParameter("h", 63);
                int pocet = int.Parse(ado.ReturnOneValue());
                if (pocet > 0)
                {
                    MessageBox.Show(string.Format(tpv.Translate.LngM("lce_navrzenny_nazev_existuje",
                        "ms_skupina_se_zadanym_nazvem_existuje"), result.Text), "tpv",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A new AdoSQLite begins the update with its own parameter set rather than reusing
                // the count query's object.
                ado = new tpv.AdoSQLite();
                ado.SetQuery = @"update ct_nuzky_profily set 
                                     n_nazev = @n, n_zmena_kdy = @now, n_zmena_pc = @pc,
                                     n_zmena_uzivatel_adi = @u, n_zmena_uzivatel_lognname = @l
                                 where n_id = @id";
                ado.AddParameter("n", result.Text.Trim());
                ado.AddParameter("id", id);
                // Records when, on which machine, under which Windows user and which application
                // logon the name changed.
                ado.AddParameter("now", DateTime.Now);
                ado.AddParameter("pc", Environment.MachineName);
                ado.AddParameter("u", Environment.UserName);
                ado.AddParameter("l", tpv.App.LogonName);
                ado.ExecuteCommand();

                // log
                tpv.log log = new tpv.log(Text, id_Typ, 6, id);
                log.UlozitLog();

                // zobrazeni do gridu
                NactiGrid();
            }
            catch (Exception f)
            {
               new tpv.ErrToLog(f, Text, true, "tpv");
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns imageList1 and toolTip1, before the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private IContainer components;
        private TpvControls.MyButton btnCancel;
        private TpvControls.MyButton btnEdit;
        private TpvControls.MyButton btnAdd;
        private TpvControls.MyButton btnDelete;
        private TpvControls.MylblGradient lbBarva;
        private TpvControls.MyDataGridView myDataGridView1;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private TpvControls.MyButton btnRename;
        private DataGridViewTextBoxColumn n_id;
        private DataGridViewTextBoxColumn n_nazev;
        private DataGridViewTextBoxColumn n_puvodni_cena_bez_dph;
        private DataGridViewTextBoxColumn n_puvodni_cena_s_dph;
        private DataGridViewTextBoxColumn n_cena_bez_dph;
        private DataGridViewTextBoxColumn n_cena_s_dph;
        private DataGridViewTextBoxColumn n_cena_zahr_bez_dph;
        private DataGridViewTextBoxColumn n_cena_zahr_s_dph;
        private DataGridViewTextBoxColumn n_pouzita_kalkulace;
        private DataGridViewTextBoxColumn nd_stredisko;
        private DataGridViewTextBoxColumn nd_nazev11;
        private DataGridViewTextBoxColumn column12;
        private DataGridViewTextBoxColumn column13;
        private DataGridViewTextBoxColumn n_datum_vytvoreni;
        private DataGridViewCheckBoxColumn nd_link;

        /// <summary>
        /// Designer layout: grid at the left, action buttons anchored top-right, and Close anchored
        /// bottom-right and set as CancelButton so Esc also closes the form; each button's Click is
        /// wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuzkyStrihaniProf));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.btnCancel = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnDelete = new TpvControls.MyButton();
            this.btnAdd = new TpvControls.MyButton();
            this.btnEdit = new TpvControls.MyButton();
            this.lbBarva = new TpvControls.MylblGradient();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRename = new TpvControls.MyButton();
            this.n_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_puvodni_cena_bez_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_puvodni_cena_s_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_cena_bez_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_cena_s_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_cena_zahr_bez_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_cena_zahr_s_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_pouzita_kalkulace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nd_stredisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nd_nazev11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_datum_vytvoreni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nd_link = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeColumns = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.n_id,
            this.n_nazev,
            this.n_puvodni_cena_bez_dph,
            this.n_puvodni_cena_s_dph,
            this.n_cena_bez_dph,
            this.n_cena_s_dph,
            this.n_cena_zahr_bez_dph,
            this.n_cena_zahr_s_dph,
            this.n_pouzita_kalkulace,
            this.nd_stredisko,
            this.nd_nazev11,
            this.column12,
            this.column13,
            this.n_datum_vytvoreni,
            this.nd_link});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.DrawString = "kliknutím zapnete, dvojkliknutím upravíte parametry";
            this.myDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.RowHeadersVisible = false;
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(903, 295);
            this.myDataGridView1.TabIndex = 9;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.myDataGridView1_CellDoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(912, 348);
            this.btnCancel.Name = "CancelButton";
            this.btnCancel.RoundCorners = ((TpvControls.Corners)(15));
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Zavřít";
            this.btnCancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Add.png");
            this.imageList1.Images.SetKeyName(1, "back.png");
            this.imageList1.Images.SetKeyName(2, "edit_24.png");
            this.imageList1.Images.SetKeyName(3, "delete.png");
            this.imageList1.Images.SetKeyName(4, "Ico_boxgray.png");
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.Gainsboro;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.ImageList = this.imageList1;
            this.btnDelete.Location = new System.Drawing.Point(912, 134);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RoundCorners = ((TpvControls.Corners)(15));
            this.btnDelete.Size = new System.Drawing.Size(101, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Odstranit";
            this.btnDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageIndex = 4;
            this.btnAdd.ImageList = this.imageList1;
            this.btnAdd.Location = new System.Drawing.Point(912, 105);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RoundCorners = ((TpvControls.Corners)(15));
            this.btnAdd.Size = new System.Drawing.Size(101, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "Nová";
            this.btnAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImageIndex = 3;
            this.btnEdit.ImageList = this.imageList1;
            this.btnEdit.Location = new System.Drawing.Point(912, 76);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RoundCorners = ((TpvControls.Corners)(15));
            this.btnEdit.Size = new System.Drawing.Size(101, 23);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "Upravit";
            this.btnEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // lbBarva
            // 
            this.lbBarva.Barva1 = System.Drawing.Color.DimGray;
            this.lbBarva.Barva2 = System.Drawing.Color.Black;
            this.lbBarva.BarvaPera = System.Drawing.Color.Black;
            this.lbBarva.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBarva.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBarva.ForeColor = System.Drawing.Color.White;
            this.lbBarva.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lbBarva.Location = new System.Drawing.Point(0, 24);
            this.lbBarva.Name = "lbBarva";
            this.lbBarva.Size = new System.Drawing.Size(1019, 49);
            this.lbBarva.TabIndex = 10;
            this.lbBarva.Text = "Nůžkové střihání - profily";
            this.lbBarva.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRename
            // 
            this.btnRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRename.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRename.Location = new System.Drawing.Point(912, 163);
            this.btnRename.Name = "btnRename";
            this.btnRename.RoundCorners = ((TpvControls.Corners)(15));
            this.btnRename.Size = new System.Drawing.Size(101, 23);
            this.btnRename.TabIndex = 70;
            this.btnRename.Text = "Přejmenovat";
            this.toolTip1.SetToolTip(this.btnRename, "Přejmenovat skupinu");
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // n_id
            // 
            this.n_id.DataPropertyName = "n_id";
            this.n_id.HeaderText = "n_id";
            this.n_id.Name = "n_id";
            this.n_id.ReadOnly = true;
            this.n_id.Visible = false;
            // 
            // n_nazev
            // 
            this.n_nazev.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.n_nazev.DataPropertyName = "n_nazev";
            this.n_nazev.FillWeight = 150F;
            this.n_nazev.HeaderText = "Název";
            this.n_nazev.Name = "n_nazev";
            this.n_nazev.ReadOnly = true;
            // 
            // n_puvodni_cena_bez_dph
            // 
            this.n_puvodni_cena_bez_dph.DataPropertyName = "n_puvodni_cena_bez_dph";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_puvodni_cena_bez_dph.DefaultCellStyle = dataGridViewCellStyle3;
            this.n_puvodni_cena_bez_dph.HeaderText = "Cena bez DPH";
            this.n_puvodni_cena_bez_dph.Name = "n_puvodni_cena_bez_dph";
            this.n_puvodni_cena_bez_dph.ReadOnly = true;
            this.n_puvodni_cena_bez_dph.ToolTipText = "Původní cena bez DPH";
            this.n_puvodni_cena_bez_dph.Width = 65;
            // 
            // n_puvodni_cena_s_dph
            // 
            this.n_puvodni_cena_s_dph.DataPropertyName = "n_puvodni_cena_s_dph";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_puvodni_cena_s_dph.DefaultCellStyle = dataGridViewCellStyle4;
            this.n_puvodni_cena_s_dph.HeaderText = "Cena s DPH";
            this.n_puvodni_cena_s_dph.Name = "n_puvodni_cena_s_dph";
            this.n_puvodni_cena_s_dph.ReadOnly = true;
            // 
            // n_cena_bez_dph
            // 
            this.n_cena_bez_dph.DataPropertyName = "n_cena_bez_dph";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_cena_bez_dph.DefaultCellStyle = dataGridViewCellStyle5;
            this.n_cena_bez_dph.HeaderText = "n_cena_bez_dph";
            this.n_cena_bez_dph.Name = "n_cena_bez_dph";
            this.n_cena_bez_dph.ReadOnly = true;
            this.n_cena_bez_dph.ToolTipText = "Nová cena bez DPH";
            this.n_cena_bez_dph.Width = 65;
            // 
            // n_cena_s_dph
            // 
            this.n_cena_s_dph.DataPropertyName = "n_cena_s_dph";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_cena_s_dph.DefaultCellStyle = dataGridViewCellStyle6;
            this.n_cena_s_dph.HeaderText = "Cena s DPH";
            this.n_cena_s_dph.Name = "n_cena_s_dph";
            this.n_cena_s_dph.ReadOnly = true;
            // 
            // n_cena_zahr_bez_dph
            // 
            this.n_cena_zahr_bez_dph.DataPropertyName = "n_cena_zahr_bez_dph";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_cena_zahr_bez_dph.DefaultCellStyle = dataGridViewCellStyle7;
            this.n_cena_zahr_bez_dph.HeaderText = "n_cena_zahr_bez_dph";
            this.n_cena_zahr_bez_dph.Name = "n_cena_zahr_bez_dph";
            this.n_cena_zahr_bez_dph.ReadOnly = true;
            this.n_cena_zahr_bez_dph.ToolTipText = "Cena navíc bez DPH";
            this.n_cena_zahr_bez_dph.Visible = false;
            this.n_cena_zahr_bez_dph.Width = 65;
            // 
            // n_cena_zahr_s_dph
            // 
            this.n_cena_zahr_s_dph.DataPropertyName = "n_cena_zahr_s_dph";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_cena_zahr_s_dph.DefaultCellStyle = dataGridViewCellStyle8;
            this.n_cena_zahr_s_dph.HeaderText = "Cena navíc s DPH";
            this.n_cena_zahr_s_dph.Name = "n_cena_zahr_s_dph";
            this.n_cena_zahr_s_dph.ReadOnly = true;
            this.n_cena_zahr_s_dph.Width = 70;
            // 
            // n_pouzita_kalkulace
            // 
            this.n_pouzita_kalkulace.DataPropertyName = "n_pouzita_kalkulace";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_pouzita_kalkulace.DefaultCellStyle = dataGridViewCellStyle9;
            this.n_pouzita_kalkulace.HeaderText = "Použitá kalkulace";
            this.n_pouzita_kalkulace.Name = "n_pouzita_kalkulace";
            this.n_pouzita_kalkulace.ReadOnly = true;
            // 
            // nd_stredisko
            // 
            this.nd_stredisko.DataPropertyName = "nd_stredisko";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nd_stredisko.DefaultCellStyle = dataGridViewCellStyle10;
            this.nd_stredisko.HeaderText = "Středisko";
            this.nd_stredisko.Name = "nd_stredisko";
            this.nd_stredisko.ReadOnly = true;
            // 
            // nd_nazev11
            // 
            this.nd_nazev11.DataPropertyName = "nd_nazev11";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nd_nazev11.DefaultCellStyle = dataGridViewCellStyle11;
            this.nd_nazev11.HeaderText = "nd_nazev11";
            this.nd_nazev11.Name = "nd_nazev11";
            this.nd_nazev11.ReadOnly = true;
            // 
            // column12
            // 
            this.column12.DataPropertyName = c.al(2020266730);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.column12.DefaultCellStyle = dataGridViewCellStyle12;
            this.column12.HeaderText = c.al(2020266751);
            this.column12.Name = c.al(2020266627);
            this.column12.ReadOnly = true;
            // 
            // column13
            // 
            this.column13.DataPropertyName = c.al(2020146336);
            this.column13.HeaderText = c.al(2020146362);
            this.column13.Name = c.al(2020146245);
            this.column13.ReadOnly = true;
            this.column13.Width = 65;
            // 
            // n_datum_vytvoreni
            // 
            this.n_datum_vytvoreni.DataPropertyName = "n_datum_vytvoreni";
            this.n_datum_vytvoreni.HeaderText = "Datum vytvoření";
            this.n_datum_vytvoreni.Name = "n_datum_vytvoreni";
            this.n_datum_vytvoreni.ReadOnly = true;
            // 
            // nd_link
            // 
            this.nd_link.DataPropertyName = "nd_link";
            this.nd_link.HeaderText = "Vazba";
            this.nd_link.Name = "nd_link";
            this.nd_link.ReadOnly = true;
            // 
            // frmNuzkyStrihaniProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1019, 373);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.lbBarva);
            this.MinimumSize = new System.Drawing.Size(850, 380);
            this.Name = "frmNuzkyStrihaniProf";
            this.Text = "Nůžkové střihání - profily";
            this.Load += new System.EventHandler(this.frmNuzkyStrihaniProf_Load);
            this.Controls.SetChildIndex(this.lbBarva, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnRename, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
