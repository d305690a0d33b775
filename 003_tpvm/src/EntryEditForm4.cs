/*
 * A dialog for adding or editing one record of category, date, quantity, prices, tax values, a
 * note and two extra text fields, saved through AdoSQLite. The parameterless constructor opens it
 * in add mode (idRecord -1), and the eleven-argument constructor fills the fields and opens it in
 * edit mode. Both constructors fill the category combo through LoadCategories. The OK button runs
 * myOKSave_Click, which validates, inserts or updates, writes an activity log and closes with
 * DialogResult.OK. Cancel closes without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using tpv;

public sealed class EntryEditForm4 : Form
{
    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient lblGradient1;
    private TpvControls.MyButton myZiadost;
    private TpvControls.MyButton myOKSave;
    private TpvControls.MyTextBox myDatum;
    private System.Windows.Forms.Label lblDatum;
    private System.Windows.Forms.Label lblMnozstvo;
    private TpvControls.MyTextBox myMnozstvo;
    private System.Windows.Forms.Label lblCena;
    private TpvControls.MyTextBox myCena;
    private System.Windows.Forms.Label lblCenaBysDPH;
    private TpvControls.MyTextBox myCenaBezDPH;
    private System.Windows.Forms.Label lblDPH;
    private TpvControls.MyTextBox mySazbaDPH;
    private System.Windows.Forms.Label lblTabakovaDan;
    private TpvControls.MyTextBox myTabakovaDan;
    private System.Windows.Forms.Label lblPoznamka;
    private TpvControls.MyTextBox myPoznamka;
    private System.Windows.Forms.Label lblExtra1;
    private TpvControls.MyTextBox myExtra1;
    private System.Windows.Forms.Label lblExtra2;
    private TpvControls.MyTextBox myExtra2;
    private System.Windows.Forms.ErrorProvider myError;
    private System.Windows.Forms.ImageList TpvIcons;
    private TpvControls.MyComboBox myKategorie;
    private System.Windows.Forms.Label lblKategorie;
    /// <summary>
    /// -1 selects add mode. Any other value is the id of the record being edited and switches both
    /// validation and saving to the update path.
    /// </summary>
    private int idRecord = -1;

    public EntryEditForm4()
    {
        InitializeComponent();
        // Loads the categories before any text is set. In add mode the combo starts with whatever
        // item the binding selects.
        this.LoadCategories(1);
        this.lblGradient1.Text = Translate.LngM(StringResolver.ResolveString(-1194307057), StringResolver.ResolveString(-1194307068));
        // Image 2 marks the add dialog and image 3 marks the edit dialog. GetHicon turns the
        // bitmap into a window icon.
        this.Icon = Icon.FromHandle((((Bitmap)this.TpvIcons.Images[2]).GetHicon()));
    }

    /// <summary>
    /// Every string argument must be non-null, because each one is trimmed or has Replace called on
    /// it.
    /// </summary>
    public EntryEditForm4(int id, string kategorie, string datum, string mnozstvo, string cena, string cenaBezDph, string sazbaDph, string tabakovaDan, string poznamka, string extra1, string extra2)
    {
        InitializeComponent();
        this.LoadCategories(1);
        this.idRecord = id;
        // The category is set after LoadCategories has bound the data source, so the selection
        // made by binding does not replace the category passed in.
        this.myKategorie.Text = kategorie;
        this.myDatum.Text = datum;
        this.myMnozstvo.Text = mnozstvo;
        // Points become commas in the four numeric fields: "12.50" shows as "12,50". Only the
        // price is trimmed first.
        this.myCena.Text = cena.Trim().Replace('.', ',');
        this.myCenaBezDPH.Text = cenaBezDph.Replace('.', ',');
        this.mySazbaDPH.Text = sazbaDph.Replace('.', ',');
        this.myTabakovaDan.Text = tabakovaDan.Replace('.', ',');
        this.myPoznamka.Text = poznamka.Trim();
        this.myExtra1.Text = extra1.Trim();
        this.myExtra2.Text = extra2.Trim();
        this.lblGradient1.Text = Translate.LngM(StringResolver.ResolveString(-1194306875), StringResolver.ResolveString(-1194306830));
        // Date and quantity cannot be changed in edit mode. The update path in myOKSave_Click does
        // not send them.
        this.myDatum.Enabled = false;
        this.myMnozstvo.Enabled = false;
        this.Icon = Icon.FromHandle((((Bitmap)this.TpvIcons.Images[3]).GetHicon()));
    }

    protected override void Dispose(bool disposing)
    {
        if ((disposing && (this.components != null)))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. Enter triggers the OK button (AcceptButton) and Esc triggers the cancel
    /// button (CancelButton). The cancel button has DialogResult.Cancel and also closes the form in
    /// its Click handler. Only price, net price, rate and tax are numeric text boxes. On Load,
    /// Pismo.ZmenaPisma is applied to the whole form.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm4));
        this.myDatum = new TpvControls.MyTextBox();
        this.lblDatum = new System.Windows.Forms.Label();
        this.lblMnozstvo = new System.Windows.Forms.Label();
        this.myMnozstvo = new TpvControls.MyTextBox();
        this.lblCena = new System.Windows.Forms.Label();
        this.myCena = new TpvControls.MyTextBox();
        this.lblCenaBysDPH = new System.Windows.Forms.Label();
        this.myCenaBezDPH = new TpvControls.MyTextBox();
        this.lblDPH = new System.Windows.Forms.Label();
        this.mySazbaDPH = new TpvControls.MyTextBox();
        this.lblTabakovaDan = new System.Windows.Forms.Label();
        this.myTabakovaDan = new TpvControls.MyTextBox();
        this.lblPoznamka = new System.Windows.Forms.Label();
        this.myPoznamka = new TpvControls.MyTextBox();
        this.lblExtra1 = new System.Windows.Forms.Label();
        this.myExtra1 = new TpvControls.MyTextBox();
        this.lblExtra2 = new System.Windows.Forms.Label();
        this.myExtra2 = new TpvControls.MyTextBox();
        this.myError = new System.Windows.Forms.ErrorProvider(this.components);
        this.lblGradient1 = new TpvControls.MylblGradient();
        this.myZiadost = new TpvControls.MyButton();
        this.TpvIcons = new System.Windows.Forms.ImageList(this.components);
        this.myOKSave = new TpvControls.MyButton();
        this.myKategorie = new TpvControls.MyComboBox();
        this.lblKategorie = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.myError)).BeginInit();
        this.SuspendLayout();
        // 
        // myDatum
        // 
        this.myDatum.BorderColor = System.Drawing.Color.Black;
        this.myDatum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myDatum.EnableNegativeNumber = false;
        this.myDatum.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myDatum.Location = new System.Drawing.Point(114, 93);
        this.myDatum.MaxValue = 2147483647;
        this.myDatum.Name = StringResolver.ResolveString(-1194306915);
        this.myDatum.Size = new System.Drawing.Size(156, 20);
        this.myDatum.TabIndex = 1;
        this.myDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myDatum.UseAsNumericTextBox = false;
        this.myDatum.WaterMarkColor = System.Drawing.Color.Gray;
        this.myDatum.WaterMarkText = "";
        // 
        // lblDatum
        // 
        this.lblDatum.AutoSize = true;
        this.lblDatum.Location = new System.Drawing.Point(18, 95);
        this.lblDatum.Name = StringResolver.ResolveString(-1194232417);
        this.lblDatum.Size = new System.Drawing.Size(38, 13);
        this.lblDatum.TabIndex = 43;
        this.lblDatum.Text = StringResolver.ResolveString(-1194224859);
        // 
        // lblMnozstvo
        // 
        this.lblMnozstvo.AutoSize = true;
        this.lblMnozstvo.Location = new System.Drawing.Point(18, 121);
        this.lblMnozstvo.Name = StringResolver.ResolveString(-1194232818);
        this.lblMnozstvo.Size = new System.Drawing.Size(29, 13);
        this.lblMnozstvo.TabIndex = 43;
        this.lblMnozstvo.Text = StringResolver.ResolveString(-1194230141);
        // 
        // myMnozstvo
        // 
        this.myMnozstvo.BorderColor = System.Drawing.Color.Black;
        this.myMnozstvo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myMnozstvo.EnableNegativeNumber = false;
        this.myMnozstvo.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myMnozstvo.Location = new System.Drawing.Point(114, 119);
        this.myMnozstvo.MaxValue = 2147483647;
        this.myMnozstvo.Name = StringResolver.ResolveString(-1194306931);
        this.myMnozstvo.Size = new System.Drawing.Size(156, 20);
        this.myMnozstvo.TabIndex = 2;
        this.myMnozstvo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myMnozstvo.UseAsNumericTextBox = false;
        this.myMnozstvo.WaterMarkColor = System.Drawing.Color.Gray;
        this.myMnozstvo.WaterMarkText = "";
        // 
        // lblCena
        // 
        this.lblCena.AutoSize = true;
        this.lblCena.Location = new System.Drawing.Point(18, 147);
        this.lblCena.Name = StringResolver.ResolveString(-1194232653);
        this.lblCena.Size = new System.Drawing.Size(86, 13);
        this.lblCena.TabIndex = 43;
        this.lblCena.Text = StringResolver.ResolveString(-1194306881);
        // 
        // myCena
        // 
        this.myCena.BorderColor = System.Drawing.Color.Black;
        this.myCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myCena.EnableNegativeNumber = false;
        this.myCena.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myCena.Location = new System.Drawing.Point(114, 145);
        this.myCena.MaxValue = 2147483647;
        this.myCena.Name = StringResolver.ResolveString(-1194310726);
        this.myCena.Size = new System.Drawing.Size(156, 20);
        this.myCena.TabIndex = 3;
        this.myCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myCena.UseAsNumericTextBox = true;
        this.myCena.WaterMarkColor = System.Drawing.Color.Gray;
        this.myCena.WaterMarkText = "";
        // 
        // lblCenaBysDPH
        // 
        this.lblCenaBysDPH.AutoSize = true;
        this.lblCenaBysDPH.Location = new System.Drawing.Point(18, 173);
        this.lblCenaBysDPH.Name = StringResolver.ResolveString(-1194230956);
        this.lblCenaBysDPH.Size = new System.Drawing.Size(86, 13);
        this.lblCenaBysDPH.TabIndex = 43;
        this.lblCenaBysDPH.Text = StringResolver.ResolveString(-1194306910);
        // 
        // myCenaBezDPH
        // 
        this.myCenaBezDPH.BorderColor = System.Drawing.Color.Black;
        this.myCenaBezDPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myCenaBezDPH.EnableNegativeNumber = false;
        this.myCenaBezDPH.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myCenaBezDPH.Location = new System.Drawing.Point(114, 171);
        this.myCenaBezDPH.MaxValue = 2147483647;
        this.myCenaBezDPH.Name = StringResolver.ResolveString(-1194311103);
        this.myCenaBezDPH.Size = new System.Drawing.Size(156, 20);
        this.myCenaBezDPH.TabIndex = 4;
        this.myCenaBezDPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myCenaBezDPH.UseAsNumericTextBox = true;
        this.myCenaBezDPH.WaterMarkColor = System.Drawing.Color.Gray;
        this.myCenaBezDPH.WaterMarkText = "";
        // 
        // lblDPH
        // 
        this.lblDPH.AutoSize = true;
        this.lblDPH.Location = new System.Drawing.Point(18, 199);
        this.lblDPH.Name = StringResolver.ResolveString(-1194230969);
        this.lblDPH.Size = new System.Drawing.Size(76, 13);
        this.lblDPH.TabIndex = 43;
        this.lblDPH.Text = StringResolver.ResolveString(-1194307243);
        // 
        // mySazbaDPH
        // 
        this.mySazbaDPH.BorderColor = System.Drawing.Color.Black;
        this.mySazbaDPH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mySazbaDPH.EnableNegativeNumber = false;
        this.mySazbaDPH.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.mySazbaDPH.Location = new System.Drawing.Point(114, 197);
        this.mySazbaDPH.MaxValue = 2147483647;
        this.mySazbaDPH.Name = StringResolver.ResolveString(-1194311076);
        this.mySazbaDPH.Size = new System.Drawing.Size(156, 20);
        this.mySazbaDPH.TabIndex = 5;
        this.mySazbaDPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.mySazbaDPH.UseAsNumericTextBox = true;
        this.mySazbaDPH.WaterMarkColor = System.Drawing.Color.Gray;
        this.mySazbaDPH.WaterMarkText = "";
        // 
        // lblTabakovaDan
        // 
        this.lblTabakovaDan.AutoSize = true;
        this.lblTabakovaDan.Location = new System.Drawing.Point(18, 225);
        this.lblTabakovaDan.Name = StringResolver.ResolveString(-1194231667);
        this.lblTabakovaDan.Size = new System.Drawing.Size(76, 13);
        this.lblTabakovaDan.TabIndex = 43;
        this.lblTabakovaDan.Text = StringResolver.ResolveString(-1194307207);
        // 
        // myTabakovaDan
        // 
        this.myTabakovaDan.BorderColor = System.Drawing.Color.Black;
        this.myTabakovaDan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myTabakovaDan.EnableNegativeNumber = false;
        this.myTabakovaDan.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myTabakovaDan.Location = new System.Drawing.Point(114, 223);
        this.myTabakovaDan.MaxValue = 2147483647;
        this.myTabakovaDan.Name = StringResolver.ResolveString(-1194310737);
        this.myTabakovaDan.Size = new System.Drawing.Size(156, 20);
        this.myTabakovaDan.TabIndex = 6;
        this.myTabakovaDan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myTabakovaDan.UseAsNumericTextBox = true;
        this.myTabakovaDan.WaterMarkColor = System.Drawing.Color.Gray;
        this.myTabakovaDan.WaterMarkText = "";
        // 
        // lblPoznamka
        // 
        this.lblPoznamka.AutoSize = true;
        this.lblPoznamka.Location = new System.Drawing.Point(18, 251);
        this.lblPoznamka.Name = StringResolver.ResolveString(-1194232373);
        this.lblPoznamka.Size = new System.Drawing.Size(64, 13);
        this.lblPoznamka.TabIndex = 43;
        this.lblPoznamka.Text = StringResolver.ResolveString(-1194225076);
        // 
        // myPoznamka
        // 
        this.myPoznamka.BorderColor = System.Drawing.Color.Black;
        this.myPoznamka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myPoznamka.EnableNegativeNumber = false;
        this.myPoznamka.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myPoznamka.Location = new System.Drawing.Point(114, 249);
        this.myPoznamka.MaxValue = 2147483647;
        this.myPoznamka.Name = StringResolver.ResolveString(-1194307219);
        this.myPoznamka.Size = new System.Drawing.Size(156, 20);
        this.myPoznamka.TabIndex = 7;
        this.myPoznamka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myPoznamka.UseAsNumericTextBox = false;
        this.myPoznamka.WaterMarkColor = System.Drawing.Color.Gray;
        this.myPoznamka.WaterMarkText = "";
        // 
        // lblExtra1
        // 
        this.lblExtra1.AutoSize = true;
        this.lblExtra1.Location = new System.Drawing.Point(18, 277);
        this.lblExtra1.Name = StringResolver.ResolveString(-1194232340);
        this.lblExtra1.Size = new System.Drawing.Size(52, 13);
        this.lblExtra1.TabIndex = 43;
        this.lblExtra1.Text = StringResolver.ResolveString(-1194225142);
        // 
        // myExtra1
        // 
        this.myExtra1.BorderColor = System.Drawing.Color.Black;
        this.myExtra1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myExtra1.EnableNegativeNumber = false;
        this.myExtra1.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myExtra1.Location = new System.Drawing.Point(114, 275);
        this.myExtra1.MaxValue = 2147483647;
        this.myExtra1.Name = StringResolver.ResolveString(-1194307312);
        this.myExtra1.Size = new System.Drawing.Size(156, 20);
        this.myExtra1.TabIndex = 8;
        this.myExtra1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myExtra1.UseAsNumericTextBox = false;
        this.myExtra1.WaterMarkColor = System.Drawing.Color.Gray;
        this.myExtra1.WaterMarkText = "";
        // 
        // lblExtra2
        // 
        this.lblExtra2.AutoSize = true;
        this.lblExtra2.Location = new System.Drawing.Point(18, 303);
        this.lblExtra2.Name = StringResolver.ResolveString(-1194232159);
        this.lblExtra2.Size = new System.Drawing.Size(50, 13);
        this.lblExtra2.TabIndex = 43;
        this.lblExtra2.Text = StringResolver.ResolveString(-1194224929);
        // 
        // myExtra2
        // 
        this.myExtra2.BorderColor = System.Drawing.Color.Black;
        this.myExtra2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.myExtra2.EnableNegativeNumber = false;
        this.myExtra2.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
        this.myExtra2.Location = new System.Drawing.Point(114, 301);
        this.myExtra2.MaxValue = 2147483647;
        this.myExtra2.Name = StringResolver.ResolveString(-1194307325);
        this.myExtra2.Size = new System.Drawing.Size(156, 20);
        this.myExtra2.TabIndex = 9;
        this.myExtra2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.myExtra2.UseAsNumericTextBox = false;
        this.myExtra2.WaterMarkColor = System.Drawing.Color.Gray;
        this.myExtra2.WaterMarkText = "";
        // 
        // myError
        // 
        this.myError.ContainerControl = this;
        // 
        // lblGradient1
        // 
        this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.lblGradient1.Barva2 = System.Drawing.Color.Black;
        this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblGradient1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblGradient1.ForeColor = System.Drawing.Color.White;
        this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblGradient1.Location = new System.Drawing.Point(0, 0);
        this.lblGradient1.Name = StringResolver.ResolveString(-1194243573);
        this.lblGradient1.Size = new System.Drawing.Size(408, 46);
        this.lblGradient1.TabIndex = 44;
        this.lblGradient1.Text = StringResolver.ResolveString(-1194243573);
        this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // myZiadost
        // 
        this.myZiadost.BackColor = System.Drawing.Color.Gainsboro;
        this.myZiadost.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.myZiadost.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.myZiadost.ImageIndex = 1;
        this.myZiadost.ImageList = this.TpvIcons;
        this.myZiadost.Location = new System.Drawing.Point(294, 298);
        this.myZiadost.Name = StringResolver.ResolveString(-1194243002);
        this.myZiadost.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.myZiadost.Size = new System.Drawing.Size(101, 23);
        this.myZiadost.TabIndex = 11;
        this.myZiadost.Text = StringResolver.ResolveString(-1194225581);
        this.myZiadost.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            this.Close();
        });
        // 
        // TpvIcons
        // 
        this.TpvIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.TpvIcons.TransparentColor = System.Drawing.Color.Transparent;
        this.TpvIcons.Images.SetKeyName(0, StringResolver.ResolveString(-1194232395));
        this.TpvIcons.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.TpvIcons.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.TpvIcons.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        // 
        // myOKSave
        // 
        this.myOKSave.BackColor = System.Drawing.Color.Gainsboro;
        this.myOKSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.myOKSave.ImageIndex = 0;
        this.myOKSave.ImageList = this.TpvIcons;
        this.myOKSave.Location = new System.Drawing.Point(294, 267);
        this.myOKSave.Name = StringResolver.ResolveString(-1194243035);
        this.myOKSave.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.myOKSave.Size = new System.Drawing.Size(101, 23);
        this.myOKSave.TabIndex = 10;
        this.myOKSave.Text = StringResolver.ResolveString(-1194256324);
        this.myOKSave.Click += new System.EventHandler(this.myOKSave_Click);
        // 
        // myKategorie
        // 
        this.myKategorie.BorderColor = System.Drawing.Color.Black;
        this.myKategorie.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.myKategorie.CrossDisabled = false;
        this.myKategorie.FormattingEnabled = true;
        this.myKategorie.Location = new System.Drawing.Point(114, 66);
        this.myKategorie.Name = StringResolver.ResolveString(-1194307279);
        this.myKategorie.Size = new System.Drawing.Size(156, 21);
        this.myKategorie.TabIndex = 0;
        // 
        // lblKategorie
        // 
        this.lblKategorie.AutoSize = true;
        this.lblKategorie.Location = new System.Drawing.Point(18, 69);
        this.lblKategorie.Name = StringResolver.ResolveString(-1194232138);
        this.lblKategorie.Size = new System.Drawing.Size(54, 13);
        this.lblKategorie.TabIndex = 60;
        this.lblKategorie.Text = StringResolver.ResolveString(-1194310681);
        // 
        // EntryEditForm4
        // 
        this.AcceptButton = this.myOKSave;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.myZiadost;
        this.ClientSize = new System.Drawing.Size(408, 334);
        this.Controls.Add(this.myKategorie);
        this.Controls.Add(this.lblKategorie);
        this.Controls.Add(this.myExtra2);
        this.Controls.Add(this.myExtra1);
        this.Controls.Add(this.myPoznamka);
        this.Controls.Add(this.myTabakovaDan);
        this.Controls.Add(this.mySazbaDPH);
        this.Controls.Add(this.myCenaBezDPH);
        this.Controls.Add(this.myCena);
        this.Controls.Add(this.myMnozstvo);
        this.Controls.Add(this.myDatum);
        this.Controls.Add(this.lblExtra2);
        this.Controls.Add(this.lblGradient1);
        this.Controls.Add(this.lblExtra1);
        this.Controls.Add(this.myZiadost);
        this.Controls.Add(this.lblPoznamka);
        this.Controls.Add(this.myOKSave);
        this.Controls.Add(this.lblTabakovaDan);
        this.Controls.Add(this.lblDPH);
        this.Controls.Add(this.lblCenaBysDPH);
        this.Controls.Add(this.lblCena);
        this.Controls.Add(this.lblMnozstvo);
        this.Controls.Add(this.lblDatum);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194307289);
        this.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1194306830);
        this.Load += new System.EventHandler((object sender, System.EventArgs e) => { Pismo.ZmenaPisma(this); });
        ((System.ComponentModel.ISupportInitialize)(this.myError)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Runs the resolved query with filterId as its one parameter and binds the resulting DataTable
    /// to the category combo, using the first column as the display member. The same column also
    /// feeds the autocomplete suggestions. Any exception, including a result with no columns, goes
    /// to ErrToLog and leaves the combo unfilled.
    /// </summary>
    public void LoadCategories(int filterId)
    {
        try
        {
            AdoSQLite query = new AdoSQLite();
            query.SetQuery = StringResolver.ResolveString(-1194307124);
            query.AddParameter(StringResolver.ResolveString(-1194233757), filterId);
            // Collects the autocomplete values. Rows whose first column is empty or DBNull are
            // skipped, so rows {"A", DBNull, "B"} show three list entries but only "A" and "B" as
            // suggestions.
            List<string> list = new List<string>();
            DataTable dt = query.ReturnDataTable();
            this.myKategorie.DataSource = dt;
            this.myKategorie.DisplayMember = dt.Columns[0].ColumnName.ToString();
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string value = dt.Rows[i][0].ToString();
                    if (!string.IsNullOrEmpty(value))
                    {
                        list.Add(value);
                    }
                }
                string[] res = list.ToArray();
                AutoCompleteStringCollection MyCollection = new AutoCompleteStringCollection();
                MyCollection.AddRange(res);
                // Custom suggestions are attached only when at least one non-empty value exists,
                // so the combo's existing autocomplete settings are kept for an all-empty result.
                if (MyCollection.Count > 0)
                {
                    this.myKategorie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                    this.myKategorie.AutoCompleteCustomSource = MyCollection;
                    this.myKategorie.AutoCompleteMode = AutoCompleteMode.Suggest;
                }
            }
        }
        catch (Exception ex) { ErrToLog err = new ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587)); }
    }

    /// <summary>
    /// Validates every field before returning, so all problems are marked at once. An empty
    /// category plus a price of "abc" gives errorCount 2, marks both fields and saves nothing. Add
    /// mode then runs a count check and an insert. Edit mode runs a history query and an update in
    /// one transaction.
    /// </summary>
    private void myOKSave_Click(object sender, System.EventArgs e)
    {
        // Removes the marks left by an earlier click, so only the current problems are shown.
        this.myError.Clear();
        int errorCount = 0;
        // Date and quantity are required only in add mode, because edit mode disables them.
        if (idRecord == -1)
        {
            if (this.myDatum.Text.Trim() == string.Empty)
            {
                this.myError.SetError(this.myDatum, Translate.LngM(StringResolver.ResolveString(-1194307484), StringResolver.ResolveString(-1194307567)));
                errorCount++;
            }
            if (this.myMnozstvo.Text.Trim() == string.Empty)
            {
                this.myError.SetError(this.myMnozstvo, Translate.LngM(StringResolver.ResolveString(-1194307523), StringResolver.ResolveString(-1194307542)));
                errorCount++;
            }
        }
        if (this.myKategorie.Text.Trim() == string.Empty)
        {
            this.myError.SetError(this.myKategorie, Translate.LngM(StringResolver.ResolveString(-1194307362), StringResolver.ResolveString(-1194307381)));
            errorCount++;
        }
        // The four numeric fields may stay empty. When filled, each must pass
        // ValueHelpers.IsDouble, and each failure adds one to errorCount.
        if (this.myCena.Text.Trim() != string.Empty)
        {
            if (!ValueHelpers.IsDouble(this.myCena.Text.Trim()))
            {
                this.myError.SetError(this.myCena, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errorCount++;
            }
        }
        if (this.myCenaBezDPH.Text.Trim() != string.Empty)
        {
            if (!ValueHelpers.IsDouble(this.myCenaBezDPH.Text.Trim()))
            {
                this.myError.SetError(this.myCenaBezDPH, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errorCount++;
            }
        }
        if (this.mySazbaDPH.Text.Trim() != string.Empty)
        {
            if (!ValueHelpers.IsDouble(this.mySazbaDPH.Text.Trim()))
            {
                this.myError.SetError(this.mySazbaDPH, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errorCount++;
            }
        }
        if (this.myTabakovaDan.Text.Trim() != string.Empty)
        {
            if (!ValueHelpers.IsDouble(this.myTabakovaDan.Text.Trim()))
            {
                this.myError.SetError(this.myTabakovaDan, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errorCount++;
            }
        }
        if (errorCount > 0)
        { return; }
        AdoSQLite query = new AdoSQLite();

        if (this.idRecord == -1)
        {
            try
            {
                query.SetQuery = StringResolver.ResolveString(-1194307358);
                query.AddParameter(StringResolver.ResolveString(-1194310080), this.myDatum.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194234640), this.myMnozstvo.Text.Trim());
                // A count above zero for this date and quantity stops the insert and marks the
                // date field. This return does not touch errorCount, and the form stays open.
                int count = query.ReturnIntOneValue();
                if (count > 0)
                {
                    this.myError.SetError(this.myDatum, Translate.LngM(StringResolver.ResolveString(-1194305715), StringResolver.ResolveString(-1194305670)));
                    return;
                }
                // The insert is built on a new AdoSQLite instead of the one that ran the count
                // query.
                query = new AdoSQLite();
                query.SetQuery = StringResolver.ResolveString(-1194305589);
                query.AddParameter(StringResolver.ResolveString(-1194309708), this.myKategorie.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194305811), this.myDatum.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194305903), this.myMnozstvo.Text.Trim());
                // The numeric values are passed as raw Text, untrimmed, to AddParameterAsDouble.
                // The text fields are trimmed first.
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194305907), this.myCena.Text);
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194305865), this.myCenaBezDPH.Text);
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194306215), this.mySazbaDPH.Text);
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194306228), this.myTabakovaDan.Text);
                query.AddParameter(StringResolver.ResolveString(-1194306185), this.myPoznamka.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194306204), this.myExtra1.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194306293), this.myExtra2.Text.Trim());
                // Every save records the current time, the machine name, the operating-system user
                // name and App.LogonName alongside the data.
                query.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                query.AddParameter(StringResolver.ResolveString(-1194233845), System.Environment.MachineName);
                query.AddParameter(StringResolver.ResolveString(-1194233800), System.Environment.UserName);
                query.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                query.ExecuteCommand();
                // The insert path logs with code 6 and the update path with code 5. Both pass 24
                // and idRecord, which is -1 here.
                tpv.ActivityLog activityLog = new tpv.ActivityLog(this.Text, 24, 6, this.idRecord);
                activityLog.UlozitLog();
                // Sets DialogResult.OK before closing, so a caller using ShowDialog can tell that
                // a save happened.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The insert path has no transaction. An error is only logged, and the dialog
                // stays open for another try.
                new ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
        }
        else
        {
            try
            {
                // The history query runs first, inside the same transaction as the update, with
                // idRecord as its key. The query object is then reused for the update.
                query.SetQuery = ValueHelpers.GetQueryForSaveHistory(StringResolver.ResolveString(-1194306245));
                query.AddParameter(StringResolver.ResolveString(-1194235842), this.idRecord);
                query.ExcecuteCommandTransaction();
                query.SetQuery = StringResolver.ResolveString(-1194306270);
                query.AddParameter(StringResolver.ResolveString(-1194235842), idRecord);
                query.AddParameter(StringResolver.ResolveString(-1194309708), this.myKategorie.Text.Trim());
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194305907), this.myCena.Text);
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194305865), this.myCenaBezDPH.Text);
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194306215), this.mySazbaDPH.Text);
                query.AddParameterAsDouble(StringResolver.ResolveString(-1194306228), this.myTabakovaDan.Text);
                query.AddParameter(StringResolver.ResolveString(-1194306185), this.myPoznamka.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194306204), this.myExtra1.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194306293), this.myExtra2.Text.Trim());
                query.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                query.AddParameter(StringResolver.ResolveString(-1194233845), System.Environment.MachineName);
                query.AddParameter(StringResolver.ResolveString(-1194233800), System.Environment.UserName);
                query.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                query.ExcecuteCommandTransaction();
                // The history write and the update are committed together only after both have
                // run.
                query.ConfirmTransaction();
                tpv.ActivityLog activityLog = new tpv.ActivityLog(this.Text, 24, 5, this.idRecord);
                activityLog.UlozitLog();

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any failure in the history write, the update, the commit or the activity log
                // rolls back before logging, and the dialog stays open.
                query.RejectTransaction();
                new ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
        }
    }
}
