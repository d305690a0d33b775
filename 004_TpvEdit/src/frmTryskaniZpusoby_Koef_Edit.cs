/*
 * Dialog that adds or edits one row of calc_TryskaniZpusob_Koef for one type. Load fills the combo
 * and, for an existing id, the fields. OK checks that the description is present and unique within
 * the type and that the numeric fields parse. It then inserts, or archives the row and updates it
 * in a transaction, and logs the change.
 */
using System;
using System.Windows.Forms;

// ReSharper disable IdentifierTypo
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantDelegateCreation
// ReSharper disable StringLiteralTypo

namespace TpvEdit
{
    public class frmTryskaniZpusoby_Koef_Edit : Form
    {
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private ErrorProvider ErrorProvider;
        internal TpvControls.MyTextBox txtKoef_Slabost;
        internal TpvControls.MyComboBox cmbVrsvost;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnOK;
        internal TpvControls.MyTextBox txtOd;
        internal TpvControls.MyTextBox txtDo;
        internal TpvControls.MyTextBox txtOznaceni;
        private Label label5;
        private Label lblZakladniOznaceni;
        private Label label8;
        private Label label11;
        private Label label12;
        internal TpvControls.MyTextBox txtKoef_Zatizeni;
        internal TpvControls.MyTextBox txtKoef_Prostor;
        private Label lblMaterialOznaceni;
        private Label label7;
        /// <summary>
        /// -1 marks a new row: Load finds no row to fill, OK inserts, and the uniqueness query's Id
        /// != -1 excludes nothing.
        /// </summary>
        private readonly int _id = -1;
        /// <summary>
        /// Scopes the uniqueness check and is written only on insert; updates keep the stored type.
        /// </summary>
        private readonly int _id_Typ = -1;
       

        public frmTryskaniZpusoby_Koef_Edit(int id, int id_Typ)
        {
            InitializeComponent();

            _id = id;
            _id_Typ = id_Typ;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        
        
        /// <summary>
        /// The OK and Load handlers are inline lambdas attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmTryskaniZpusoby_Koef_Edit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtKoef_Slabost = new TpvControls.MyTextBox();
            this.cmbVrsvost = new TpvControls.MyComboBox();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.btnStorno = new TpvControls.MyButton();
            this.btnOK = new TpvControls.MyButton();
            this.txtOd = new TpvControls.MyTextBox();
            this.txtDo = new TpvControls.MyTextBox();
            this.txtOznaceni = new TpvControls.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblZakladniOznaceni = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblMaterialOznaceni = new System.Windows.Forms.Label();
            this.txtKoef_Zatizeni = new TpvControls.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtKoef_Prostor = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider))
                .BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0,
                "square_plus_icon-icons.com_73681.png");
            this.imageList1.Images.SetKeyName(1, "remove-delete-256.png");
            this.imageList1.Images.SetKeyName(2, "Misc-Edit-Validated-256.png");
            this.imageList1.Images.SetKeyName(3, "979973-200.png");
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // txtKoef_Slabost
            // 
            this.txtKoef_Slabost.BorderColor = System.Drawing.Color.Black;
            this.txtKoef_Slabost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoef_Slabost.EnableNegativeNumber = false;
            this.txtKoef_Slabost.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtKoef_Slabost.Format = "";
            this.txtKoef_Slabost.FormatForValue = "n2";
            this.txtKoef_Slabost.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.txtKoef_Slabost.Location = new System.Drawing.Point(154, 175);
            this.txtKoef_Slabost.MaxDblValue = 1.7976931348623157E+308D;
            this.txtKoef_Slabost.MaxValue = 2147483647;
            this.txtKoef_Slabost.Name = "txtKoef_Slabost";
            this.txtKoef_Slabost.Size = new System.Drawing.Size(156, 20);
            this.txtKoef_Slabost.TabIndex = 6;
            this.txtKoef_Slabost.UseAsNumericTextBox = true;
            this.txtKoef_Slabost.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoef_Slabost.WaterMarkText = "";
            // 
            // cmbVrsvost
            // 
            this.cmbVrsvost.BorderColor = System.Drawing.Color.Black;
            this.cmbVrsvost.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbVrsvost.CrossDisabled = false;
            this.cmbVrsvost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVrsvost.FormattingEnabled = true;
            this.cmbVrsvost.Location = new System.Drawing.Point(154, 148);
            this.cmbVrsvost.Name = "cmbVrsvost";
            this.cmbVrsvost.Size = new System.Drawing.Size(156, 21);
            this.cmbVrsvost.TabIndex = 5;
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(437, 46);
            this.lblGradient1.TabIndex = 106;
            this.lblGradient1.Text = "Úprava koeficientu";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 1;
            this.btnStorno.ImageList = this.imageList1;
            this.btnStorno.Location = new System.Drawing.Point(324, 224);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = TpvControls.Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 10;
            this.btnStorno.Text = "&Zavřít";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 0;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new System.Drawing.Point(324, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = TpvControls.Corners.All;
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "&OK, Uložit";
            this.btnOK.Click += (_, __) =>
            {
                var kontrola = 0;
                ErrorProvider.Clear();

                #region Kontrola

                // OZNACENI
                if (txtOznaceni.Text.Trim().Length == 0)
                {
                    ErrorProvider.SetError(txtOznaceni, tpv.Translate.LngM("Zadejte označení!", "ps_empty"));
                    kontrola++;
                }

                // Do
                if (!fce.IsDouble(txtDo.Text))
                {
                    ErrorProvider.SetError(txtDo, tpv.Translate.LngM("Zadejte číslo!", "wt_nemozne_vpis_konfigurace"));
                    kontrola++;
                }

                // Od
                if (!fce.IsDouble(txtOd.Text))
                {
                    ErrorProvider.SetError(txtOd, tpv.Translate.LngM("Zadejte číslo!", "wt_nemozne_vpis_konfigurace"));
                    kontrola++;
                }

                // Koef_Slabost
                if (!fce.IsDouble(txtKoef_Slabost.Text))
                {
                    ErrorProvider.SetError(txtKoef_Slabost, tpv.Translate.LngM("Zadejte číslo!", "wt_nemozne_vpis_konfigurace"));
                    kontrola++;
                }

                // Koef_Zatizeni
                if (!fce.IsDouble(txtKoef_Zatizeni.Text))
                {
                    ErrorProvider.SetError(txtKoef_Zatizeni, tpv.Translate.LngM("Zadejte číslo!", "wt_nemozne_vpis_konfigurace"));
                    kontrola++;
                }

                // Koef_Prostor
                if (!fce.IsDouble(txtKoef_Prostor.Text))
                {
                    ErrorProvider.SetError(txtKoef_Prostor, tpv.Translate.LngM("Zadejte číslo!", "wt_nemozne_vpis_konfigurace"));
                    kontrola++;
                }

                // Uniq
                var adoS0 = new tpv.AdoSQLite();
                adoS0.SetQuery = "SELECT COUNT(*) FROM calc_TryskaniZpusob_Koef WHERE Oznaceni = @oz AND Id_TryskaniZpusob_Typ = @ityp AND Id != @id;";
                adoS0.AddParameter("@oz", txtOznaceni.Text);
                adoS0.AddParameter("@ityp", _id_Typ);
                adoS0.AddParameter("@id", _id);
                var pocet = adoS0.ReturnIntOneValue();
                if (pocet > 0)
                {
                    ErrorProvider.SetError(txtOznaceni, tpv.Translate.LngM("V seznamu je již název: {0}, na舑sajte jiný!", "TypParu_19"));
                    kontrola++;
                }

                if (kontrola > 0)
                {
                    MessageBox.Show(tpv.Translate.LngM("Problemmy !!!!", "Adresar_55"), "Hlášení", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                #endregion

                var ado = new tpv.AdoSQLite();

                try
                {
                    if (_id == -1)
                    {
                        ado.SetQuery =
                            @"INSERT INTO calc_TryskaniZpusob_Koef (Id_ListType,Oznaceni, KmOd,KmDo,Ks,KZatizeni,KProstor,Id_TryskaniZpusob_Vrsvost,Id_TryskaniZpusob_Typ,TimeSpanCreated, ComputerNameCreated, UserNameCreated, WindowsLogonCreated)
                        VALUES(@id_lt,@oz,@od,@do,@kmv,@kz,@kmp,@id_vr,@ityp,@ts,@cn,@un,@wl);";

                        ado.AddParameter("@id_lt", 59);
                        ado.AddParameter("@oz", txtOznaceni.Text);
                        ado.AddParameterAsDouble("@od", txtOd.Text);
                        ado.AddParameterAsDouble("@do", txtDo.Text);
                        ado.AddParameterAsDouble("@kmv", txtKoef_Slabost.Text);
                        ado.AddParameterAsDouble("@kz", txtKoef_Zatizeni.Text);
                        ado.AddParameterAsDouble("@kmp", txtKoef_Prostor.Text);
                        ado.AddParameter("@id_vr", cmbVrsvost.SelectedValue);
                        ado.AddParameter("@ityp", _id_Typ);
                        ado.AddParameter("@ts", DateTime.Now);
                        ado.AddParameter("@cn", System.Environment.MachineName);
                        ado.AddParameter("@un", System.Environment.UserName);
                        ado.AddParameter("@wl", tpv.App.LogonName);

                        ado.ExecuteCommand();

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        #region Nejdříve archiv

                        ado.SetQuery =
                            fce.GetQueryForSaveHistory("calc_TryskaniZpusob_Koef");
                        ado.AddParameter("@id", _id);

                        ado.ExcecuteCommandTransaction();

                        #endregion

                        ado.SetQuery = @"
UPDATE calc_TryskaniZpusob_Koef
SET Oznaceni = @oz, KmOd = @od, KmDo = @do, Ks = @kmv, KZatizeni = @kz, KProstor = @kmp, Id_TryskaniZpusob_Vrsvost = @id_vr,
TimeSpanCreated = @ts, ComputerNameCreated = @cn, UserNameCreated = @un, WindowsLogonCreated = @wl
WHERE Id = @id;";
                        ado.AddParameter("@id", _id);
                        ado.AddParameter("@oz", txtOznaceni.Text);
                        ado.AddParameterAsDouble("@od", txtOd.Text);
                        ado.AddParameterAsDouble("@do", txtDo.Text);
                        ado.AddParameterAsDouble("@kmv", txtKoef_Slabost.Text);
                        ado.AddParameterAsDouble("@kz", txtKoef_Zatizeni.Text);
                        ado.AddParameterAsDouble("@kmp", txtKoef_Prostor.Text);
                        ado.AddParameter("@id_vr", cmbVrsvost.SelectedValue);
                        ado.AddParameter("@ts", DateTime.Now);
                        ado.AddParameter("@cn", System.Environment.MachineName);
                        ado.AddParameter("@un", System.Environment.UserName);
                        ado.AddParameter("@wl", tpv.App.LogonName);

                        ado.ExcecuteCommandTransaction();
                        ado.ConfirmTransaction();

                        // LOG: Upraveno
                        var log = new tpv.log(Text, -1, 5, _id);
                        log.UlozitLog();

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    ado.RejectTransaction();
                    new tpv.ErrToLog(ex, Text, true, "Hlášení");
                }
            };
            // 
            // txtOd
            // 
            this.txtOd.BorderColor = System.Drawing.Color.Black;
            this.txtOd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOd.EnableNegativeNumber = false;
            this.txtOd.Format = "";
            this.txtOd.FormatForValue = "n2";
            this.txtOd.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.txtOd.Location = new System.Drawing.Point(154, 122);
            this.txtOd.MaxDblValue = 1.7976931348623157E+308D;
            this.txtOd.MaxValue = 2147483647;
            this.txtOd.Name = "txtOd";
            this.txtOd.Size = new System.Drawing.Size(156, 20);
            this.txtOd.TabIndex = 3;
            this.txtOd.UseAsNumericTextBox = true;
            this.txtOd.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtOd.WaterMarkText = "";
            // 
            // txtDo
            // 
            this.txtDo.BorderColor = System.Drawing.Color.Black;
            this.txtDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDo.EnableNegativeNumber = false;
            this.txtDo.Format = "";
            this.txtDo.FormatForValue = "n2";
            this.txtDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.txtDo.Location = new System.Drawing.Point(154, 96);
            this.txtDo.MaxDblValue = 1.7976931348623157E+308D;
            this.txtDo.MaxValue = 2147483647;
            this.txtDo.Name = "txtDo";
            this.txtDo.Size = new System.Drawing.Size(156, 20);
            this.txtDo.TabIndex = 2;
            this.txtDo.UseAsNumericTextBox = true;
            this.txtDo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtDo.WaterMarkText = "";
            // 
            // txtOznaceni
            // 
            this.txtOznaceni.BorderColor = System.Drawing.Color.Black;
            this.txtOznaceni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOznaceni.EnableNegativeNumber = false;
            this.txtOznaceni.Format = "";
            this.txtOznaceni.FormatForValue = "n2";
            this.txtOznaceni.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.txtOznaceni.Location = new System.Drawing.Point(154, 70);
            this.txtOznaceni.MaxDblValue = 1.7976931348623157E+308D;
            this.txtOznaceni.MaxValue = 2147483647;
            this.txtOznaceni.Name = "txtOznaceni";
            this.txtOznaceni.Size = new System.Drawing.Size(156, 20);
            this.txtOznaceni.TabIndex = 0;
            this.txtOznaceni.UseAsNumericTextBox = false;
            this.txtOznaceni.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtOznaceni.WaterMarkText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 13);
            this.label5.TabIndex = 101;
            this.label5.Text = "Kerf - tl.drátu";
            // 
            // lblZakladniOznaceni
            // 
            this.lblZakladniOznaceni.AutoSize = true;
            this.lblZakladniOznaceni.Location = new System.Drawing.Point(13, 70);
            this.lblZakladniOznaceni.Name = "lblZakladniOznaceni";
            this.lblZakladniOznaceni.Size = new System.Drawing.Size(41, 13);
            this.lblZakladniOznaceni.TabIndex = 105;
            this.lblZakladniOznaceni.Text = "Popis:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 100;
            this.label8.Text = "Od parametrů";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 13);
            this.label11.TabIndex = 103;
            this.label11.Text = "Do parametrů";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 13);
            this.label12.TabIndex = 101;
            this.label12.Text = "Rychlost";
            // 
            // lblMaterialOznaceni
            // 
            this.lblMaterialOznaceni.AutoSize = true;
            this.lblMaterialOznaceni.Location = new System.Drawing.Point(13, 227);
            this.lblMaterialOznaceni.Name = "lblMaterialOznaceni";
            this.lblMaterialOznaceni.Size = new System.Drawing.Size(115, 13);
            this.lblMaterialOznaceni.TabIndex = 101;
            this.lblMaterialOznaceni.Text = "Zatížení - m";
            // 
            // txtKoef_Zatizeni
            // 
            this.txtKoef_Zatizeni.BorderColor = System.Drawing.Color.Black;
            this.txtKoef_Zatizeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoef_Zatizeni.EnableNegativeNumber = false;
            this.txtKoef_Zatizeni.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtKoef_Zatizeni.Format = "";
            this.txtKoef_Zatizeni.FormatForValue = "n2";
            this.txtKoef_Zatizeni.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.txtKoef_Zatizeni.Location = new System.Drawing.Point(154, 227);
            this.txtKoef_Zatizeni.MaxDblValue = 1.7976931348623157E+308D;
            this.txtKoef_Zatizeni.MaxValue = 2147483647;
            this.txtKoef_Zatizeni.Name = "txtKoef_Zatizeni";
            this.txtKoef_Zatizeni.Size = new System.Drawing.Size(156, 20);
            this.txtKoef_Zatizeni.TabIndex = 8;
            this.txtKoef_Zatizeni.UseAsNumericTextBox = true;
            this.txtKoef_Zatizeni.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoef_Zatizeni.WaterMarkText = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 104;
            this.label7.Text = "Vliv plochy";
            // 
            // txtKoef_Prostor
            // 
            this.txtKoef_Prostor.BorderColor = System.Drawing.Color.Black;
            this.txtKoef_Prostor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoef_Prostor.EnableNegativeNumber = false;
            this.txtKoef_Prostor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtKoef_Prostor.Format = "";
            this.txtKoef_Prostor.FormatForValue = "n2";
            this.txtKoef_Prostor.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.txtKoef_Prostor.Location = new System.Drawing.Point(154, 201);
            this.txtKoef_Prostor.MaxDblValue = 1.7976931348623157E+308D;
            this.txtKoef_Prostor.MaxValue = 2147483647;
            this.txtKoef_Prostor.Name = "txtKoef_Prostor";
            this.txtKoef_Prostor.Size = new System.Drawing.Size(156, 20);
            this.txtKoef_Prostor.TabIndex = 7;
            this.txtKoef_Prostor.UseAsNumericTextBox = true;
            this.txtKoef_Prostor.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKoef_Prostor.WaterMarkText = "";
            // 
            // frmTryskaniZpusoby_Koef_Edit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(437, 255);
            this.Controls.Add(this.txtKoef_Zatizeni);
            this.Controls.Add(this.txtKoef_Prostor);
            this.Controls.Add(this.txtKoef_Slabost);
            this.Controls.Add(this.cmbVrsvost);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtOd);
            this.Controls.Add(this.lblMaterialOznaceni);
            this.Controls.Add(this.txtDo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtOznaceni);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblZakladniOznaceni);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTryskaniZpusoby_Koef_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Úprava koeficientu";
            this.Load += (_, __) =>
            {
                if (_id == -1) lblGradient1.Text = tpv.Translate.LngF("wt_pridavam_koeficient");

                // Načti comboboxy a data
                var ado = new tpv.AdoSQLite();
                ado.SetQuery =
                    "SELECT Id,Oznaceni FROM calc_TryskaniZpusob_Vrsvost; SELECT * FROM calc_TryskaniZpusob_Koef WHERE Id = @id;";
                ado.AddParameter("@id", _id);
                var ds = ado.ReturnDataSet();

                cmbVrsvost.DataSource = ds.Tables[0];
                cmbVrsvost.DisplayMember = "Oznaceni";
                cmbVrsvost.ValueMember = "Id";
                cmbVrsvost.SelectedIndex = 0;


                var dt = ds.Tables[1];
                if (dt.Rows.Count == 1)
                {
                    txtOznaceni.Text = dt.Rows[0]["Oznaceni"].ToString();
                    txtDo.Text = dt.Rows[0]["KmDo"].ToString();
                    txtOd.Text = dt.Rows[0]["KmOd"].ToString();
                    txtKoef_Slabost.Text = dt.Rows[0]["Ks"].ToString();
                    cmbVrsvost.SelectedValue = dt.Rows[0]["Id_TryskaniZpusob_Vrsvost"].ToString();
                    txtKoef_Prostor.Text = dt.Rows[0]["KProstor"].ToString();
                    txtKoef_Zatizeni.Text = dt.Rows[0]["KZatizeni"].ToString();
                }
            };
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Události

        /// <summary>
        ///Storno
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            // btnStorno is the CancelButton and has DialogResult.Cancel, so Esc also closes with
            // Cancel.
            Close();
        }

        #endregion
    }
}
