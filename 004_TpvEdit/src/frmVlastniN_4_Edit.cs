/*
 * A dialog for adding or editing one row of tpv_L0_2xy. The row holds a text, a numeric value and
 * a key chosen from a combo box that is filled from tpv_l0. The id passed to the constructor sets
 * the mode: -1 inserts a new row, and any other value updates the row with that L0N_2_L1_2xy_id.
 * On load, one batch query fills the combo box and, when exactly one row matches the id, fills the
 * fields from it. Saving validates the input, writes and logs the row, then closes the form with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    /// <summary>
    /// Formular: Vlastni operator ruzneho vstupu
    /// </summary>
    public class frmVlastniN_4_Edit : Form
    {
        private IContainer components;
        private TpvControls.MyComboBox cboVstupRytmus;
        private Label label30;
        private Label label29;
        private ImageList imageList1;
        private TpvControls.MylblGradient lblGradient4;
        private TpvControls.MyButton myButton2;
        private TpvControls.MyButton myButton1;
        internal TpvControls.MyTextBox txtVstupPriplatek;
        private ErrorProvider errorProvider1;
        internal TpvControls.MyTextBox txtVstupText;
        private Label label31;
        /// <summary>
        /// Stays -1 for a new record. It is also the id parameter of the load query and the
        /// duplicate check, so in insert mode neither query matches the record being entered.
        /// </summary>
        private int m_id = -1;
        /// <summary>
        /// Parent key: it is written to L0N_2_klic and limits the duplicate check to rows under the
        /// same parent.
        /// </summary>
        private int m_idO = -1;

        /// <summary>
        /// Insert mode: m_id keeps its -1 default.
        /// </summary>
        public frmVlastniN_4_Edit(int idO)
        {
            InitializeComponent();
            m_idO = idO;
        }
        public frmVlastniN_4_Edit(int idO, int id)
        {
            InitializeComponent();
            m_idO = idO;
            m_id = id;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides building the controls, this registers the Load handler that queries the
        /// database. The handler reads m_id only when the form loads, after the constructor has
        /// assigned it, even though InitializeComponent runs first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(frmVlastniN_4_Edit));
            this.cboVstupRytmus = new TpvControls.MyComboBox();
            this.label30 = new Label();
            this.label29 = new Label();
            this.imageList1 = new ImageList(this.components);
            this.lblGradient4 = new TpvControls.MylblGradient();
            this.myButton2 = new TpvControls.MyButton();
            this.myButton1 = new TpvControls.MyButton();
            this.txtVstupPriplatek = new TpvControls.MyTextBox();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.txtVstupText = new TpvControls.MyTextBox();
            this.label31 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // cboVstupRytmus
            // 
            this.cboVstupRytmus.BorderColor = Color.Black;
            this.cboVstupRytmus.BorderStyle = ButtonBorderStyle.Solid;
            this.cboVstupRytmus.CrossDisabled = false;
            this.cboVstupRytmus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVstupRytmus.FormattingEnabled = true;
            this.cboVstupRytmus.Location = new Point(134, 112);
            this.cboVstupRytmus.Name = "cboVstupRytmus";
            this.cboVstupRytmus.Size = new Size(178, 21);
            this.cboVstupRytmus.TabIndex = 89;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(13, 62);
            this.label30.Name = "label30";
            this.label30.Size = new Size(71, 13);
            this.label30.TabIndex = 82;
            this.label30.Text = "Název operace";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(13, 88);
            this.label29.Name = "label29";
            this.label29.Size = new Size(89, 13);
            this.label29.TabIndex = 84;
            this.label29.Text = "Kontrolní připlatek";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Add_16x16.png");
            this.imageList1.Images.SetKeyName(1, "Delete_16x16.png");
            this.imageList1.Images.SetKeyName(2, "database_table32px.png");
            this.imageList1.Images.SetKeyName(3, "database_32x32.png");
            // 
            // lblGradient4
            // 
            this.lblGradient4.Barva1 = Color.DimGray;
            this.lblGradient4.Barva2 = Color.Black;
            this.lblGradient4.BarvaPera = Color.Black;
            this.lblGradient4.Dock = DockStyle.Top;
            this.lblGradient4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient4.ForeColor = Color.White;
            this.lblGradient4.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient4.Location = new Point(0, 0);
            this.lblGradient4.Name = "lblGradient4";
            this.lblGradient4.Size = new Size(457, 46);
            this.lblGradient4.TabIndex = 81;
            this.lblGradient4.Text = "Přidat vlastní operaci";
            this.lblGradient4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myButton2
            // 
            this.myButton2.BackColor = Color.Gainsboro;
            this.myButton2.DialogResult = DialogResult.Cancel;
            this.myButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 1;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new Point(344, 115);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = TpvControls.Corners.All;
            this.myButton2.Size = new Size(101, 23);
            this.myButton2.TabIndex = 80;
            this.myButton2.Text = "Storno";
            this.myButton2.Click += new EventHandler((a, e) => this.Close());
            // 
            // myButton1
            // 
            this.myButton1.BackColor = Color.Gainsboro;
            this.myButton1.DialogResult = DialogResult.None;
            this.myButton1.ImageAlign = ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 0;
            this.myButton1.ImageList = this.imageList1;
            this.myButton1.Location = new Point(344, 60);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new Size(101, 23);
            this.myButton1.TabIndex = 79;
            this.myButton1.Text = "Uložit";
            this.myButton1.Click += new EventHandler(this.SbitUlozitZaznam);
            // 
            // txtVstupPriplatek
            // 
            this.txtVstupPriplatek.BorderColor = System.Drawing.Color.Black;
            this.txtVstupPriplatek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVstupPriplatek.EnableNegativeNumber = false;
            this.txtVstupPriplatek.Format = "";
            this.txtVstupPriplatek.FormatForValue = "#,##0.00#";
            this.txtVstupPriplatek.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtVstupPriplatek.Location = new System.Drawing.Point(134, 86);
            this.txtVstupPriplatek.MaxDblValue = 1.7976931348623157E+308D;
            this.txtVstupPriplatek.MaxValue = 2147483647;
            this.txtVstupPriplatek.Name = "txtVstupPriplatek";
            this.txtVstupPriplatek.Size = new System.Drawing.Size(178, 20);
            this.txtVstupPriplatek.TabIndex = 76;
            this.txtVstupPriplatek.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVstupPriplatek.UseAsNumericTextBox = true;
            this.txtVstupPriplatek.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVstupPriplatek.WaterMarkText = "";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtVstupText
            // 
            this.txtVstupText.BorderColor = System.Drawing.Color.Black;
            this.txtVstupText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVstupText.EnableNegativeNumber = false;
            this.txtVstupText.Format = "";
            this.txtVstupText.FormatForValue = "#,##0.00#";
            this.txtVstupText.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtVstupText.Location = new System.Drawing.Point(134, 60);
            this.txtVstupText.MaxDblValue = 1.7976931348623157E+308D;
            this.txtVstupText.MaxValue = 2147483647;
            this.txtVstupText.Name = "txtVstupText";
            this.txtVstupText.Size = new System.Drawing.Size(178, 20);
            this.txtVstupText.TabIndex = 75;
            this.txtVstupText.UseAsNumericTextBox = false;
            this.txtVstupText.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVstupText.WaterMarkText = "";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(13, 115);
            this.label31.Name = "label31";
            this.label31.Size = new Size(51, 13);
            this.label31.TabIndex = 84;
            this.label31.Text = "Časováno";
            // 
            // frmVlastniN_4_Edit
            // 
            this.AcceptButton = this.myButton1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.myButton2;
            this.ClientSize = new Size(457, 150);
            this.Controls.Add(this.cboVstupRytmus);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.lblGradient4);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtVstupPriplatek);
            this.Controls.Add(this.txtVstupText);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVlastniN_4_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Přidat vlastní operaci";
            this.Load += new EventHandler((a, e) =>
                
                {
                    if (m_id == -1) lblGradient4.Text = tpv.Translate.LngM("Přidat vlastní operaci", "OId=3579");
                    //LOAD COMBOBOXU
                    tpv.AdoSQLite pp = new tpv.AdoSQLite();

                    //kombo vstup rytmus
                    pp.SetQuery = ""
                    + " SELECT L0N_7_klic, [Zkratka] || ' ' || L0N_7_text AS text"
                    + " FROM " + tpv.s.C6N + "tpv_l0 "
                    + " WHERE L0N_72_EditaceZapnuta = 1"
                    + " UNION ALL "
                       + "SELECT L0N_7_klic, [Zkratka] || ' ' || L0N_7_text AS text"
                    + " FROM " + tpv.s.C6N + "tpv_l0 WHERE L0N_7_klic = 0;"
                    + " SELECT L0N_41_text, L0N_49_cislo, L0N_210_operator AS text FROM " + tpv.s.C6N + "tpv_L0_2xy WHERE L0N_2_L1_2xy_id = @L0N_2_L1_2xy_id";

                    pp.AddParameter("@L0N_2_L1_2xy_id", this.m_id);
                    DataSet ds = pp.ReturnDataSet();
                    DataTable dt = ds.Tables[0];
                    DataTable dt2 = ds.Tables[1];
                    cboVstupRytmus.DataSource = dt;
                    cboVstupRytmus.DisplayMember = "text";
                    cboVstupRytmus.ValueMember = "L0N_7_klic";

                    if (dt2.Rows.Count == 1)
                    {
                        txtVstupText.Text = dt2.Rows[0]["L0N_41_text"].ToString();
                        txtVstupPriplatek.Text = dt2.Rows[0]["L0N_49_cislo"].ToString();
                        cboVstupRytmus.SelectedValue = fce.IsInteger2(dt2.Rows[0]["text"].ToString(), 1, true);
                    }
                });
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Every check runs and increments x, so each bad field gets its own error icon before the
        /// single warning box appears. Nothing is written while x is above zero.
        /// </summary>
        private void SbitUlozitZaznam(object sender, EventArgs e)
        {
            int x = 0;
            errorProvider1.Clear();
            if (txtVstupText.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtVstupText, tpv.Translate.LngM("Zadejte text operace", "OId=3572"));
                x++;
            }

            // The text must pass fce.IsDouble because it is later bound through
            // AddParameterAsDouble.
            if (!fce.IsDouble(txtVstupPriplatek.Text))
            {
                errorProvider1.SetError(txtVstupPriplatek, tpv.Translate.LngM("Zadejte text kontrolního připlatku.", "OId=3573"));
                x++;
            }

            tpv.AdoSQLite pp = new tpv.AdoSQLite();
            // Counts rows under the same parent that have the same text, leaving out the row being
            // edited. IS NOT compares m_id directly. For example, when editing row 12 whose text
            // "A" is unique, the count is 0; when inserting, m_id is -1, so every row with "A"
            // under the parent counts.
            pp.SetQuery ="SELECT COUNT(*) FROM " + tpv.s.C6N + "tpv_L0_2xy WHERE L0N_41_text=@L0N_41_text AND L0N_2_klic = @L0N_42_L0_klic AND L0N_2_L1_2xy_id IS NOT @L0N_40_klic;";
            pp.AddParameter("@L0N_41_text", txtVstupText.Text);
            pp.AddParameter("@L0N_42_L0_klic", m_idO);
            pp.AddParameter("@L0N_40_klic", m_id);
            int pos = pp.ReturnIntOneValue();
            if (pos > 0)
            {
                errorProvider1.SetError(txtVstupText, tpv.Translate.LngM("Zadaná operace již existuje.", "OId=3576"));
                x++;
            }
            if (x > 0)
            {
                System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM("Prosím prověřte vstupní data.", "OId=3574"), "Warning!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            pp = new tpv.AdoSQLite();
            if (m_id == -1)
            {
                try
                {
                    pp.SetQuery = "INSERT INTO " + tpv.s.C6N + "tpv_L0_2xy (L0N_2_klic, L0N_41_text, L0N_49_cislo, L0N_210_operator, L0N_26_date, MachineName, UserID, UserName)"
                                + " VALUES (@L0N_2_klic, @L0N_41_text, @L0N_49_cislo, @L0N_210_operator, @L0N_26_date, @MachineName, @UserID, @UserName) ";
                    
                    pp.AddParameter("@L0N_2_klic", this.m_idO);
                    pp.AddParameter("@L0N_41_text", this.txtVstupText.Text);
                    pp.AddParameterAsDouble("@L0N_49_cislo", this.txtVstupPriplatek.Text);
                    // The combo box key is stored as text; the Load handler converts it back with
                    // fce.IsInteger2.
                    pp.AddParameter("@L0N_210_operator", cboVstupRytmus.SelectedValue.ToString());
                    pp.AddParameter("@L0N_26_date", System.DateTime.Now);
                    pp.AddParameter("@MachineName", System.Environment.MachineName);
                    pp.AddParameter("@UserID", System.Environment.UserName);
                    pp.AddParameter("@UserName", tpv.App.LogonName);
                    pp.ExecuteCommand();

                    // The log receives m_id, which is still -1 in this branch.
                    tpv.log vLog = new tpv.log(this.Text, -1, 6, this.m_id);
                    vLog.UlozitLog();

                    // Set before Close so that ShowDialog returns OK to the caller.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Close is skipped on failure, so the form stays open with its input intact.
                    new tpv.ErrToLog(ex, this.Text, true, "Warning!");
                }
            }
            else
            {
                try
                {
                    // This runs before the UPDATE, so anything it reads from the row sees the
                    // values from before the change.
                    pp.SetQuery = fce.GetQueryForSaveHistory("SELECT * FROM " + tpv.s.C6N + "tpv_L0_2xy WHERE L0N_2_L1_2xy_id = @L0N_2_L1_2xy_id");
                    pp.AddParameter("@L0N_2_L1_2xy_id", this.m_id);
                    pp.ExecuteCommand();
                    pp = new tpv.AdoSQLite();
                    pp.SetQuery = "UPDATE " + tpv.s.C6N + "tpv_L0_2xy SET L0N_41_text = @L0N_41_text, L0N_49_cislo = @L0N_49_cislo,"
                                + " L0N_210_operator = @L0N_210_operator, L0N_26_date = @L0N_26_date, MachineName = @MachineName, UserID = @UserID, UserName = @UserName"
                                + " WHERE L0N_2_L1_2xy_id = @L0N_2_L1_2xy_id";
                    pp.AddParameter("@L0N_2_L1_2xy_id", this.m_id);
                    pp.AddParameter("@L0N_41_text", this.txtVstupText.Text);
                    pp.AddParameterAsDouble("@L0N_49_cislo", this.txtVstupPriplatek.Text);
                    pp.AddParameter("@L0N_210_operator", cboVstupRytmus.SelectedValue.ToString());
                    pp.AddParameter("@L0N_26_date", System.DateTime.Now);
                    pp.AddParameter("@MachineName", System.Environment.MachineName);
                    pp.AddParameter("@UserID", System.Environment.UserName);
                    pp.AddParameter("@UserName", tpv.App.LogonName);
                    pp.ExecuteCommand();

                    tpv.log vLog = new tpv.log(this.Text, -1, 5, this.m_id);
                    vLog.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();

                }
                catch (Exception ex)
                {
                    new tpv.ErrToLog(ex, this.Text, true, "Warning!");
                }
            }
        }
    }

    
}
