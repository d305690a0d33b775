/*
 * Edits one NatreryKoef row for a given type id, or creates one when the row id is -1. Form_Load
 * fills the role combo from UzivatelRole and, if the row exists, copies its columns into the
 * inputs. Ulozit checks every input, rejects a Koeficient already used by another row of the same
 * type, then inserts or updates through a single AdoSQLite object. On success DialogResult becomes
 * OK before the form closes, so callers can tell a save from Storno.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Dialog for one coefficient row; the caller supplies the row id (-1 for a new row) and the
    /// type id the row belongs to.
    /// </summary>
    public class frmNatrery_Koef_Edit : Form
    {
        private System.ComponentModel.IContainer components;
        private ImageList imgList;
        private ErrorProvider errP;
        internal MyTextBox txtDle_No;
        internal MyComboBox cmbRole;
        private MylblGradient lblGradient1;
        private MyButton btnStorno;
        private MyButton btnUlozit;
        internal MyTextBox txtDoNej;
        internal MyTextBox txtZaS;
        internal MyTextBox txtNazev;
        private Label lblNazev;
        private Label lblDle_No;
        private Label lblDoNej;
        private Label lblRole;
        private Label lblZaS;
        internal MyTextBox txtLitry;
        internal MyTextBox txtBodTvarnuti;
        private Label lblLitry;
        private Label lblBodTvarnuti;
        private CheckBox chkVychozi;

        /// <summary>
        /// -1 marks a new record: Form_Load shows the "new" title and Ulozit inserts instead of
        /// updating.
        /// </summary>
        int _id = -1;
        /// <summary>
        /// Scopes the duplicate-name check and the Vychozi reset, and is written to IdTyp only on
        /// insert; updates never change a row's type.
        /// </summary>
        int _id_Typ = -1;
        public frmNatrery_Koef_Edit(int id, int id_Typ)
        {
            InitializeComponent();
            _id = id;
            _id_Typ = id_Typ;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Storno has DialogResult Cancel and is the CancelButton, and Uložit is the AcceptButton,
        /// so Esc closes and Enter runs Ulozit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNatrery_Koef_Edit));
            imgList = new ImageList(components);
            errP = new ErrorProvider(components);
            txtDle_No = new MyTextBox();
            cmbRole = new MyComboBox();
            lblGradient1 = new MylblGradient();
            btnStorno = new MyButton();
            btnUlozit = new MyButton();
            txtDoNej = new MyTextBox();
            txtZaS = new MyTextBox();
            txtNazev = new MyTextBox();
            lblNazev = new Label();
            lblDle_No = new Label();
            lblDoNej = new Label();
            lblRole = new Label();
            lblZaS = new Label();
            lblBodTvarnuti = new Label();
            lblLitry = new Label();
            txtBodTvarnuti = new MyTextBox();
            txtLitry = new MyTextBox();
            chkVychozi = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)errP).BeginInit();
            this.SuspendLayout();
            // imgList
            imgList.ImageStream = (ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = Color.Transparent;
            imgList.Images.SetKeyName(0, "image0.png");
            imgList.Images.SetKeyName(1, "image1.png");
            imgList.Images.SetKeyName(2, "image2.png");
            imgList.Images.SetKeyName(3, "image3.png");
            // errP
            errP.ContainerControl = this;
            // txtDle_No
            txtDle_No.BorderColor = Color.Black;
            txtDle_No.BorderStyle = BorderStyle.FixedSingle;
            txtDle_No.EnableNegativeNumber = false;
            txtDle_No.Font = new Font("Microsoft Sans Serif", 8.25f);
            txtDle_No.Format = string.Empty;
            txtDle_No.FormatForValue = string.Empty;
            txtDle_No.InputType = MyTextBox.InputTypeEnum.Text;
            txtDle_No.Location = new Point(164, 146);
            txtDle_No.MaxDblValue = double.MaxValue;
            txtDle_No.MaxValue = int.MaxValue;
            txtDle_No.Name = "txtDle_No";
            txtDle_No.Size = new Size(156, 20);
            txtDle_No.TabIndex = 3;
            txtDle_No.UseAsNumericTextBox = true;
            txtDle_No.WaterMarkColor = Color.Gray;
            txtDle_No.WaterMarkText = string.Empty;
            // cmbRole
            cmbRole.BorderColor = Color.Black;
            cmbRole.BorderStyle = ButtonBorderStyle.Solid;
            cmbRole.CrossDisabled = false;
            cmbRole.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRole.FormattingEnabled = true;
            cmbRole.Location = new Point(164, 172);
            cmbRole.Name = "cmbRole";
            cmbRole.Size = new Size(156, 21);
            cmbRole.TabIndex = 4;
            // lblGradient1
            lblGradient1.Barva1 = Color.DimGray;
            lblGradient1.Barva2 = Color.Black;
            lblGradient1.BarvaPera = Color.Black;
            lblGradient1.Dock = DockStyle.Top;
            lblGradient1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
            lblGradient1.ForeColor = Color.White;
            lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblGradient1.Location = new Point(0, 0);
            lblGradient1.Name = "lblGradient1";
            lblGradient1.Size = new Size(442, 46);
            lblGradient1.TabIndex = 106;
            lblGradient1.Text = "Koeficienty";
            lblGradient1.TextAlign = ContentAlignment.MiddleCenter;
            // btnStorno
            btnStorno.BackColor = Color.Gainsboro;
            btnStorno.DialogResult = DialogResult.Cancel;
            btnStorno.ImageAlign = ContentAlignment.MiddleLeft;
            btnStorno.ImageIndex = 1;
            btnStorno.ImageList = imgList;
            btnStorno.Location = new Point(334, 245);
            btnStorno.Name = "btnStorno";
            btnStorno.RoundCorners = Corners.All;
            btnStorno.Size = new Size(101, 23);
            btnStorno.TabIndex = 13;
            btnStorno.Text = "Storno";
            btnStorno.Click += new EventHandler((s, ev) => Close());
            // btnUlozit
            btnUlozit.BackColor = Color.Gainsboro;
            btnUlozit.ImageAlign = ContentAlignment.MiddleLeft;
            btnUlozit.ImageIndex = 0;
            btnUlozit.ImageList = imgList;
            btnUlozit.Location = new Point(334, 68);
            btnUlozit.Name = "btnUlozit";
            btnUlozit.RoundCorners = Corners.All;
            btnUlozit.Size = new Size(101, 23);
            btnUlozit.TabIndex = 12;
            btnUlozit.Text = "Uložit";
            btnUlozit.Click += new EventHandler(Ulozit);
            // txtDoNej
            txtDoNej.BorderColor = Color.Black;
            txtDoNej.BorderStyle = BorderStyle.FixedSingle;
            txtDoNej.EnableNegativeNumber = false;
            txtDoNej.Format = string.Empty;
            txtDoNej.FormatForValue = string.Empty;
            txtDoNej.InputType = MyTextBox.InputTypeEnum.Text;
            txtDoNej.Location = new Point(164, 120);
            txtDoNej.MaxDblValue = double.MaxValue;
            txtDoNej.MaxValue = int.MaxValue;
            txtDoNej.Name = "txtDoNej";
            txtDoNej.Size = new Size(156, 20);
            txtDoNej.TabIndex = 2;
            txtDoNej.UseAsNumericTextBox = true;
            txtDoNej.WaterMarkColor = Color.Gray;
            txtDoNej.WaterMarkText = string.Empty;
            // txtZaS
            txtZaS.BorderColor = Color.Black;
            txtZaS.BorderStyle = BorderStyle.FixedSingle;
            txtZaS.EnableNegativeNumber = false;
            txtZaS.Format = string.Empty;
            txtZaS.FormatForValue = string.Empty;
            txtZaS.InputType = MyTextBox.InputTypeEnum.Text;
            txtZaS.Location = new Point(164, 94);
            txtZaS.MaxDblValue = double.MaxValue;
            txtZaS.MaxValue = int.MaxValue;
            txtZaS.Name = "txtZaS";
            txtZaS.Size = new Size(156, 20);
            txtZaS.TabIndex = 1;
            txtZaS.UseAsNumericTextBox = true;
            txtZaS.WaterMarkColor = Color.Gray;
            txtZaS.WaterMarkText = string.Empty;
            // txtNazev
            txtNazev.BorderColor = Color.Black;
            txtNazev.BorderStyle = BorderStyle.FixedSingle;
            txtNazev.EnableNegativeNumber = false;
            txtNazev.Format = string.Empty;
            txtNazev.FormatForValue = string.Empty;
            txtNazev.InputType = MyTextBox.InputTypeEnum.Text;
            txtNazev.Location = new Point(164, 68);
            txtNazev.MaxDblValue = double.MaxValue;
            txtNazev.MaxValue = int.MaxValue;
            txtNazev.Name = "txtNazev";
            txtNazev.Size = new Size(156, 20);
            txtNazev.TabIndex = 0;
            txtNazev.UseAsNumericTextBox = false;
            txtNazev.WaterMarkColor = Color.Gray;
            txtNazev.WaterMarkText = string.Empty;
            // lblNazev
            lblNazev.AutoSize = true;
            lblNazev.Location = new Point(13, 70);
            lblNazev.Name = "lblNazev";
            lblNazev.Size = new Size(41, 13);
            lblNazev.TabIndex = 105;
            lblNazev.Text = "Koeficient";
            // lblDle_No
            lblDle_No.AutoSize = true;
            lblDle_No.Location = new Point(13, 148);
            lblDle_No.Name = "lblDle_No";
            lblDle_No.Size = new Size(83, 13);
            lblDle_No.TabIndex = 102;
            lblDle_No.Text = "Datum výroby";
            // lblDoNej
            lblDoNej.AutoSize = true;
            lblDoNej.Location = new Point(13, 122);
            lblDoNej.Name = "lblDoNej";
            lblDoNej.Size = new Size(23, 13);
            lblDoNej.TabIndex = 100;
            lblDoNej.Text = "Teplota destilace";
            // lblRole
            lblRole.AutoSize = true;
            lblRole.Location = new Point(13, 175);
            lblRole.Name = "lblRole";
            lblRole.Size = new Size(67, 13);
            lblRole.TabIndex = 104;
            lblRole.Text = "Role";
            // lblZaS
            lblZaS.AutoSize = true;
            lblZaS.Location = new Point(13, 96);
            lblZaS.Name = "lblZaS";
            lblZaS.Size = new Size(53, 13);
            lblZaS.TabIndex = 103;
            lblZaS.Text = "Koef. dle";
            // lblBodTvarnuti
            lblBodTvarnuti.AutoSize = true;
            lblBodTvarnuti.Location = new Point(13, 201);
            lblBodTvarnuti.Name = "lblBodTvarnuti";
            lblBodTvarnuti.Size = new Size(119, 13);
            lblBodTvarnuti.TabIndex = 100;
            lblBodTvarnuti.Text = "Odečítání";
            // lblLitry
            lblLitry.AutoSize = true;
            lblLitry.Location = new Point(13, 227);
            lblLitry.Name = "lblLitry";
            lblLitry.Size = new Size(121, 13);
            lblLitry.TabIndex = 102;
            lblLitry.Text = "Editovat koeficient";
            // txtBodTvarnuti
            txtBodTvarnuti.BorderColor = Color.Black;
            txtBodTvarnuti.BorderStyle = BorderStyle.FixedSingle;
            txtBodTvarnuti.EnableNegativeNumber = false;
            txtBodTvarnuti.Format = string.Empty;
            txtBodTvarnuti.FormatForValue = string.Empty;
            txtBodTvarnuti.InputType = MyTextBox.InputTypeEnum.Text;
            txtBodTvarnuti.Location = new Point(164, 199);
            txtBodTvarnuti.MaxDblValue = double.MaxValue;
            txtBodTvarnuti.MaxValue = int.MaxValue;
            txtBodTvarnuti.Name = "txtBodTvarnuti";
            txtBodTvarnuti.Size = new Size(156, 20);
            txtBodTvarnuti.TabIndex = 5;
            txtBodTvarnuti.UseAsNumericTextBox = true;
            txtBodTvarnuti.WaterMarkColor = Color.Gray;
            txtBodTvarnuti.WaterMarkText = string.Empty;
            // txtLitry
            txtLitry.BorderColor = Color.Black;
            txtLitry.BorderStyle = BorderStyle.FixedSingle;
            txtLitry.EnableNegativeNumber = false;
            txtLitry.Font = new Font("Microsoft Sans Serif", 8.25f);
            txtLitry.Format = string.Empty;
            txtLitry.FormatForValue = string.Empty;
            txtLitry.InputType = MyTextBox.InputTypeEnum.Text;
            txtLitry.Location = new Point(164, 225);
            txtLitry.MaxDblValue = double.MaxValue;
            txtLitry.MaxValue = int.MaxValue;
            txtLitry.Name = "txtLitry";
            txtLitry.Size = new Size(156, 20);
            txtLitry.TabIndex = 6;
            txtLitry.UseAsNumericTextBox = true;
            txtLitry.WaterMarkColor = Color.Gray;
            txtLitry.WaterMarkText = string.Empty;
            // chkVychozi
            chkVychozi.AutoSize = true;
            chkVychozi.Location = new Point(164, 251);
            chkVychozi.Name = "chkVychozi";
            chkVychozi.Size = new Size(129, 17);
            chkVychozi.TabIndex = 117;
            chkVychozi.Text = "Výchozí";
            chkVychozi.UseVisualStyleBackColor = true;
            // frmNatrery_Koef_Edit
            AcceptButton = btnUlozit;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnStorno;
            ClientSize = new Size(442, 278);
            this.Controls.Add(chkVychozi);
            this.Controls.Add(txtLitry);
            this.Controls.Add(txtDle_No);
            this.Controls.Add(cmbRole);
            this.Controls.Add(lblGradient1);
            this.Controls.Add(btnStorno);
            this.Controls.Add(btnUlozit);
            this.Controls.Add(txtBodTvarnuti);
            this.Controls.Add(txtDoNej);
            this.Controls.Add(txtZaS);
            this.Controls.Add(txtNazev);
            this.Controls.Add(lblLitry);
            this.Controls.Add(lblNazev);
            this.Controls.Add(lblBodTvarnuti);
            this.Controls.Add(lblDle_No);
            this.Controls.Add(lblDoNej);
            this.Controls.Add(lblRole);
            this.Controls.Add(lblZaS);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "frmNatrery_Koef_Edit";
            ShowIcon = false;
            ShowInTaskbar = false;
            this.Text = "Koeficienty";
            Load += new EventHandler(Form_Load);
            ((System.ComponentModel.ISupportInitialize)errP).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs once on Load, after the constructor has set _id, so the query below already sees
        /// the right id.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            if (_id == -1)
            {
                lblGradient1.Text = "Zadat nové koeficienty";
            }

            AdoSQLite Ado = new AdoSQLite();
            // Both statements run in one round trip, giving two tables: index 0 holds all roles
            // sorted by name, index 1 holds the edited row.
            Ado.SetQuery = "SELECT * FROM UzivatelRole ORDER BY Nazev ASC;SELECT * FROM NatreryKoef WHERE id=@id;";
            Ado.AddParameter("id", _id);

            DataSet dsZ = Ado.ReturnDataSet();
            cmbRole.DataSource = dsZ.Tables[0];
            cmbRole.DisplayMember = "Nazev";
            cmbRole.ValueMember = "id";
            // Selects the first role as the default; for an existing row it is replaced by the
            // stored IdRole below.
            cmbRole.SelectedIndex = 0;

            DataTable dt = dsZ.Tables[1];
            // A count other than 1 leaves every input empty, which is the path a new record takes.
            if (dt.Rows.Count == 1)
            {
                txtNazev.Text = dt.Rows[0]["Koeficient"].ToString();
                txtZaS.Text = dt.Rows[0]["KoefDle"].ToString();
                txtDle_No.Text = dt.Rows[0]["DatumVyrobyFormatovat"].ToString();
                txtDoNej.Text = dt.Rows[0]["TeplotaDestiliceFormatovat"].ToString();
                // The role id is passed as a string to SelectedValue.
                cmbRole.SelectedValue = dt.Rows[0]["IdRole"].ToString();
                txtBodTvarnuti.Text = dt.Rows[0]["Odecitani"].ToString();
                txtLitry.Text = dt.Rows[0]["EditovatKoeficient"].ToString();

                string vychozi = dt.Rows[0]["Vychozi"].ToString();
                // Accepts both integer and boolean storage, so "1" or "true" in any case checks
                // the box and anything else, for example "0" or an empty value, leaves it
                // unchecked.
                chkVychozi.Checked = vychozi == "1" || vychozi.Equals("True", StringComparison.OrdinalIgnoreCase);
            }
        }
        /// <summary>
        /// Validates all inputs first, so each bad field gets its own error icon before the single
        /// message box, and writes nothing unless every check passes.
        /// </summary>
        void Ulozit(object sender, EventArgs e)
        {
            // Counts failed checks; each check adds one instead of returning early.
            Int32 ErrInt = 0;
            errP.Clear();
            if (txtNazev.Text.Trim().Length == 0)
            {
                errP.SetError(txtNazev, Translate.LngM("Povinné pole", "Required field"));
                ErrInt++;
            }
            // The five numeric inputs must parse as doubles; the name only has to be non-blank.
            if (!txtZaS.Text.IsDouble())
            {
                errP.SetError(txtZaS, Translate.LngM("Povinné pole v procentech", "Required field in percent"));
                ErrInt++;
            }
            if (!txtDle_No.Text.IsDouble())
            {
                errP.SetError(txtDle_No, Translate.LngM("Povinné pole v procentech", "Required field in percent"));
                ErrInt++;
            }
            if (!txtDoNej.Text.IsDouble())
            {
                errP.SetError(txtDoNej, Translate.LngM("Povinné pole v procentech", "Required field in percent"));
                ErrInt++;
            }
            if (!txtBodTvarnuti.Text.IsDouble())
            {
                errP.SetError(txtBodTvarnuti, Translate.LngM("Povinné pole v procentech", "Required field in percent"));
                ErrInt++;
            }
            if (!txtLitry.Text.IsDouble())
            {
                errP.SetError(txtLitry, Translate.LngM("Povinné pole v procentech", "Required field in percent"));
                ErrInt++;
            }
            AdoSQLite Ado = new AdoSQLite();
            // Counts other rows of the same type with this name; id<>@id skips the row being
            // edited, so saving an unchanged name is not reported as a duplicate.
            Ado.SetQuery = "SELECT COUNT(*) AS pocet FROM NatreryKoef WHERE Koeficient=@Koeficient AND IdTyp=@IdTyp AND id<>@id;";
            Ado.AddParameter("Koeficient", txtNazev.Text);
            Ado.AddParameter("IdTyp", _id_Typ);
            Ado.AddParameter("id", _id);

            Int32 iRetval = Ado.ReturnIntOneValue();
            ///////////////////////////////////
            //kontrola z databaze             //
            ///////////////////////////////////
            if (iRetval > 0)
            {
                errP.SetError(txtNazev, Translate.LngM("Nazev již existuje", "The name already exist"));
                ErrInt++;
            }
            // Any failure shows the message and returns before the database is touched, leaving
            // the form open for corrections.
            if (ErrInt > 0)
            {
                MessageBox.Show(Translate.LngM("Nesouhlasí obsah políček s povolenými limity.\nOpravte a to nejdříve!", "Chech fields!"), "Chyba zadání", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ///////////////////////////////////
            //ulozeni do databaze             //
            ///////////////////////////////////
            Ado = new AdoSQLite();
            // Every write below goes through the same Ado object and ends with ConfirmTransaction,
            // or with RejectTransaction in the catch.
            try
            {
                if (_id == -1)
                {
                    // Clears Vychozi on every row of this type before inserting, so the new row
                    // ends up as the only one of the type with Vychozi set.
                    if (chkVychozi.Checked)
                    {
                        Ado.SetQuery = "UPDATE NatreryKoef SET Vychozi=0 WHERE IdTyp=@IdTyp;";
                        Ado.AddParameter("IdTyp", _id_Typ);
                        Ado.ExcecuteCommandTransaction();
                    }
                    Ado.SetQuery = "INSERT INTO NatreryKoef (Koeficient,KoefDle,DatumVyrobyFormatovat,TeplotaDestiliceFormatovat,IdRole,Odecitani,EditovatKoeficient,Vychozi,IdTyp,EditDatum,EditPocitac,EditProfil,EditUzivatel) "
                    + " VALUES (@Koeficient,@KoefDle,@DatumVyrobyFormatovat,@TeplotaDestiliceFormatovat,@IdRole,@Odecitani,@EditovatKoeficient,@Vychozi,@IdTyp," + "@EditDatum,@EditPocitac,@EditProfil,@EditUzivatel" + ");";

                    Ado.AddParameter("Koeficient", txtNazev.Text);
                    Ado.AddParameterAsDouble("KoefDle", txtZaS.Text);
                    Ado.AddParameterAsDouble("DatumVyrobyFormatovat", txtDle_No.Text);
                    Ado.AddParameterAsDouble("TeplotaDestiliceFormatovat", txtDoNej.Text);
                    Ado.AddParameter("IdRole", cmbRole.SelectedValue);
                    Ado.AddParameterAsDouble("Odecitani", txtBodTvarnuti.Text);
                    Ado.AddParameterAsDouble("EditovatKoeficient", txtLitry.Text);
                    Ado.AddParameterAsBoolean("Vychozi", chkVychozi.Checked);
                    Ado.AddParameter("IdTyp", _id_Typ);
                    Ado.AddParameter("EditDatum", DateTime.Now);
                    Ado.AddParameter("EditPocitac", Environment.MachineName);
                    Ado.AddParameter("EditProfil", Environment.UserName);
                    Ado.AddParameter("EditUzivatel", App.LogonName);
                    Ado.ExcecuteCommandTransaction();
                    Ado.ConfirmTransaction();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Runs the query that fce.GetQueryForSaveHistory builds for NatreryKoef, with
                    // @id, before the update changes the row.
                    Ado.SetQuery = fce.GetQueryForSaveHistory("NatreryKoef");
                    Ado.AddParameter("id", _id);
                    Ado.ExcecuteCommandTransaction();

                    if (chkVychozi.Checked)
                    {
                        // This reset also clears the edited row itself; the UPDATE that follows
                        // then writes Vychozi back from the checkbox.
                        Ado.SetQuery = "UPDATE NatreryKoef SET Vychozi=0 WHERE IdTyp=@IdTyp;";
                        Ado.AddParameter("IdTyp", _id_Typ);
                        Ado.ExcecuteCommandTransaction();
                    }

                    Ado.SetQuery = "UPDATE NatreryKoef SET Koeficient=@Koeficient,KoefDle=@KoefDle,DatumVyrobyFormatovat=@DatumVyrobyFormatovat,TeplotaDestiliceFormatovat=@TeplotaDestiliceFormatovat,IdRole=@IdRole,Odecitani=@Odecitani,EditovatKoeficient=@EditovatKoeficient,Vychozi=@Vychozi,EditDatum=@EditDatum,EditPocitac=@EditPocitac,EditProfil=@EditProfil,EditUzivatel=@EditUzivatel" +
                    " WHERE id=@id;";
                    // The WHERE clause uses @id; IdTyp is absent from the SET list, so the row
                    // keeps its type.
                    Ado.AddParameter("id", _id);
                    Ado.AddParameter("Koeficient", txtNazev.Text);
                    Ado.AddParameterAsDouble("KoefDle", txtZaS.Text);
                    Ado.AddParameterAsDouble("DatumVyrobyFormatovat", txtDle_No.Text);
                    Ado.AddParameterAsDouble("TeplotaDestiliceFormatovat", txtDoNej.Text);
                    Ado.AddParameter("IdRole", cmbRole.SelectedValue);
                    Ado.AddParameterAsDouble("Odecitani", txtBodTvarnuti.Text);
                    Ado.AddParameterAsDouble("EditovatKoeficient", txtLitry.Text);
                    Ado.AddParameterAsBoolean("Vychozi", chkVychozi.Checked);
                    Ado.AddParameter("EditDatum", DateTime.Now);
                    Ado.AddParameter("EditPocitac", Environment.MachineName);
                    Ado.AddParameter("EditProfil", Environment.UserName);
                    Ado.AddParameter("EditUzivatel", App.LogonName);
                    Ado.ExcecuteCommandTransaction();
                    Ado.ConfirmTransaction();

                    // A log entry is written only on the update path, after ConfirmTransaction,
                    // using the form title and the record id.
                    log s = new log(this.Text, -1, 5, _id);
                    s.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the pending commands are rejected and the exception is passed to
                // ErrToLog; DialogResult stays unset, so the form remains open.
                Ado.RejectTransaction();
                ErrToLog bm = new ErrToLog(ex, this.Text, true, "Chyba zadání");
            }
        }
    }
}
