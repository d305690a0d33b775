/*
 * A modal dialog that adds or edits one row of KlempDilyKoeficienty in a SQLite database, for one
 * TypKlempId given by the caller. The Load handler fills the quantity and unit combos and the
 * row's fields from a single three-statement query. Save checks every field plus name uniqueness,
 * then inserts or updates inside one transaction, committing only after every statement has run.
 * Ticking Default first clears Def on all rows of the same type, so the saved row becomes the
 * type's only default. DialogResult is OK only after a successful save.
 */
namespace TpvEdit
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using TpvControls;
    using tpv;

    public class frmKlempDilyKoeficienty_Edit : Form
    {
        /// <summary>
        /// -1 marks a new record: Load shows "Pridat" and Save inserts; any other value is the Id
        /// that Save updates and that history and log entries refer to.
        /// </summary>
        private int _Id = -1;
        /// <summary>
        /// Scopes the duplicate-name check and the Def reset, and is written as TypKlempId on
        /// insert; an update never changes the row's type.
        /// </summary>
        private int _IdTyp = -1;
        private CheckBox cbxDefault;
        private IContainer components;
        private ImageList imageList1;
        private ErrorProvider MyErrorProvider1;
        private MyRtbSubSrcipt MyRtbSubSrcipt1;
        private MyComboBox MyUnits;
        internal MyTextBox txt_Koef;
        internal MyComboBox txt_Klice;
        internal MyTextBox txt_MinDelka;
        internal MyTextBox txt_MinDelkaOrder;
        internal MyTextBox txt_Nazev;
        private MylblGradient TxtNadpis;
        private MyButton btn_Storno;
        private MyButton btn_Save;
        private Label label6;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label3;

        /// <summary>
        /// Only stores the ids; nothing is read until the Load event, so both values must be passed
        /// before the form is shown.
        /// </summary>
        public frmKlempDilyKoeficienty_Edit(int id, int id_Typ)
        {
            this.InitializeComponent();
            this._Id = id;
            this._IdTyp = id_Typ;
        }

        /// <summary>
        /// components owns the image list and error provider created in InitializeComponent, so
        /// they are released with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers btn_Save through AcceptButton and Esc triggers btn_Storno through
        /// CancelButton. txt_Nazev has UseAsNumericTextBox off, so it takes free text, while the
        /// three length and coefficient boxes are numeric and reject negatives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmKlempDilyKoeficienty_Edit));
            this.imageList1 = new ImageList(this.components);
            this.MyErrorProvider1 = new ErrorProvider(this.components);
            this.MyRtbSubSrcipt1 = new MyRtbSubSrcipt();
            this.MyUnits = new MyComboBox();
            this.txt_MinDelkaOrder = new MyTextBox();
            this.txt_Klice = new MyComboBox();
            this.TxtNadpis = new MylblGradient();
            this.btn_Storno = new MyButton();
            this.btn_Save = new MyButton();
            this.txt_Koef = new MyTextBox();
            this.txt_MinDelka = new MyTextBox();
            this.txt_Nazev = new MyTextBox();
            this.label6 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.cbxDefault = new CheckBox();
            ((ISupportInitialize) this.MyErrorProvider1).BeginInit();
            base.SuspendLayout();
            this.imageList1.ImageStream = (ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "disk_blue_ok.png");
            this.imageList1.Images.SetKeyName(1, "delete.png");
            this.imageList1.Images.SetKeyName(2, "recycle.png");
            this.imageList1.Images.SetKeyName(3, "1rightarrow.png");
            this.MyErrorProvider1.ContainerControl = this;
            this.MyRtbSubSrcipt1.BackColor = SystemColors.Control;
            this.MyRtbSubSrcipt1.BorderStyle = BorderStyle.None;
            this.MyRtbSubSrcipt1.CustomCharOffset = -3;
            this.MyRtbSubSrcipt1.CustomFontSize = -2;
            this.MyRtbSubSrcipt1.Location = new Point(15, 92);
            this.MyRtbSubSrcipt1.Name = "myRtbSubSrcipt1";
            this.MyRtbSubSrcipt1.ReadOnly = true;
            this.MyRtbSubSrcipt1.Size = new Size(104, 18);
            this.MyRtbSubSrcipt1.SubScriptText = "2";
            this.MyRtbSubSrcipt1.TabIndex = 0x5a;
            this.MyRtbSubSrcipt1.TabStop = false;
            this.MyRtbSubSrcipt1.Text = "Délka klempu m";
            this.MyRtbSubSrcipt1.UseSubScript = true;
            this.MyUnits.BorderColor = Color.Black;
            this.MyUnits.BorderStyle = ButtonBorderStyle.Solid;
            this.MyUnits.CrossDisabled = false;
            this.MyUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MyUnits.FormattingEnabled = true;
            this.MyUnits.Location = new Point(126, 89);
            this.MyUnits.Name = "MyUnits";
            this.MyUnits.Size = new Size(0x9c, 0x15);
            this.MyUnits.TabIndex = 1;
            this.txt_MinDelkaOrder.BorderColor = Color.Black;
            this.txt_MinDelkaOrder.BorderStyle = BorderStyle.FixedSingle;
            this.txt_MinDelkaOrder.EnableNegativeNumber = false;
            this.txt_MinDelkaOrder.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txt_MinDelkaOrder.InputType = MyTextBox.InputTypeEnum.Decimal;
            this.txt_MinDelkaOrder.Location = new Point(126, 168);
            this.txt_MinDelkaOrder.MaxDblValue = 1.7976931348623157E+308;
            this.txt_MinDelkaOrder.MaxValue = 0x7fffffff;
            this.txt_MinDelkaOrder.Name = "txt_MinDelkaOrder";
            this.txt_MinDelkaOrder.Size = new Size(156, 20);
            this.txt_MinDelkaOrder.TabIndex = 4;
            this.txt_MinDelkaOrder.UseAsNumericTextBox = true;
            this.txt_MinDelkaOrder.WaterMarkColor = Color.Gray;
            this.txt_MinDelkaOrder.WaterMarkText = "";
            this.txt_Klice.BorderColor = Color.Black;
            this.txt_Klice.BorderStyle = ButtonBorderStyle.Solid;
            this.txt_Klice.CrossDisabled = false;
            this.txt_Klice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txt_Klice.FormattingEnabled = true;
            this.txt_Klice.Location = new Point(126, 194);
            this.txt_Klice.Name = "txt_Klice";
            this.txt_Klice.Size = new Size(0x9c, 0x15);
            this.txt_Klice.TabIndex = 6;
            this.TxtNadpis.Barva1 = Color.DimGray;
            this.TxtNadpis.Barva2 = Color.Black;
            this.TxtNadpis.BarvaPera = Color.Black;
            this.TxtNadpis.Dock = DockStyle.Top;
            this.TxtNadpis.Font = new Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.TxtNadpis.ForeColor = Color.White;
            this.TxtNadpis.LinGradMode = LinearGradientMode.Vertical;
            this.TxtNadpis.Location = new Point(0, 0);
            this.TxtNadpis.Name = "TxtNadpis";
            this.TxtNadpis.Size = new Size(0x199, 0x2e);
            this.TxtNadpis.TabIndex = 0x59;
            this.TxtNadpis.Text = "Editovat";
            this.TxtNadpis.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Storno.BackColor = Color.Gainsboro;
            this.btn_Storno.DialogResult = DialogResult.Cancel;
            this.btn_Storno.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Storno.ImageIndex = 1;
            this.btn_Storno.ImageList = this.imageList1;
            this.btn_Storno.Location = new Point(296, 216);
            this.btn_Storno.Name = "btn_Storno";
            this.btn_Storno.RoundCorners = Corners.All;
            this.btn_Storno.Size = new Size(0x65, 0x17);
            this.btn_Storno.TabIndex = 8;
            this.btn_Storno.Text = "BtnStornoEditOnlyc";
            this.btn_Storno.Click += new EventHandler(this.btn_Storno_Click);
            this.btn_Save.BackColor = Color.Gainsboro;
            this.btn_Save.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Save.ImageIndex = 0;
            this.btn_Save.ImageList = this.imageList1;
            this.btn_Save.Location = new Point(296, 63);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.RoundCorners = Corners.All;
            this.btn_Save.Size = new Size(0x65, 0x17);
            this.btn_Save.TabIndex = 7;
            this.btn_Save.Text = "BtnSave";
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.txt_Koef.BorderColor = Color.Black;
            this.txt_Koef.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Koef.EnableNegativeNumber = false;
            this.txt_Koef.InputType = MyTextBox.InputTypeEnum.Decimal;
            this.txt_Koef.Location = new Point(126, 142);
            this.txt_Koef.MaxDblValue = 1.7976931348623157E+308;
            this.txt_Koef.MaxValue = 0x7fffffff;
            this.txt_Koef.Name = "txt_Koef";
            this.txt_Koef.Size = new Size(156, 20);
            this.txt_Koef.TabIndex = 3;
            this.txt_Koef.UseAsNumericTextBox = true;
            this.txt_Koef.WaterMarkColor = Color.Gray;
            this.txt_Koef.WaterMarkText = "";
            this.txt_MinDelka.BorderColor = Color.Black;
            this.txt_MinDelka.BorderStyle = BorderStyle.FixedSingle;
            this.txt_MinDelka.EnableNegativeNumber = false;
            this.txt_MinDelka.InputType = MyTextBox.InputTypeEnum.Decimal;
            this.txt_MinDelka.Location = new Point(126, 116);
            this.txt_MinDelka.MaxDblValue = 1.7976931348623157E+308;
            this.txt_MinDelka.MaxValue = 0x7fffffff;
            this.txt_MinDelka.Name = "txt_MinDelka";
            this.txt_MinDelka.Size = new Size(156, 20);
            this.txt_MinDelka.TabIndex = 2;
            this.txt_MinDelka.UseAsNumericTextBox = true;
            this.txt_MinDelka.WaterMarkColor = Color.Gray;
            this.txt_MinDelka.WaterMarkText = "";
            this.txt_Nazev.BorderColor = Color.Black;
            this.txt_Nazev.BorderStyle = BorderStyle.FixedSingle;
            this.txt_Nazev.EnableNegativeNumber = false;
            this.txt_Nazev.InputType = MyTextBox.InputTypeEnum.Decimal;
            this.txt_Nazev.Location = new Point(126, 63);
            this.txt_Nazev.MaxDblValue = 1.7976931348623157E+308;
            this.txt_Nazev.MaxValue = 0x7fffffff;
            this.txt_Nazev.Name = "txt_Nazev";
            this.txt_Nazev.Size = new Size(156, 20);
            this.txt_Nazev.TabIndex = 0;
            this.txt_Nazev.UseAsNumericTextBox = false;
            this.txt_Nazev.WaterMarkColor = Color.Gray;
            this.txt_Nazev.WaterMarkText = "";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 65);
            this.label6.Name = "label6";
            this.label6.Size = new Size(41, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "BtnName";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 170);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "Mnozstvi";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 144);
            this.label2.Name = "label2";
            this.label2.Size = new Size(23, 13);
            this.label2.TabIndex = 83;
            this.label2.Text = "Koeficient";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 197);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "Min. délka";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 118);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Min. délka";
            this.cbxDefault.AutoSize = true;
            this.cbxDefault.Location = new Point(126, 226);
            this.cbxDefault.Name = "cbxDefault";
            this.cbxDefault.Size = new Size(129, 17);
            this.cbxDefault.TabIndex = 116;
            this.cbxDefault.Text = "Default";
            this.cbxDefault.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btn_Save;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btn_Storno;
            base.ClientSize = new Size(0x199, 0xfb);
            base.Controls.Add(this.cbxDefault);
            base.Controls.Add(this.MyRtbSubSrcipt1);
            base.Controls.Add(this.MyUnits);
            base.Controls.Add(this.txt_MinDelkaOrder);
            base.Controls.Add(this.txt_Klice);
            base.Controls.Add(this.TxtNadpis);
            base.Controls.Add(this.btn_Storno);
            base.Controls.Add(this.btn_Save);
            base.Controls.Add(this.txt_Koef);
            base.Controls.Add(this.txt_MinDelka);
            base.Controls.Add(this.txt_Nazev);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmKlempDilyKoeficienty_Edit";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "Editovat";
            base.Load += new EventHandler(this.frmKlempDilyKoeficienty_Edit_Load);
            ((ISupportInitialize) this.MyErrorProvider1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Save sets DialogResult and closes only on success, so a failed check or error leaves the
        /// dialog open with the entries kept.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btn_Storno_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so the caller sees Cancel and nothing is
            // written.
            base.Close();
        }

        private void frmKlempDilyKoeficienty_Edit_Load(object sender, EventArgs e)
        {
            if (this._Id == -1)
            {
                this.TxtNadpis.Text = "Pridat";
            }
            AdoSQLite ado = new AdoSQLite();
            // Result sets arrive in statement order, and the indexes below rely on it: 0 is the
            // Mnozstvi list, 1 is the edited row, 2 is the units sorted by Popis.
            ado.SetQuery = "Select Mnozstvi,Id From Mnozstvi  ;Select Id,Nazev,MinDelka,MinDelkaOrder,Koeficient,CiselnaRada,UnitId,Def From KlempDilyKoeficienty Where Id = @Id;Select Id,Popis From Unit Order By Popis";
            ado.AddParameter("Id", this._Id);
            DataSet ds = ado.ReturnDataSet();
            this.txt_Klice.DataSource = ds.Tables[0];
            this.txt_Klice.DisplayMember = "Mnozstvi";
            this.txt_Klice.ValueMember = "Id";
            // Index 0 is the default for a new record; an empty Mnozstvi or Unit table makes this
            // assignment throw, so both must hold at least one row.
            this.txt_Klice.SelectedIndex = 0;
            this.MyUnits.DataSource = ds.Tables[2];
            this.MyUnits.DisplayMember = "Popis";
            this.MyUnits.ValueMember = "Id";
            this.MyUnits.SelectedIndex = 0;
            DataTable koef = ds.Tables[1];
            // Only an existing Id yields exactly one row; for a new record the fields stay empty
            // and the combos keep their first entries.
            if (koef.Rows.Count == 1)
            {
                this.txt_Nazev.Text = koef.Rows[0]["Nazev"].ToString();
                this.txt_MinDelka.Text = koef.Rows[0]["MinDelka"].ToString();
                this.txt_MinDelkaOrder.Text = koef.Rows[0]["MinDelkaOrder"].ToString();
                this.txt_Koef.Text = koef.Rows[0]["Koeficient"].ToString();
                // CiselnaRada stores the Mnozstvi Id chosen in txt_Klice, as written by Save, so
                // it is matched back against that combo's ValueMember.
                this.txt_Klice.SelectedValue = koef.Rows[0]["CiselnaRada"].ToString();
                this.MyUnits.SelectedValue = koef.Rows[0]["UnitId"].ToString();
                this.cbxDefault.Checked = fce.ReturnBoolean(koef.Rows[0]["Def"].ToString(), false);
            }
        }

        private void Save()
        {
            int pocetChyb = 0;
            // Every check runs and adds to pocetChyb instead of returning early, so all invalid fields
            // are marked at once before the single message box.
            this.MyErrorProvider1.Clear();
            // Trimming makes a name of only spaces count as empty.
            if (this.txt_Nazev.Text.Trim().Length == 0)
            {
                this.MyErrorProvider1.SetError(this.txt_Nazev, Translate.LngM("CastKlempDilyKoeficientyNazev", "NazevJeJiz"));
                pocetChyb++;
            }
            // The three numeric fields are checked by fce.IsDouble, so these are the only values
            // that reach AddParameterAsDouble below.
            if (!fce.IsDouble(this.txt_MinDelka.Text))
            {
                this.MyErrorProvider1.SetError(this.txt_MinDelka, Translate.LngM("NeplatneCilo", "KoeficientMustBeDecimalNum"));
                pocetChyb++;
            }
            if (!fce.IsDouble(this.txt_Koef.Text))
            {
                this.MyErrorProvider1.SetError(this.txt_Koef, Translate.LngM("NeplatneCilo", "KoeficientMustBeDecimalNum"));
                pocetChyb++;
            }
            if (!fce.IsDouble(this.txt_MinDelkaOrder.Text))
            {
                this.MyErrorProvider1.SetError(this.txt_MinDelkaOrder, Translate.LngM("NeplatneCilo", "KoeficientMustBeDecimalNum"));
                pocetChyb++;
            }
            AdoSQLite ado = new AdoSQLite();
            // Runs even when earlier checks failed. A clash needs the same name, type and unit,
            // and Id <> @Id excludes the row itself. Editing row 7 without renaming matches only
            // row 7 and passes, while a new record with -1 excludes no real row.
            ado.SetQuery = "Select Count(*) From KlempDilyKoeficienty Where Nazev = @nazev and TypKlempId = @TypKlempId and UnitId = @UnitId and Id <> @Id";
            ado.AddParameter("nazev", this.txt_Nazev.Text);
            ado.AddParameter("TypKlempId", this._IdTyp);
            ado.AddParameter("UnitId", this.MyUnits.SelectedValue);
            ado.AddParameter("Id", this._Id);
            int pocetStejnych = ado.ReturnIntOneValue();
            if (pocetStejnych > 0)
            {
                this.MyErrorProvider1.SetError(this.txt_Nazev, Translate.LngM("NazevJeJiz", "NazevJeJiz"));
                pocetChyb++;
            }
            // One message covers all errors; each field already shows its own error icon.
            if (pocetChyb > 0)
            {
                MessageBox.Show(Translate.LngM("Chyba", "ZkontrolujteZadaneData"), "Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Each statement below runs in one transaction that ConfirmTransaction commits,
                // and on failure the catch rolls back the Def reset and history copy as well.
                ado = new AdoSQLite();
                try
                {
                    if (this._Id == -1)
                    {
                        // Clearing first and then inserting with Def 1 leaves exactly one default
                        // per type; with the box unticked, the existing defaults stay.
                        if (this.cbxDefault.Checked)
                        {
                            ado.SetQuery = "Update KlempDilyKoeficienty Set Def = 0 Where TypKlempId = @TypKlempId";
                            ado.AddParameter("TypKlempId", this._IdTyp);
                            ado.ExcecuteCommandTransaction();
                        }
                        // The Ins_ columns record when, on which computer, by which Windows user
                        // and under which application logon the row was created.
                        ado.SetQuery = "Insert Into KlempDilyKoeficienty(Nazev,MinDelka,MinDelkaOrder,Koeficient,CiselnaRada,UnitId,Def,TypKlempId,Ins_Date,Ins_Pc,Ins_User,Ins_App) Values (@nazev,@MinDelka,@MinDelkaOrder,@koef,@cis,@UnitId,@Def,@TypKlempId,@Ins_Date,@Ins_Pc,@Ins_User,@Ins_App)";
                        ado.AddParameter("nazev", this.txt_Nazev.Text);
                        ado.AddParameterAsDouble("MinDelka", this.txt_MinDelka.Text);
                        ado.AddParameterAsDouble("MinDelkaOrder", this.txt_MinDelkaOrder.Text);
                        ado.AddParameterAsDouble("koef", this.txt_Koef.Text);
                        ado.AddParameter("cis", this.txt_Klice.SelectedValue);
                        ado.AddParameter("UnitId", this.MyUnits.SelectedValue);
                        ado.AddParameterAsBoolean("Def", this.cbxDefault.Checked);
                        ado.AddParameter("TypKlempId", this._IdTyp);
                        ado.AddParameter("Ins_Date", DateTime.Now);
                        ado.AddParameter("Ins_Pc", Environment.MachineName);
                        ado.AddParameter("Ins_User", Environment.UserName);
                        ado.AddParameter("Ins_App", tpv.App.LogonName);
                        ado.ExcecuteCommandTransaction();
                        ado.ConfirmTransaction();
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                    else
                    {
                        // The history query runs before the Def reset and the update, so it sees
                        // the row's values as they were before this save.
                        ado.SetQuery = fce.GetQueryForSaveHistory("KlempDilyKoeficienty");
                        ado.AddParameter("Id", this._Id);
                        ado.ExcecuteCommandTransaction();

                        if (this.cbxDefault.Checked)
                        {
                            ado.SetQuery = "Update KlempDilyKoeficienty Set Def = 0 Where TypKlempId = @TypKlempId";
                            ado.AddParameter("TypKlempId", this._IdTyp);
                            ado.ExcecuteCommandTransaction();
                        }
                        // Upd_ columns mirror the insert's Ins_ audit values.
                        ado.SetQuery = "Update KlempDilyKoeficienty Set Nazev = @nazev,MinDelka = @MinDelka,MinDelkaOrder = @MinDelkaOrder,Koeficient = @koef,CiselnaRada = @cis,UnitId = @UnitId,Def = @Def, Upd_Date = @Upd_Date,Upd_Pc = @Upd_Pc,Upd_User = @Upd_User,Upd_App = @Upd_App Where Id = @Id";
                        ado.AddParameter("Id", this._Id);
                        ado.AddParameter("nazev", this.txt_Nazev.Text);
                        ado.AddParameterAsDouble("MinDelka", this.txt_MinDelka.Text);
                        ado.AddParameterAsDouble("MinDelkaOrder", this.txt_MinDelkaOrder.Text);
                        ado.AddParameterAsDouble("koef", this.txt_Koef.Text);
                        ado.AddParameter("cis", this.txt_Klice.SelectedValue);
                        ado.AddParameter("UnitId", this.MyUnits.SelectedValue);
                        ado.AddParameterAsBoolean("Def", this.cbxDefault.Checked);
                        ado.AddParameter("Upd_Date", DateTime.Now);
                        ado.AddParameter("Upd_Pc", Environment.MachineName);
                        ado.AddParameter("Upd_User", Environment.UserName);
                        ado.AddParameter("Upd_App", tpv.App.LogonName);
                        ado.ExcecuteCommandTransaction();
                        ado.ConfirmTransaction();
                        // A log entry is written only for edits, after the commit, with the form
                        // title and this row's Id.
                        log log = new log(this.Text, -1, 5, this._Id);
                        log.UlozitLog();
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                }
                catch (Exception exception)
                {
                    // Rolls back everything done since the transaction started; the error is
                    // logged and shown with the form title, and the dialog stays open.
                    ado.RejectTransaction();
                    new ErrToLog(exception, this.Text, true, "Data");
                }
            }
        }
    }
}
