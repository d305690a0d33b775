/*
 * Edits the user normative values (UzivatelskeNormativy records) of one formula, whose code kod_vo
 * comes from the constructor. NactiGrid rebuilds the grid from four queries and sets id_Typ. For 1
 * it makes one value column per person-type entry and keys records by fk_OsoId_TypOsoby plus
 * fk_OsoNazev; for 2 or 3 it makes a single value column and keys records by
 * fk_VzOpeId_TypOperace. Cell edits are written at once: CellBeginEdit keeps the old text,
 * CellValidating refuses non-numeric input, and CellEndEdit inserts, updates or hands the record
 * id to fce.StornoDbItem. The menu handlers (multiply, delete all, import) and the four side
 * buttons change the database and then call NactiGrid. They read id_Typ and the name fields, which
 * hold loaded values only after the NactiGrid call made from Load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Uzivatelske normativy
    /// </summary>
    public class frmVlastniN : frmBaseEdit
    {
        /// <summary>
        /// Container passed to imageList1 and toolTip1 when they are created, so disposing it in
        /// Dispose also disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private MyButton btn_Uloz;
        private MylblGradient lblNadpis;
        private MyDataGridView myDataGridView;
        private MyButton btnConstant;
        private MyButton btnConstantDel;
        private MyButton btnOperationDel;
        private MyButton btnOperation;

        /// <summary>
        /// Set once by the constructor; filters every Normativy query in NactiGrid and is written
        /// as fk_Id_VO by the button inserts and used by delete-all and import.
        /// </summary>
        private int kod_vo = -1;                //kod vzorce
        private String nazev_vo = String.Empty; //nazev vzorce
        /// <summary>
        /// Filled by NactiGrid from the first Normativy row of the formula; used in button
        /// captions, input prompts and the row delete confirmation.
        /// </summary>
        private String nazev_kz = String.Empty; //nazev konstanty
        /// <summary>
        /// Filled by NactiGrid like nazev_kz; used in button captions and the prompt of
        /// btnConstantDel_Click.
        /// </summary>
        private String nazev_op = String.Empty; //nazev operace
        /// <summary>
        /// Stays -1 until NactiGrid reads fk_Typ. Value 1 selects the per-person-type columns, and
        /// 2 or 3 the single value column. With any other value the grid keeps only its two fixed
        /// columns, and the multiply and cell-edit handlers write nothing.
        /// </summary>
        private Int32 id_Typ = -1;
        /// <summary>
        /// Formatted text of the cell when editing began; CellEndEdit compares against it so that
        /// leaving a cell unchanged causes no database write.
        /// </summary>
        private string lastCell = string.Empty;

        /// <summary>
        /// Holds vz_spoj_kz of the first Normativy row of the formula, refreshed on every
        /// NactiGrid.
        /// </summary>
        private string spojovac_vz_kz = string.Empty;

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="idO">kod vzorce</param>
        public frmVlastniN(int idO)
        {
            // Controls are built here, but the grid is filled only in Load, so kod_vo below is
            // already set when NactiGrid first runs.
            InitializeComponent();
            this.kod_vo = idO;
        }

        /// <summary>
        /// uvolneni prostredku
        /// </summary>
        /// <param name="disposing">true, uvolnit i spravovane prostredky</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not when reached
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btn_Uloz is also the form's CancelButton, so Escape closes the form.
        /// EditMode EditOnEnter starts editing as soon as a cell is entered, which fires
        /// CellBeginEdit, and the three grid edit events are wired here. Each SetChildIndex call
        /// moves a control to index 0, so the last one moved ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVlastniN));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.imageList1 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.btn_Uloz = new MyButton();
            this.lblNadpis = new MylblGradient();
            this.myDataGridView = new MyDataGridView();
            this.btnConstant = new MyButton();
            this.btnConstantDel = new MyButton();
            this.btnOperationDel = new MyButton();
            this.btnOperation = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).BeginInit();
            this.SuspendLayout();
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            this.imageList1.Images.SetKeyName(2, "image2");
            this.imageList1.Images.SetKeyName(3, "image3");
            this.imageList1.Images.SetKeyName(4, "image4");
            //
            // btn_Uloz
            //
            this.btn_Uloz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_Uloz.BackColor = Color.Gainsboro;
            this.btn_Uloz.DialogResult = DialogResult.Cancel;
            this.btn_Uloz.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Uloz.ImageIndex = 1;
            this.btn_Uloz.ImageList = this.imageList1;
            this.btn_Uloz.Location = new Point(584, 38);
            this.btn_Uloz.Name = "btn_Uloz";
            this.btn_Uloz.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.btn_Uloz.Size = new Size(101, 23);
            this.btn_Uloz.TabIndex = 6;
            this.btn_Uloz.Text = "Zavřít";
            this.btn_Uloz.Click += new EventHandler(this.btn_Uloz_Click);
            //
            // lblNadpis
            //
            this.lblNadpis.Barva1 = Color.DimGray;
            this.lblNadpis.Barva2 = Color.Black;
            this.lblNadpis.BarvaPera = Color.Black;
            this.lblNadpis.Dock = DockStyle.Top;
            this.lblNadpis.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = Color.White;
            this.lblNadpis.LinGradMode = LinearGradientMode.Vertical;
            this.lblNadpis.Location = new Point(0, 24);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new Size(692, 49);
            this.lblNadpis.TabIndex = 47;
            this.lblNadpis.Text = "Uživatelské normativy";
            this.lblNadpis.TextAlign = ContentAlignment.MiddleCenter;
            //
            // myDataGridView
            //
            this.myDataGridView.AllowUserToAddRows = false;
            this.myDataGridView.AllowUserToDeleteRows = false;
            this.myDataGridView.AllowUserToResizeColumns = false;
            this.myDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.myDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.myDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.myDataGridView.CustomSelectionBackColor = Color.Silver;
            this.myDataGridView.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.myDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView.DrawString = string.Empty;
            this.myDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            this.myDataGridView.Location = new Point(3, 134);
            this.myDataGridView.MultiSelect = false;
            this.myDataGridView.Name = "myDataGridView";
            this.myDataGridView.RowHeadersVisible = false;
            this.myDataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.myDataGridView.Size = new Size(682, 319);
            this.myDataGridView.TabIndex = 0;
            this.myDataGridView.UseAlternateRowsCellsStyle = true;
            this.myDataGridView.UseBorderSelectedCell = false;
            this.myDataGridView.UseBorderSelectedRow = true;
            this.myDataGridView.UseClearSelection = false;
            this.myDataGridView.UseCustomSelection = false;
            this.myDataGridView.UsePaintBackground = false;
            this.myDataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.myDataGridView_CellBeginEdit);
            this.myDataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.myDataGridView_CellEndEdit);
            this.myDataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.myDataGridView_CellValidating);
            //
            // btnConstant
            //
            this.btnConstant.BackColor = Color.Gainsboro;
            this.btnConstant.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConstant.ImageIndex = 4;
            this.btnConstant.ImageList = this.imageList1;
            this.btnConstant.Location = new Point(3, 76);
            this.btnConstant.Name = "btnConstant";
            this.btnConstant.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.btnConstant.Size = new Size(216, 23);
            this.btnConstant.TabIndex = 4;
            this.btnConstant.Text = "Přidat normativ";
            this.btnConstant.Click += new EventHandler(this.btnConstant_Click);
            //
            // btnConstantDel
            //
            this.btnConstantDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnConstantDel.BackColor = Color.Gainsboro;
            this.btnConstantDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConstantDel.ImageIndex = 4;
            this.btnConstantDel.ImageList = this.imageList1;
            this.btnConstantDel.Location = new Point(469, 76);
            this.btnConstantDel.Name = "btnConstantDel";
            this.btnConstantDel.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.btnConstantDel.Size = new Size(216, 23);
            this.btnConstantDel.TabIndex = 5;
            this.btnConstantDel.Text = "Přidat normativ";
            this.btnConstantDel.Click += new EventHandler(this.btnConstantDel_Click);
            //
            // btnOperationDel
            //
            this.btnOperationDel.BackColor = Color.Gainsboro;
            this.btnOperationDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOperationDel.ImageIndex = 2;
            this.btnOperationDel.ImageList = this.imageList1;
            this.btnOperationDel.Location = new Point(3, 105);
            this.btnOperationDel.Name = "btnOperationDel";
            this.btnOperationDel.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.btnOperationDel.Size = new Size(216, 23);
            this.btnOperationDel.TabIndex = 4;
            this.btnOperationDel.Text = "Odstranit normativ";
            this.btnOperationDel.Click += new EventHandler(this.btnOperationDel_Click);
            //
            // btnOperation
            //
            this.btnOperation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOperation.BackColor = Color.Gainsboro;
            this.btnOperation.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOperation.ImageIndex = 2;
            this.btnOperation.ImageList = this.imageList1;
            this.btnOperation.Location = new Point(469, 105);
            this.btnOperation.Name = "btnOperation";
            this.btnOperation.RoundCorners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            this.btnOperation.Size = new Size(216, 23);
            this.btnOperation.TabIndex = 5;
            this.btnOperation.Text = "Odstranit normativ";
            this.btnOperation.Click += new EventHandler(this.btnOperation_Click);
            //
            // frmVlastniN
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Uloz;
            this.ClientSize = new Size(692, 458);
            this.Controls.Add(this.btnOperation);
            this.Controls.Add(this.btnConstantDel);
            this.Controls.Add(this.btnOperationDel);
            this.Controls.Add(this.btnConstant);
            this.Controls.Add(this.btn_Uloz);
            this.Controls.Add(this.myDataGridView);
            this.Controls.Add(this.lblNadpis);
            this.MinimumSize = new Size(600, 400);
            this.Name = "frmVlastniN";
            this.Text = "Uživatelské normativy";
            this.Load += new EventHandler(this.frmVlastniN_Load);
            this.Controls.SetChildIndex(this.lblNadpis, 0);
            this.Controls.SetChildIndex(this.myDataGridView, 0);
            this.Controls.SetChildIndex(this.btn_Uloz, 0);
            this.Controls.SetChildIndex(this.btnConstant, 0);
            this.Controls.SetChildIndex(this.btnOperationDel, 0);
            this.Controls.SetChildIndex(this.btnConstantDel, 0);
            this.Controls.SetChildIndex(this.btnOperation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// nastavi menu a nacte grid
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void frmVlastniN_Load(object sender, EventArgs e)
        {
            // Of the base form's menu, import stays visible and new, delete and edit are hidden;
            // NactiGrid then resets import, multiply and delete-all visibility from the row count.
            toolStripMenuItemImportovatData.Visible = true;
            toolStripMenuItemNovy.Visible = false;
            toolStripMenuItemOdstranit.Visible = false;
            toolStripMenuItemUpravit.Visible = false;
            // In the ultimate edition without a logon name the grid opens read-only; the side
            // buttons set ReadOnly back to false once fce.EnableEditForUltimateVersion lets them
            // through.
            if (AppSettings.App_IsUltimate && App.LogonName == string.Empty)
                myDataGridView.ReadOnly = true;
            // First load; it sets id_Typ and the name fields that every other handler relies on.
            NactiGrid();
        }

        /// <summary>
        /// Asks for a coefficient and multiplies the stored values of every grid row inside one
        /// transaction, then reloads the grid.
        /// </summary>
        protected override void toolStripMenuItemNasobit_Click(object sender, EventArgs e)
        {
            // When fce.EnableEditForUltimateVersion(true) returns false the handler ends before
            // any prompt or database work.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // The {0} placeholder of the prompt is filled with an empty string, so the brackets
            // show empty.
            InputBoxResult result = InputBox.Show
                (String.Format(Translate.LngM("Zadejte hodnotu násobícího koeficientu [%s]:", "Zadejte hodnotu násobícího koeficientu [{0}]:"), String.Empty),
              "Úprava uživatelského normativu"
                );
            frmNasobitKoef nasobkoef = new frmNasobitKoef(myDataGridView);
            // Any result other than OK ends the handler with the database untouched.
            if (result.ReturnCode == DialogResult.OK)
            {
                // A value that fce.IsDouble rejects is reported and nothing is written.
                if (!fce.IsDouble(result.Text))
                {
                    MessageBox.Show(Translate.LngM("Je zadána neplatná hodnota", "Je zadaná neplatná hodnota"));
                    return;
                }
                // The parsed value is kept in multipleValue, which the update parameter and the
                // final message both use.
                multipleValue = double.Parse(result.Text);
                // Every update below goes through this one object; ConfirmTransaction runs after
                // the loops and RejectTransaction in the catch.
                AdoSQLite ado = new AdoSQLite();
                try
                {
                    // For method 1 the stored record for every row and value column is updated. For
                    // example, 3 rows and 4 value columns give 12 updates, each holding the old value
                    // times the entered value.
                    if (id_Typ == 1)        //metoda KPM
                    {
                        for (Int32 i = 0; i < myDataGridView.Rows.Count; i++)
                        {
                            // Column 0 is the hidden key column; int.Parse throws on non-integer
                            // text, which lands in the catch and rejects the transaction.
                            int id_os_typOsoby = int.Parse(myDataGridView[0, i].FormattedValue.ToString());
                            // Starting at 2 skips the key column and the read-only name column.
                            for (Int32 j = 2; j < myDataGridView.Columns.Count; j++)
                            {
                                // For example, the column name "colId_12" gives "12", which is
                                // matched against fk_OsoNazev.
                                String nazev_os = myDataGridView.Columns[j].Name.Replace("colId_", String.Empty); //nazev_os je ID sloupce v Normativech
                                ado.SetQuery = @"update UzivatelskeNormativy set NormativHodnota=NormativHodnota*@normhodnota "
                                    + " where fk_OsoId_TypOsoby=@osoid and fk_OsoNazev=@colOsoId;";

                                ado.AddParameter("@osoid", id_os_typOsoby);
                                ado.AddParameter("@colOsoId", nazev_os);
                                ado.AddParameterAsDouble("@normhodnota", multipleValue);
                                ado.AddParameter("@datz", System.DateTime.Now);
                                ado.AddParameter("@winpc", System.Environment.MachineName);
                                ado.AddParameter("@winuser", System.Environment.UserName);
                                ado.AddParameter("@lognam", App.LogonName);
                                // Each row and column pair is executed as its own statement inside
                                // the open transaction.
                                ado.ExcecuteCommandTransaction();
                            }
                        }
                    }
                    else if (id_Typ == 2 || id_Typ == 3)        //metoda VZ
                    {
                        for (Int32 i = 0; i < myDataGridView.Rows.Count; i++)
                        {
                            // The hidden key of a method 2 or 3 row is the operation id matched
                            // against fk_VzOpeId_TypOperace.
                            int id_vz_operace = int.Parse(myDataGridView[0, i].FormattedValue.ToString());
                            // For method 2 or 3 every record with that operation id is multiplied
                            // by the entered value. Only @osoid and @normhodnota appear in the
                            // statement, and the other parameters are not referenced by it.
                            ado.SetQuery = "update UzivatelskeNormativy set NormativHodnota=NormativHodnota*@normhodnota where fk_VzOpeId_TypOperace=@osoid;";
                            ado.AddParameter("@osoid", id_vz_operace);
                            ado.AddParameterAsDouble("@normhodnota", multipleValue);
                            ado.AddParameter("@datz", System.DateTime.Now);
                            ado.AddParameter("@winpc", System.Environment.MachineName);
                            ado.AddParameter("@winuser", System.Environment.UserName);
                            ado.AddParameter("@lognam", App.LogonName);
                            ado.ExcecuteCommandTransaction();

                        }
                    }
                    // Runs even when no loop ran (id_Typ outside 1 to 3), so the reload and
                    // success message still appear.
                    ado.ConfirmTransaction();
                    // Reloads so the grid shows the multiplied values.
                    NactiGrid();
                    MessageBox.Show(String.Format(Translate.LngM("Násobící koeficient [{0}] byl aplikován na všechny řádky.", "Koeficient [{0}] byl aplikován na všechny řádky."), multipleValue), "Úprava uživatelského normativu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exc)
                {
                    // Any exception in the loops or the confirm rolls back the pending updates
                    // before the error is logged through ErrToLog.
                    ado.RejectTransaction();
                    ErrToLog err = new ErrToLog("Uživatelské normativy", exc, true, "Úprava uživatelského normativu");
                }
            }
        }

        /// <summary>
        /// Deletes the formula's records and those keyed by the grid rows, after a Yes/No question
        /// and a typed control code.
        /// </summary>
        protected override void toolStripMenuItemOdstranitVse_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            DialogResult dr = MessageBox.Show(Translate.LngM("Opravdu chcete smazat úplně všechny záznamy uživatelských normativů?", "Chcete smazat úplně všechny záznamy uživatelských normativů?"), "Úprava uživatelského normativu", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only an explicit No stops here; Yes goes on to the control code prompt.
            if (dr == DialogResult.No)
                return;

            Random random = new Random();
            // The upper bound of Random.Next is exclusive, so the code lies between 1000 and 9998.
            int kontrolniKod = random.Next(1000, 9999);
            InputBoxResult iresult = InputBox.Show(String.Format(Translate.LngM("Opravdu chcete smazat úplně všechny záznamy uživatelských normativů?\nV případě, že jste si jist(a) zadejte toto:\n\t{0}", "Chcete smazat úplně všechny záznamy uživatelských normativů?\nV případě,že jste si jist(a) zadejte toto:\n\t{0}"), kontrolniKod.ToString()), "Úprava uživatelského normativu", String.Empty);
            // A wrong code under OK is warned about and nothing is deleted; a cancelled prompt
            // fails both checks and also deletes nothing.
            if (iresult.ReturnCode == DialogResult.OK && iresult.Text != kontrolniKod.ToString())
            {
                MessageBox.Show(Translate.LngM("Zadaný kód nesouhlasí, záznamy nebyly odstraněny.", "Zadaný kód nesouhlasí."), "Úprava uživatelského normativu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The comparison is exact text, so for code 4821 only "4821" passes and " 4821" does
            // not.
            if (iresult.ReturnCode == DialogResult.OK && iresult.Text == kontrolniKod.ToString())
            {
                try
                {
                    AdoSQLite ado = new AdoSQLite();
                    // Collects the ids of every record stored with this formula's fk_Id_VO.
                    ado.SetQuery = @"select [UzivatelskeNormativyId] from UzivatelskeNormativy WHERE fk_Id_VO=@fkid_vo";
                    ado.AddParameter("@fkid_vo", kod_vo);
                    DataTable dt = ado.ReturnDataTable();

                    // The delete is built as a chain of "id = n or" terms, then one "key = @kN or"
                    // term per grid row (grid edits store only the row key), and ends with "2=1",
                    // which is always false. The trailing "or" stays valid that way, and an empty
                    // result deletes nothing. The ids come from Convert.ToInt64, so only numbers
                    // go into the text. For example, ids 5 and 9 and one grid row give "delete ... where [..] = 5
                    // or [..] = 9 or [..] = @k0 or 2=1".
                    string qry = @"delete from UzivatelskeNormativy where";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        qry = qry + @" [UzivatelskeNormativyId] = " + Convert.ToInt64(dt.Rows[i][0]) + @" or";

                    }
                    for (int i = 0; i < myDataGridView.Rows.Count; i++)
                    {
                        // Parameters are named @k0, @k1 and so on, one per row. id_Typ 1 matches
                        // fk_OsoId_TypOsoby, and any other value, including 2 and 3, matches
                        // fk_VzOpeId_TypOperace.
                        qry = qry + (id_Typ == 1 ? @" [fk_OsoId_TypOsoby] = @k" : @" [fk_VzOpeId_TypOperace] = @k") + i + @" or";
                        // The row key comes from the hidden column 0 and must parse as an integer.
                        ado.AddParameter("@k" + i, int.Parse(myDataGridView[0, i].FormattedValue.ToString()));
                    }
                    qry = qry + @" 2=1";
                    ado.SetQuery = qry;
                    // The whole chain runs as one command with ExecuteCommand, without the
                    // transaction calls used by the multiply handler.
                    ado.ExecuteCommand();
                    // After the reload an empty grid shows import again and hides multiply and
                    // delete-all.
                    NactiGrid();
                    MessageBox.Show(Translate.LngM("Všechny záznamy byly odstraněny.", "Záznamy byly odstraněny."), "Úprava uživatelského normativu", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception exc)
                {
                    // On failure the error is logged and the grid is not reloaded.
                    ErrToLog err = new ErrToLog("Uživatelské normativy", exc, true, "Úprava uživatelského normativu");
                }
            }
        }

        /// <summary>
        /// import dat do gridu
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        protected override void toolStripMenuItemImportovatData_Click(object sender, EventArgs e)
        {
            // Same edition gate as the other editing handlers.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // Local alias of the grid used for building the import column list.
            MyDataGridView gridTb = myDataGridView;	//grid


            try
            {
                // The list is rebuilt on each import from the visible columns only, so the hidden
                // key column is never offered.
                sloupceImport.Clear();
                for (int i = 0; i < gridTb.Columns.Count; i++)
                {
                    if (gridTb.Columns[i].Visible)
                    {
                        SloupceProImport imp = new SloupceProImport();
                        // Value columns lose their prefix, e.g. "colId_7" becomes "7"; "Nazev_kz"
                        // and "colVzhodnota" contain no prefix and pass unchanged.
                        imp.colNazevDb = gridTb.Columns[i].Name.Replace("colId_", String.Empty); //Je-li třeba "očistit" název sloupce od předpony
                        imp.colNazevHlavicka = gridTb.Columns[i].HeaderText;
                        sloupceImport.Add(imp);
                    }
                }

                // zpusobId, normativyTb and normativyColIdZpusob are passed through unchanged,
                // together with the column list built above.
                frmImport imp1 = new frmImport(
                     zpusobId,
                     normativyTb, normativyColIdZpusob,
                     sloupceImport,
                     String.Empty, String.Empty, String.Empty
                );
                // Tells the import dialog it works on user normatives and gives it the formula
                // code and the method read by NactiGrid.
                imp1.vlastniNormativ = true;
                imp1.Id_VO = kod_vo;
                imp1.id_Typ = id_Typ;
                // A Localization object is built on the dialog before it is shown.
                Localization lo = new Localization(imp1, new System.Windows.Forms.ToolTip());
                DialogResult dr = imp1.ShowDialog();

                // Only an OK result reloads the grid; a cancelled import leaves the grid as it
                // was.
                if (dr == DialogResult.OK)
                    NactiGrid();

            }
            catch (Exception ex)
            {
                // Errors from building or showing the import dialog are logged through ErrToLog.
                ErrToLog err = new ErrToLog("Chyba při importu dat", ex, true, "Úprava uživatelského normativu");
            }
        }

        private void btn_Uloz_Click(object sender, EventArgs e)
        {
            // Closes the form; nothing is saved here because cell edits are written as soon as
            // each edit ends.
            Close();
        }

        /// <summary>
        /// nacte grid a doplni data
        /// </summary>
        protected override void NactiGrid()
        {
            // Rows and columns are both cleared, so every call rebuilds the full layout and the
            // data.
            myDataGridView.Rows.Clear();
            myDataGridView.Columns.Clear();

            // One batch returns four tables: [0] all Normativy of the formula, [1] row keys and
            // names, [2] method 1 column keys and names, [3] stored values with their row key and
            // column name.
            AdoSQLite Kalk_Ado = new AdoSQLite();
            // The grid rows are the formula's Normativy entries with colId_, the method 1 columns those
            // with colId_Os, and the values the UzivatelskeNormativy records keyed by those rows.
            Kalk_Ado.SetQuery = "select * from Normativy where fk_Id_VO = @idVo;"
                + " select colId_, Nazev from Normativy where fk_Id_VO = @idVo and colId_ is not null;"
                + " select colId_Os as colId_, Nazev from Normativy where fk_Id_VO = @idVo and colId_Os is not null;"
                + " select ifnull(fk_OsoId_TypOsoby, fk_VzOpeId_TypOperace) as colId, fk_OsoNazev as colId_Os, NormativHodnota from UzivatelskeNormativy"
                + " where ifnull(fk_OsoId_TypOsoby, fk_VzOpeId_TypOperace) in (select colId_ from Normativy where fk_Id_VO = @idVo);";
            Kalk_Ado.AddParameter("@idVo", kod_vo);

            // Tables come back in the order of the four select statements.
            DataSet Kalk_DS = Kalk_Ado.ReturnDataSet();

            // Rows[0] of table 0 must exist; a formula with no Normativy row makes this line
            // throw, and fk_Typ must parse as an integer.
            id_Typ = int.Parse(Kalk_DS.Tables[0].Rows[0]["fk_Typ"].ToString());  //ci se jedna o metodu vz nebo kpm
            nazev_kz = Kalk_DS.Tables[0].Rows[0]["Nazev_kz"].ToString();    //konstanta, u vz
            nazev_op = Kalk_DS.Tables[0].Rows[0]["Nazev_op"].ToString(); //operace, u vz
            nazev_vo = Kalk_DS.Tables[0].Rows[0]["Nazev_vo"].ToString(); //osobni sluzby, u KPM
            spojovac_vz_kz = Kalk_DS.Tables[0].Rows[0]["vz_spoj_kz"].ToString();

            // Button captions are rebuilt on every load from the current names.
            btnConstant.Text = string.Format(Translate.LngF("Přidat normativ {0}"), nazev_kz);
            btnConstantDel.Text = string.Format(Translate.LngF("Přidat normativ {0}"), nazev_op);
            btnOperation.Text = string.Format(Translate.LngF("Přidat vlastní {0} ke KPM uživatelským normativem"), nazev_op);
            btnOperationDel.Text = string.Format(Translate.LngF("Přidat vlastní {0} ke KPM uživatelským normativem"), nazev_kz);

            // Index 0 holds the row key; every handler reads it as column 0 of the row.
            DataGridViewTextBoxColumn dgc0 = new DataGridViewTextBoxColumn();
            dgc0.Name = "colId";
            dgc0.HeaderText = "colId";
            dgc0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgc0.Visible = false;
            myDataGridView.Columns.Add(dgc0);

            // Index 1 is the read-only row name; columns 0 and 1 are treated as fixed by
            // CellValidating, fnZjistiIndexSloupce and btnOperation_Click.
            DataGridViewTextBoxColumn dgc1 = new DataGridViewTextBoxColumn();
            dgc1.Name = "Nazev_kz";
            dgc1.HeaderText = Kalk_DS.Tables[0].Rows[0]["Nazev_kz"].ToString()
                              + " (" + Kalk_DS.Tables[0].Rows[0]["Nazev_vo"].ToString() + @")";
            dgc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgc1.Visible = true;
            dgc1.ReadOnly = true;
            myDataGridView.Columns.Add(dgc1);

            // One grid row per Normativy entry with a colId_, in the order of table 1.
            for (int i = 0; i < Kalk_DS.Tables[1].Rows.Count; i++)
            {
                myDataGridView.Rows.Add();
                myDataGridView[0, i].Value = Kalk_DS.Tables[1].Rows[i]["colId_"].ToString();
                myDataGridView[1, i].Value = Kalk_DS.Tables[1].Rows[i]["Nazev"].ToString();
            }

            // Methods 2 and 3 hide two buttons and get one editable value column at index 2.
            if (id_Typ == 3 || id_Typ == 2)     //vz
            {
                btnConstantDel.Visible = false;
                btnOperation.Visible = false;

                DataGridViewTextBoxColumn dgc4_vz = new DataGridViewTextBoxColumn();
                dgc4_vz.Name = "colVzhodnota";
                // Method 2 builds the header from Nazev_op and vz_spoj_kz; method 3 shows the
                // column name itself as header.
                if (id_Typ == 2)
                    dgc4_vz.HeaderText = Kalk_DS.Tables[0].Rows[0]["Nazev_op"].ToString()
                              + Translate.LngM(" / ", "/") + Kalk_DS.Tables[0].Rows[0]["vz_spoj_kz"].ToString();
                else
                    dgc4_vz.HeaderText = "colVzhodnota";
                dgc4_vz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgc4_vz.Visible = true;
                dgc4_vz.ReadOnly = false;
                myDataGridView.Columns.Add(dgc4_vz);
                // Each stored value goes to the row whose key matches its colId; a later record
                // with the same key overwrites the earlier value in the cell.
                for (int i = 0; i < Kalk_DS.Tables[3].Rows.Count; i++)
                {
                    string id = Kalk_DS.Tables[3].Rows[i]["colId"].ToString();
                    // double.Parse uses the current culture and throws if NormativHodnota is
                    // empty.
                    double prog = double.Parse(Kalk_DS.Tables[3].Rows[i]["NormativHodnota"].ToString());
                    int indexRadku = fnZjistiIndexRadku(id);
                    myDataGridView[2, indexRadku].Value = prog;
                }
            }
            else if (id_Typ == 1)   //kpm
            {
                //nactu sloupce
                for (int i = 0; i < Kalk_DS.Tables[2].Rows.Count; i++)
                {
                    // One editable column per table 2 entry, named "colId_" plus its id, e.g. id 7
                    // gives "colId_7", which the handlers strip back to "7".
                    DataGridViewTextBoxColumn dgc4_os = new DataGridViewTextBoxColumn();
                    dgc4_os.Name = "colId_" + Kalk_DS.Tables[2].Rows[i]["colId_"].ToString();
                    dgc4_os.HeaderText = Kalk_DS.Tables[0].Rows[0]["Nazev_op"].ToString()
                                        + " (" + Translate.LngM(@"k_vykonu_neuzav_plne_mzdou_podle_", "typu ") + " (" + Kalk_DS.Tables[2].Rows[i]["Nazev"].ToString()
                                        + @"; " + Kalk_DS.Tables[0].Rows[0]["vz_spoj_kz"].ToString() + @")";
                    dgc4_os.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgc4_os.Visible = true;
                    dgc4_os.ReadOnly = false;
                    myDataGridView.Columns.Add(dgc4_os);
                }
                //naplnim sloupce
                for (int i = 0; i < Kalk_DS.Tables[3].Rows.Count; i++)
                {
                    string id = Kalk_DS.Tables[3].Rows[i]["colId"].ToString();
                    string idOs = Kalk_DS.Tables[3].Rows[i]["colId_Os"].ToString();
                    double prog = double.Parse(Kalk_DS.Tables[3].Rows[i]["NormativHodnota"].ToString());
                    // Row is found by the record's person-type or operation key, column by its
                    // fk_OsoNazev text.
                    int indexRadku = fnZjistiIndexRadku(id);
                    int indexColumns = fnZjistiIndexSloupce(idOs);
                    // A value for a row and column already filled overwrites the earlier one.
                    myDataGridView[indexColumns, indexRadku].Value = prog;
                }
            }

            // Column widths and disabled sorting are set after all columns exist, on each reload.
            fce.setColumnsWidth(myDataGridView, false, 55, true, false);
            fce.DisableDataGridViewSorting(myDataGridView);
            // Import is offered only for an empty grid, while multiply and delete-all appear only
            // when rows exist.
            toolStripMenuItemImportovatData.Visible = myDataGridView.Rows.Count == 0;
            toolStripMenuItemNasobit.Visible = myDataGridView.Rows.Count > 0;
            toolStripMenuItemOdstranitVse.Visible = myDataGridView.Rows.Count > 0;
        }

        /// <summary>
        /// najde index radku podle osobni sluzby
        /// </summary>
        /// <param name="idOs">prevadene cislo</param>
        /// <returns>index radku</returns>
        private int fnZjistiIndexRadku(String idOs)
        {
            // Linear scan over the hidden key column comparing text, so "07" does not match "7";
            // the first match wins and -1 means no row.
            for (int r = 0; r < myDataGridView.Rows.Count; r++)
            {
                if (myDataGridView[0, r].FormattedValue.ToString() == idOs)
                {
                    return r;
                }
            }
            return -1;
        }

        /// <summary>
        /// najde sloupec podle osobni sluzby
        /// </summary>
        /// <param name="idOs">prevadene cislo</param>
        /// <returns>index slouceu</returns>
        private int fnZjistiIndexSloupce(String idOs)
        {
            // Two columns or fewer means there are no value columns to search.
            if (myDataGridView.Columns.Count <= 2)
            {
                return -1;
            }

            // Starts after the two fixed columns and compares the prefix-stripped name exactly
            // with the given text; returns the first match or -1.
            for (int r = 2; r < myDataGridView.Columns.Count; r++)
            {
                if (idOs == myDataGridView.Columns[r].Name.Replace("colId_", String.Empty)) //ID osobni sluzby?
                {
                    return r;
                }
            }
            return -1;
        }

        private void btnConstant_Click(object sender, EventArgs e)
        {
            // Gate first, then the grid is made editable even if Load had set it read-only.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            myDataGridView.ReadOnly = false;
            // Prompt names the normative by nazev_kz; only OK continues.
            InputBoxResult result = InputBox.Show
                (String.Format(Translate.LngM("Zadejte hodnotu normativu {0}:", "Zadejte hodnotu normativu [{0}]:"), nazev_kz),
                  "Úprava uživatelského normativu", String.Empty
                );
            if (result.ReturnCode == DialogResult.OK)
            {
                // Non-numeric input is reported and nothing is written.
                if (!fce.IsDouble(result.Text))
                {
                    MessageBox.Show(Translate.LngF("Je zadána neplatná hodnota"), "Úprava uživatelského normativu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AdoSQLite ado = new AdoSQLite();

                // Counts this formula's records without an operation key; any such record blocks a
                // new insert.
                ado.SetQuery = "select count(UzivatelskeNormativyID) from UzivatelskeNormativy where fk_Id_VO=@idVo and fk_VzOpeId_TypOperace is null;";
                ado.AddParameter("@idVo", kod_vo);
                ado.AddParameterAsDouble("@normhodnota", result.Text);
                int cnt = ado.ReturnIntOneValue();
                if (cnt > 0)
                {
                    MessageBox.Show(Translate.LngF("Hodnota již existuje."), "Úprava uživatelského normativu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A fresh object is used for the insert after the count query.
                ado = new AdoSQLite();
                // The insert sets only the formula, value and audit fields, leaving both key
                // columns null, so the record is not among those NactiGrid places into the grid.
                ado.SetQuery = "insert into UzivatelskeNormativy(fk_Id_VO,NormativHodnota,Datum_Zaznamu,Windows_PC,Windows_Uzivatel,Aplikace_Uzivatel) values(@fkid_vo,@normhodnota,@datz,@winpc,@winuser,@lognam);";
                ado.AddParameter("@fkid_vo", kod_vo);
                ado.AddParameterAsDouble("@normhodnota", result.Text);
                ado.AddParameter("@datz", System.DateTime.Now);
                ado.AddParameter("@winpc", System.Environment.MachineName);
                ado.AddParameter("@winuser", System.Environment.UserName);
                ado.AddParameter("@lognam", App.LogonName);
                ado.ExecuteCommand();
                // Reload refreshes captions, columns and menu visibility.
                NactiGrid();
            }
        }

        private void btnConstantDel_Click(object sender, EventArgs e)
        {
            // Same flow as btnConstant_Click, but the prompt uses nazev_op and the duplicate check
            // looks for records without a person-type key.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            myDataGridView.ReadOnly = false;
            InputBoxResult result = InputBox.Show
              (String.Format(Translate.LngM("Zadejte hodnotu normativu {0}:", "Zadejte hodnotu normativu [{0}]:"), nazev_op),
                  "Úprava uživatelského normativu", String.Empty
                );
            if (result.ReturnCode == DialogResult.OK)
            {
                if (!fce.IsDouble(result.Text))
                {
                    MessageBox.Show(Translate.LngF("Je zadána neplatná hodnota"), "Úprava uživatelského normativu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                AdoSQLite ado = new AdoSQLite();
                // Any record of this formula with fk_OsoId_TypOsoby null counts as an existing
                // value and blocks the insert.
                ado.SetQuery = "select count(UzivatelskeNormativyID) from UzivatelskeNormativy where fk_Id_VO=@idVo and fk_OsoId_TypOsoby is null;";
                ado.AddParameter("@idVo", kod_vo);
                ado.AddParameterAsDouble("@normhodnota", result.Text);
                int cnt = ado.ReturnIntOneValue();
                if (cnt > 0)
                {
                    MessageBox.Show(Translate.LngM("Hodnota normativu {0} již existuje.", "Hodnota již existuje."), "Úprava uživatelského normativu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A fresh object runs the insert after the count query.
                ado = new AdoSQLite();
                ado.SetQuery = "insert into UzivatelskeNormativy(fk_Id_VO,NormativHodnota,Datum_Zaznamu,Windows_PC,Windows_Uzivatel,Aplikace_Uzivatel) values(@fkid_vo,@normhodnota,@datz,@winpc,@winuser,@lognam);";
                ado.AddParameter("@fkid_vo", kod_vo);
                ado.AddParameterAsDouble("@normhodnota", result.Text);
                ado.AddParameter("@datz", System.DateTime.Now);
                ado.AddParameter("@winpc", System.Environment.MachineName);
                ado.AddParameter("@winuser", System.Environment.UserName);
                ado.AddParameter("@lognam", App.LogonName);
                ado.ExecuteCommand();
                // Reload after the insert.
                NactiGrid();
            }
        }

        private void btnOperationDel_Click(object sender, EventArgs e)
        {
            // Deletes every record keyed by the selected row, after a confirmation.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            myDataGridView.ReadOnly = false;
            // Nothing happens without a current cell or with a row index of -1.
            if (myDataGridView.CurrentCell == null) { return; }
            Int32 rowindex = myDataGridView.CurrentCell.RowIndex;
            if (rowindex == -1) { return; }

            // The confirmation shows nazev_kz and the selected row's name from the Nazev_kz
            // column.
            DialogResult dr = MessageBox.Show(string.Format(Translate.LngM("Opravdu chcete smazat {0} u {1}?", "Opravdu chcete smazat {0} u {1}?"), nazev_kz, myDataGridView["Nazev_kz", rowindex].FormattedValue.ToString()), "Úprava uživatelského normativu", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // All records with this row key are removed, whatever column was selected; method 1
                // keys them by person type, methods 2 and 3 by operation.
                int idOs = int.Parse(myDataGridView[0, rowindex].FormattedValue.ToString());
                AdoSQLite ado = new AdoSQLite();
                // The key column name is one of two fixed literals chosen by id_Typ, while the key
                // value goes in as a parameter.
                ado.SetQuery = "delete from UzivatelskeNormativy where " + (id_Typ == 1 ? "fk_OsoId_TypOsoby" : "fk_VzOpeId_TypOperace") + "=@idOs;";
                ado.AddParameter("@idOs", idOs);
                ado.ExecuteCommand();
                // Reload removes the deleted values from the grid.
                NactiGrid();
            }
        }

        private void btnOperation_Click(object sender, EventArgs e)
        {
            // Deletes every record whose column name matches the selected value column; the button
            // is hidden for methods 2 and 3.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            myDataGridView.ReadOnly = false;
            if (myDataGridView.CurrentCell == null) { return; }
            Int32 colindex = myDataGridView.CurrentCell.ColumnIndex;
            // The key and name columns (index 0 and 1) cannot be chosen for deletion.
            if (colindex <= 1) { return; }

            // The confirmation quotes the column header.
            DialogResult dr = MessageBox.Show(string.Format(Translate.LngM("Opravdu chcete smazat normativ \"{0}\"?", "Opravdu chcete smazat uživatelský normativ \"{0}\"?"), myDataGridView.Columns[colindex].HeaderText), "Úprava uživatelského normativu", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // The column id comes from the column name with the "colId_" prefix removed, and
                // it is matched against the column name field.
                String idOs = myDataGridView.Columns[colindex].Name.Replace("colId_", String.Empty);
                AdoSQLite ado = new AdoSQLite();
                // The statement filters on fk_OsoNazev alone, with no formula or row condition.
                ado.SetQuery = "delete from UzivatelskeNormativy where fk_OsoNazev=@idOs;";
                ado.AddParameter("@idOs", idOs);
                ado.ExecuteCommand();
                // Reload after the delete.
                NactiGrid();
            }
        }

        private void myDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // With EditOnEnter this runs when a cell is entered, so lastCell holds the text shown
            // before the user types.
            lastCell = myDataGridView[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
        }

        private void myDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Row key from hidden column 0; int.Parse throws if it is not an integer.
            int osoId = int.Parse(myDataGridView[0, e.RowIndex].FormattedValue.ToString());
            string newCell = myDataGridView[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
            // Text comparison, so retyping "2.5" writes nothing but changing it to "2.50" counts
            // as a change and is written.
            if (newCell == lastCell)
                return;

            if (id_Typ == 1)    //kpm
            {
                // Column name without its prefix, e.g. "colId_7" gives "7", stored as fk_OsoNazev.
                string colOsoId = myDataGridView.Columns[e.ColumnIndex].Name.Replace("colId_", string.Empty);
                // An emptied cell removes the value instead of saving it.
                if (string.IsNullOrEmpty(newCell)) //smazani
                {
                    AdoSQLite ado = new AdoSQLite();
                    ado.SetQuery = "select [UzivatelskeNormativyId] from [UzivatelskeNormativy] where [fk_OsoId_TypOsoby]=@osoid and [fk_OsoNazev]=@colOsoId;";
                    ado.AddParameter("@osoid", osoId);
                    ado.AddParameter("@colOsoId", colOsoId);
                    // Finds the record for this row and column pair.
                    int id = ado.ReturnIntOneValue();
                    // A result of -1 is treated as no record and skips the fce.StornoDbItem call.
                    if (id != -1)
                        fce.StornoDbItem("UzivatelskeNormativy", id, true);
                }
                else
                {
                    AdoSQLite ado = new AdoSQLite();
                    ado.SetQuery = "select count([UzivatelskeNormativyId]) from [UzivatelskeNormativy] where [fk_OsoId_TypOsoby]=@osoid and [fk_OsoNazev]=@colOsoId;";
                    ado.AddParameter("@osoid", osoId);
                    ado.AddParameter("@colOsoId", colOsoId);
                    // The count decides between insert (0) and update (anything else).
                    int cnt = ado.ReturnIntOneValue();
                    // A fresh object runs the write after the count query.
                    ado = new AdoSQLite();
                    if (cnt == 0)
                    {
                        // Method 1 records carry the person-type key and column name, and the
                        // operation key is written as null.
                        ado.SetQuery = "insert into [UzivatelskeNormativy]([fk_OsoId_TypOsoby],[fk_OsoNazev],[NormativHodnota],[Datum_zaznamu],[Windows_PC],[Windows_Uzivatel],[Aplikace_Uzivatel],[fk_VzOpeId_TypOperace]) "
                            + " values (@osoid,@colOsoId,@hodnota,@datz,@winpc,@winuser,@lognam,null);";
                        ado.AddParameter("@osoid", osoId);
                        ado.AddParameter("@colOsoId", colOsoId);
                        ado.AddParameterAsDouble("@hodnota", newCell);
                        ado.AddParameter("@datz", System.DateTime.Now);
                        ado.AddParameter("@winpc", System.Environment.MachineName);
                        ado.AddParameter("@winuser", System.Environment.UserName);
                        ado.AddParameter("@lognam", App.LogonName);
                        ado.ExecuteCommand();
                    }
                    else
                    {
                        // Updates every record with this row and column pair and refreshes the
                        // audit fields.
                        ado.SetQuery = "update [UzivatelskeNormativy] set [NormativHodnota]=@hodnota,[Datum_zaznamu]=@datz,[Windows_PC]=@winpc,[Windows_Uzivatel]=@winuser,[Aplikace_Uzivatel]=@lognam"
                            + " where [fk_OsoId_TypOsoby]=@osoid and [fk_OsoNazev]=@colOsoId;";
                        ado.AddParameter("@osoid", osoId);
                        ado.AddParameter("@colOsoId", colOsoId);
                        ado.AddParameterAsDouble("@hodnota", newCell);
                        ado.AddParameter("@datz", System.DateTime.Now);
                        ado.AddParameter("@winpc", System.Environment.MachineName);
                        ado.AddParameter("@winuser", System.Environment.UserName);
                        ado.AddParameter("@lognam", App.LogonName);
                        ado.ExecuteCommand();
                    }
                }
            }
            else if (id_Typ == 2 || id_Typ == 3)    //vz a <>kpm
            {
                // For methods 2 and 3 an emptied cell looks up the record by operation key alone
                // and passes its id to fce.StornoDbItem.
                if (string.IsNullOrEmpty(newCell))
                {
                    AdoSQLite ado = new AdoSQLite();
                    ado.SetQuery = @"SELECT [UzivatelskeNormativyId] FROM [UzivatelskeNormativy]
                             WHERE [fk_VzOpeId_TypOperace]=@osoid;";
                    ado.AddParameter("@osoid", osoId);
                    int id = ado.ReturnIntOneValue();
                    fce.StornoDbItem("UzivatelskeNormativy", id, true);
                }
                else
                {
                    AdoSQLite ado = new AdoSQLite();
                    ado.SetQuery = @"SELECT count([UzivatelskeNormativyId]) FROM [UzivatelskeNormativy]
                             WHERE [fk_VzOpeId_TypOperace]=@osoid;";
                    ado.AddParameter("@osoid", osoId);
                    // The count of records with this operation key decides between insert and
                    // update.
                    int cnt = ado.ReturnIntOneValue();
                    // A fresh object runs the write after the count query.
                    ado = new AdoSQLite();
                    if (cnt == 0)
                    {
                        ado.SetQuery = "insert into [UzivatelskeNormativy]([fk_OsoId_TypOsoby],[fk_OsoNazev],[NormativHodnota],[Datum_zaznamu],[Windows_PC],[Windows_Uzivatel],[Aplikace_Uzivatel],[fk_VzOpeId_TypOperace]) "
                            + " values (null,@colOsoId,@hodnota,@datz,@winpc,@winuser,@lognam,@osoid);";
                        ado.AddParameter("@osoid", osoId);
                        // Method 2 or 3 records store no column name. The row key goes into
                        // fk_VzOpeId_TypOperace, and the person type field is written as null.
                        ado.AddParameter("@colOsoId", System.DBNull.Value);
                        ado.AddParameterAsDouble("@hodnota", newCell);
                        ado.AddParameter("@datz", System.DateTime.Now);
                        ado.AddParameter("@winpc", System.Environment.MachineName);
                        ado.AddParameter("@winuser", System.Environment.UserName);
                        ado.AddParameter("@lognam", App.LogonName);
                        ado.ExecuteCommand();
                    }
                    else
                    {
                        // Updates every record with this operation key, refreshing value and audit
                        // fields.
                        ado.SetQuery = @"UPDATE [UzivatelskeNormativy] SET [NormativHodnota]=@hodnota,[Datum_zaznamu]=@datz,[Windows_PC]=@winpc,
                                 [Windows_Uzivatel]=@winuser,[Aplikace_Uzivatel]=@lognam
                                 WHERE [fk_VzOpeId_TypOperace]=@osoid;";
                        ado.AddParameterAsDouble("@hodnota", newCell);
                        ado.AddParameter("@datz", System.DateTime.Now);
                        ado.AddParameter("@winpc", System.Environment.MachineName);
                        ado.AddParameter("@winuser", System.Environment.UserName);
                        ado.AddParameter("@lognam", App.LogonName);
                        ado.AddParameter("@osoid", osoId);
                        ado.ExecuteCommand();
                    }
                }
            }
        }

        private void myDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The key and name columns are not validated.
            if (e.ColumnIndex <= 1)
                return;
            string keyEntered = e.FormattedValue.ToString();
            keyEntered = fce.NullSafeToString(keyEntered);
            // Empty text is allowed through so that CellEndEdit can remove the stored value.
            if (!String.IsNullOrEmpty(keyEntered))
            {
                if (!fce.IsDouble(keyEntered))
                {
                    MessageBox.Show(Translate.LngM("Je zadána neplatná hodnota", "Je zadaná neplatná hodnota"));
                    // Cancelling keeps focus in the cell until the text is numeric or empty, e.g.
                    // "abc" is refused and "" accepted.
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
