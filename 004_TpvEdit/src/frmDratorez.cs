/*
 * Lists the entries of one type (id_Typ) from the fceDb.ClassTypObrabenehoMaterialu table,
 * left-joined with tdVypocetKoeficientu, and lets the user add, edit, rename and delete them. The
 * Load handler set up in InitializeComponent builds the query strings and then calls NactiGrid,
 * which runs query with @id_Typ and rebinds the grid. Each of the four edit paths first checks
 * fce.EnableEditForUltimateVersion and, except for adding, reads the key from the selected row's
 * hidden id column. Each path reloads the grid after a successful change so that the list matches
 * the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public class frmDratorez : frmBaseEdit
    {
        #region Default

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageListDefault;
        private TpvControls.MyButton myButtonZavrit;
        private TpvControls.MyButton myButtonOdstranit;
        private TpvControls.MyButton myButtonNovy;
        private TpvControls.MyButton myButtonUpravit;
        private TpvControls.MylblGradient mylblAccessoryDescription;
        /// <summary>
        /// Read-only grid with single full-row selection, so fce.SelectedRow yields one row index
        /// or -1, and every action works on that row.
        /// </summary>
        private TpvControls.MyDataGridView myDataGridView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private TpvControls.MyButton myButtonRenameCat;
        /// <summary>
        /// Hidden column bound to "id"; each action that works on a row reads its key from this
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnId;
        /// <summary>
        /// Bound to "Name"; rename shows its current text as the default answer.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnStrojTrObr;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnStrojiLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnStrojiTrOb;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnPrivodStrojTrOb;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnRidici;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnManipulator;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnCarOdvar;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnCarDop;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumncarKoef;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnCalcKoef;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewTextBoxColumnValidity;

        /// <summary>
        /// InitializeComponent runs first, but the Load handler that reads id_Typ fires only when
        /// the form is shown, so id_Typ is always set before the first query.
        /// </summary>
        public frmDratorez(int id_Typ)
        {
            InitializeComponent();
            this.id_Typ = id_Typ;
        }
        /// <summary>
        /// The Novy and Odstranit buttons are wired to these overrides too, so the menu items and
        /// the buttons take the same path.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, System.EventArgs e)
        {
            novyDratorez();
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, System.EventArgs e)
        {
            upravitDratorez();
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, System.EventArgs e)
        {
            odebratDratorez();
        }

        #endregion Default

        #region Button

        private void myButtonZavrit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void myButtonUpravit_Click(object sender, System.EventArgs e)
        {
            upravitDratorez();
        }

        /// <summary>
        /// Uprava dratorezu.
        /// </summary>
        private void upravitDratorez()
        {
            #region ENABLE FOR COST ANALYZER

            // When editing is not enabled, nothing opens and the grid is left as it is.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            #endregion //ENABLE FOR COST ANALYZER

            // -1 means no row is selected; the method then does nothing.
            int row = fce.SelectedRow(myDataGridView1);
            if (row == -1)
                return;
            // int.Parse needs the hidden id cell to hold integer text.
            int id = int.Parse(myDataGridView1[DataGridViewTextBoxColumnId.Name, row].Value.ToString());


            frmDratorez_Edit frmEditDripDratorez = new frmDratorez_Edit(id, id_Typ);
            frmEditDripDratorez.StartPosition = FormStartPosition.CenterParent;
            Localization frmEditDripDratorezLocal = new Localization(frmEditDripDratorez, toolTip1);

            // Only OK reloads the grid; Cancel leaves the current list, since nothing needs
            // refreshing.
            DialogResult returnFrmStrojTrOb = frmEditDripDratorez.ShowDialog();
            if (returnFrmStrojTrOb == DialogResult.OK)
            {
                NactiGrid();
                return;
            }
        }

        /// <summary>
        /// Novy dratorez.
        /// </summary>
        private void novyDratorez()
        {

            #region ENABLE FOR COST ANALYZER

            if (!fce.EnableEditForUltimateVersion(true))
                return;

            #endregion //ENABLE FOR COST ANALYZER



            // The add dialog gets only id_Typ, because a new entry belongs to the type shown in
            // this form.
            frmNovyStrojTrObr frmNovyStrojTrOb = new frmNovyStrojTrObr(id_Typ);
            frmNovyStrojTrOb.StartPosition = FormStartPosition.CenterParent;
            Localization frmNovyStrojTrObLocal = new Localization(frmNovyStrojTrOb, toolTip1);

            DialogResult returnFrmStrojTrOb = frmNovyStrojTrOb.ShowDialog();
            if (returnFrmStrojTrOb == DialogResult.OK)
            {
                NactiGrid();

                return;
            }
        }

        /// <summary>
        /// Odebrani dratorezu.
        /// </summary>
        private void odebratDratorez()
        {
            #region ENABLE FOR COST ANALYZER

            if (!fce.EnableEditForUltimateVersion(true))
                return;

            #endregion //ENABLE FOR COST ANALYZER


            int row = fce.SelectedRow(myDataGridView1);
            if (row == -1)
                return;
            int id = int.Parse(myDataGridView1[DataGridViewTextBoxColumnId.Name, row].Value.ToString());


            //Odstraneni polozky
            if (MessageBox.Show(Translate.LngM("477053", "Do you really want to remove the selected data?"), fce.msgtitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The count has no Validity filter, so all rows of the type count. For example, a
                // type whose only row is this one gives 1, and the delete is refused.
                AdoSQLite oAdoSqlite = new AdoSQLite();
                oAdoSqlite.SetQuery = "SELECT COUNT(id) from tdTypObrabenehoMat where id_Typ=@id_Typ";
                oAdoSqlite.AddParameter("@id_Typ", id_Typ);
                if (oAdoSqlite.ReturnIntOneValue() <= 1)
                {
                    MessageBox.Show(Translate.LngM("477054", "It is not possible to delete the last data in this catalogy!"), fce.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                oAdoSqlite = new AdoSQLiteSaveDb(false, false);
                //Overeni, jestli se drat nepouzil
                oAdoSqlite.SetQuery = "select sum(reccount) as rc from ( " +
                                            "select count(*) as reccount from tbDripDratorezNaOperaci where id_DripDratorez = @id and id_MaterialuTyp=@id_Typ " +
                                            ")";
                oAdoSqlite.AddParameter("@id", id);
                oAdoSqlite.AddParameter("@id_Typ", id_Typ);
                int pocetPouziti = 0;
                // Each table's first row holds the rc sum. IsInteger2 with default 0 turns a null
                // sum into 0, so an unused entry gives pocetPouziti 0 and deletion goes on. Three
                // references give 3, and it stops.
                DataSet ds = oAdoSqlite.ReturnDataSet();
                for (int i = 0; i < ds.Tables.Count; i++)
                    pocetPouziti += fce.IsInteger2(ds.Tables[i].Rows[0]["rc"], 0);
                if (pocetPouziti > 0) //Dratorez se pouzil
                {
                    MessageBox.Show(Translate.LngM("477055", "This data was already used in calculation. Please, firstly delete calculation, where this dratorez was used."),
                        fce.msgtitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return; //Odstraneni ukoncit
                }

                // StornoDbItem comes before NactiGrid, so the reloaded list no longer shows the
                // entry; only then is the delete logged and confirmed. Any exception skips the
                // reload and goes to ErrToLog.
                try
                {
                    fce.StornoDbItem(fceDb.ClassTypObrabenehoMaterialu, id, true);
                    NactiGrid();
                    log logg = new log(this.Text, -1, logType.Delete, id);
                    logg.UlozitLog();
                    MessageBox.Show(Translate.LngM("477056", "Data were successfully removed."), fce.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, this.Text, true, fce.msgtitle);
                    return;
                }
            }
        }
        #endregion //Button

        /// <summary>
        /// Uses the current selection, not e, so a double click on any cell edits the selected row.
        /// </summary>
        private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            upravitDratorez();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the components container, which owns imageListDefault and toolTip1, before the
            // base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDratorez));
            this.components = new System.ComponentModel.Container();
            this.imageListDefault = new System.Windows.Forms.ImageList(this.components);
            this.myButtonZavrit = new TpvControls.MyButton();
            this.myButtonOdstranit = new TpvControls.MyButton();
            this.myButtonNovy = new TpvControls.MyButton();
            this.myButtonUpravit = new TpvControls.MyButton();
            this.mylblAccessoryDescription = new TpvControls.MylblGradient();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myButtonRenameCat = new TpvControls.MyButton();
            this.DataGridViewTextBoxColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnStrojTrObr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnStrojiLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnStrojiTrOb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnPrivodStrojTrOb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnRidici = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnManipulator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnCarOdvar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnCarDop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumncarKoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnCalcKoef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnValidity = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListDefault
            // 
            this.imageListDefault.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDefault.ImageStream")));
            this.imageListDefault.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDefault.Images.SetKeyName(0, "Plus_small.png");
            this.imageListDefault.Images.SetKeyName(1, "Checked_small.png");
            this.imageListDefault.Images.SetKeyName(2, "edit16.png");
            this.imageListDefault.Images.SetKeyName(3, "Cancel_toolbar.png");
            this.imageListDefault.Images.SetKeyName(4, "Minus_small.png");
            // 
            // myButtonZavrit
            // 
            this.myButtonZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonZavrit.ImageIndex = 1;
            this.myButtonZavrit.ImageList = this.imageListDefault;
            this.myButtonZavrit.Location = new System.Drawing.Point(1006, 352);
            this.myButtonZavrit.Name = "myButtonZavrit";
            this.myButtonZavrit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonZavrit.Size = new System.Drawing.Size(101, 23);
            this.myButtonZavrit.TabIndex = 35;
            this.myButtonZavrit.Text = "Zavřít";
            this.myButtonZavrit.Click += new System.EventHandler(this.myButtonZavrit_Click);
            // 
            // myButtonOdstranit
            // 
            this.myButtonOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonOdstranit.ImageIndex = 2;
            this.myButtonOdstranit.ImageList = this.imageListDefault;
            this.myButtonOdstranit.Location = new System.Drawing.Point(1006, 134);
            this.myButtonOdstranit.Name = "myButtonOdstranit";
            this.myButtonOdstranit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonOdstranit.Size = new System.Drawing.Size(101, 23);
            this.myButtonOdstranit.TabIndex = 37;
            this.myButtonOdstranit.Text = "Odebrat";
            this.myButtonOdstranit.Click += new System.EventHandler(this.toolStripMenuItemOdstranit_Click);
            // 
            // myButtonNovy
            // 
            this.myButtonNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonNovy.ImageIndex = 4;
            this.myButtonNovy.ImageList = this.imageListDefault;
            this.myButtonNovy.Location = new System.Drawing.Point(1006, 105);
            this.myButtonNovy.Name = "myButtonNovy";
            this.myButtonNovy.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonNovy.Size = new System.Drawing.Size(101, 23);
            this.myButtonNovy.TabIndex = 38;
            this.myButtonNovy.Text = "Nový";
            this.myButtonNovy.Click += new System.EventHandler(this.toolStripMenuItemNovy_Click);
            // 
            // myButtonUpravit
            // 
            this.myButtonUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonUpravit.ImageIndex = 3;
            this.myButtonUpravit.ImageList = this.imageListDefault;
            this.myButtonUpravit.Location = new System.Drawing.Point(1006, 76);
            this.myButtonUpravit.Name = "myButtonUpravit";
            this.myButtonUpravit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonUpravit.Size = new System.Drawing.Size(101, 23);
            this.myButtonUpravit.TabIndex = 36;
            this.myButtonUpravit.Text = "Upravit";
            this.myButtonUpravit.Click += new System.EventHandler(this.myButtonUpravit_Click);
            // 
            // mylblAccessoryDescription
            // 
            this.mylblAccessoryDescription.Barva1 = System.Drawing.Color.DimGray;
            this.mylblAccessoryDescription.Barva2 = System.Drawing.Color.Black;
            this.mylblAccessoryDescription.BarvaPera = System.Drawing.Color.Black;
            this.mylblAccessoryDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblAccessoryDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblAccessoryDescription.ForeColor = System.Drawing.Color.White;
            this.mylblAccessoryDescription.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblAccessoryDescription.Location = new System.Drawing.Point(0, 24);
            this.mylblAccessoryDescription.Name = "mylblAccessoryDescription";
            this.mylblAccessoryDescription.Size = new System.Drawing.Size(1113, 49);
            this.mylblAccessoryDescription.TabIndex = 34;
            this.mylblAccessoryDescription.Text = "Upravit parametry materiálu, u kterého se zadávají hodnoty řezného odporu v závisl" +
    "osti na tloušťce materiálu a na způsob výroby.";
            this.mylblAccessoryDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumnId,
            this.DataGridViewTextBoxColumnStrojTrObr,
            this.DataGridViewTextBoxColumnName,
            this.DataGridViewTextBoxColumnStrojiLabel,
            this.DataGridViewTextBoxColumnStrojiTrOb,
            this.DataGridViewTextBoxColumnPrivodStrojTrOb,
            this.DataGridViewTextBoxColumnMaterial,
            this.DataGridViewTextBoxColumnRidici,
            this.DataGridViewTextBoxColumnManipulator,
            this.DataGridViewTextBoxColumnCarOdvar,
            this.DataGridViewTextBoxColumnCarDop,
            this.DataGridViewTextBoxColumncarKoef,
            this.DataGridViewTextBoxColumnCalcKoef,
            this.DataGridViewTextBoxColumnValidity});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView1.DrawString = "Info";
            this.myDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridView1.RowHeadersVisible = false;
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(997, 299);
            this.myDataGridView1.TabIndex = 33;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myDataGridView1_CellDoubleClick);
            // 
            // myButtonRenameCat
            // 
            this.myButtonRenameCat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonRenameCat.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonRenameCat.Location = new System.Drawing.Point(1006, 163);
            this.myButtonRenameCat.Name = "myButtonRenameCat";
            this.myButtonRenameCat.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButtonRenameCat.Size = new System.Drawing.Size(101, 23);
            this.myButtonRenameCat.TabIndex = 69;
            this.myButtonRenameCat.Text = "Přejmenovat";
            this.toolTip1.SetToolTip(this.myButtonRenameCat, "Přejmenovat katalogové číslo.");
            this.myButtonRenameCat.Click += new System.EventHandler(this.myButtonRenameCat_Click);
            // 
            // DataGridViewTextBoxColumnId
            // 
            this.DataGridViewTextBoxColumnId.DataPropertyName = "id";
            this.DataGridViewTextBoxColumnId.HeaderText = "id";
            this.DataGridViewTextBoxColumnId.Name = "DataGridViewTextBoxColumnId";
            this.DataGridViewTextBoxColumnId.ReadOnly = true;
            this.DataGridViewTextBoxColumnId.Visible = false;
            // 
            // DataGridViewTextBoxColumnStrojTrObr
            // 
            this.DataGridViewTextBoxColumnStrojTrObr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewTextBoxColumnStrojTrObr.DataPropertyName = "Name";
            this.DataGridViewTextBoxColumnStrojTrObr.HeaderText = "Kat. číslo";
            this.DataGridViewTextBoxColumnStrojTrObr.Name = "DataGridViewTextBoxColumnStrojTrObr";
            this.DataGridViewTextBoxColumnStrojTrObr.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnName
            // 
            this.DataGridViewTextBoxColumnName.DataPropertyName = "Description";
            this.DataGridViewTextBoxColumnName.HeaderText = "Popis drátu";
            this.DataGridViewTextBoxColumnName.Name = "DataGridViewTextBoxColumnName";
            this.DataGridViewTextBoxColumnName.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnStrojiLabel
            // 
            this.DataGridViewTextBoxColumnStrojiLabel.DataPropertyName = "diameter";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DataGridViewTextBoxColumnStrojiLabel.DefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridViewTextBoxColumnStrojiLabel.HeaderText = "Průměr drátu";
            this.DataGridViewTextBoxColumnStrojiLabel.Name = "DataGridViewTextBoxColumnStrojiLabel";
            this.DataGridViewTextBoxColumnStrojiLabel.ReadOnly = true;
            this.DataGridViewTextBoxColumnStrojiLabel.Width = 70;
            // 
            // DataGridViewTextBoxColumnStrojiTrOb
            // 
            this.DataGridViewTextBoxColumnStrojiTrOb.DataPropertyName = "stcDF1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DataGridViewTextBoxColumnStrojiTrOb.DefaultCellStyle = dataGridViewCellStyle6;
            this.DataGridViewTextBoxColumnStrojiTrOb.HeaderText = "stcDF1";
            this.DataGridViewTextBoxColumnStrojiTrOb.Name = "DataGridViewTextBoxColumnStrojiTrOb";
            this.DataGridViewTextBoxColumnStrojiTrOb.ReadOnly = true;
            this.DataGridViewTextBoxColumnStrojiTrOb.Width = 70;
            // 
            // DataGridViewTextBoxColumnPrivodStrojTrOb
            // 
            this.DataGridViewTextBoxColumnPrivodStrojTrOb.DataPropertyName = "stcDF2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DataGridViewTextBoxColumnPrivodStrojTrOb.DefaultCellStyle = dataGridViewCellStyle7;
            this.DataGridViewTextBoxColumnPrivodStrojTrOb.HeaderText = "stcDF2";
            this.DataGridViewTextBoxColumnPrivodStrojTrOb.Name = "DataGridViewTextBoxColumnPrivodStrojTrOb";
            this.DataGridViewTextBoxColumnPrivodStrojTrOb.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnMaterial
            // 
            this.DataGridViewTextBoxColumnMaterial.DataPropertyName = "pk_LumpSum";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DataGridViewTextBoxColumnMaterial.DefaultCellStyle = dataGridViewCellStyle8;
            this.DataGridViewTextBoxColumnMaterial.HeaderText = "Paušální suma";
            this.DataGridViewTextBoxColumnMaterial.Name = "DataGridViewTextBoxColumnMaterial";
            this.DataGridViewTextBoxColumnMaterial.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnRidici
            // 
            this.DataGridViewTextBoxColumnRidici.DataPropertyName = "TypeOfCalculation";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DataGridViewTextBoxColumnRidici.DefaultCellStyle = dataGridViewCellStyle9;
            this.DataGridViewTextBoxColumnRidici.HeaderText = "Způsob výpočtu";
            this.DataGridViewTextBoxColumnRidici.Name = "DataGridViewTextBoxColumnRidici";
            this.DataGridViewTextBoxColumnRidici.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnManipulator
            // 
            this.DataGridViewTextBoxColumnManipulator.DataPropertyName = "PriceForKg";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DataGridViewTextBoxColumnManipulator.DefaultCellStyle = dataGridViewCellStyle10;
            this.DataGridViewTextBoxColumnManipulator.HeaderText = "Cena za kg";
            this.DataGridViewTextBoxColumnManipulator.Name = "DataGridViewTextBoxColumnManipulator";
            this.DataGridViewTextBoxColumnManipulator.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnCarOdvar
            // 
            this.DataGridViewTextBoxColumnCarOdvar.DataPropertyName = "TechnologyInMinutes";
            this.DataGridViewTextBoxColumnCarOdvar.HeaderText = "Technol. v min";
            this.DataGridViewTextBoxColumnCarOdvar.Name = "TechnologyInMinutes";
            this.DataGridViewTextBoxColumnCarOdvar.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnCarDop
            // 
            this.DataGridViewTextBoxColumnCarDop.DataPropertyName = "RealWeightAndNumberOfSamples";
            this.DataGridViewTextBoxColumnCarDop.HeaderText = "Skut. hmotnost a počet vzorků";
            this.DataGridViewTextBoxColumnCarDop.Name = "RealWeightAndNumberOfSamples";
            this.DataGridViewTextBoxColumnCarDop.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumncarKoef
            // 
            this.DataGridViewTextBoxColumncarKoef.DataPropertyName = "TechnologiesMeliGap";
            this.DataGridViewTextBoxColumncarKoef.HeaderText = "Technologie [mm] a mezera [mm]";
            this.DataGridViewTextBoxColumncarKoef.Name = "TechnologiesMeliGap";
            this.DataGridViewTextBoxColumncarKoef.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnCalcKoef
            // 
            this.DataGridViewTextBoxColumnCalcKoef.DataPropertyName = "calcKoef";
            this.DataGridViewTextBoxColumnCalcKoef.HeaderText = "Koeficient";
            this.DataGridViewTextBoxColumnCalcKoef.Name = "calcKoef";
            this.DataGridViewTextBoxColumnCalcKoef.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumnValidity
            // 
            this.DataGridViewTextBoxColumnValidity.DataPropertyName = "Validity";
            this.DataGridViewTextBoxColumnValidity.HeaderText = "Platnost";
            this.DataGridViewTextBoxColumnValidity.Name = "DataGridViewTextBoxColumnValidity";
            this.DataGridViewTextBoxColumnValidity.ReadOnly = true;
            // 
            // frmDratorez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButtonZavrit;
            this.ClientSize = new System.Drawing.Size(1113, 386);
            this.Controls.Add(this.myButtonRenameCat);
            this.Controls.Add(this.myButtonZavrit);
            this.Controls.Add(this.myButtonOdstranit);
            this.Controls.Add(this.myButtonNovy);
            this.Controls.Add(this.myButtonUpravit);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.mylblAccessoryDescription);
            this.MinimumSize = new System.Drawing.Size(1000, 400);
            this.Name = "frmDratorez";
            this.Text = "Drát pro řezání";
            this.Load += delegate(object sender, System.EventArgs e)
            {
                string cls = fceDb.ClassTypObrabenehoMaterialu;
                string koef = "tdVypocetKoeficientu";

                string columns = ", " + cls + ".Name" +
                                 ", " + koef + ".Description" +
                                 ", " + koef + ".diameter" +
                                 ", " + koef + ".stcDF1" +
                                 ", " + koef + ".stcDF2" +
                                 ", " + koef + ".calcKoef, pk_LumpSum, TypeOfCalculation, PriceForKg, TechnologyInMinutes, RealWeightAndNumberOfSamples, TechnologiesMeliGap ";

                query = "Select " + cls + ".id" + columns +
                                    ", " + cls + ".Validity " +
                                " from " + cls +
                                " left join " + koef + " using(id) " +
                                " where " + cls + ".id_Typ=@id_Typ " +
                                "   and   " + cls + ".Validity=1 " +
                                " order by " + koef + ".calcKoef";

                queryForHistory = "Select (1) as id" + columns +
                                    ", " + cls + ".Validity " +
                                    ", 2 as hs " +
                                " from " + cls +
                                " left join " + koef + " using(id) " +
                                " where " + cls + ".id_Typ=@id_Typ " +
                                " and   " + cls + ".Validity=@Validity ";

                queryForInfo = "select " + koef + ".* from " + koef +
                                " where " + koef + "." + cls + "=@id and " + koef + ".Validity=@Validity ";

                myDataGridView1.ContextMenuStrip = contextMenuStrip1;
                if (query.Contains("InHistoryMode"))
                    InsertColForHistory(myDataGridView1);

                NactiGrid();

            };
            this.Controls.SetChildIndex(this.mylblAccessoryDescription, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.myButtonUpravit, 0);
            this.Controls.SetChildIndex(this.myButtonNovy, 0);
            this.Controls.SetChildIndex(this.myButtonOdstranit, 0);
            this.Controls.SetChildIndex(this.myButtonZavrit, 0);
            this.Controls.SetChildIndex(this.myButtonRenameCat, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //Generated Code

        #region Nacteni gridu

        /// <summary>
        /// Nacteni podkladu pro grid.
        /// </summary>
        protected override void NactiGrid()
        {
            // Runs the query string built in the Load handler; before Load has run, query is not
            // yet set by this form.
            AdoSQLite oAdoSqlite = new AdoSQLite();
            oAdoSqlite.SetQuery = query;
            oAdoSqlite.AddParameter("@id_Typ", id_Typ);
            // With auto-generation off, only the designer columns show, matched to result columns
            // by DataPropertyName. Extra selected fields stay in the DataTable but are not
            // displayed.
            myDataGridView1.AutoGenerateColumns = false;
            myDataGridView1.DataSource = oAdoSqlite.ReturnDataTable();
            // The grid is rebound on each call, so column widths are reapplied each time.
            fce.setColumnsWidth(myDataGridView1, false, 55, true,false);
        }

        #endregion Nacteni gridu

        private void myButtonRenameCat_Click(object sender, System.EventArgs e)
        {
            #region ENABLE FOR COST ANALYZER

            if (!fce.EnableEditForUltimateVersion(true))
                return;

            #endregion //ENABLE FOR COST ANALYZER

            int row = fce.SelectedRow(myDataGridView1);
            if (row == -1)
                return;

            // Unlike the edit and delete paths, the id is read by column index through
            // FormattedValue, with IsInteger2 defaulting to -1. A cell that is not a number ends
            // the rename quietly instead of throwing.
            int id = fce.IsInteger2(myDataGridView1[DataGridViewTextBoxColumnId.Index, row].FormattedValue.ToString(), -1, true);
            if (id == -1)
                return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                //Uprava nazvu
                InputBoxResult ib = InputBox.Show(
                    Translate.LngM("477057", "New name of wire"),
                    Translate.LngM("477058", "Edit name"),
                    myDataGridView1[DataGridViewTextBoxColumnStrojTrObr.Name, row].FormattedValue.ToString());
                // Any result other than OK, such as Cancel, drops the rename without querying the
                // database.
                if (ib.ReturnCode != DialogResult.OK)
                    return;

                // The new name is trimmed, then checked against every row of the same type,
                // whatever its Validity. For example, " A1 " is checked as "A1", and one existing
                // "A1" gives rs = 1 and stops the rename.
                ado.SetQuery = "SELECT count(*) FROM tdTypObrabenehoMat where Name=@Name and id_Typ=@id_Typ";
                ado.AddParameter("@Name", ib.Text.Trim());
                ado.AddParameter("@id_Typ", id_Typ);
                // ReturnOneValue gives text here, so the count is parsed with int.Parse.
                int rs = int.Parse(ado.ReturnOneValue());
                if (rs > 0)
                {
                    MessageBox.Show(string.Format(Translate.LngM("477059", "This wire already exists! Name of wire is {0}"), ib.Text),
                        fce.msgtitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // A fresh AdoSQLite is used, so the statement starts without the @Name and @id_Typ
                // parameters added for the check above.
                ado = new AdoSQLite();
                // The statement comes from fceDb; its parameters carry the trimmed name, the row
                // id, the current time, the machine name, the Windows user and App.LogonName.
                ado.SetQuery = fceDb.GetInsertForNewKoef();
                ado.AddParameter("@Name", ib.Text.Trim());
                ado.AddParameter("@id", id);
                ado.AddParameter("@DateAndTime", System.DateTime.Now);
                ado.AddParameter("@pc", System.Environment.MachineName);
                ado.AddParameter("@un", System.Environment.UserName);
                ado.AddParameter("@oun", App.LogonName);
                ado.ExecuteCommand();


                //Zapis do logu
                log logg = new log(this.Text, id_Typ, logType.Modify, id);
                // The log entry is written before the grid reload and records a modification with
                // both id_Typ and the row id.
                logg.UlozitLog();
                NactiGrid();
            }
            catch (Exception ex)
            {
                // Errors from the name check, the insert or the logging end up here. The grid is
                // not reloaded, so it may not show a change that was already made.
                new ErrToLog(ex, this.Text, true, fce.msgtitle);
                return;
            }
        }
    }
}
