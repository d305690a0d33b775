/*
 * Lets the user create or edit one row of OrkaKoeficientDodatku, which holds a name, a coefficient
 * kept as typed text and a DPH id chosen in a combo box. When the form loads, the handler
 * registered in InitializeComponent fills the combo from OrkaDPH rows whose DPH_Mena matches the
 * value of Translate.LngM("Tuzemsko", "0"). If exactly one non-deleted row has the current id, the
 * handler copies its values into the controls. Saving checks that the name is not blank and not
 * taken by another non-deleted row. It then inserts when id is -1, or otherwise runs the history
 * query and updates, and finally logs and closes with DialogResult.OK.
 */
namespace TpvEdit
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using tpv;
    using TpvControls;

    /// <summary>
    /// Editace koeficientu dodatků
    /// </summary>  
    public class frmVlastniKoefS_Edit : Form
    {
        //Pomocné proměnné
        int id = -1;
        int idM = -1;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmVlastniKoefS_Edit(int idM)
        {
            // Setting the fields after InitializeComponent still reaches the Load handler
            // registered there, because that handler reads id only when the form is first shown.
            InitializeComponent();
            this.idM = idM;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public frmVlastniKoefS_Edit(int idM ,int id)
        {
            InitializeComponent();
            this.idM = idM;
            // A real id turns the dialog into an edit of that row: Load fills the controls from it
            // and saving updates it instead of inserting.
            this.id = id;
        }

        /// <summary>
        /// Při uvolnování komponenty
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the tooltip, error provider and image list, so Dispose releases them all through
        /// this one container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private TpvControls.MyTextBox txtKoefDon;
        private System.Windows.Forms.Label Label3;
        private TpvControls.MylblGradient lblHeader;
        private TpvControls.MyButton btnCancel;
        private System.Windows.Forms.ImageList hlImage;
        private TpvControls.MyButton btnOK;
        internal TpvControls.MyTextBox txtNazev;
        private System.Windows.Forms.Label lblNAZEV;
        private TpvControls.MyComboBox cmbDPH;
        private System.Windows.Forms.Label lblDOPLNK;

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVlastniKoefS_Edit));
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtKoefDon = new TpvControls.MyTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Label3 = new System.Windows.Forms.Label();
            this.lblHeader = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.hlImage = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new TpvControls.MyButton();
            this.txtNazev = new TpvControls.MyTextBox();
            this.lblNAZEV = new System.Windows.Forms.Label();
            this.cmbDPH = new TpvControls.MyComboBox();
            this.lblDOPLNK = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // txtKoefDon
            // 
            this.txtKoefDon.BorderColor = System.Drawing.Color.Black;
            this.txtKoefDon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKoefDon.EnableNegativeNumber = false;
            this.txtKoefDon.InputType = TpvControls.MyTextBox.InputTypeEnum.standard;
            this.txtKoefDon.Location = new System.Drawing.Point(134, 113);
            this.txtKoefDon.MaxDblValue = 1.7976931348623157E+308D;
            this.txtKoefDon.MaxValue = 2147483647;
            this.txtKoefDon.Multiline = true;
            this.txtKoefDon.Name = "txtKoefDon";
            this.txtKoefDon.Size = new System.Drawing.Size(182, 41);
            this.txtKoefDon.TabIndex = 81;
            this.txtKoefDon.UseAsNumericTextBox = false;
            this.txtKoefDon.WaterMarkText = "";
            this.txtKoefDon.WaterMarkColor = System.Drawing.Color.Gray;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(12, 118);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(60, 13);
            this.Label3.TabIndex = 90;
            this.Label3.Text = "Koeficient dodatky";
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
            this.lblHeader.Size = new System.Drawing.Size(441, 46);
            this.lblHeader.TabIndex = 88;
            this.lblHeader.Text = "koeficient dodatky";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.hlImage;
            this.btnCancel.Location = new System.Drawing.Point(335, 131);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 86;
            this.btnCancel.Text = "&Storno";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // hlImage
            // 
            this.hlImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("hlImage.ImageStream")));
            this.hlImage.TransparentColor = System.Drawing.Color.Transparent;
            this.hlImage.Images.SetKeyName(0, "");
            this.hlImage.Images.SetKeyName(1, "Storno16.png");
            this.hlImage.Images.SetKeyName(2, "Disketa16.png");
            this.hlImage.Images.SetKeyName(3, "Info16.png");
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.ImageIndex = 0;
            this.btnOK.ImageList = this.hlImage;
            this.btnOK.Location = new System.Drawing.Point(335, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.RoundCorners = TpvControls.Corners.All;
            this.btnOK.Size = new System.Drawing.Size(101, 23);
            this.btnOK.TabIndex = 85;
            this.btnOK.Text = "U&ložit";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.standard;
            this.txtNazev.Location = new System.Drawing.Point(134, 60);
            this.txtNazev.MaxDblValue = 1.7976931348623157E+308D;
            this.txtNazev.MaxValue = 2147483647;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(182, 20);
            this.txtNazev.TabIndex = 80;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkText = "";
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            // 
            // lblNAZEV
            // 
            this.lblNAZEV.AutoSize = true;
            this.lblNAZEV.Location = new System.Drawing.Point(12, 62);
            this.lblNAZEV.Name = "lblNAZEV";
            this.lblNAZEV.Size = new System.Drawing.Size(41, 13);
            this.lblNAZEV.TabIndex = 87;
            this.lblNAZEV.Text = "Název";
            // 
            // cmbDPH
            // 
            this.cmbDPH.BorderColor = System.Drawing.Color.Black;
            this.cmbDPH.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDPH.CrossDisabled = false;
            this.cmbDPH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPH.FormattingEnabled = true;
            this.cmbDPH.Location = new System.Drawing.Point(134, 86);
            this.cmbDPH.Name = "cmbDPH";
            this.cmbDPH.Size = new System.Drawing.Size(182, 21);
            this.cmbDPH.TabIndex = 91;
            // 
            // lblDOPLNK
            // 
            this.lblDOPLNK.AutoSize = true;
            this.lblDOPLNK.Location = new System.Drawing.Point(12, 89);
            this.lblDOPLNK.Name = "lblDOPLNK";
            this.lblDOPLNK.Size = new System.Drawing.Size(57, 13);
            this.lblDOPLNK.TabIndex = 87;
            this.lblDOPLNK.Text = "DPH";
            // 
            // frmEditKoeficientDodatku
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(441, 165);
            this.Controls.Add(this.cmbDPH);
            this.Controls.Add(this.txtKoefDon);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.lblDOPLNK);
            this.Controls.Add(this.lblNAZEV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditKoeficientDodatku";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Koeficient dodatky";
            this.Load += new System.EventHandler((sender, e) =>
           {
               if (id == -1) lblHeader.Text = tpv.Translate.LngM("koeficient dodatky", "koeficient dodatky");

               AdoSQLite ado = new AdoSQLite();
               ado.SetQuery = "SELECT DPH_ID, DPH_Zkratka FROM OrkaDPH where DPH_Mena = " + Translate.LngM("Tuzemsko", "0") + ";";
               DataTable dtDph = ado.ReturnDataTable();
               cmbDPH.DataSource = dtDph;
               cmbDPH.DisplayMember = "DPH_Zkratka";
               cmbDPH.ValueMember = "DPH_ID";

               ado.SetQuery = "Select KoeficientDodatky_ID , KoeficientDodatky_Nazev ,KoeficientDodatky_Koeficient ,KoeficientDodatky_DPH from OrkaKoeficientDodatku where KoeficientDodatky_Smazano = 0 and KoeficientDodatky_ID = @id";
               ado.AddParameter("@id", id);
               DataTable dt = ado.ReturnDataTable();
               if (dt.Rows.Count == 1)
               {
                   txtNazev.Text = dt.Rows[0]["KoeficientDodatky_Nazev"].ToString();
                   txtKoefDon.Text = dt.Rows[0]["KoeficientDodatky_Koeficient"].ToString();
                   cmbDPH.SelectedValue = dt.Rows[0]["KoeficientDodatky_DPH"].ToString();
               }
           });
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Tlačítko uložení
        /// </summary>        
        private void btnOK_Click(object sender, EventArgs e)
        {

            // Each failed check adds one, and any nonzero count stops the save before the database
            // is written.
            int error = 0;

            #region Kontrola správnosti změřených prvků


            // Vymaže error provider       
            errorProvider.Clear();

            //Kontrola správnosti hodnot
            if (txtNazev.Text.Trim().Length == 0)
            {
                // Trim makes a name of only spaces count as blank, though the uniqueness query and
                // the save both use the untrimmed text.
                errorProvider.SetError(txtNazev, Translate.LngM("Musí být vyplněno", "Tabulka öö Musí být vyplněno"));
                error++;
            }

            AdoSQLite ado = new AdoSQLite();
            // Counts other non-deleted rows with the same name, and excluding the own id lets an
            // edit keep its unchanged name. For example, editing row 5 named "A" gives 1 and an
            // error while row 8 is also "A", and gives 0 when no other row is "A".
            ado.SetQuery = "Select count (*) from OrkaKoeficientDodatku where KoeficientDodatky_Nazev = @nazev and KoeficientDodatky_Smazano = 0 and KoeficientDodatky_ID <> @id";
            ado.AddParameter("@nazev", txtNazev.Text);
            ado.AddParameter("@id", id);
            int nazev = ado.ReturnIntOneValue();
            if (nazev > 0)
            {
                // Both checks target txtNazev, and SetError replaces the earlier message, so when
                // both fail only this one is shown.
                errorProvider.SetError(txtNazev, Translate.LngM("Název musí být jedinečný", "Tabulka öö Název musí být jedinečný"));
                error++;
            }

            if (error > 0)
            {
                // The return keeps the dialog open so the user can correct the fields marked by
                // the error provider.
                System.Windows.Forms.MessageBox.Show(Translate.LngM("Je potřeba opravit chyvné údaje", "Je potřeba opravit chyvné údaje"), "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            ado = new AdoSQLite();

            if (id == -1)
            {
                try
                {
                    ado.SetQuery = "Insert into OrkaKoeficientDodatku " +
                                                      "( KoeficientDodatky_DPH, " +
                                                      "  KoeficientDodatky_Nazev, " +
                                                      "  KoeficientDodatky_Koeficient, " +
                                                      "  KoeficientDodatky_DatumCas, " +
                                                      "  KoeficientDodatky_StanicePC, " +
                                                      "  KoeficientDodatky_UzivatelPC, " +
                                                      "  KoeficientDodatky_Uzivatel " +
                                                      ")values( " +
                                                      "  @DPH, " +
                                                      "  @Nazev, " +
                                                      "  @Koeficient, " +
                                                      "  @DATE, " +
                                                      "  @Machine,  " +
                                                      "  @UserAD,  " +
                                                      "  @User  " +
                                                      "  );";

                    ado.AddParameter("@DPH", cmbDPH.SelectedValue);
                    ado.AddParameter("@Nazev", txtNazev.Text);
                    // The coefficient is stored as the raw text, since txtKoefDon has numeric mode
                    // off and nothing here parses it.
                    ado.AddParameter("@Koeficient", txtKoefDon.Text);                   
                    ado.AddParameter("@DATE", DateTime.Now);
                    ado.AddParameter("@Machine", Environment.MachineName);
                    ado.AddParameter("@UserAD", Environment.UserName);
                    ado.AddParameter("@User", App.LogonName);
                    ado.ExecuteCommand();

                    // The last argument is still -1 here, not the id of the row just inserted.
                    log log = new log(Text, -1, 6, id);
                    log.UlozitLog();
                    // btnOK carries no DialogResult, so OK is assigned here
                    // explicitly and only after the insert and the audit entry have succeeded. The
                    // caller sees OK only when the record was saved.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // After a failure DialogResult stays unset and the form stays open, so the
                    // caller never receives OK for a row that was not saved.
                    new ErrToLog(ex, Text, true, "Tabulka OrkaKategoriePC nelze uložit");
                }
            }
            else
            {
                try
                {
                    // This runs inside the same try before the Update, so an exception here skips
                    // the Update and the log entry. The Update then runs on a separate AdoSQLite
                    // instance.
                    ado.SetQuery = fce.GetQueryForSaveHistory("OrkaKoeficientDodatku");
                    ado.AddParameter("@id", id);
                    ado.ExecuteCommand();
                    ado = new AdoSQLite();
                    ado.SetQuery = "Update OrkaKoeficientDodatku set " +
                        " KoeficientDodatky_DPH = @DPH, " +
                        " KoeficientDodatky_Nazev = @Nazev, " +
                        " KoeficientDodatky_Koeficient = @Koeficient, " +
                        " KoeficientDodatky_DatumCas = @DATE, " +
                        " KoeficientDodatky_StanicePC = @Machine, " +
                        " KoeficientDodatky_UzivatelPC = @UserAD, " +
                        " KoeficientDodatky_Uzivatel = @User " +
                        " where KoeficientDodatky_ID = @id";

                    ado.AddParameter("@id", id);
                    ado.AddParameter("@DPH", cmbDPH.SelectedValue);
                    ado.AddParameter("@Nazev", txtNazev.Text);
                    ado.AddParameter("@Koeficient", txtKoefDon.Text);
                    ado.AddParameter("@DATE", DateTime.Now);
                    ado.AddParameter("@Machine", Environment.MachineName);
                    ado.AddParameter("@UserAD", Environment.UserName);
                    ado.AddParameter("@User", App.LogonName);
                    ado.ExecuteCommand();

                    log log = new log(Text, -1, 5, id);
                    log.UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, Text, true, "Tabulka OrkaKategoriePC nelze uložit");
                }
            }
           

        }

        /// <summary>
        /// Click buttonu Storno 
        /// </summary>  
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The caller still gets Cancel from the DialogResult set on btnCancel in the designer.
            // Escape reaches this handler too, because btnCancel is the form's CancelButton.
            this.Close();
        }
    }
}
