using System;
using System.Linq;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    public partial class frmObrazecky_Koef_Edit : Form
    {
        private System.ComponentModel.IContainer components;
        private int _id = -1;
        private int _idTyp = -1;
        public frmObrazecky_Koef_Edit(Int32 id, Int32 id_Typ)
        {
            InitializeComponent();
            _id = id;
            _idTyp = id_Typ;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Int32 intErr = 0;

            errorProvider.Clear();
            if (txtNazev.Text.Trim().Length == 0)
            {
                errorProvider.SetError(txtNazev, tpv.Translate.LngM("Musíte vyplnit název.", "Název"));
                intErr++;
            }

            //KOEF ŠÍŘKA
            if (!fce.IsDouble(txtKoefSirky.Text))
            {
                errorProvider.SetError(txtKoefSirky, tpv.Translate.LngM("Špatně zadaný formát čísla.", "Špatně"));
                intErr++;
            }

            //PRUREZ
            if (!fce.IsDouble(txtPrurez.Text))
            {
                errorProvider.SetError(txtPrurez, tpv.Translate.LngM("Špatně zadaný formát čísla.", "Špatně"));
                intErr++;
            }

            //KOEF VYSKA
            if (!fce.IsDouble(txtKoefVyska.Text))
            {
                errorProvider.SetError(txtKoefVyska, tpv.Translate.LngM("Špatně zadaný formát čísla.", "Špatně"));
                intErr++;
            }

            //LAVA MEZERA
            if (!fce.IsDouble(txtLavaMezera.Text))
            {
                errorProvider.SetError(txtLavaMezera, tpv.Translate.LngM("Špatně zadaný formát čísla.", "Špatně"));
                intErr++;
            }

            //SIRKA MEZER
            if (!fce.IsDouble(txtMezeraSirka.Text))
            {
                errorProvider.SetError(txtMezeraSirka, tpv.Translate.LngM("Špatně zadaný formát čísla.", "Špatně"));
                intErr++;
            }

            //VYSKA MEZER
            if (!fce.IsDouble(txtMezeraVyska.Text))
            {
                errorProvider.SetError(txtMezeraVyska, tpv.Translate.LngM("Špatně zadaný formát čísla.", "Špatně"));
                intErr++;
            }

            //SJEDNOTIT NAZEV
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = "select count(*) from tb_Nastav_ObrazTpv where trim(Nazev)=@Nazev and IdTyp=@IdTyp and Id<>@Id";
            ado.AddParameter("@Nazev", txtNazev.Text);
            ado.AddParameter("@IdTyp", _idTyp);
            ado.AddParameter("@Id", _id);
            Int32 intRetValue = ado.ReturnIntOneValue();
            if (intRetValue > 0) { errorProvider.SetError(txtNazev, tpv.Translate.LngM("Již existuje zadaný název.", "Název")); intErr++; }
            //SJEDNOTIT NAZEV


            if (intErr > 0)
            {
                MessageBox.Show(tpv.Translate.LngM("Nemůžete uložit záznam, obsahuje chyby.", "Chyba"), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ado = new tpv.AdoSQLite();
            try
            {
                if (_id == -1)
                {
                    if (chkPrednast.Checked == true)
                    {
                        ado.SetQuery = "update tb_Nastav_ObrazTpv set Prednastaveno=0 where IdTyp=@IdTyp";
                        ado.AddParameter("@IdTyp", _idTyp);
                        ado.ExcecuteCommandTransaction();
                    }

                    ado.SetQuery = "insert into tb_Nastav_ObrazTpv(Nazev,KoefSirky,KoefVysky,PrurezTrubky,TypObrazu,IdTyp,LavaMezera,HorizontalniMezera,VertikalniMezera,Prednastaveno,Datum,PocitacEvidovano,UzivatelEvidoval,UzivatelEvidoval2) " +
                        "values(@Nazev,@KoefSirky,@KoefVysky,@PrurezTrubky,@TypObrazu,@IdTyp,@LavaMezera,@HorizontalniMezera,@VertikalniMezera,@Prednastaveno,@Datum,@PocitacEvidovano,@UzivatelEvidoval,@UzivatelEvidoval2)";
                    ado.AddParameter("@Nazev", txtNazev.Text);
                    ado.AddParameterAsDouble("@KoefSirky", txtKoefSirky.Text);
                    ado.AddParameterAsDouble("@KoefVysky", txtKoefVyska.Text);
                    ado.AddParameterAsDouble("@PrurezTrubky", txtPrurez.Text);
                    ado.AddParameter("@TypObrazu", cboTypObrazu.SelectedValue);
                    ado.AddParameterAsDouble("@LavaMezera", txtLavaMezera.Text);
                    ado.AddParameterAsDouble("@HorizontalniMezera", txtMezeraSirka.Text);
                    ado.AddParameterAsDouble("@VertikalniMezera", txtMezeraVyska.Text);
                    ado.AddParameterAsBoolean("@Prednastaveno", chkPrednast.Checked);
                    ado.AddParameter("@IdTyp", _idTyp);
                    ado.AddParameter("@Datum", DateTime.Now);
                    ado.AddParameter("@PocitacEvidovano", System.Environment.MachineName);
                    ado.AddParameter("@UzivatelEvidoval", System.Environment.UserName);
                    ado.AddParameter("@UzivatelEvidoval2", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();

                    ado.ConfirmTransaction();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    ado.SetQuery = fce.GetQueryForSaveHistory("tb_Nastav_ObrazTpvHis");
                    ado.AddParameter("@Id", _id);
                    ado.ExcecuteCommandTransaction();

                    if (chkPrednast.Checked == true)
                    {
                        ado.SetQuery = "update tb_Nastav_ObrazTpv set Prednastaveno=0 where IdTyp=@IdTyp";
                        ado.AddParameter("@IdTyp", _idTyp);
                        ado.ExcecuteCommandTransaction();
                    }

                    //Update
                    ado.SetQuery = "update tb_Nastav_ObrazTpv set Nazev=@Nazev,KoefSirky=@KoefSirky,KoefVysky=@KoefVysky,PrurezTrubky=@PrurezTrubky,TypObrazu=@TypObrazu,LavaMezera=@LavaMezera,HorizontalniMezera=@HorizontalniMezera,VertikalniMezera=@VertikalniMezera,Prednastaveno=@Prednastaveno," +
                        "UpdateDatum=@UpdateDatum,UpdatePocitac=@UpdatePocitac,UpdateUzivatel=@UpdateUzivatel,UpdateUzivatel2=@UpdateUzivatel2 where id=@Id";
                    ado.AddParameter("@Id", _id);
                    ado.AddParameter("@Nazev", txtNazev.Text);
                    ado.AddParameterAsDouble("@KoefSirky", txtKoefSirky.Text);
                    ado.AddParameterAsDouble("@KoefVysky", txtKoefVyska.Text);
                    ado.AddParameterAsDouble("@PrurezTrubky", txtPrurez.Text);
                    ado.AddParameter("@TypObrazu", cboTypObrazu.SelectedValue);
                    ado.AddParameterAsDouble("@LavaMezera", txtLavaMezera.Text);
                    ado.AddParameterAsDouble("@HorizontalniMezera", txtMezeraSirka.Text);
                    ado.AddParameterAsDouble("@VertikalniMezera", txtMezeraVyska.Text);
                    ado.AddParameterAsBoolean("@Prednastaveno", chkPrednast.Checked);
                    ado.AddParameter("@UpdateDatum", DateTime.Now);
                    ado.AddParameter("@UpdatePocitac", System.Environment.MachineName);
                    ado.AddParameter("@UpdateUzivatel", System.Environment.UserName);
                    ado.AddParameter("@UpdateUzivatel2", tpv.App.LogonName);
                    ado.ExcecuteCommandTransaction();
                    ado.ConfirmTransaction();

                    tpv.log l = new tpv.log(this.Text, -1, 5, _id);
                    l.UlozitLog();

                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception exc)
            {
                ado.RejectTransaction();
                new tpv.ErrToLog(exc, this.Text, true, "Chyba");
            }
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObrazecky_Koef_Edit));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtKoefVyska = new TpvControls.MyTextBox();
            this.cboTypObrazu = new TpvControls.MyComboBox();
            this.lblTitulek = new TpvControls.MylblGradient();
            this.btnZavrit = new TpvControls.MyButton();
            this.btnOK = new TpvControls.MyButton();
            this.txtPrurez = new TpvControls.MyTextBox();
            this.txtKoefSirky = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLavaMezera = new TpvControls.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMezeraSirka = new TpvControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMezeraVyska = new TpvControls.MyTextBox();
            this.chkPrednast = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Ok_16x16.png");
            this.imageList.Images.SetKeyName(1, "Storno_16x16.png");
            this.imageList.Images.SetKeyName(2, "Disketa_16x16.png");
            this.imageList.Images.SetKeyName(3, "Custom_16x16.png");
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // txtKoefVyska
            // 
            this.txtKoefVyska.BorderColor = System.Drawing.Color.Black;
            this.txtKoefVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoefVyska.EnableNegativeNumber = false;
            this.txtKoefVyska.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKoefVyska.Format = "";
            this.txtKoefVyska.FormatForValue = "";
            this.txtKoefVyska.InputType = TpvControls.MyTextBox.InputTypeEnum.AllFormat;
            this.txtKoefVyska.Location = new System.Drawing.Point(223, 146);
            this.txtKoefVyska.MaxDblValue = 1.7976931348623157E+308D;
            this.txtKoefVyska.MaxValue = 2147483647;
            this.txtKoefVyska.Name = "txtKoefVyska";
            this.txtKoefVyska.Size = new System.Drawing.Size(156, 20);
            this.txtKoefVyska.TabIndex = 3;
            this.txtKoefVyska.UseAsNumericTextBox = true;
            this.txtKoefVyska.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoefVyska.WaterMarkText = "";
            // 
            // cboTypObrazu
            // 
            this.cboTypObrazu.BorderColor = System.Drawing.Color.Black;
            this.cboTypObrazu.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboTypObrazu.CrossDisabled = false;
            this.cboTypObrazu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypObrazu.FormattingEnabled = true;
            this.cboTypObrazu.Location = new System.Drawing.Point(223, 172);
            this.cboTypObrazu.Name = "cboTypObrazu";
            this.cboTypObrazu.Size = new System.Drawing.Size(156, 21);
            this.cboTypObrazu.TabIndex = 4;
            // 
            // lblTitulek
            // 
            this.lblTitulek.Barva1 = System.Drawing.Color.DimGray;
            this.lblTitulek.Barva2 = System.Drawing.Color.Black;
            this.lblTitulek.BarvaPera = System.Drawing.Color.Black;
            this.lblTitulek.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulek.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitulek.ForeColor = System.Drawing.Color.White;
            this.lblTitulek.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulek.Location = new System.Drawing.Point(0, 0);
            this.lblTitulek.Name = "lblTitulek";
            this.lblTitulek.Size = new System.Drawing.Size(509, 46);
            this.lblTitulek.TabIndex = 106;
            this.lblTitulek.Text = "Koeficienty";
            this.lblTitulek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 1;
            this.btnZavrit.ImageList = this.imageList;
            this.btnZavrit.Location = new System.Drawing.Point(396, 271);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomRight));
            this.btnZavrit.Size = new System.Drawing.Size(101, 23);
            this.btnZavrit.TabIndex = 13;
            this.btnZavrit.Text = "Zrušit [Esc]";
            this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 0;
            this.btnOK.ImageList = this.imageList;
            this.btnOK.Location = new System.Drawing.Point(396, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomRight));
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtPrurez
            // 
            this.txtPrurez.BorderColor = System.Drawing.Color.Black;
            this.txtPrurez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrurez.EnableNegativeNumber = false;
            this.txtPrurez.Format = "";
            this.txtPrurez.FormatForValue = "";
            this.txtPrurez.InputType = TpvControls.MyTextBox.InputTypeEnum.AllFormat;
            this.txtPrurez.Location = new System.Drawing.Point(223, 120);
            this.txtPrurez.MaxDblValue = 1.7976931348623157E+308D;
            this.txtPrurez.MaxValue = 2147483647;
            this.txtPrurez.Name = "txtPrurez";
            this.txtPrurez.Size = new System.Drawing.Size(156, 20);
            this.txtPrurez.TabIndex = 2;
            this.txtPrurez.UseAsNumericTextBox = true;
            this.txtPrurez.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPrurez.WaterMarkText = "";
            // 
            // txtKoefSirky
            // 
            this.txtKoefSirky.BorderColor = System.Drawing.Color.Black;
            this.txtKoefSirky.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoefSirky.EnableNegativeNumber = false;
            this.txtKoefSirky.Format = "";
            this.txtKoefSirky.FormatForValue = "";
            this.txtKoefSirky.InputType = TpvControls.MyTextBox.InputTypeEnum.AllFormat;
            this.txtKoefSirky.Location = new System.Drawing.Point(223, 94);
            this.txtKoefSirky.MaxDblValue = 1.7976931348623157E+308D;
            this.txtKoefSirky.MaxValue = 2147483647;
            this.txtKoefSirky.Name = "txtKoefSirky";
            this.txtKoefSirky.Size = new System.Drawing.Size(156, 20);
            this.txtKoefSirky.TabIndex = 1;
            this.txtKoefSirky.UseAsNumericTextBox = true;
            this.txtKoefSirky.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoefSirky.WaterMarkText = "";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.Format = "";
            this.txtNazev.FormatForValue = "";
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.AllFormat;
            this.txtNazev.Location = new System.Drawing.Point(223, 68);
            this.txtNazev.MaxDblValue = 1.7976931348623157E+308D;
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(156, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "Název:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 102;
            this.label5.Text = "Výška zaize (cm):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 100;
            this.label4.Text = "Průřez trubky (min/inch):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 104;
            this.label7.Text = "Typ obrazu:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 103;
            this.label6.Text = "Šířka zaize (cm/inch):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(188, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "Levá krajní mezera:";
            // 
            // txtLavaMezera
            // 
            this.txtLavaMezera.BorderColor = System.Drawing.Color.Black;
            this.txtLavaMezera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLavaMezera.EnableNegativeNumber = false;
            this.txtLavaMezera.Format = "";
            this.txtLavaMezera.FormatForValue = "";
            this.txtLavaMezera.InputType = TpvControls.MyTextBox.InputTypeEnum.AllFormat;
            this.txtLavaMezera.Location = new System.Drawing.Point(223, 199);
            this.txtLavaMezera.MaxDblValue = 1.7976931348623157E+308D;
            this.txtLavaMezera.MaxValue = 2147483647;
            this.txtLavaMezera.Name = "txtLavaMezera";
            this.txtLavaMezera.Size = new System.Drawing.Size(156, 20);
            this.txtLavaMezera.TabIndex = 5;
            this.txtLavaMezera.UseAsNumericTextBox = true;
            this.txtLavaMezera.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtLavaMezera.WaterMarkText = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 227);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(145, 13);
            this.label8.TabIndex = 100;
            this.label8.Text = "Vodorovná mezera:";
            // 
            // txtMezeraSirka
            // 
            this.txtMezeraSirka.BorderColor = System.Drawing.Color.Black;
            this.txtMezeraSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMezeraSirka.EnableNegativeNumber = false;
            this.txtMezeraSirka.Format = "";
            this.txtMezeraSirka.FormatForValue = "";
            this.txtMezeraSirka.InputType = TpvControls.MyTextBox.InputTypeEnum.AllFormat;
            this.txtMezeraSirka.Location = new System.Drawing.Point(223, 225);
            this.txtMezeraSirka.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMezeraSirka.MaxValue = 2147483647;
            this.txtMezeraSirka.Name = "txtMezeraSirka";
            this.txtMezeraSirka.Size = new System.Drawing.Size(156, 20);
            this.txtMezeraSirka.TabIndex = 6;
            this.txtMezeraSirka.UseAsNumericTextBox = true;
            this.txtMezeraSirka.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMezeraSirka.WaterMarkText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 253);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 13);
            this.label3.TabIndex = 100;
            this.label3.Text = "Svislá mezera(%):";
            // 
            // txtMezeraVyska
            // 
            this.txtMezeraVyska.BorderColor = System.Drawing.Color.Black;
            this.txtMezeraVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMezeraVyska.EnableNegativeNumber = false;
            this.txtMezeraVyska.Format = "";
            this.txtMezeraVyska.FormatForValue = "";
            this.txtMezeraVyska.InputType = TpvControls.MyTextBox.InputTypeEnum.AllFormat;
            this.txtMezeraVyska.Location = new System.Drawing.Point(223, 251);
            this.txtMezeraVyska.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMezeraVyska.MaxValue = 2147483647;
            this.txtMezeraVyska.Name = "txtMezeraVyska";
            this.txtMezeraVyska.Size = new System.Drawing.Size(156, 20);
            this.txtMezeraVyska.TabIndex = 7;
            this.txtMezeraVyska.UseAsNumericTextBox = true;
            this.txtMezeraVyska.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMezeraVyska.WaterMarkText = "";
            // 
            // chkPrednast
            // 
            this.chkPrednast.AutoSize = true;
            this.chkPrednast.Location = new System.Drawing.Point(223, 277);
            this.chkPrednast.Name = "chkPrednast";
            this.chkPrednast.Size = new System.Drawing.Size(151, 17);
            this.chkPrednast.TabIndex = 8;
            this.chkPrednast.Text = "Přednastaveno?";
            this.chkPrednast.UseVisualStyleBackColor = true;
            // 
            // frmObrazecky_Koef_Edit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(509, 303);
            this.Controls.Add(this.chkPrednast);
            this.Controls.Add(this.txtKoefVyska);
            this.Controls.Add(this.cboTypObrazu);
            this.Controls.Add(this.lblTitulek);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMezeraVyska);
            this.Controls.Add(this.txtMezeraSirka);
            this.Controls.Add(this.txtLavaMezera);
            this.Controls.Add(this.txtPrurez);
            this.Controls.Add(this.txtKoefSirky);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmObrazecky_Koef_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Koeficienty";
            this.Load += new System.EventHandler(this.frmObrazecky_Koef_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ErrorProvider errorProvider;
        internal MyTextBox txtNazev;
        internal MyComboBox cboTypObrazu;
        private MylblGradient lblTitulek;
        private MyButton btnZavrit;
        private MyButton btnOK;
        internal MyTextBox txtPrurez;
        internal MyTextBox txtKoefVyska;
        internal MyTextBox txtLavaMezera;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        internal MyTextBox txtKoefSirky;
        private System.Windows.Forms.Label label3;
        internal MyTextBox txtMezeraVyska;
        private System.Windows.Forms.Label label8;
        internal MyTextBox txtMezeraSirka;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkPrednast;

    }
}
