/*
 * Edits six numeric coefficients and a period choice for an item picked in a combo box, stored
 * through AdoSQLite. Loading binds both combo boxes from one two-table query, then GetBudgetDetail
 * reads the chosen item's row into the text boxes, and changing the item reruns that read. Saving
 * checks that every field parses as a double, then runs a history query and an update for the item
 * in one transaction, writes a log entry and closes with OK. A further button adds a new named
 * record for the item after a duplicate-name check, using the same history-then-write transaction,
 * and reloads the form. The m_firstDisplay flag is shared state that keeps GetBudgetDetail idle
 * while the combos are being bound.
 */
namespace TpvEdit
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TpvControls;
    using tpv;

    public class frmOT_Koeficienty : Form
    {
        
        private System.ComponentModel.IContainer components;
        
        private MyTextBox txtCash;
        
        private MyTextBox txtLend;
        
        private MyTextBox txtIncome;
        
        private MyTextBox txtLost;
        
        private Label lblLoss;
        
        private Label lblIncome;
        
        private MyTextBox txtUsed;
        
        private Label lblUsed;
        
        private Label lblLending;
        
        private Label lblCash;
        
        private MyButton btnCancel;
        
        private System.Windows.Forms.ImageList imgLiveEditIcons;
        
        private MyButton btnSave;
        
        private System.Windows.Forms.ErrorProvider errProv;
        
        private MylblGradient mylblGradient1;
        
        /// <summary>
        /// True while the combo boxes are being bound. Binding and setting SelectedIndex raise
        /// cboItem's SelectedIndexChanged, and this flag makes those early calls to GetBudgetDetail
        /// return before cboPeriod has its data.
        /// </summary>
        private bool m_firstDisplay = true;
        
        private MyTextBox txtCoef;
        
        private Label lblPeroid;
        
        private Label lblItem;
        
        private MyComboBox cboItem;
        
        private MyComboBox cboPeriod;
        
        private Label label9;
        
        private MyButton myButton1;

        // R/ WinFormMethod
        public frmOT_Koeficienty()
        {
            this.InitializeComponent();
        }

        // R/ Form.Event-Load
        private void frmOT_Koeficienty_Load(object sender, EventArgs e)
        {

            // Set again here because btnNewListMzdy_Click calls this handler to rebind both combos
            // after an insert.
            this.m_firstDisplay = true;

            // A/ Get data.
            AdoSQLite dta = new AdoSQLite();
            // One query returns a DataSet with two tables: Tables[0] fills cboItem and Tables[1]
            // fills cboPeriod.
            dta.SetQuery = c.al(2020248236);
            dta.AddParameter(c.al(2020134473), 16);
            DataSet dstSSsMerny = dta.ReturnDataSet();

            this.cboItem.DataSource = dstSSsMerny.Tables[0];
            this.cboItem.ValueMember = c.al(2020133250);
            this.cboItem.DisplayMember = c.al(2020133898);
            // Requires at least one row in the first table; selecting index 0 fires
            // SelectedIndexChanged, which GetBudgetDetail ignores while the flag is true.
            this.cboItem.SelectedIndex = 0;

            // C/ Coeficienty.
            DataTable dtbKoeficienty = dstSSsMerny.Tables[1];

            this.cboPeriod.DataSource = dtbKoeficienty;
            this.cboPeriod.DisplayMember = c.al(2020146336);
            this.cboPeriod.ValueMember = c.al(2020133250);

            // Cleared only after both combos are bound, so the explicit call below is the first
            // one that queries.
            this.m_firstDisplay = false;
            this.GetBudgetDetail();
        }

        // R/ Cmd-Method
        private void GetBudgetDetail()
        {
            // Returns early during binding, when cboPeriod has no data source yet to take the
            // stored period value.
            if (m_firstDisplay)
                return;

            // A/ Nacteni koeficientu pro vybranou polozku.
            tpv.AdoSQLite dta = new tpv.AdoSQLite();
            dta.SetQuery = c.al(2020248535);
            dta.AddParameter(c.al(2020115625), Moduly.Id_Typ.modOTmzdyRelaceKoeficient);
            dta.AddParameter(c.al(2020134473), this.cboItem.SelectedValue);
            // Only the first row is read, so the query is expected to return at least one row for
            // the selected item.
            DataTable dtbKoeficienty = dta.ReturnDataTable();

            // B/ Zobrazeni hodnot.
            this.txtUsed.Text = dtbKoeficienty.Rows[0][c.al(2020248390)].ToString();
            this.txtLost.Text = dtbKoeficienty.Rows[0][c.al(2020115107)].ToString();
            this.txtIncome.Text = dtbKoeficienty.Rows[0][c.al(2020115017)].ToString();
            txtLend.Text = dtbKoeficienty.Rows[0][c.al(2020114964)].ToString();
            this.txtCash.Text = dtbKoeficienty.Rows[0][c.al(2020115435)].ToString();
            this.txtCoef.Text = dtbKoeficienty.Rows[0][c.al(2020114643)].ToString();

            // The stored period is matched against cboPeriod's ValueMember column to select the
            // matching entry.
            this.cboPeriod.SelectedValue = dtbKoeficienty.Rows[0][c.al(2020115996)].ToString();

        }

        // R/ Button-Event
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Returns before any validation or write when fce.EnableEditForUltimateVersion(true)
            // returns false.
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // Clears error markers from a previous attempt so only the current failures are shown.
            errProv.Clear();
            // Each check below only sets this flag rather than returning, so every invalid field
            // is marked at once. For example, if both txtUsed and txtCash hold text that is not a
            // number, both get an error icon.
            bool bError = false;

            // A/ Kontrola hodnot.
            if (!fce.IsDouble(this.txtUsed.Text))
            {
                errProv.SetError(this.txtUsed, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                bError = true;
            }
            if (!fce.IsDouble(this.txtLost.Text))
            {
                errProv.SetError(this.txtLost, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                bError = true;
            }
            if (!fce.IsDouble(this.txtIncome.Text))
            {
                errProv.SetError(this.txtIncome, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                bError = true;
            }
            if (!fce.IsDouble(this.txtLend.Text))
            {
                errProv.SetError(this.txtLend, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                bError = true;
            }
            if (!fce.IsDouble(this.txtCash.Text))
            {
                errProv.SetError(this.txtCash, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                bError = true;
            }
            if (!fce.IsDouble(this.txtCoef.Text))
            {
                errProv.SetError(this.txtCoef, Translate.LngM(c.al(2020140312), c.al(2020140333)));
                bError = true;
            }

            if (bError)
                return;


            // B/ Ulozeni zmen.
            AdoSQLite dta = new AdoSQLite();
            try
            {
                // The history query for the item runs first, inside the same transaction as the
                // update, so both commit or both roll back together.
                dta.SetQuery = fce.GetQueryForSaveHistory(c.al(2020115661));
                dta.AddParameter(c.al(2020134473), cboItem.SelectedValue);
                dta.ExcecuteCommandTransaction();

                dta.SetQuery = c.al(2020248409);
                // AddParameterAsDouble takes the text that fce.IsDouble has already accepted
                // above.
                dta.AddParameterAsDouble(c.al(2020115730), this.txtUsed.Text);
                dta.AddParameterAsDouble(c.al(2020117208), this.txtLost.Text);
                dta.AddParameterAsDouble(c.al(2020117202), this.txtIncome.Text);
                dta.AddParameterAsDouble(c.al(2020117144), txtLend.Text);
                dta.AddParameterAsDouble(c.al(2020117165), this.txtCash.Text);
                dta.AddParameterAsDouble(c.al(2020209398), this.txtCoef.Text);

                dta.AddParameter(c.al(2020117111), cboPeriod.SelectedValue);
                // The current time, machine name, Windows user name and App.LogonName are bound
                // alongside the item id for the update.
                dta.AddParameter(c.al(2020134787), System.DateTime.Now);
                dta.AddParameter(c.al(2020134806), Environment.MachineName);
                dta.AddParameter(c.al(2020134819), Environment.UserName);
                dta.AddParameter(c.al(2020134835), App.LogonName);
                dta.AddParameter(c.al(2020134473), cboItem.SelectedValue);
                dta.ExcecuteCommandTransaction();

                dta.ConfirmTransaction();

                // The log entry is written only after ConfirmTransaction, keyed by the item id
                // parsed from cboItem.SelectedValue.
                tpv.log dlg = new tpv.log(this.Text, 16, 5, int.Parse(cboItem.SelectedValue.ToString()));
                dlg.UlozitLog();

                // Sets OK before closing so a caller using ShowDialog can tell a save apart from
                // btnCancel, whose DialogResult is Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex) { dta.RejectTransaction(); new tpv.ErrToLog(ex, this.Text, true, c.al(2020133062)); }
        }

        // R/ Button-Event
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        // R/ Cbo-Event
        private void cboZalKolaSS_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.GetBudgetDetail();
        }

        // R/ Button-Event
        private void btnNewListMzdy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // The item id is read before the input box opens; the box is pre-filled with the
            // item's current display text.
            int cisloSS = int.Parse(this.cboItem.SelectedValue.ToString());
            tpv.InputBoxResult InputBoxResult = tpv.InputBox.Show(Translate.LngM(c.al(2020247724), c.al(2020247712)), c.al(2020133062), (this.cboItem).Text);

            // A/ Processing.
            AdoSQLite dta = new AdoSQLite();
            try
            {
                #region Existing list record?

                // Nothing is written unless the input box returns OK.
                if (InputBoxResult.ReturnCode == DialogResult.OK)
                {
                    dta.SetQuery = c.al(2020247639);
                    dta.AddParameter(c.al(2020141656), InputBoxResult.Text);
                    dta.AddParameter(c.al(2020134473), cisloSS);
                    // Counts existing records with the typed name for this item; any count above
                    // zero stops with a message and writes nothing.
                    int iPocetExist = int.Parse(dta.ReturnOneValue());
                    if (iPocetExist > 0)
                    {
                        MessageBox.Show(Translate.LngM(c.al(2020096550), c.al(2020116234)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // A fresh AdoSQLite is used for the transaction, so the count query's object
                    // is not reused; the catch below rejects on whichever object dta holds.
                    dta = new AdoSQLite();
                    dta.SetQuery = fce.GetQueryForSaveHistory(c.al(2020115661));
                    dta.AddParameter(c.al(2020134473), cisloSS);
                    dta.ExcecuteCommandTransaction();

                    dta.SetQuery = c.al(2020247600);
                    dta.AddParameter(c.al(2020141656), InputBoxResult.Text);
                    dta.AddParameter(c.al(2020134473), cisloSS);
                    dta.AddParameter(c.al(2020134787), System.DateTime.Now);
                    dta.AddParameter(c.al(2020134806), Environment.MachineName);
                    dta.AddParameter(c.al(2020134819), Environment.UserName);
                    dta.AddParameter(c.al(2020134835), App.LogonName);
                    dta.ExcecuteCommandTransaction();

                    dta.ConfirmTransaction();

                    // B/ Znovunacteni seznamu.
                    frmOT_Koeficienty_Load(null, null);

                    // C/ DONE Notification.
                    cboItem.Text = InputBoxResult.Text;
                    // Selects the newly added entry by its display text before showing the
                    // confirmation message.
                    MessageBox.Show(Translate.LngM(c.al(2020247879), c.al(2020247896)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            }
            catch (Exception ex) { dta.RejectTransaction(); new tpv.ErrToLog(ex, this.Text, true, c.al(2020133062)); }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers: Load runs frmOT_Koeficienty_Load, cboItem's
        /// SelectedIndexChanged reruns GetBudgetDetail, and myButton1 runs btnNewListMzdy_Click.
        /// Enter triggers btnSave as AcceptButton and Escape triggers btnCancel as CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOT_Koeficienty));
            this.txtCash = new TpvControls.MyTextBox();
            this.txtLend = new TpvControls.MyTextBox();
            this.txtIncome = new TpvControls.MyTextBox();
            this.txtLost = new TpvControls.MyTextBox();
            this.lblLoss = new System.Windows.Forms.Label();
            this.lblIncome = new System.Windows.Forms.Label();
            this.txtUsed = new TpvControls.MyTextBox();
            this.lblUsed = new System.Windows.Forms.Label();
            this.lblLending = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.btnCancel = new TpvControls.MyButton();
            this.imgLiveEditIcons = new System.Windows.Forms.ImageList(this.components);
            this.btnSave = new TpvControls.MyButton();
            this.errProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.lblPeroid = new System.Windows.Forms.Label();
            this.txtCoef = new TpvControls.MyTextBox();
            this.cboItem = new TpvControls.MyComboBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.cboPeriod = new TpvControls.MyComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.myButton1 = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCash
            // 
            this.txtCash.BorderColor = System.Drawing.Color.Black;
            this.txtCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCash.EnableNegativeNumber = false;
            this.txtCash.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtCash.Location = new System.Drawing.Point(140, 207);
            this.txtCash.MaxDblValue = double.MaxValue;
            this.txtCash.MaxValue = int.MaxValue;
            this.txtCash.Name = c.al(2020247929);
            this.txtCash.Size = new System.Drawing.Size(129, 20);
            this.txtCash.TabIndex = 5;
            this.txtCash.UseAsNumericTextBox = true;
            this.txtCash.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCash.WaterMarkText = string.Empty;
            // 
            // txtLend
            // 
            this.txtLend.BorderColor = System.Drawing.Color.Black;
            this.txtLend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLend.EnableNegativeNumber = false;
            this.txtLend.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtLend.Location = new System.Drawing.Point(140, 181);
            this.txtLend.MaxDblValue = double.MaxValue;
            this.txtLend.MaxValue = int.MaxValue;
            this.txtLend.Name = c.al(2020247819);
            this.txtLend.Size = new System.Drawing.Size(129, 20);
            this.txtLend.TabIndex = 4;
            this.txtLend.UseAsNumericTextBox = true;
            this.txtLend.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLend.WaterMarkText = string.Empty;
            // 
            // txtIncome
            // 
            this.txtIncome.BorderColor = System.Drawing.Color.Black;
            this.txtIncome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIncome.EnableNegativeNumber = false;
            this.txtIncome.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtIncome.Location = new System.Drawing.Point(140, 155);
            this.txtIncome.MaxDblValue = double.MaxValue;
            this.txtIncome.MaxValue = int.MaxValue;
            this.txtIncome.Name = c.al(2020119215);
            this.txtIncome.Size = new System.Drawing.Size(129, 20);
            this.txtIncome.TabIndex = 3;
            this.txtIncome.UseAsNumericTextBox = true;
            this.txtIncome.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtIncome.WaterMarkText = string.Empty;
            // 
            // txtLost
            // 
            this.txtLost.BorderColor = System.Drawing.Color.Black;
            this.txtLost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLost.EnableNegativeNumber = false;
            this.txtLost.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtLost.Location = new System.Drawing.Point(140, 129);
            this.txtLost.MaxDblValue = double.MaxValue;
            this.txtLost.MaxValue = int.MaxValue;
            this.txtLost.Name = c.al(2020117785);
            this.txtLost.Size = new System.Drawing.Size(129, 20);
            this.txtLost.TabIndex = 2;
            this.txtLost.UseAsNumericTextBox = true;
            this.txtLost.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLost.WaterMarkText = string.Empty;
            // 
            // lblLoss
            // 
            this.lblLoss.AutoSize = true;
            this.lblLoss.Location = new System.Drawing.Point(10, 209);
            this.lblLoss.Name = c.al(2020132655);
            this.lblLoss.Size = new System.Drawing.Size(102, 13);
            this.lblLoss.TabIndex = 16;
            this.lblLoss.Text = c.al(2020247829);
            // 
            // lblIncome
            // 
            this.lblIncome.AutoSize = true;
            this.lblIncome.Location = new System.Drawing.Point(10, 183);
            this.lblIncome.Name = c.al(2020132621);
            this.lblIncome.Size = new System.Drawing.Size(90, 13);
            this.lblIncome.TabIndex = 18;
            this.lblIncome.Text = c.al(2020249288);
            // 
            // txtUsed
            // 
            this.txtUsed.BorderColor = System.Drawing.Color.Black;
            this.txtUsed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsed.EnableNegativeNumber = false;
            this.txtUsed.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtUsed.Location = new System.Drawing.Point(140, 103);
            this.txtUsed.MaxDblValue = double.MaxValue;
            this.txtUsed.MaxValue = int.MaxValue;
            this.txtUsed.Name = c.al(2020118425);
            this.txtUsed.Size = new System.Drawing.Size(129, 20);
            this.txtUsed.TabIndex = 1;
            this.txtUsed.UseAsNumericTextBox = true;
            this.txtUsed.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtUsed.WaterMarkText = string.Empty;
            // 
            // lblUsed
            // 
            this.lblUsed.AutoSize = true;
            this.lblUsed.Location = new System.Drawing.Point(10, 157);
            this.lblUsed.Name = c.al(2020132712);
            this.lblUsed.Size = new System.Drawing.Size(20, 13);
            this.lblUsed.TabIndex = 17;
            this.lblUsed.Text = c.al(2020115017);
            // 
            // lblLending
            // 
            this.lblLending.AutoSize = true;
            this.lblLending.Location = new System.Drawing.Point(10, 131);
            this.lblLending.Name = c.al(2020132677);
            this.lblLending.Size = new System.Drawing.Size(20, 13);
            this.lblLending.TabIndex = 20;
            this.lblLending.Text = c.al(2020115107);
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(10, 105);
            this.lblCash.Name = c.al(2020132771);
            this.lblCash.Size = new System.Drawing.Size(50, 13);
            this.lblCash.TabIndex = 19;
            this.lblCash.Text = c.al(2020146259);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imgLiveEditIcons;
            this.btnCancel.Location = new System.Drawing.Point(291, 257);
            this.btnCancel.Name = c.al(2020211318);
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = c.al(2020132243);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imgLiveEditIcons
            // 
            this.imgLiveEditIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c.al(2020131979))));
            this.imgLiveEditIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLiveEditIcons.Images.SetKeyName(0, c.al(2020131904));
            this.imgLiveEditIcons.Images.SetKeyName(1, c.al(2020133055));
            this.imgLiveEditIcons.Images.SetKeyName(2, c.al(2020144416));
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imgLiveEditIcons;
            this.btnSave.Location = new System.Drawing.Point(291, 105);
            this.btnSave.Name = c.al(2020211206);
            this.btnSave.RoundCorners = TpvControls.Corners.All;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = c.al(2020132274);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errProv
            // 
            this.errProv.ContainerControl = this;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font(c.al(2020132399), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = c.al(2020132922);
            this.mylblGradient1.Size = new System.Drawing.Size(398, 49);
            this.mylblGradient1.TabIndex = 14;
            this.mylblGradient1.Text = c.al(2020249296);
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPeroid
            // 
            this.lblPeroid.AutoSize = true;
            this.lblPeroid.Location = new System.Drawing.Point(10, 235);
            this.lblPeroid.Name = c.al(2020132052);
            this.lblPeroid.Size = new System.Drawing.Size(105, 13);
            this.lblPeroid.TabIndex = 16;
            this.lblPeroid.Text = c.al(2020249249);
            // 
            // txtCoef
            // 
            this.txtCoef.BorderColor = System.Drawing.Color.Black;
            this.txtCoef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoef.EnableNegativeNumber = false;
            this.txtCoef.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
            this.txtCoef.Location = new System.Drawing.Point(140, 233);
            this.txtCoef.MaxDblValue = double.MaxValue;
            this.txtCoef.MaxValue = int.MaxValue;
            this.txtCoef.Name = c.al(2020249174);
            this.txtCoef.Size = new System.Drawing.Size(129, 20);
            this.txtCoef.TabIndex = 6;
            this.txtCoef.UseAsNumericTextBox = true;
            this.txtCoef.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCoef.WaterMarkText = string.Empty;
            // 
            // cboItem
            // 
            this.cboItem.BorderColor = System.Drawing.Color.Black;
            this.cboItem.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboItem.CrossDisabled = false;
            this.cboItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItem.FormattingEnabled = true;
            this.cboItem.Location = new System.Drawing.Point(140, 76);
            this.cboItem.Name = c.al(2020118767);
            this.cboItem.Size = new System.Drawing.Size(130, 21);
            this.cboItem.TabIndex = 0;
            this.cboItem.SelectedIndexChanged += new System.EventHandler(this.cboZalKolaSS_SelectedIndexChanged);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(12, 79);
            this.lblItem.Name = c.al(2020142907);
            this.lblItem.Size = new System.Drawing.Size(56, 13);
            this.lblItem.TabIndex = 22;
            this.lblItem.Text = c.al(2020249187);
            // 
            // cboPeriod
            // 
            this.cboPeriod.BorderColor = System.Drawing.Color.Black;
            this.cboPeriod.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboPeriod.CrossDisabled = false;
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.Location = new System.Drawing.Point(140, 259);
            this.cboPeriod.Name = c.al(2020145854);
            this.cboPeriod.Size = new System.Drawing.Size(129, 21);
            this.cboPeriod.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 262);
            this.label9.Name = c.al(2020117510);
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 76;
            this.label9.Text = c.al(2020117524);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 2;
            this.myButton1.ImageList = this.imgLiveEditIcons;
            this.myButton1.Location = new System.Drawing.Point(291, 76);
            this.myButton1.Name = c.al(2020249096);
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 77;
            this.myButton1.Text = c.al(2020249111);
            this.myButton1.Click += new System.EventHandler(this.btnNewListMzdy_Click);
            // 
            // frmOT_Koeficienty
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(398, 291);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.cboPeriod);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.cboItem);
            this.Controls.Add(this.txtCoef);
            this.Controls.Add(this.txtCash);
            this.Controls.Add(this.txtLend);
            this.Controls.Add(this.txtIncome);
            this.Controls.Add(this.lblPeroid);
            this.Controls.Add(this.txtLost);
            this.Controls.Add(this.lblLoss);
            this.Controls.Add(this.lblIncome);
            this.Controls.Add(this.txtUsed);
            this.Controls.Add(this.lblUsed);
            this.Controls.Add(this.lblLending);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.mylblGradient1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = c.al(2020249140);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = c.al(2020249564);
            this.Load += new System.EventHandler(this.frmOT_Koeficienty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
