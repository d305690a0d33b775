/*
 * Dialog for creating or editing one coefficient row of the 6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF
 * SQLite table within one type. Load fills both lookup combos and, if a row matches id, the
 * fields. Save checks the name and numeric boxes, rejects a name already used in the same type,
 * then writes inside one transaction. Ticking the checkbox first sets naktivni to 0 on that type's
 * rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using System.Drawing.Drawing2D;
using tpv;

namespace TpvEdit
{
    public class frmPanalOhyb_Koef_Edit : Form
    {
        /// <summary>
        /// -1 marks a new row: Load shows the new-entry title and save inserts rather than updates.
        /// </summary>
        int id = -1;
        /// <summary>
        /// Limits the duplicate-name check and the naktivni reset to rows of this type.
        /// </summary>
        int id_Typ = -1;
        public frmPanalOhyb_Koef_Edit(int id,int id_Typ)
        {
            InitializeComponent();
            this.id = id;
            this.id_Typ = id_Typ;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region "NEGENEROVANÝ KÓD"

        IContainer components;
        ErrorProvider errorProvider;
        ImageList imageListButtons;
        MyRtbSubSrcipt myRtbSubSrcipt2;
        MyComboBox conComboBox;
        internal MyTextBox textBoxA2;
        internal MyTextBox textBoxE2;
        internal MyTextBox textBoxP2;
        internal MyTextBox textBoxD2;
        internal MyComboBox cboTypHodnotyKoefM2;
        MyButton btnOk;
        MyButton btnZavřít;
        internal MyTextBox textBoxKoefP;
        Label lblKoefKWb;
        internal MyTextBox textBoxKoefKWb;
        Label lblNazPolKWh;
        internal MyTextBox textBoxNazevKoef;
        Label lblPmj;
        Label lblND3;
        Label lblNP2;
        Label lblND2;
        Label lblTypHodnotyKoefM2;
        Label lblNA2;
        MylblGradient _vnejsiPanel;
        internal MyTextBox textBoxP3;
        Label lblNP3;
        CheckBox chckAktualniNastaveni;

        /// <summary>
        /// Load sets SelectedIndex 0 on both combos, so both lookup tables must have rows. An edit
        /// first runs the history query for this id, then updates and logs; any exception rolls the
        /// transaction back.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPanalOhyb_Koef_Edit));
            errorProvider = new ErrorProvider(components);
            imageListButtons = new ImageList(components);
            myRtbSubSrcipt2 = new MyRtbSubSrcipt();
            conComboBox = new MyComboBox();
            textBoxA2 = new MyTextBox();
            textBoxE2 = new MyTextBox();
            textBoxP2 = new MyTextBox();
            textBoxD2 = new MyTextBox();
            cboTypHodnotyKoefM2 = new MyComboBox();
            btnOk = new MyButton();
            btnZavřít = new MyButton();
            textBoxKoefP = new MyTextBox();
            lblKoefKWb = new Label();
            textBoxKoefKWb = new MyTextBox();
            lblNazPolKWh = new Label();
            textBoxNazevKoef = new MyTextBox();
            lblPmj = new Label();
            lblND3 = new Label();
            lblNP2 = new Label();
            lblND2 = new Label();
            lblTypHodnotyKoefM2 = new Label();
            lblNA2 = new Label();
            _vnejsiPanel = new MylblGradient();
            textBoxP3 = new MyTextBox();
            lblNP3 = new Label();
            chckAktualniNastaveni = new CheckBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // imageListButtons
            // 
            imageListButtons.ImageStream = (ImageListStreamer)resources.GetObject("imageListButtons.ImageStream");
            imageListButtons.TransparentColor = Color.Transparent;
            imageListButtons.Images.SetKeyName(0, "Save.bmp");
            imageListButtons.Images.SetKeyName(1, "error.bmp");
            imageListButtons.Images.SetKeyName(2, "Ok.ico");
            imageListButtons.Images.SetKeyName(3, "copyItem.ico");
            // 
            // myRtbSubSrcipt2
            // 
            myRtbSubSrcipt2.BackColor = SystemColors.Control;
            myRtbSubSrcipt2.BorderStyle = BorderStyle.None;
            myRtbSubSrcipt2.CustomCharOffset = -3;
            myRtbSubSrcipt2.CustomFontSize = -2;
            myRtbSubSrcipt2.Location = new Point(12, 92);
            myRtbSubSrcipt2.Name = "myRtbSubSrcipt2";
            myRtbSubSrcipt2.ReadOnly = true;
            myRtbSubSrcipt2.Size = new Size(104, 18);
            myRtbSubSrcipt2.SubScriptText = "čtvereční";
            myRtbSubSrcipt2.TabIndex = 127;
            myRtbSubSrcipt2.TabStop = false;
            myRtbSubSrcipt2.Text = "plocha zákaznické kopie";
            myRtbSubSrcipt2.UseSubScript = true;
            // 
            // conComboBox
            // 
            conComboBox.BorderColor = Color.Black;
            conComboBox.BorderStyle = ButtonBorderStyle.Solid;
            conComboBox.CrossDisabled = false;
            conComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            conComboBox.FormattingEnabled = true;
            conComboBox.Location = new Point(169, 89);
            conComboBox.Name = "conComboBox";
            conComboBox.Size = new Size(156, 21);
            conComboBox.TabIndex = 1;
            // 
            // textBoxA2
            // 
            textBoxA2.BorderColor = Color.Black;
            textBoxA2.BorderStyle = BorderStyle.FixedSingle;
            textBoxA2.EnableNegativeNumber = false;
            textBoxA2.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxA2.Format = "";
            textBoxA2.FormatForValue = "N2";
            textBoxA2.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxA2.Location = new Point(169, 299);
            textBoxA2.MaxDblValue = double.MaxValue;
            textBoxA2.MaxValue = int.MaxValue;
            textBoxA2.Name = "textBoxA2";
            textBoxA2.Size = new Size(156, 20);
            textBoxA2.TabIndex = 9;
            textBoxA2.UseAsNumericTextBox = true;
            textBoxA2.WaterMarkColor = Color.Gray;
            textBoxA2.WaterMarkText = "";
            // 
            // textBoxE2
            // 
            textBoxE2.BorderColor = Color.Black;
            textBoxE2.BorderStyle = BorderStyle.FixedSingle;
            textBoxE2.EnableNegativeNumber = false;
            textBoxE2.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxE2.Format = "";
            textBoxE2.FormatForValue = "N2";
            textBoxE2.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxE2.Location = new Point(169, 273);
            textBoxE2.MaxDblValue = double.MaxValue;
            textBoxE2.MaxValue = int.MaxValue;
            textBoxE2.Name = "textBoxE2";
            textBoxE2.Size = new Size(156, 20);
            textBoxE2.TabIndex = 8;
            textBoxE2.UseAsNumericTextBox = true;
            textBoxE2.WaterMarkColor = Color.Gray;
            textBoxE2.WaterMarkText = "";
            // 
            // textBoxP2
            // 
            textBoxP2.BorderColor = Color.Black;
            textBoxP2.BorderStyle = BorderStyle.FixedSingle;
            textBoxP2.EnableNegativeNumber = false;
            textBoxP2.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxP2.Format = "";
            textBoxP2.FormatForValue = "N2";
            textBoxP2.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxP2.Location = new Point(169, 247);
            textBoxP2.MaxDblValue = double.MaxValue;
            textBoxP2.MaxValue = int.MaxValue;
            textBoxP2.Name = "textBoxP2";
            textBoxP2.Size = new Size(156, 20);
            textBoxP2.TabIndex = 7;
            textBoxP2.UseAsNumericTextBox = true;
            textBoxP2.WaterMarkColor = Color.Gray;
            textBoxP2.WaterMarkText = "";
            // 
            // textBoxD2
            // 
            textBoxD2.BorderColor = Color.Black;
            textBoxD2.BorderStyle = BorderStyle.FixedSingle;
            textBoxD2.EnableNegativeNumber = false;
            textBoxD2.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxD2.Format = "";
            textBoxD2.FormatForValue = "N2";
            textBoxD2.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxD2.Location = new Point(169, 168);
            textBoxD2.MaxDblValue = double.MaxValue;
            textBoxD2.MaxValue = int.MaxValue;
            textBoxD2.Name = "textBoxD2";
            textBoxD2.Size = new Size(156, 20);
            textBoxD2.TabIndex = 4;
            textBoxD2.UseAsNumericTextBox = true;
            textBoxD2.WaterMarkColor = Color.Gray;
            textBoxD2.WaterMarkText = "";
            // 
            // cboTypHodnotyKoefM2
            // 
            cboTypHodnotyKoefM2.BorderColor = Color.Black;
            cboTypHodnotyKoefM2.BorderStyle = ButtonBorderStyle.Solid;
            cboTypHodnotyKoefM2.CrossDisabled = false;
            cboTypHodnotyKoefM2.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTypHodnotyKoefM2.FormattingEnabled = true;
            cboTypHodnotyKoefM2.Location = new Point(169, 220);
            cboTypHodnotyKoefM2.Name = "cboTypHodnotyKoefM2";
            cboTypHodnotyKoefM2.Size = new Size(156, 21);
            cboTypHodnotyKoefM2.TabIndex = 6;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.Gainsboro;
            btnOk.DialogResult = DialogResult.Cancel;
            btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            btnOk.ImageIndex = 1;
            btnOk.ImageList = imageListButtons;
            btnOk.Location = new Point(339, 319);
            btnOk.Name = "btnOk";
            btnOk.RoundCorners = ((Corners)((((Corners.TopLeft | Corners.BottomLeft) 
            | Corners.TopRight) 
            | Corners.BottomRight)));
            btnOk.Size = new Size(101, 23);
            btnOk.TabIndex = 11;
            btnOk.Text = "   &Storno";
            btnOk.Click += new EventHandler((a, e) =>
            {
                Close();
                return;
            });
            btnZavřít.BackColor = Color.Gainsboro;
            btnZavřít.ImageAlign = ContentAlignment.MiddleLeft;
            btnZavřít.ImageIndex = 0;
            btnZavřít.ImageList = imageListButtons;
            btnZavřít.Location = new Point(339, 63);
            btnZavřít.Name = "btnZavrit";
            btnZavřít.RoundCorners = ((Corners)((((Corners.TopLeft | Corners.BottomLeft) 
            | Corners.TopRight) 
            | Corners.BottomRight)));
            btnZavřít.Size = new Size(101, 23);
            btnZavřít.TabIndex = 10;
            btnZavřít.Text = "   &Uložit";
            btnZavřít.Click += new EventHandler((a, e) =>
            {
                int err = 0;
                errorProvider.Clear();

                #region "Kontroly"
                if (textBoxNazevKoef.Text.Trim().Length == 0)
                {
                    errorProvider.SetError(textBoxNazevKoef, tpv.Translate.LngM("NeníZadán", "Zadejte název"));
                    err++;
                }

                if (!fce.IsDouble(textBoxKoefKWb.Text))
                {
                    errorProvider.SetError(textBoxKoefKWb, tpv.Translate.LngM("ChybíHodnotaPole", "Chybí hodnota pole"));
                    err++;
                }

                if (!fce.IsDouble(textBoxKoefP.Text))
                {
                    errorProvider.SetError(textBoxKoefP, tpv.Translate.LngM("ChybíHodnotaPole", "Chybí hodnota pole"));
                    err++;
                }

                if (!fce.IsDouble(textBoxD2.Text))
                {
                    errorProvider.SetError(textBoxD2, tpv.Translate.LngM("ChybíHodnotaPole", "Chybí hodnota pole"));
                    err++;
                }

                if (!fce.IsDouble(textBoxP3.Text))
                {
                    errorProvider.SetError(textBoxP3, tpv.Translate.LngM("ChybíHodnotaPole", "Chybí hodnota pole"));
                    err++;
                }

                if (!fce.IsDouble(textBoxP2.Text))
                {
                    errorProvider.SetError(textBoxP2, tpv.Translate.LngM("ChybíHodnotaPole", "Chybí hodnota pole"));
                    err++;
                }

                if (!fce.IsDouble(textBoxE2.Text))
                {
                    errorProvider.SetError(textBoxE2, tpv.Translate.LngM("ChybíHodnotaPole", "Chybí hodnota pole"));
                    err++;
                }

                if (!fce.IsDouble(textBoxA2.Text))
                {
                    errorProvider.SetError(textBoxA2, tpv.Translate.LngM("ChybíHodnotaPole", "Chybí hodnota pole"));
                    err++;
                }

                AdoSQLite duplicateQuery = new AdoSQLite();
                duplicateQuery.SetQuery = "SELECT COUNT(*) FROM [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF] WHERE [znazevkoef]=@znazevkoef AND [id]<>@id AND [id_Typ]=@id_Typ";
                duplicateQuery.AddParameter("@znazevkoef", textBoxNazevKoef.Text);
                duplicateQuery.AddParameter("@id_Typ", id_Typ);
                duplicateQuery.AddParameter("@id", id);
                int duplicateCount = duplicateQuery.ReturnIntOneValue();
                if (duplicateCount > 0)
                {
                    errorProvider.SetError(textBoxNazevKoef, tpv.Translate.LngM("alreadyExistName", "Pod tímto název už někdo má uložený určitý nastavení pro koeficient."));
                    err++;
                }
                if (err > 0)
                {
                    MessageBox.Show(tpv.Translate.LngM("ErrOpakujtezadniAko.", "Opakujte zadávání!"), "ChybaProces", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion

                tpv.AdoSQLite goQueryInsOrUpd = new tpv.AdoSQLite();
                try
                {
                    if (id == -1)
                    {

                        if ((bool)chckAktualniNastaveni.Checked == true)
                        {
                            goQueryInsOrUpd.SetQuery = "UPDATE [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF] SET [naktivni]=0 WHERE [id]<>-1 AND [id_Typ]=@id_Typ";
                            goQueryInsOrUpd.AddParameter("@id_Typ", id_Typ);
                            goQueryInsOrUpd.ExcecuteCommandTransaction();
                        }


                        goQueryInsOrUpd.SetQuery = "INSERT INTO [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF] ([znazevkoef],[rkoef_kWb],[rkoef_KWh],[rkoef3_d],[rkoef_Pouze_Cena],[rkoef_d],[rkoef_M3],[rkoef_m2],[naktivni],[id_PlatnostL1],[id_PlatnostL2],[id_Typ],[datum],[uziv_pc],[uziv_jmeno],[uziv_login]) " +
                                                   "VALUES (@znazevkoef,@rkoef_kWb,@rkoef_KWh,@rkoef3_d,@rkoef_Pouze_Cena,@rkoef_d,@rkoef_M3,@rkoef_m2,@naktivni,@id_PlatnostL1,@id_PlatnostL2,@id_Typ,@datum,@uziv_pc,@uziv_jmeno,@uziv_login)";
                        goQueryInsOrUpd.AddParameter("@znazevkoef", textBoxNazevKoef.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_kWb", textBoxKoefKWb.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_KWh", textBoxD2.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef3_d", textBoxP3.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_Pouze_Cena", textBoxKoefP.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_d", textBoxP2.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_M3", textBoxE2.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_m2", textBoxA2.Text);
                        goQueryInsOrUpd.AddParameterAsBoolean("@naktivni", chckAktualniNastaveni.Checked);
                        goQueryInsOrUpd.AddParameter("@id_PlatnostL1", cboTypHodnotyKoefM2.SelectedValue);
                        goQueryInsOrUpd.AddParameter("@id_PlatnostL2", conComboBox.SelectedValue);
                        goQueryInsOrUpd.AddParameter("@id_Typ", id_Typ);
                        goQueryInsOrUpd.AddParameter("@datum", DateTime.Now);
                        goQueryInsOrUpd.AddParameter("@uziv_pc", System.Environment.MachineName);
                        goQueryInsOrUpd.AddParameter("@uziv_jmeno", System.Environment.UserName);
                        goQueryInsOrUpd.AddParameter("@uziv_login", tpv.App.LogonName);
                        goQueryInsOrUpd.ExcecuteCommandTransaction();
                        goQueryInsOrUpd.ConfirmTransaction();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {

                        goQueryInsOrUpd.SetQuery = fce.GetQueryForSaveHistory("6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF");
                        goQueryInsOrUpd.AddParameter("@id", id);
                        goQueryInsOrUpd.ExcecuteCommandTransaction();
                         if ((bool)chckAktualniNastaveni.Checked == true)
                         {
                             goQueryInsOrUpd.SetQuery = "UPDATE [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF] SET [naktivni]=0 WHERE [id]<>-1 AND [id_Typ]=@id_Typ";
                             goQueryInsOrUpd.AddParameter("@id_Typ", id_Typ);
                             goQueryInsOrUpd.ExcecuteCommandTransaction();
                         }

                        goQueryInsOrUpd.SetQuery = "UPDATE [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF] SET [hpridano]=[hpridano]+1,[hdatumkonec]=@datum,[zmenil_pc]=@uziv_pc, " +
                                                 "[zmenil_jmeno]=@uziv_jmeno, [zmenil_login]=@uziv_login," + 
                                                 "[znazevkoef]=@znazevkoef,[rkoef_m2]=@rkoef_m2,[rkoef_KWh]=@rkoef_KWh,[rkoef_M3]=@rkoef_M3,[rkoef_d]=@rkoef_d,[rkoef3_d]=@rkoef3_d,[rkoef_Pouze_Cena]=@rkoef_Pouze_Cena,[rkoef_kWb]=@rkoef_kWb, " +
                                                 "[naktivni]=@naktivni, [id_PlatnostL1] =@id_PlatnostL1, [id_PlatnostL2]=@id_PlatnostL2 WHERE [id]=@id" ;
                        goQueryInsOrUpd.AddParameter("@id", id);

                        goQueryInsOrUpd.AddParameter("@znazevkoef", textBoxNazevKoef.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_kWb", textBoxKoefKWb.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_KWh", textBoxD2.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef3_d", textBoxP3.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_Pouze_Cena", textBoxKoefP.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_d", textBoxP2.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_M3", textBoxE2.Text);
                        goQueryInsOrUpd.AddParameterAsDouble("@rkoef_m2", textBoxA2.Text);
                        goQueryInsOrUpd.AddParameterAsBoolean("@naktivni", chckAktualniNastaveni.Checked);
                        goQueryInsOrUpd.AddParameter("@id_PlatnostL1", cboTypHodnotyKoefM2.SelectedValue);
                        goQueryInsOrUpd.AddParameter("@id_PlatnostL2", conComboBox.SelectedValue);
                        goQueryInsOrUpd.AddParameter("@datum", DateTime.Now);
                        goQueryInsOrUpd.AddParameter("@uziv_pc", System.Environment.MachineName);
                        goQueryInsOrUpd.AddParameter("@uziv_jmeno", System.Environment.UserName);
                        goQueryInsOrUpd.AddParameter("@uziv_login", tpv.App.LogonName);
                        goQueryInsOrUpd.ExcecuteCommandTransaction();

                        goQueryInsOrUpd.ConfirmTransaction();

                        tpv.log golog = new tpv.log(this.Text, -1, (int)tpv.log.TypLogEnum.Edit, id);
                        golog.UlozitLog();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    goQueryInsOrUpd.RejectTransaction();
                    tpv.ErrToLog el = new tpv.ErrToLog(ex, this.Text, true, "ChybaProces");
                }

                return;
            });
            textBoxKoefP.BorderColor = Color.Black;
            textBoxKoefP.BorderStyle = BorderStyle.FixedSingle;
            textBoxKoefP.EnableNegativeNumber = false;
            textBoxKoefP.Format = "";
            textBoxKoefP.FormatForValue = "N2";
            textBoxKoefP.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxKoefP.Location = new Point(169, 142);
            textBoxKoefP.MaxDblValue = double.MaxValue;
            textBoxKoefP.MaxValue = int.MaxValue;
            textBoxKoefP.Name = "textBoxKoefP";
            textBoxKoefP.Size = new Size(156, 20);
            textBoxKoefP.TabIndex = 3;
            textBoxKoefP.UseAsNumericTextBox = true;
            textBoxKoefP.WaterMarkColor = Color.Gray;
            textBoxKoefP.WaterMarkText = "";
            // 
            // lblKoefKWb
            // 
            lblKoefKWb.AutoSize = true;
            lblKoefKWb.Location = new Point(12, 301);
            lblKoefKWb.Name = "lblKoefKWb";
            lblKoefKWb.Size = new Size(119, 13);
            lblKoefKWb.TabIndex = 121;
            lblKoefKWb.Text = "Koeficient pole m2(%)";
            // 
            // textBoxKoefKWb
            // 
            textBoxKoefKWb.BorderColor = Color.Black;
            textBoxKoefKWb.BorderStyle = BorderStyle.FixedSingle;
            textBoxKoefKWb.EnableNegativeNumber = false;
            textBoxKoefKWb.Format = "";
            textBoxKoefKWb.FormatForValue = "N2";
            textBoxKoefKWb.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxKoefKWb.Location = new Point(169, 116);
            textBoxKoefKWb.MaxDblValue = double.MaxValue;
            textBoxKoefKWb.MaxValue = int.MaxValue;
            textBoxKoefKWb.Name = "textBoxKoefKWb";
            textBoxKoefKWb.Size = new Size(156, 20);
            textBoxKoefKWb.TabIndex = 2;
            textBoxKoefKWb.UseAsNumericTextBox = true;
            textBoxKoefKWb.WaterMarkColor = Color.Gray;
            textBoxKoefKWb.WaterMarkText = "";
            // 
            // lblNazPolKWh
            // 
            lblNazPolKWh.AutoSize = true;
            lblNazPolKWh.Location = new Point(12, 275);
            lblNazPolKWh.Name = "lblNazPolKWh";
            lblNazPolKWh.Size = new Size(121, 13);
            lblNazPolKWh.TabIndex = 122;
            lblNazPolKWh.Text = "Koeficient pole M3(%)";
            // 
            // textBoxNazevKoef
            // 
            textBoxNazevKoef.BorderColor = Color.Black;
            textBoxNazevKoef.BorderStyle = BorderStyle.FixedSingle;
            textBoxNazevKoef.EnableNegativeNumber = false;
            textBoxNazevKoef.Format = "";
            textBoxNazevKoef.FormatForValue = "N2";
            textBoxNazevKoef.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxNazevKoef.Location = new Point(169, 63);
            textBoxNazevKoef.MaxDblValue = double.MaxValue;
            textBoxNazevKoef.MaxValue = int.MaxValue;
            textBoxNazevKoef.Name = "textBoxKoef2";
            textBoxNazevKoef.Size = new Size(156, 20);
            textBoxNazevKoef.TabIndex = 0;
            textBoxNazevKoef.UseAsNumericTextBox = false;
            textBoxNazevKoef.WaterMarkColor = Color.Gray;
            textBoxNazevKoef.WaterMarkText = "";
            // 
            // lblPmj
            // 
            lblPmj.AutoSize = true;
            lblPmj.Location = new Point(12, 249);
            lblPmj.Name = "lblPmj";
            lblPmj.Size = new Size(104, 13);
            lblPmj.TabIndex = 120;
            lblPmj.Text = "Koeficient pole M3(%)";
            // 
            // lblND3
            // 
            lblND3.AutoSize = true;
            lblND3.Location = new Point(12, 65);
            lblND3.Name = "lblND3";
            lblND3.Size = new Size(41, 13);
            lblND3.TabIndex = 126;
            lblND3.Text = "Název";
            // 
            // lblNP2
            // 
            lblNP2.AutoSize = true;
            lblNP2.Location = new Point(12, 170);
            lblNP2.Name = "lblNP2";
            lblNP2.Size = new Size(138, 13);
            lblNP2.TabIndex = 123;
            lblNP2.Text = "Koeficient pole KWh(%)";
            // 
            // lblND2
            // 
            lblND2.AutoSize = true;
            lblND2.Location = new Point(12, 144);
            lblND2.Name = "lblND2";
            lblND2.Size = new Size(23, 13);
            lblND2.TabIndex = 119;
            lblND2.Text = "Koef";
            // 
            // lblTypHodnotyKoefM2
            // 
            lblTypHodnotyKoefM2.AutoSize = true;
            lblTypHodnotyKoefM2.Location = new Point(12, 223);
            lblTypHodnotyKoefM2.Name = "lblTypHodnotyKoefM2";
            lblTypHodnotyKoefM2.Size = new Size(67, 13);
            lblTypHodnotyKoefM2.TabIndex = 125;
            lblTypHodnotyKoefM2.Text = "Typ hodnoty";
            // 
            // lblNA2
            // 
            lblNA2.AutoSize = true;
            lblNA2.Location = new Point(12, 118);
            lblNA2.Name = "lblNA2";
            lblNA2.Size = new Size(53, 13);
            lblNA2.TabIndex = 124;
            lblNA2.Text = "Koef KWb";
            // 
            // _vnejsiPanel
            // 
            _vnejsiPanel.Barva1 = Color.DimGray;
            _vnejsiPanel.Barva2 = Color.Black;
            _vnejsiPanel.BarvaPera = Color.Black;
            _vnejsiPanel.Dock = DockStyle.Top;
            _vnejsiPanel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            _vnejsiPanel.ForeColor = Color.White;
            _vnejsiPanel.LinGradMode = LinearGradientMode.Vertical;
            _vnejsiPanel.Location = new Point(0, 0);
            _vnejsiPanel.Name = "_vnejsiPanel";
            _vnejsiPanel.Size = new Size(447, 46);
            _vnejsiPanel.TabIndex = 128;
            _vnejsiPanel.Text = "Edit koeficientu";
            _vnejsiPanel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxP3
            // 
            textBoxP3.BorderColor = Color.Black;
            textBoxP3.BorderStyle = BorderStyle.FixedSingle;
            textBoxP3.EnableNegativeNumber = false;
            textBoxP3.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxP3.Format = "";
            textBoxP3.FormatForValue = "N2";
            textBoxP3.InputType = MyTextBox.InputTypeEnum.Cena;
            textBoxP3.Location = new Point(169, 194);
            textBoxP3.MaxDblValue = double.MaxValue;
            textBoxP3.MaxValue = int.MaxValue;
            textBoxP3.Name = "textBoxP3";
            textBoxP3.Size = new Size(156, 20);
            textBoxP3.TabIndex = 5;
            textBoxP3.UseAsNumericTextBox = true;
            textBoxP3.WaterMarkColor = Color.Gray;
            textBoxP3.WaterMarkText = "";
            // 
            // lblNP3
            // 
            lblNP3.AutoSize = true;
            lblNP3.Location = new Point(12, 196);
            lblNP3.Name = "lblNP3";
            lblNP3.Size = new Size(94, 13);
            lblNP3.TabIndex = 123;
            lblNP3.Text = "Koeficient rkoef3_d(%)";
            // 
            // chckAktualniNastaveni
            // 
            chckAktualniNastaveni.AutoSize = true;
            chckAktualniNastaveni.Location = new Point(169, 325);
            chckAktualniNastaveni.Name = "chckAktualniNastaveni";
            chckAktualniNastaveni.Size = new Size(129, 17);
            chckAktualniNastaveni.TabIndex = 129;
            chckAktualniNastaveni.Text = "Atkuální nastavení?";
            chckAktualniNastaveni.UseVisualStyleBackColor = true;
            // 
            // frmPanalOhyb_Koef_Edit
            // 
            AcceptButton = btnZavřít;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOk;
            ClientSize = new Size(447, 346);
            Controls.Add(chckAktualniNastaveni);
            Controls.Add(_vnejsiPanel);
            Controls.Add(myRtbSubSrcipt2);
            Controls.Add(conComboBox);
            Controls.Add(textBoxA2);
            Controls.Add(textBoxE2);
            Controls.Add(textBoxP2);
            Controls.Add(textBoxP3);
            Controls.Add(textBoxD2);
            Controls.Add(cboTypHodnotyKoefM2);
            Controls.Add(btnOk);
            Controls.Add(btnZavřít);
            Controls.Add(textBoxKoefP);
            Controls.Add(lblKoefKWb);
            Controls.Add(textBoxKoefKWb);
            Controls.Add(lblNazPolKWh);
            Controls.Add(textBoxNazevKoef);
            Controls.Add(lblPmj);
            Controls.Add(lblNP3);
            Controls.Add(lblND3);
            Controls.Add(lblNP2);
            Controls.Add(lblND2);
            Controls.Add(lblTypHodnotyKoefM2);
            Controls.Add(lblNA2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPanalOhyb_Edit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.WindowsDefaultBounds;
            Text = "Edit koeficientu";
            Load += new EventHandler((a, e) =>
            {
                if (id == -1)
                {
                    _vnejsiPanel.Text = "Zadání nového koeficientu";
                }
                

                tpv.AdoSQLite adosql = new tpv.AdoSQLite();
                adosql.SetQuery = "SELECT  [id], [znazevkoef],[rkoef_m2],[rkoef_KWh],[rkoef_M3], " +
                    " [rkoef_d],[rkoef3_d],[rkoef_kh],[rkoef_kWb],[rkoef_Pouze_Cena],[naktivni],[id_PlatnostL1],[id_PlatnostL2] " +
                    " FROM [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF] WHERE [id]<>@id ORDER BY [id];" +
                    " SELECT [id],[znazevkoef],[rkoef_m2],[rkoef_KWh],[rkoef_M3],[rkoef_d],[rkoef3_d],[rkoef_kh],[rkoef_kWb],[rkoef_Pouze_Cena],[naktivni],[id_PlatnostL1],[id_PlatnostL2]" + 
                    " FROM [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF] WHERE [id]=@id;" +
                     " SELECT [id], [znazev], [rkoef] FROM [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF_TYP_HODNOTY] ORDER BY [id]; " +
                    " SELECT [id], [znazev], [rkoef] FROM [6_MMPROC_OHYB_PANAL_SOURADNICE_KOEF_TYP_PLACHETNY] ORDER BY [id]; ";
                 
                 adosql.AddParameter("@id", id);
                
                DataSet ds = adosql.ReturnDataSet();
                
                cboTypHodnotyKoefM2.DataSource = ds.Tables[2];
                cboTypHodnotyKoefM2.DisplayMember = "znazev";
                cboTypHodnotyKoefM2.ValueMember = "id";
                cboTypHodnotyKoefM2.SelectedIndex = 0;
                
                conComboBox.DataSource = ds.Tables[3];
                conComboBox.DisplayMember = "znazev";
                conComboBox.ValueMember = "id";
                conComboBox.SelectedIndex = 0;

                DataTable tablex = ds.Tables[1];

                if (tablex.Rows.Count == 1)
                {
                    
                    textBoxNazevKoef.Text = tablex.Rows[0]["znazevkoef"].ToString();
                    textBoxKoefKWb.Text = tablex.Rows[0]["rkoef_kWb"].ToString();
                    textBoxD2.Text = tablex.Rows[0]["rkoef_KWh"].ToString();
                    textBoxP3.Text = tablex.Rows[0]["rkoef3_d"].ToString();
                    textBoxKoefP.Text = tablex.Rows[0]["rkoef_Pouze_Cena"].ToString();
                    textBoxP2.Text = tablex.Rows[0]["rkoef_d"].ToString();
                    cboTypHodnotyKoefM2.SelectedValue = tablex.Rows[0]["id_PlatnostL1"].ToString();
                    conComboBox.SelectedValue = tablex.Rows[0]["id_PlatnostL2"].ToString();
                    textBoxE2.Text = tablex.Rows[0]["rkoef_M3"].ToString();
                    textBoxA2.Text = tablex.Rows[0]["rkoef_m2"].ToString();
                    chckAktualniNastaveni.Checked = fce.ReturnBoolean(tablex.Rows[0]["naktivni"].ToString(), false);
                }
                return;
            });
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
