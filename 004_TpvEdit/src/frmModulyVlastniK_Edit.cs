/*
 * Edits one record of table ModifierKoef and its link rows in ModifierKoefV, each link pairing a
 * group key with a meal key. The constructor stores the record id, which is -1 for a new record.
 * The Load event calls FillData, which fills the text boxes and the grid and ticks the pairs
 * already linked. btnSave_Click validates every input first, then inserts or updates the header
 * row and rewrites the link rows for each ticked grid row. All of that writing goes through one
 * tpv.AdoSQLite instance, whose work is confirmed after the last command and rejected in the catch
 * on any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    /// <summary>
    /// DialogResult becomes OK only at the end of a successful save in btnSave_Click; Storno closes
    /// with Cancel.
    /// </summary>
    public class frmModulyVlastniK_Edit : Form
    {
        #region "Custom constructor"
        /// <summary>
        /// Compared with -1 before each link-row rewrite in btnSave_Click; nothing in this class
        /// assigns it another value, so those rewrites run on every save.
        /// </summary>
        int FormMode = -1;
        /// <summary>
        /// Id of the edited ModifierKoef row, or -1 for a new one; it chooses insert or update on
        /// save and keeps the row itself out of the name uniqueness count.
        /// </summary>
        int EditModifierId = -1;
        /// <summary>
        /// DataSet read by the link query in FillData; its first table supplies the grid rows and
        /// its second the pairs that start ticked.
        /// </summary>
        DataSet dsData;
        /// <summary>
        /// Only stores the id; the data is read later by the Load handler, once InitializeComponent
        /// has created the controls FillData writes into.
        /// </summary>
        public frmModulyVlastniK_Edit(int id)
        {
            InitializeComponent();
            EditModifierId = id;
        }//end of constructor
        #endregion

        #region "Custom Methods"
        /// <summary>
        /// Fills the form from two queries: the header row, read only when editing, and a DataSet
        /// that gives both the grid rows and the pairs to tick. Rows are added by hand with the
        /// hidden key columns filled, because the save code reads the group and meal keys back from
        /// those cells.
        /// </summary>
        private void FillData()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();

            DataTable dtActual;

            // A new record has no header row, so the text boxes and check boxes keep their
            // designer defaults.
            if (EditModifierId != -1)
            {
                ado.SetQuery =
                    "SELECT * FROM [ModifierKoef] WHERE [ModifId] = @Id";
                ado.AddParameter("@Id", EditModifierId);
                dtActual = ado.ReturnDataTable();
                // If the id matches no row, or more than one, the fields stay empty and no message
                // is shown.
                if (dtActual.Rows.Count == 1)
                {
                    txtNazev.Text =
                        dtActual.Rows[0]["Name"].ToString();
                    txtKoef.Text =
                        dtActual.Rows[0]["koef"].ToString();
                    chbInExp.Checked =
                        fce.ReturnBoolean(
                        dtActual.Rows[0]["InExp"].ToString(), false);
                    txtPriceExp.Text =
                        dtActual.Rows[0]["PriceExp"].ToString();
                    chbPriceExp.Checked =
                        fce.ReturnBoolean(dtActual.Rows[0]["PrcInExp"].ToString(), true);
                }//end if
            }//end if

            // Runs for a new record too, with @ModifId set to -1, so the grid is filled in both
            // modes.
            ado = new tpv.AdoSQLite();
            ado.SetQuery = "SELECT * from [ModifierKoefV] WHERE [ModifId] = @ModifId";
            ado.AddParameter("@ModifId", EditModifierId);
            dsData = ado.ReturnDataSet();
            // Only the first two tables are read; a result with fewer than two tables throws at
            // Tables[1].
            DataTable dtMods = dsData.Tables[0];
            DataTable dtUsed = dsData.Tables[1];
            // Grid row i matches dtMods row i, since Rows.Add appends and users cannot add or
            // delete grid rows.
            for (int i = 0; i < dtMods.Rows.Count; i++)
            {
                dgvSkupiny.Rows.Add();
                dgvSkupiny[dgvcKey_Group.Name, i].Value =
                    dtMods.Rows[i]["Id"].ToString();
                dgvSkupiny[dgvcNazev_Group.Name, i].Value =
                    dtMods.Rows[i]["Name"].ToString();
                dgvSkupiny[dgvcKey_Meal.Name, i].Value =
                    dtMods.Rows[i]["MealId"].ToString();
            }
            dgvSkupiny.AutoGenerateColumns = false;
            fce.setColumnsWidth(dgvSkupiny, false, 55, true, false);

            // Ticks each grid row whose group key and meal key equal columns 0 and 1 of a used
            // row, compared as strings. Both keys must match. For example, a used row (4, 2) ticks
            // only the grid row with Id 4 and MealId 2, not another row with Id 4 under a
            // different meal.
            for (int j = 0; j < dtUsed.Rows.Count; j++)
            {
                for (int i = 0; i < dgvSkupiny.Rows.Count; i++)
                {
                    if (dgvSkupiny[dgvcKey_Group.Name, i].Value.ToString() == dtUsed.Rows[j][0].ToString() &&
                        dgvSkupiny[dgvcKey_Meal.Name, i].Value.ToString() == dtUsed.Rows[j][1].ToString())
                    {
                        dgvSkupiny[dgvcUse.Name, i].Value = true;
                    }//end if
                }//end for i
            }//end for j
        }//end of fill

        #endregion

        private void frmModulyVlastniK_Edit_Load(object sender, EventArgs e)
        {
            FillData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a pending edit in the check column, so a box that was just clicked is
            // counted by the checks below.
            dgvSkupiny.EndEdit();
            int ErrorCount = 0;
            // Clears the error icons left by the previous attempt. Every check then runs before
            // any message appears, so each invalid control gets its own icon.
            epcLogin.Clear();
            if (txtNazev.Text.Trim().Length == 0)
            {
                epcLogin.SetError(txtNazev,
                    tpv.Translate.LngM("Je nutné zadat název koeficientu!", "NeedNazev"));
                ErrorCount++;
            }

            if (!fce.IsDouble(txtKoef.Text))
            {
                epcLogin.SetError(txtKoef,
                    tpv.Translate.LngM("Není zadefinovaný koeficient!", "NeedKoef"));
                ErrorCount++;
            }

            //test jestli je zaskrtnut nejaky poradek
            int CountGroupSelect = 0;
            int i;
            // Stops at the first ticked row, so CountGroupSelect ends as 0 or 1; only the case
            // where nothing is ticked matters. A cell counts as ticked when its formatted value is
            // the string "True".
            for (i = 0; i < dgvSkupiny.Rows.Count; i++)
            {
                if (dgvSkupiny[dgvcUse.Name, i].FormattedValue.ToString() == "True")
                {
                    CountGroupSelect++;
                    break;
                }//end if
            }//end for i
            if (CountGroupSelect == 0)
            {
                epcLogin.SetError(dgvSkupiny,
                    tpv.Translate.LngM("Je nutné vybrat modifikátor v", "NeedMod"));
                ErrorCount++;
            }//end if

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // Counts other rows that already use this name. For a new record @Id is -1, so every
            // existing row with the name counts. Example: saving "X" while row 7 is named "X"
            // gives 1 and blocks the save, unless row 7 is the record being edited.
            ado.SetQuery = "SELECT Count(*) FROM [ModifierKoef] WHERE [Name] = @Name AND [ModifId] <> @Id;";
            ado.AddParameter("@Name", txtNazev.Text);
            ado.AddParameter("@Id", EditModifierId);
            int Pocet = ado.ReturnIntOneValue();
            if (Pocet > 0)
            {
                epcLogin.SetError(txtNazev,
                    tpv.Translate.LngM("Náze musí být unikátní!", "NazevMustBeUnique"));
                ErrorCount++;
            }//end if

            // Any failed check stops here, before anything is written, and the form stays open for
            // corrections.
            if (ErrorCount > 0)
            {
                MessageBox.Show(
                    tpv.Translate.LngM("Zkontrolujte prosím hodnoty na Formuláři",
                    "ValidationWarningMsgBox"),
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // New record: insert the header, then insert the links, then confirm both.
            if (EditModifierId == -1)
            {
                try
                {
                    ado.SetQuery =
                        @"INSERT INTO [ModifierKoef](
                            [Name]
                            , [koef]
                            , [InExp]
                            , [PriceExp]
                            , [PrcInExp]
                            , [CreateDate]
                            , [CreateComp]
                            , [CreateUser]
                            , [CreateUser2])
                        VALUES(
                            @Name
                            , @koef
                            , @InExp
                            , @PriceExp
                            , @PrcInExp
                            , @CreateDate
                            , @CreateComp
                            , @CreateUser
                            , @CreateUser2
                            );";
                    ado.AddParameter("@Name", txtNazev.Text);
                    ado.AddParameterAsDouble("@koef", txtKoef.Text);
                    ado.AddParameterAsBoolean("@InExp", chbInExp.Checked);
                    ado.AddParameterAsDouble("@PriceExp", txtPriceExp.Text);
                    ado.AddParameterAsBoolean("@PrcInExp", chbPriceExp.Checked);
                    ado.AddParameter("@CreateDate", DateTime.Now);
                    ado.AddParameter("@CreateComp", Environment.MachineName);
                    ado.AddParameter("@CreateUser", Environment.UserName);
                    ado.AddParameter("@CreateUser2", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();

                    if (FormMode == -1)
                    {
                        string Vsechny = string.Empty;
                        for (i = 0; i < dgvSkupiny.Rows.Count; i++)
                        {
                            if (dgvSkupiny[dgvcUse.Name, i].FormattedValue.ToString() == "True")
                            {
                                string Group = dgvSkupiny[dgvcKey_Group.Name, i].Value.ToString();
                                string Meal = dgvSkupiny[dgvcKey_Meal.Name, i].Value.ToString();
                                // Builds one batch with an INSERT for each ticked row. Parameter
                                // names carry the grid row index, so they stay distinct inside the
                                // batch; ticked rows 0 and 3 yield @GrpMod0, @MealModifier0,
                                // @GrpMod3 and @MealModifier3. The header id is taken as the
                                // largest ModifId at the time each statement runs.
                                Vsechny = Vsechny
                                    + "INSERT INTO [ModifierKoefV] (" +
                                    "[GrpMod]" +
                                    ", [MealModifier]" +
                                    ", [ModifId]" +
                                    ") VALUES (" +
                                        "@GrpMod" + i + ", " +
                                        "@MealModifier" + i +
                                    ", (SELECT MAX([ModifId]) FROM [ModifierKoef]));";
                                ado.AddParameter("@GrpMod" + i, Group);
                                ado.AddParameter("@MealModifier" + i, Meal);
                            }//end if
                        }//end for i
                        ado.SetQuery = Vsechny;
                        ado.ExcecuteCommandTransaction();
                    }

                    // Reached only after every command above has returned; any exception jumps to
                    // the catch, which calls RejectTransaction and leaves the form open.
                    ado.ConfirmTransaction();

                    //zalogovat
                    tpv.log log = new tpv.log(this.Text, -1, 6, EditModifierId);
                    // The log entry is written after ConfirmTransaction, separately from the
                    // database work above.
                    log.UlozitLog();

                    // Setting DialogResult before Close tells the caller the save succeeded;
                    // btnSave's own DialogResult is None, so this line alone produces OK.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception exc)
                {
                    ado.RejectTransaction();
                    new tpv.ErrToLog(exc, this.Text, true, "Chyba");
                }

                //end [New]
            }
            else
            {
                //[Modif]
                try
                {
                    // The history query runs before the UPDATE, inside the same work, so it sees
                    // the row as it was before this save.
                    ado.SetQuery = fce.GetQueryForSaveHistory("ModifierKoef");
                    ado.AddParameter("@ModifId", EditModifierId);
                    ado.ExcecuteCommandTransaction();

                    // The Create* columns are overwritten on every edit with the current time,
                    // machine name, user name and logon name.
                    ado.SetQuery = @"UPDATE [ModifierKoef] SET
                            [Name] = @Name
                            , [koef] = @koef
                            , [InExp] = @InExp
                            , [PriceExp] = @PriceExp
                            , [PrcInExp] = @PrcInExp
                            , [CreateDate] = @CreateDate
                            , [CreateComp] = @CreateComp
                            , [CreateUser] = @CreateUser
                            , [CreateUser2] = @CreateUser2
                        WHERE [ModifId] = @ModifId;";
                    ado.AddParameter("@ModifId", EditModifierId);
                    ado.AddParameter("@Name", txtNazev.Text);
                    ado.AddParameterAsDouble("@koef", txtKoef.Text);
                    ado.AddParameterAsBoolean("@InExp", chbInExp.Checked);
                    ado.AddParameterAsDouble("@PriceExp", txtPriceExp.Text);
                    ado.AddParameterAsBoolean("@PrcInExp", chbPriceExp.Checked);
                    ado.AddParameter("@CreateDate", DateTime.Now);
                    ado.AddParameter("@CreateComp", Environment.MachineName);
                    ado.AddParameter("@CreateUser", Environment.UserName);
                    ado.AddParameter("@CreateUser2", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();

                    //smazani stareho
                    if (FormMode == -1)
                    {
                        // Link rows are replaced, not compared: every link of this id is deleted,
                        // then one INSERT is added back for each ticked grid row.
                        ado.SetQuery =
    "DELETE FROM [ModifierKoefV] WHERE [ModifId] = @ModifId;";
                        ado.AddParameter("@ModifId", EditModifierId);
                        ado.ExcecuteCommandTransaction();

                        string vsechny = string.Empty;
                        {
                            for (i = 0; i < dgvSkupiny.Rows.Count; i++)
                            {
                                if (dgvSkupiny[dgvcUse.Name, i].FormattedValue.ToString() == "True")
                                {
                                    string Group = dgvSkupiny[dgvcKey_Group.Name, i].Value.ToString();
                                    string Meal = dgvSkupiny[dgvcKey_Meal.Name, i].Value.ToString();
                                    vsechny = vsechny
                                        + "INSERT INTO [ModifierKoefV] (" +
                                        "[GrpMod]" +
                                        ", [MealModifier]" +
                                        ", [ModifId]" +
                                        ") VALUES (" +
                                            "@GrpMod" + i + ", " +
                                            "@MealModifier" + i +
                                        ", @ModifId);";
                                    ado.AddParameter("@GrpMod" + i, Group);
                                    ado.AddParameter("@MealModifier" + i, Meal);
                                }//end if
                            }//end for i
                            // An empty batch is not executed. @ModifId is added once and shared by
                            // every INSERT in the batch.
                            if (vsechny != string.Empty)
                            {
                                ado.AddParameter("@ModifId", EditModifierId);
                                ado.SetQuery = vsechny;
                                ado.ExcecuteCommandTransaction();
                            }//end if
                        }
                    }


                    // Confirms the history write, update, delete and inserts together; on any
                    // exception the catch rejects them all instead.
                    ado.ConfirmTransaction();
                    //zalogovat
                    tpv.log log = new tpv.log(this.Text, -1, 5, EditModifierId);
                    log.UlozitLog();
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception exc)
                {
                    ado.RejectTransaction();
                    new tpv.ErrToLog(exc, this.Text, true, "Chyba");
                }
            }
        }

        /// <summary>
        /// btnNo also carries DialogResult.Cancel and is the form's CancelButton, so Esc closes the
        /// form the same way.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Calls EndEdit first, so a cell still in edit mode does not keep its pending value over
        /// the one set here.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            dgvSkupiny.EndEdit();
            for (int i = 0; i < dgvSkupiny.Rows.Count; i++)
            {
                dgvSkupiny[dgvcUse.Name, i].Value = true;
            }//end for i
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            dgvSkupiny.EndEdit();
            for (int i = 0; i < dgvSkupiny.Rows.Count; i++)
            {
                dgvSkupiny[dgvcUse.Name, i].Value = false;
            }//end for i
        }

        /// <summary>
        /// Inverts each row by parsing its formatted value, the string "True" or "False" for this
        /// check column. Rows FillData left unticked have no value; they format as False and become
        /// ticked.
        /// </summary>
        private void btnAllNo_Click(object sender, EventArgs e)
        {
            dgvSkupiny.EndEdit();
            for (int i = 0; i < dgvSkupiny.Rows.Count; i++)
            {
                dgvSkupiny[dgvcUse.Name, i].Value =
                    !bool.Parse(dgvSkupiny[dgvcUse.Name, i].FormattedValue.ToString());
            }//end for i
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the ImageList and ErrorProvider that were created with it, so Dispose releases
        /// them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TpvControls.MyButton btnHidden;
        private System.Windows.Forms.CheckedListBox clbSkupiny;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.Label lblSkupiny;
        private System.Windows.Forms.ImageList imlButtons;
        private System.Windows.Forms.Label lblKoef;
        private TpvControls.MylblGradient lblHeader;
        private TpvControls.MyButton btnNo;
        private TpvControls.MyButton btnSave;
        private System.Windows.Forms.ErrorProvider epcLogin;
        internal TpvControls.MyTextBox txtNazev;
        private System.Windows.Forms.CheckBox chbInExp;
        internal TpvControls.MyTextBox txtKoef;
        private TpvControls.MyDataGridView dgvSkupiny;
        private System.Windows.Forms.CheckBox chbPriceExp;
        private System.Windows.Forms.Label lblPriceExp;
        internal TpvControls.MyTextBox txtPriceExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcKey_Group;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcKey_Meal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvcUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcNazev_Group;
        private TpvControls.MyGroupBoxMOD grpSelect;
        private TpvControls.MyButton btnAllNo;
        private TpvControls.MyButton btnSelectAll;
        private TpvControls.MyButton btnSelectNone;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. In dgvSkupiny, dgvcUse is the only editable column, and the two key
        /// columns are hidden and read-only. AcceptButton is btnSave, so pressing Enter runs the
        /// same validation as clicking it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModulyVlastniK_Edit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnHidden = new TpvControls.MyButton();
            this.clbSkupiny = new System.Windows.Forms.CheckedListBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblSkupiny = new System.Windows.Forms.Label();
            this.imlButtons = new System.Windows.Forms.ImageList(this.components);
            this.lblKoef = new System.Windows.Forms.Label();
            this.lblHeader = new TpvControls.MylblGradient();
            this.btnNo = new TpvControls.MyButton();
            this.btnSave = new TpvControls.MyButton();
            this.epcLogin = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtNazev = new TpvControls.MyTextBox();
            this.chbInExp = new System.Windows.Forms.CheckBox();
            this.txtKoef = new TpvControls.MyTextBox();
            this.dgvSkupiny = new TpvControls.MyDataGridView();
            this.dgvcKey_Group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcKey_Meal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcNazev_Group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtPriceExp = new TpvControls.MyTextBox();
            this.lblPriceExp = new System.Windows.Forms.Label();
            this.chbPriceExp = new System.Windows.Forms.CheckBox();
            this.grpSelect = new TpvControls.MyGroupBoxMOD();
            this.btnAllNo = new TpvControls.MyButton();
            this.btnSelectAll = new TpvControls.MyButton();
            this.btnSelectNone = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.epcLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkupiny)).BeginInit();
            this.grpSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHidden
            // 
            this.btnHidden.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHidden.Location = new System.Drawing.Point(530, 303);
            this.btnHidden.Name = "btnHidden";
            this.btnHidden.RoundCorners = TpvControls.Corners.All;
            this.btnHidden.Size = new System.Drawing.Size(101, 23);
            this.btnHidden.TabIndex = 98;
            this.btnHidden.Text = "btnHidden";
            this.btnHidden.Visible = false;
            // 
            // clbSkupiny
            // 
            this.clbSkupiny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbSkupiny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clbSkupiny.FormattingEnabled = true;
            this.clbSkupiny.Location = new System.Drawing.Point(12, 164);
            this.clbSkupiny.Name = "clbSkupiny";
            this.clbSkupiny.Size = new System.Drawing.Size(496, 332);
            this.clbSkupiny.TabIndex = 3;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(12, 67);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(93, 13);
            this.lblNazev.TabIndex = 92;
            this.lblNazev.Text = "Název:";
            // 
            // lblSkupiny
            // 
            this.lblSkupiny.AutoSize = true;
            this.lblSkupiny.Location = new System.Drawing.Point(12, 145);
            this.lblSkupiny.Name = "lblSkupiny";
            this.lblSkupiny.Size = new System.Drawing.Size(95, 13);
            this.lblSkupiny.TabIndex = 89;
            this.lblSkupiny.Text = "Modifikátory:";
            // 
            // imlButtons
            // 
            this.imlButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlButtons.ImageStream")));
            this.imlButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlButtons.Images.SetKeyName(0, "save.png");
            this.imlButtons.Images.SetKeyName(1, "cancel.png");
            this.imlButtons.Images.SetKeyName(2, "delete.png");
            this.imlButtons.Images.SetKeyName(3, "add.png");
            // 
            // lblKoef
            // 
            this.lblKoef.AutoSize = true;
            this.lblKoef.Location = new System.Drawing.Point(12, 94);
            this.lblKoef.Name = "lblKoef";
            this.lblKoef.Size = new System.Drawing.Size(137, 13);
            this.lblKoef.TabIndex = 93;
            this.lblKoef.Text = "Koeficient:";
            // 
            // lblHeader
            // 
            this.lblHeader.Barva1 = System.Drawing.Color.DimGray;
            this.lblHeader.Barva2 = System.Drawing.Color.Black;
            this.lblHeader.BarvaPera = System.Drawing.Color.Black;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(642, 46);
            this.lblHeader.TabIndex = 87;
            this.lblHeader.Text = "Vlastní koeficient";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNo
            // 
            this.btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNo.ImageIndex = 1;
            this.btnNo.ImageList = this.imlButtons;
            this.btnNo.Location = new System.Drawing.Point(530, 480);
            this.btnNo.Name = "btnNo";
            this.btnNo.RoundCorners = TpvControls.Corners.All;
            this.btnNo.Size = new System.Drawing.Size(101, 23);
            this.btnNo.TabIndex = 7;
            this.btnNo.Text = "Storno";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imlButtons;
            this.btnSave.Location = new System.Drawing.Point(530, 65);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = TpvControls.Corners.All;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Uložit";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // epcLogin
            // 
            this.epcLogin.ContainerControl = this;
            // 
            // txtNazev
            // 
            this.txtNazev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.Format = "";
            this.txtNazev.FormatForValue = "N2";
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtNazev.Location = new System.Drawing.Point(172, 65);
            this.txtNazev.MaxDblValue = 1.7976931348623157E+308D;
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(352, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            // 
            // chbInExp
            // 
            this.chbInExp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbInExp.AutoSize = true;
            this.chbInExp.Location = new System.Drawing.Point(361, 94);
            this.chbInExp.Name = "chbInExp";
            this.chbInExp.Size = new System.Drawing.Size(163, 17);
            this.chbInExp.TabIndex = 2;
            this.chbInExp.Text = "Zobrazit v exportu";
            this.chbInExp.UseVisualStyleBackColor = true;
            // 
            // txtKoef
            // 
            this.txtKoef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKoef.BorderColor = System.Drawing.Color.Black;
            this.txtKoef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoef.EnableNegativeNumber = false;
            this.txtKoef.Format = "";
            this.txtKoef.FormatForValue = "N2";
            this.txtKoef.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtKoef.Location = new System.Drawing.Point(172, 91);
            this.txtKoef.MaxDblValue = 1.7976931348623157E+308D;
            this.txtKoef.MaxValue = 2147483647;
            this.txtKoef.Name = "txtKoef";
            this.txtKoef.Size = new System.Drawing.Size(169, 20);
            this.txtKoef.TabIndex = 1;
            this.txtKoef.UseAsNumericTextBox = true;
            this.txtKoef.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoef.WaterMarkText = "";
            // 
            // dgvSkupiny
            // 
            this.dgvSkupiny.AllowUserToAddRows = false;
            this.dgvSkupiny.AllowUserToDeleteRows = false;
            this.dgvSkupiny.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvSkupiny.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSkupiny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSkupiny.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSkupiny.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSkupiny.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcKey_Group,
            this.dgvcKey_Meal,
            this.dgvcUse,
            this.dgvcNazev_Group});
            this.dgvSkupiny.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvSkupiny.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvSkupiny.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkupiny.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSkupiny.DrawString = "Žádné záznamy";
            this.dgvSkupiny.Location = new System.Drawing.Point(12, 164);
            this.dgvSkupiny.MultiSelect = false;
            this.dgvSkupiny.Name = "dgvSkupiny";
            this.dgvSkupiny.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSkupiny.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSkupiny.Size = new System.Drawing.Size(512, 339);
            this.dgvSkupiny.TabIndex = 5;
            this.dgvSkupiny.UseAlternateRowsCellsStyle = true;
            this.dgvSkupiny.UseBorderSelectedCell = false;
            this.dgvSkupiny.UseBorderSelectedRow = true;
            this.dgvSkupiny.UseClearSelection = false;
            this.dgvSkupiny.UseCustomSelection = false;
            this.dgvSkupiny.UsePaintBackground = false;
            // 
            // dgvcKey_Group
            // 
            this.dgvcKey_Group.DataPropertyName = "Id";
            this.dgvcKey_Group.HeaderText = "Id";
            this.dgvcKey_Group.Name = "dgvcKey_Group";
            this.dgvcKey_Group.ReadOnly = true;
            this.dgvcKey_Group.Visible = false;
            // 
            // dgvcKey_Meal
            // 
            this.dgvcKey_Meal.DataPropertyName = "MealId";
            this.dgvcKey_Meal.HeaderText = "MealId";
            this.dgvcKey_Meal.Name = "dgvcKey_Meal";
            this.dgvcKey_Meal.ReadOnly = true;
            this.dgvcKey_Meal.Visible = false;
            // 
            // dgvcUse
            // 
            this.dgvcUse.HeaderText = "";
            this.dgvcUse.Name = "dgvcUse";
            this.dgvcUse.Width = 50;
            // 
            // dgvcNazev_Group
            // 
            this.dgvcNazev_Group.DataPropertyName = "Name";
            this.dgvcNazev_Group.HeaderText = "Název";
            this.dgvcNazev_Group.Name = "dgvcNazev_Group";
            this.dgvcNazev_Group.ReadOnly = true;
            // 
            // txtPriceExp
            // 
            this.txtPriceExp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceExp.BorderColor = System.Drawing.Color.Black;
            this.txtPriceExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriceExp.EnableNegativeNumber = false;
            this.txtPriceExp.Format = "";
            this.txtPriceExp.FormatForValue = "N2";
            this.txtPriceExp.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtPriceExp.Location = new System.Drawing.Point(172, 117);
            this.txtPriceExp.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPriceExp.MaxValue = 2147483647;
            this.txtPriceExp.Name = "txtPriceExp";
            this.txtPriceExp.Size = new System.Drawing.Size(169, 20);
            this.txtPriceExp.TabIndex = 3;
            this.txtPriceExp.UseAsNumericTextBox = true;
            this.txtPriceExp.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPriceExp.WaterMarkText = "";
            // 
            // lblPriceExp
            // 
            this.lblPriceExp.AutoSize = true;
            this.lblPriceExp.Location = new System.Drawing.Point(12, 120);
            this.lblPriceExp.Name = "lblPriceExp";
            this.lblPriceExp.Size = new System.Drawing.Size(137, 13);
            this.lblPriceExp.TabIndex = 93;
            this.lblPriceExp.Text = "Cena pro export:";
            // 
            // chbPriceExp
            // 
            this.chbPriceExp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbPriceExp.AutoSize = true;
            this.chbPriceExp.Location = new System.Drawing.Point(361, 120);
            this.chbPriceExp.Name = "chbPriceExp";
            this.chbPriceExp.Size = new System.Drawing.Size(163, 17);
            this.chbPriceExp.TabIndex = 4;
            this.chbPriceExp.Text = "Zobrazit v exportu";
            this.chbPriceExp.UseVisualStyleBackColor = true;
            // 
            // grpSelect
            // 
            this.grpSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelect.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grpSelect.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.grpSelect.BorderRadius = 1;
            this.grpSelect.Controls.Add(this.btnAllNo);
            this.grpSelect.Controls.Add(this.btnSelectAll);
            this.grpSelect.Controls.Add(this.btnSelectNone);
            this.grpSelect.Location = new System.Drawing.Point(530, 164);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(101, 116);
            this.grpSelect.TabIndex = 104;
            this.grpSelect.TabStop = false;
            this.grpSelect.Text = "Výběr";
            // 
            // btnAllNo
            // 
            this.btnAllNo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAllNo.Location = new System.Drawing.Point(6, 81);
            this.btnAllNo.Name = "btnAllNo";
            this.btnAllNo.RoundCorners = TpvControls.Corners.All;
            this.btnAllNo.Size = new System.Drawing.Size(87, 23);
            this.btnAllNo.TabIndex = 2;
            this.btnAllNo.Text = "Invertovat";
            this.btnAllNo.Click += new System.EventHandler(this.btnAllNo_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSelectAll.Location = new System.Drawing.Point(6, 23);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.RoundCorners = TpvControls.Corners.All;
            this.btnSelectAll.Size = new System.Drawing.Size(87, 23);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "Vše";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSelectNone.Location = new System.Drawing.Point(6, 52);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.RoundCorners = TpvControls.Corners.All;
            this.btnSelectNone.Size = new System.Drawing.Size(87, 23);
            this.btnSelectNone.TabIndex = 1;
            this.btnSelectNone.Text = "Nic";
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // frmModulyVlastniK_Edit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(642, 509);
            this.Controls.Add(this.grpSelect);
            this.Controls.Add(this.dgvSkupiny);
            this.Controls.Add(this.chbPriceExp);
            this.Controls.Add(this.chbInExp);
            this.Controls.Add(this.btnHidden);
            this.Controls.Add(this.clbSkupiny);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.lblSkupiny);
            this.Controls.Add(this.lblPriceExp);
            this.Controls.Add(this.lblKoef);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPriceExp);
            this.Controls.Add(this.txtKoef);
            this.Controls.Add(this.txtNazev);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "frmModulyVlastniK_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vlastní koeficient";
            this.Load += new System.EventHandler(this.frmModulyVlastniK_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epcLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkupiny)).EndInit();
            this.grpSelect.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }//end class
}//end namespace
