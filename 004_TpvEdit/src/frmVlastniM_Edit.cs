/*
 * A dialog that inserts or edits one VlastniM row under the parent unit idVlastniM. Load fills the
 * unit combo from VlastniMJ, and fills the fields from the row with ID id when exactly one such
 * row exists. Saving first validates the name and the three numeric fields, then rejects a name
 * already used under the same parent. When id is -1 it inserts a row; otherwise it runs the
 * table's history query and then updates the row. After either write it logs the action and closes
 * with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public class frmVlastniM_Edit : Form
    {
        #region Class content
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private ErrorProvider ep1;
        private MyTextBox txtPopis;
        private Label label3;
        private Label label1;
        internal MyComboBox cbJednotka;
        private MylblGradient lblGradient1;
        private MyButton btnCancel;
        private MyButton btnOk;
        internal MyTextBox txtAktualniMnozstvi;
        internal MyTextBox txtMzdaZaMj;
        internal MyTextBox txtNazev;
        private Label label6;
        private Label label4;
        private Label label2;
        private Label label5;
        internal MyTextBox txtMaterialZaMj;
        /// <summary>
        /// Parent row id, written to the Parent column and used to scope the duplicate-name check.
        /// </summary>
        int idVlastniM = -1;
        /// <summary>
        /// Row being edited; the default -1 selects insert mode in both Load and save.
        /// </summary>
        int id = -1;
        #endregion class

        #region Constructor
        /// <summary>
        /// With this overload id stays -1, so the dialog always creates a new row under idVM.
        /// </summary>
        public frmVlastniM_Edit(int idVM)
        {
            InitializeComponent();
            this.idVlastniM = idVM;
        }
        /// <summary>
        /// Editace vlastní materiálové jednotky
        /// </summary>
        /// <param name="idVM">ID vlastních materiálových jednotek</param>
        /// <param name="id">ID zdroje v dané jednotce</param>
        public frmVlastniM_Edit(int idVM, int id)
        {
            InitializeComponent();
            this.idVlastniM = idVM;
            this.id = id;
        }
        #endregion Constructor

        #region Dispose
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
        #region Windows Form Designer generated code
        /// <summary>
        /// btnOk has DialogResult.None, so Enter or a click runs btnOk_Click without closing the
        /// form; only a successful save sets OK and closes. btnCancel carries Cancel and is the
        /// CancelButton, so Esc closes the form too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVlastniM_Edit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ep1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtPopis = new TpvControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJednotka = new TpvControls.MyComboBox();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.btnOk = new TpvControls.MyButton();
            this.txtAktualniMnozstvi = new TpvControls.MyTextBox();
            this.txtMzdaZaMj = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaterialZaMj = new TpvControls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "accept.ico");
            this.imageList1.Images.SetKeyName(1, "cancel.ico");
            this.imageList1.Images.SetKeyName(2, "key_go.ico");
            this.imageList1.Images.SetKeyName(3, "millwheel.ico");
            // 
            // ep1
            // 
            this.ep1.ContainerControl = this;
            // 
            // txtPopis
            // 
            this.txtPopis.BorderColor = System.Drawing.Color.Black;
            this.txtPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPopis.EnableNegativeNumber = false;
            this.txtPopis.Format = "";
            this.txtPopis.FormatForValue = "d";
            this.txtPopis.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtPopis.Location = new System.Drawing.Point(189, 195);
            this.txtPopis.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPopis.MaxValue = 2147483647;
            this.txtPopis.Multiline = true;
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Size = new System.Drawing.Size(191, 41);
            this.txtPopis.TabIndex = 5;
            this.txtPopis.UseAsNumericTextBox = false;
            this.txtPopis.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPopis.WaterMarkText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Popis";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Jednotky tabulky";
            // 
            // cbJednotka
            // 
            this.cbJednotka.BorderColor = System.Drawing.Color.Black;
            this.cbJednotka.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbJednotka.CrossDisabled = false;
            this.cbJednotka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJednotka.FormattingEnabled = true;
            this.cbJednotka.Location = new System.Drawing.Point(189, 168);
            this.cbJednotka.Name = "cbJednotka";
            this.cbJednotka.Size = new System.Drawing.Size(191, 21);
            this.cbJednotka.TabIndex = 4;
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
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(509, 46);
            this.lblGradient1.TabIndex = 62;
            this.lblGradient1.Text = "Vlastní materiálové jednotky";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(401, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Zavřít";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.ImageIndex = 0;
            this.btnOk.ImageList = this.imageList1;
            this.btnOk.Location = new System.Drawing.Point(401, 64);
            this.btnOk.Name = "btnOk";
            this.btnOk.RoundCorners = TpvControls.Corners.All;
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "&Uložit";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtAktualniMnozstvi
            // 
            this.txtAktualniMnozstvi.BorderColor = System.Drawing.Color.Black;
            this.txtAktualniMnozstvi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAktualniMnozstvi.EnableNegativeNumber = false;
            this.txtAktualniMnozstvi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAktualniMnozstvi.Format = "";
            this.txtAktualniMnozstvi.FormatForValue = "d";
            this.txtAktualniMnozstvi.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtAktualniMnozstvi.Location = new System.Drawing.Point(189, 116);
            this.txtAktualniMnozstvi.MaxDblValue = 1.7976931348623157E+308D;
            this.txtAktualniMnozstvi.MaxValue = 2147483647;
            this.txtAktualniMnozstvi.Name = "txtAktualniMnozstvi";
            this.txtAktualniMnozstvi.Size = new System.Drawing.Size(191, 20);
            this.txtAktualniMnozstvi.TabIndex = 2;
            this.txtAktualniMnozstvi.Text = "1";
            this.txtAktualniMnozstvi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAktualniMnozstvi.UseAsNumericTextBox = true;
            this.txtAktualniMnozstvi.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtAktualniMnozstvi.WaterMarkText = "";
            // 
            // txtMzdaZaMj
            // 
            this.txtMzdaZaMj.BorderColor = System.Drawing.Color.Black;
            this.txtMzdaZaMj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMzdaZaMj.EnableNegativeNumber = false;
            this.txtMzdaZaMj.Format = "";
            this.txtMzdaZaMj.FormatForValue = "d";
            this.txtMzdaZaMj.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtMzdaZaMj.Location = new System.Drawing.Point(189, 90);
            this.txtMzdaZaMj.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMzdaZaMj.MaxValue = 2147483647;
            this.txtMzdaZaMj.Name = "txtMzdaZaMj";
            this.txtMzdaZaMj.Size = new System.Drawing.Size(191, 20);
            this.txtMzdaZaMj.TabIndex = 1;
            this.txtMzdaZaMj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMzdaZaMj.UseAsNumericTextBox = true;
            this.txtMzdaZaMj.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMzdaZaMj.WaterMarkText = "";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.Format = "";
            this.txtNazev.FormatForValue = "d";
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtNazev.Location = new System.Drawing.Point(189, 64);
            this.txtNazev.MaxDblValue = 1.7976931348623157E+308D;
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(191, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 60;
            this.label6.Text = "Název";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Jednotka";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Mzda/mj";
            // 
            // txtMaterialZaMj
            // 
            this.txtMaterialZaMj.BorderColor = System.Drawing.Color.Black;
            this.txtMaterialZaMj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterialZaMj.EnableNegativeNumber = false;
            this.txtMaterialZaMj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaterialZaMj.Format = "";
            this.txtMaterialZaMj.FormatForValue = "d";
            this.txtMaterialZaMj.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
            this.txtMaterialZaMj.Location = new System.Drawing.Point(189, 142);
            this.txtMaterialZaMj.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMaterialZaMj.MaxValue = 2147483647;
            this.txtMaterialZaMj.Name = "txtMaterialZaMj";
            this.txtMaterialZaMj.Size = new System.Drawing.Size(191, 20);
            this.txtMaterialZaMj.TabIndex = 3;
            this.txtMaterialZaMj.Text = "1";
            this.txtMaterialZaMj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaterialZaMj.UseAsNumericTextBox = true;
            this.txtMaterialZaMj.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterialZaMj.WaterMarkText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "Materiál (kusy)";
            // 
            // frmVlastniM_Edit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(509, 244);
            this.Controls.Add(this.txtPopis);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbJednotka);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtMaterialZaMj);
            this.Controls.Add(this.txtAktualniMnozstvi);
            this.Controls.Add(this.txtMzdaZaMj);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVlastniM_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Vlastní materiálové jednotky";
            this.Load += new System.EventHandler(this.frmVlastniM_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ep1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code

        #region Event Metody
        /// <summary>
        /// One query returns two result sets: all units sorted by Nazev, and the matching VlastniM
        /// row if there is one.
        /// </summary>
        void frmVlastniM_Edit_Load(object sender, EventArgs e)
        {
            // pokud je Id -1, vkládáme nový záznam
            if (id == -1)
            {
                // nastavuji záhlaví okna
                this.lblGradient1.Text = Translate.LngM("Datové zdroje","New data source");
            }
            // přidám data do cb
            AdoSQLite ado = new AdoSQLite();
            // The unit list is not filtered. The item row is filtered by this.id, so in insert mode it uses -1.
            ado.SetQuery = "select * from VlastniMJ order by Nazev; select * from VlastniM where ID = @parID";
            ado.AddParameter("@parID", this.id);
            DataSet ds = ado.ReturnDataSet();
            // The combo shows Nazev and yields ID as SelectedValue, which is saved as Jednotka.
            this.cbJednotka.DataSource = ds.Tables[0];
            this.cbJednotka.DisplayMember = "Nazev";
            this.cbJednotka.ValueMember = "ID";
            // nastavím hodnotu v cb Jednotka
            this.cbJednotka.SelectedIndex = 0;
            // načtu stávající data
            DataTable dt = ds.Tables[1];
            // Fields are filled only when exactly one row matches. With no row, the designer
            // defaults stay, such as "1" in quantity and material, and the first unit by name
            // stays selected.
            if (dt.Rows.Count == 1)
            {
                this.txtNazev.Text = dt.Rows[0]["Polozka"].ToString();
                this.txtMzdaZaMj.Text = dt.Rows[0]["Mzda"].ToString();
                this.txtAktualniMnozstvi.Text = dt.Rows[0]["AktualniMnozstvi"].ToString();
                this.txtMaterialZaMj.Text = dt.Rows[0]["MaterialZaMj"].ToString();
                this.cbJednotka.SelectedValue = dt.Rows[0]["Jednotka"].ToString();
                this.txtPopis.Text = dt.Rows[0]["Poznamka"].ToString();
            }
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // Ulozeni dat
        void btnOk_Click(object sender, EventArgs e)
        {
            // Every check runs even after a failure, so each bad field gets its own error icon
            // before the single message box.
            int pocetErr = 0;
            // Nastavím všechny povinné položky
            this.ep1.Clear();
            // text
            if (txtNazev.Text.Trim().Length == 0)
            {
                this.ep1.SetError(this.txtNazev, Translate.LngM("Povinná položka", "Mandatory item"));
                pocetErr++;
            }
            // mzda
            if (!fce.IsDouble(this.txtMzdaZaMj.Text))
            {
                this.ep1.SetError(this.txtMzdaZaMj,
                    tpv.Translate.LngM("Položka nemá správný formát!", "Nesprávný formát položky!."));
                pocetErr++;
            }
            // aktualni mnozstvi
            if (!fce.IsDouble(this.txtAktualniMnozstvi.Text))
            {
                this.ep1.SetError(this.txtAktualniMnozstvi,
                    tpv.Translate.LngM("Položka nemá správný formát!", "Nesprávný formát položky!."));
                pocetErr++;
            }
            // material za mj
            if (!fce.IsDouble(this.txtMaterialZaMj.Text))
            {
                this.ep1.SetError(this.txtMaterialZaMj,
                    tpv.Translate.LngM("Položka nemá správný formát!", "Nesprávný formát položky!."));
                pocetErr++;
            }
            // Kontrola vložení jména
            // Dotaz na kontrolu jména

            AdoSQLite ado = new AdoSQLite();
            // Counts rows with the same name under the same parent, leaving out the row being
            // edited. For example, when row 7 keeps its name "A", row 7 is excluded, the count is
            // 0 and the check passes. The name is compared untrimmed, whereas the empty-name check
            // trims it.
            ado.SetQuery = "select count (*) from VlastniM where Polozka = @parPolozka " +
                "AND parent = @parParent AND ID != @parParID";
            ado.AddParameter("@parPolozka", this.txtNazev.Text);
            ado.AddParameter("@parParent", this.idVlastniM);
            ado.AddParameter("@parParID", this.id);
            // The query runs even when earlier checks have already failed, so a duplicate name is
            // flagged at the same time.
            int pocetStejnych = ado.ReturnIntOneValue();
            if (pocetStejnych > 0)
            {
                this.ep1.SetError(this.txtNazev, tpv.Translate.LngM("Položka již existuje.", "Položka již existuje."));
                pocetErr++;
            }
            // Any failed check stops before the database is touched and leaves the form open for
            // correction.
            if (pocetErr > 0)
            {
                MessageBox.Show(tpv.Translate.LngM("zkontrolujte všechny povinné položky.", "check all required fields."),
                                   "Chyba aplikace.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The object that held the count query and its parameters is replaced before the
            // write.
            ado = new AdoSQLite();
            if (this.id == -1)
            {
                //// vkládáme nový záznam ////
                try
                {
                    ado.SetQuery = "insert into VlastniM (Polozka, Parent, Mzda, AktualniMnozstvi, MaterialZaMj, " +
                        "Jednotka, Poznamka, TiK, NMasina, UzivJmeno, UzivJmenoPlne) VALUES (@parPolozka, @parParent, @parMzda, @parAktualniMnozstvi, " +
                        "@parMaterialZaMj, @parJednotka, @parPoznamka, @parTik, @parNMasina, @parUzivJmeno, @parUzivJmenoPlne)";
                    ado.AddParameter("@parPolozka", this.txtNazev.Text);
                    ado.AddParameter("@parParent", this.idVlastniM);
                    // The three numeric fields passed fce.IsDouble above, so the text is passed
                    // here for conversion to a double.
                    ado.AddParameterAsDouble("@parMzda", this.txtMzdaZaMj.Text);
                    ado.AddParameterAsDouble("@parAktualniMnozstvi", this.txtAktualniMnozstvi.Text);
                    ado.AddParameterAsDouble("@parMaterialZaMj", this.txtMaterialZaMj.Text);
                    ado.AddParameter("@parJednotka", this.cbJednotka.SelectedValue);
                    ado.AddParameter("@parPoznamka", this.txtPopis.Text);
                    // These audit columns store the local time, machine name, OS user name and
                    // application logon name. The update branch writes the same columns.
                    ado.AddParameter("@parTik", DateTime.Now);
                    ado.AddParameter("@parNMasina", Environment.MachineName);
                    ado.AddParameter("@parUzivJmeno", Environment.UserName);
                    ado.AddParameter("@parUzivJmenoPlne", App.LogonName);
                    ado.ExecuteCommand();
                    // The log entry uses action PrPr and the field id, which is still -1 in this
                    // branch.
                    log lg = new log(this.Text, -1, (int)LogAkce.PrPr, id);
                    lg.UlozitLog();
                    // Setting OK before Close lets the code that opened the dialog tell a saved
                    // change from a cancel.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On an exception the form stays open with its DialogResult unchanged, so the
                    // user can retry or cancel.
                    new ErrToLog(ex, this.Text, true, "Chyba aplikace.");
                }
            }
            else
            {
                // editujeme stávající záznam
                try
                {
                    // The history query for this table is bound to the same row id and runs
                    // before the update, which uses a new command.
                    ado.SetQuery = fce.GetQueryForSaveHistory("VlastniM");
                    ado.AddParameter("@parID", this.id);
                    ado.ExecuteCommand();
                    ado = new AdoSQLite();
                    ado.SetQuery = "Update VlastniM SET [Polozka] = @parPolozka, [Mzda] = @parMzda, [AktualniMnozstvi] = @parAktualniMnozstvi, " +
                        "[MaterialZaMj] = @parMaterialZaMj, [Jednotka] = @parJednotka, [Poznamka] = @parPoznamka, [TiK] = @parTik, [NMasina] = @parNMasina, " +
                        "[UzivJmeno] = @parUzivJmeno, [UzivJmenoPlne] = @parUzivJmenoPlne WHERE (([ID]=@parID))";
                        ado.AddParameter("@parID", this.id);
                    ado.AddParameter("@parPolozka", this.txtNazev.Text);
                    ado.AddParameterAsDouble("@parMzda", this.txtMzdaZaMj.Text);
                    ado.AddParameterAsDouble("@parAktualniMnozstvi", this.txtAktualniMnozstvi.Text);
                    ado.AddParameterAsDouble("@parMaterialZaMj", this.txtMaterialZaMj.Text);
                    ado.AddParameter("@parJednotka", this.cbJednotka.SelectedValue);
                    ado.AddParameter("@parPoznamka", this.txtPopis.Text);
                    ado.AddParameter("@parTik", DateTime.Now);
                    ado.AddParameter("@parNMasina", Environment.MachineName);
                    ado.AddParameter("@parUzivJmeno", Environment.UserName);
                    ado.AddParameter("@parUzivJmenoPlne", App.LogonName);
                    ado.ExecuteCommand();
                    // Edits are logged with action PrEd and the id of the edited row.
                    log lg = new log(this.Text, -1, (int)LogAkce.PrEd, id);
                    lg.UlozitLog();
                    this.DialogResult = DialogResult.OK;

                    this.Close();
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, this.Text, true, "Chyba aplikace.");
                }
            }
        }

        #endregion event Metody
    }
}
