/*
 * A dialog that either creates a record (parameterless constructor, id stays -1) or edits an
 * existing one (constructor taking an id and field values). Both constructors build the controls
 * and then fill cmbPobocka from a database query through LoadItemNames, before any field text is
 * assigned. butUlozit_Click checks the fields with the shared ErrorProvider and then branches on
 * id. When id is -1 it runs a count query and a single insert; any other id saves history and
 * updates inside a transaction. On success the dialog returns DialogResult.OK, while butZrusit or
 * Escape closes it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using tpv;
using TpvControls;
using System.Drawing.Drawing2D;


public sealed class RecordEditForm3 : Form
{
    /// <summary>
    /// -1 marks insert mode. The edit constructor overwrites it, and butUlozit_Click tests it to
    /// choose between insert and update.
    /// </summary>
    private int id = -1;
    private IContainer components = null;
    private MyTextBox txtKod;
    private MyTextBox txtProdejKC;
    private MyTextBox txtProdukt;
    private MyTextBox txtNakupKC;
    private ImageList ikony;
    private MyTextBox txtArtikl;
    private ErrorProvider chyby;
    private MyTextBox txtPopis;
    private MyTextBox txtNazev;
    private MylblGradient mylblGradient1;
    private MyButton butZrusit;
    private Label label1;
    private MyButton butUlozit;
    private Label label8;
    private Label label3;
    private Label label4;
    private Label label6;
    private Label label5;
    private Label label2;
    private MyComboBox cmbPobocka;
    private Label label7;

    public RecordEditForm3()
    {
        InitializeComponent();
        // The combo list is loaded before the title and icon are set. The argument 2 is passed
        // unchanged as the query parameter.
        LoadItemNames(2);
        this.mylblGradient1.Text = Translate.LngM(StringResolver.ResolveString(-1194307057), StringResolver.ResolveString(-1194307068));
        // Image index 2 of ikony becomes the window icon here and the edit constructor uses index
        // 3. Indexes 0 and 1 are the images of the save and cancel buttons.
        this.Icon = Icon.FromHandle(((Bitmap)ikony.Images[2]).GetHicon());
    }

    public RecordEditForm3(int id, string nazevPobocky, string nazev, string popis, string artikl, string cenaNakup, string cisloExportu, string cenaProdej, string kod)
    {
        InitializeComponent();
        LoadItemNames(2);
        this.id = id;
        // This is assigned after LoadItemNames has bound the data source, so the text is applied
        // to the already filled list.
        this.cmbPobocka.Text = nazevPobocky;
        txtNazev.Text = nazev;
        txtPopis.Text = popis;
        // Dots become commas, so "12.5" is shown as "12,5". artikl is also trimmed; the other
        // three numeric values are not.
        txtArtikl.Text = artikl.Trim().Replace('.', ',');
        txtNakupKC.Text = cenaNakup.Replace('.', ',');
        txtProdukt.Text = cisloExportu.Replace('.', ',');
        txtProdejKC.Text = cenaProdej.Replace('.', ',');
        txtKod.Text = kod.Trim();
        this.mylblGradient1.Text = Translate.LngM(StringResolver.ResolveString(-1194306875), StringResolver.ResolveString(-1194306830));
        // These two fields cannot be edited here, which matches butUlozit_Click: it checks them
        // only when id is -1 and the update branch never sends them.
        txtNazev.Enabled = false;
        txtPopis.Enabled = false;
        this.Icon = Icon.FromHandle(((Bitmap)ikony.Images[3]).GetHicon());
    }

    public void LoadItemNames(int typ)
    {
        try
        {
            AdoSQLite mydb = new AdoSQLite();
            // The query text comes from StringResolver, and typ is bound as its single parameter.
            mydb.SetQuery = StringResolver.ResolveString(-1194307124);
            mydb.AddParameter(StringResolver.ResolveString(-1194233757), typ);
            List<string> nazvy = new List<string>();
            DataTable tabulka = mydb.ReturnDataTable();
            cmbPobocka.DataSource = tabulka;
            // The first column of the result supplies the text that the combo displays.
            cmbPobocka.DisplayMember = tabulka.Columns[0].ColumnName.ToString();
            if (tabulka.Rows.Count > 0)
            {
                for (int i = 0; i < tabulka.Rows.Count; i++)
                {
                    string nazev = tabulka.Rows[i][0].ToString();
                    // Null or empty names are skipped, so only the autocomplete list is filtered.
                    // The combo data source still holds every row.
                    if (!string.IsNullOrEmpty(nazev))
                    {
                        nazvy.Add(nazev);
                    }
                }
                string[] pole = nazvy.ToArray();
                AutoCompleteStringCollection kolekce = new AutoCompleteStringCollection();
                kolekce.AddRange(pole);
                // Autocomplete switches to the custom source only when at least one non-empty name
                // remains; otherwise the combo keeps its default settings.
                if (kolekce.Count > 0)
                {
                    cmbPobocka.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    cmbPobocka.AutoCompleteCustomSource = kolekce;
                    cmbPobocka.AutoCompleteMode = AutoCompleteMode.Suggest;
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are handed to ErrToLog instead of propagating, so the constructor goes on and
            // the form still opens.
            new ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }

    private void butZrusit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void butUlozit_Click(object sender, EventArgs e)
    {
        // Markers from an earlier attempt are cleared so only current errors show. chyba counts
        // failed checks, and any count above zero returns before the database is touched.
        chyby.Clear();
        int chyba = 0;
        // Name and description are required only when inserting.
        if (id == -1)
        {
            if (txtNazev.Text.Trim() == string.Empty) { chyby.SetError(txtNazev, Translate.LngM(StringResolver.ResolveString(-1194307484), StringResolver.ResolveString(-1194307567))); chyba++; }
            if (txtPopis.Text.Trim() == string.Empty) { chyby.SetError(txtPopis, Translate.LngM(StringResolver.ResolveString(-1194307523), StringResolver.ResolveString(-1194307542))); chyba++; }
        }
        if (cmbPobocka.Text.Trim() == string.Empty) { chyby.SetError(cmbPobocka, Translate.LngM(StringResolver.ResolveString(-1194307362), StringResolver.ResolveString(-1194307381))); chyba++; }
        // The four numeric fields may be left blank. Only non-blank text has to pass
        // ValueHelpers.IsDouble, so an empty field is never flagged.
        if (txtArtikl.Text.Trim() != string.Empty && !ValueHelpers.IsDouble(txtArtikl.Text.Trim())) { chyby.SetError(txtArtikl, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718))); chyba++; }
        if (txtNakupKC.Text.Trim() != string.Empty && !ValueHelpers.IsDouble(txtNakupKC.Text.Trim())) { chyby.SetError(txtNakupKC, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718))); chyba++; }
        if (txtProdukt.Text.Trim() != string.Empty && !ValueHelpers.IsDouble(txtProdukt.Text.Trim())) { chyby.SetError(txtProdukt, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718))); chyba++; }
        if (txtProdejKC.Text.Trim() != string.Empty && !ValueHelpers.IsDouble(txtProdejKC.Text.Trim())) { chyby.SetError(txtProdejKC, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718))); chyba++; }
        // The code field is required in both modes.
        if (txtKod.Text.Trim() == string.Empty) { chyby.SetError(txtKod, Translate.LngM(StringResolver.ResolveString(-1194306354), StringResolver.ResolveString(-1194306309))); chyba++; }
        if (chyba > 0) return;

        AdoSQLite mydb = new AdoSQLite();
        if (id == -1)   // insert
        {
            try
            {
                mydb.SetQuery = StringResolver.ResolveString(-1194307358);
                mydb.AddParameter(StringResolver.ResolveString(-1194310080), txtNazev.Text.Trim());
                mydb.AddParameter(StringResolver.ResolveString(-1194234640), txtPopis.Text.Trim());
                // The scalar from this query, run with the trimmed name and description, decides
                // whether the insert happens. Any value above 0 marks txtNazev and returns with
                // the dialog still open.
                int maNazev = mydb.ReturnIntOneValue();

                if (maNazev > 0)
                {
                    chyby.SetError(txtNazev, Translate.LngM(StringResolver.ResolveString(-1194305715), StringResolver.ResolveString(-1194305670)));
                    return;
                }

                // A new AdoSQLite instance carries the insert, separate from the one that ran the
                // check.
                mydb = new AdoSQLite();
                mydb.SetQuery = StringResolver.ResolveString(-1194306403);
                mydb.AddParameter(StringResolver.ResolveString(-1194309708), cmbPobocka.Text.Trim());
                mydb.AddParameter(StringResolver.ResolveString(-1194305811), this.txtNazev.Text.Trim());
                mydb.AddParameter(StringResolver.ResolveString(-1194305903), this.txtPopis.Text.Trim());
                // Numeric fields are passed as raw text to AddParameterAsDouble, while the string
                // fields before them are trimmed.
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194305907), this.txtArtikl.Text);
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194305865), this.txtNakupKC.Text);
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194306215), this.txtProdukt.Text);
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194306228), this.txtProdejKC.Text);
                mydb.AddParameter(StringResolver.ResolveString(-1194306185), this.txtKod.Text.Trim());
                // The last four parameters hold the time, machine name, OS user and application
                // logon name. The update branch sends the same four.
                mydb.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                mydb.AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
                mydb.AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
                mydb.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                mydb.ExecuteCommand();

                // The log is written only after ExecuteCommand returns. An exception jumps to the
                // catch, which skips both the log and the close.
                ActivityLog Log = new ActivityLog(this.Text, 24, 6, id);
                Log.UlozitLog();

                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
        }
        else // update
        {
            try
            {
                // History save and update use one AdoSQLite. The history command runs first with
                // only the id, then SetQuery is replaced for the update, and ConfirmTransaction is
                // reached only after both commands have run.
                mydb.SetQuery = ValueHelpers.GetQueryForSaveHistory(StringResolver.ResolveString(-1194306245));
                mydb.AddParameter(StringResolver.ResolveString(-1194235842), id);
                mydb.ExcecuteCommandTransaction();

                mydb.SetQuery = StringResolver.ResolveString(-1194304637);
                mydb.AddParameter(StringResolver.ResolveString(-1194235842), id);
                mydb.AddParameter(StringResolver.ResolveString(-1194309708), cmbPobocka.Text.Trim());
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194305907), this.txtArtikl.Text);
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194305865), this.txtNakupKC.Text);
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194306215), this.txtProdukt.Text);
                mydb.AddParameterAsDouble(StringResolver.ResolveString(-1194306228), this.txtProdejKC.Text);
                mydb.AddParameter(StringResolver.ResolveString(-1194306185), this.txtKod.Text.Trim());
                mydb.AddParameter(StringResolver.ResolveString(-1194233832), DateTime.Now);
                mydb.AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
                mydb.AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
                mydb.AddParameter(StringResolver.ResolveString(-1194233816), tpv.App.LogonName);
                mydb.ExcecuteCommandTransaction();
                mydb.ConfirmTransaction();

                ActivityLog Log = new ActivityLog(this.Text, 24, 5, id);
                Log.UlozitLog();

                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // An exception from either command reaches RejectTransaction before being logged,
                // and the dialog stays open with DialogResult unset.
                mydb.RejectTransaction();
                new ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Only the components owned by the container, the ImageList and the ErrorProvider, are
        // released here. The child controls are disposed by the base Form.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls and stacks the input rows 26 pixels apart, from 92 to 248. It sets
    /// AcceptButton to butUlozit and CancelButton to butZrusit, so Enter saves and Escape cancels.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm3));
        this.txtKod = new MyTextBox();
        this.txtProdejKC = new MyTextBox();
        this.txtProdukt = new MyTextBox();
        this.txtNakupKC = new MyTextBox();
        this.ikony = new System.Windows.Forms.ImageList(this.components);
        this.txtArtikl = new MyTextBox();
        this.chyby = new System.Windows.Forms.ErrorProvider(this.components);
        this.txtPopis = new MyTextBox();
        this.txtNazev = new MyTextBox();
        this.mylblGradient1 = new MylblGradient();
        this.butZrusit = new MyButton();
        this.label1 = new System.Windows.Forms.Label();
        this.butUlozit = new MyButton();
        this.label8 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.cmbPobocka = new MyComboBox();
        this.label7 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.chyby)).BeginInit();
        this.SuspendLayout();
        // 
        // txtKod
        // 
        this.txtKod.BorderColor = System.Drawing.Color.Black;
        this.txtKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtKod.EnableNegativeNumber = false;
        this.txtKod.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.txtKod.Location = new System.Drawing.Point(116, 248);
        this.txtKod.MaxValue = 2147483647;
        this.txtKod.Name = StringResolver.ResolveString(-1194307219);
        this.txtKod.Size = new System.Drawing.Size(156, 20);
        this.txtKod.TabIndex = 7;
        this.txtKod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtKod.UseAsNumericTextBox = false;
        this.txtKod.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtKod.WaterMarkText = string.Empty;
        // 
        // txtProdejKC
        // 
        this.txtProdejKC.BorderColor = System.Drawing.Color.Black;
        this.txtProdejKC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtProdejKC.EnableNegativeNumber = false;
        this.txtProdejKC.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.txtProdejKC.Location = new System.Drawing.Point(116, 222);
        this.txtProdejKC.MaxValue = 2147483647;
        this.txtProdejKC.Name = StringResolver.ResolveString(-1194310737);
        this.txtProdejKC.Size = new System.Drawing.Size(156, 20);
        this.txtProdejKC.TabIndex = 6;
        this.txtProdejKC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtProdejKC.UseAsNumericTextBox = true;
        this.txtProdejKC.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtProdejKC.WaterMarkText = string.Empty;
        // 
        // txtProdukt
        // 
        this.txtProdukt.BorderColor = System.Drawing.Color.Black;
        this.txtProdukt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtProdukt.EnableNegativeNumber = false;
        this.txtProdukt.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.txtProdukt.Location = new System.Drawing.Point(116, 196);
        this.txtProdukt.MaxValue = 2147483647;
        this.txtProdukt.Name = StringResolver.ResolveString(-1194311076);
        this.txtProdukt.Size = new System.Drawing.Size(156, 20);
        this.txtProdukt.TabIndex = 5;
        this.txtProdukt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtProdukt.UseAsNumericTextBox = true;
        this.txtProdukt.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtProdukt.WaterMarkText = string.Empty;
        // 
        // txtNakupKC
        // 
        this.txtNakupKC.BorderColor = System.Drawing.Color.Black;
        this.txtNakupKC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtNakupKC.EnableNegativeNumber = false;
        this.txtNakupKC.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.txtNakupKC.Location = new System.Drawing.Point(116, 170);
        this.txtNakupKC.MaxValue = 2147483647;
        this.txtNakupKC.Name = StringResolver.ResolveString(-1194311103);
        this.txtNakupKC.Size = new System.Drawing.Size(156, 20);
        this.txtNakupKC.TabIndex = 4;
        this.txtNakupKC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtNakupKC.UseAsNumericTextBox = true;
        this.txtNakupKC.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtNakupKC.WaterMarkText = string.Empty;
        // 
        // ikony
        // 
        this.ikony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.ikony.TransparentColor = System.Drawing.Color.Transparent;
        this.ikony.Images.SetKeyName(0, StringResolver.ResolveString(-1194232395));
        this.ikony.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.ikony.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.ikony.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        // 
        // txtArtikl
        // 
        this.txtArtikl.BorderColor = System.Drawing.Color.Black;
        this.txtArtikl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtArtikl.EnableNegativeNumber = false;
        this.txtArtikl.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.txtArtikl.Location = new System.Drawing.Point(116, 144);
        this.txtArtikl.MaxValue = 2147483647;
        this.txtArtikl.Name = StringResolver.ResolveString(-1194310726);
        this.txtArtikl.Size = new System.Drawing.Size(156, 20);
        this.txtArtikl.TabIndex = 3;
        this.txtArtikl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtArtikl.UseAsNumericTextBox = true;
        this.txtArtikl.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtArtikl.WaterMarkText = string.Empty;
        // 
        // chyby
        // 
        this.chyby.ContainerControl = this;
        // 
        // txtPopis
        // 
        this.txtPopis.BorderColor = System.Drawing.Color.Black;
        this.txtPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtPopis.EnableNegativeNumber = false;
        this.txtPopis.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.txtPopis.Location = new System.Drawing.Point(116, 118);
        this.txtPopis.MaxValue = 2147483647;
        this.txtPopis.Name = StringResolver.ResolveString(-1194306931);
        this.txtPopis.Size = new System.Drawing.Size(156, 20);
        this.txtPopis.TabIndex = 2;
        this.txtPopis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtPopis.UseAsNumericTextBox = false;
        this.txtPopis.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtPopis.WaterMarkText = string.Empty;
        // 
        // txtNazev
        // 
        this.txtNazev.BorderColor = System.Drawing.Color.Black;
        this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtNazev.EnableNegativeNumber = false;
        this.txtNazev.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.txtNazev.Location = new System.Drawing.Point(116, 92);
        this.txtNazev.MaxValue = 2147483647;
        this.txtNazev.Name = StringResolver.ResolveString(-1194306915);
        this.txtNazev.Size = new System.Drawing.Size(156, 20);
        this.txtNazev.TabIndex = 1;
        this.txtNazev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtNazev.UseAsNumericTextBox = false;
        this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtNazev.WaterMarkText = string.Empty;
        // 
        // mylblGradient1
        // 
        this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
        this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.mylblGradient1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mylblGradient1.ForeColor = System.Drawing.Color.White;
        this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
        this.mylblGradient1.Name = StringResolver.ResolveString(-1194243573);
        this.mylblGradient1.Size = new System.Drawing.Size(406, 46);
        this.mylblGradient1.TabIndex = 65;
        this.mylblGradient1.Text = StringResolver.ResolveString(-1194243573);
        this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // butZrusit
        // 
        this.butZrusit.BackColor = System.Drawing.Color.Gainsboro;
        this.butZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.butZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butZrusit.ImageIndex = 1;
        this.butZrusit.ImageList = this.ikony;
        this.butZrusit.Location = new System.Drawing.Point(293, 245);
        this.butZrusit.Name = StringResolver.ResolveString(-1194243002);
        this.butZrusit.RoundCorners = TpvControls.Corners.All;
        this.butZrusit.Size = new System.Drawing.Size(101, 23);
        this.butZrusit.TabIndex = 9;
        this.butZrusit.Text = StringResolver.ResolveString(-1194225581);
        this.butZrusit.Click += new System.EventHandler(this.butZrusit_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(20, 250);
        this.label1.Name = StringResolver.ResolveString(-1194232373);
        this.label1.Size = new System.Drawing.Size(69, 13);
        this.label1.TabIndex = 64;
        this.label1.Text = StringResolver.ResolveString(-1194298055);
        // 
        // butUlozit
        // 
        this.butUlozit.BackColor = System.Drawing.Color.Gainsboro;
        this.butUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butUlozit.ImageIndex = 0;
        this.butUlozit.ImageList = this.ikony;
        this.butUlozit.Location = new System.Drawing.Point(293, 214);
        this.butUlozit.Name = StringResolver.ResolveString(-1194243035);
        this.butUlozit.RoundCorners = TpvControls.Corners.All;
        this.butUlozit.Size = new System.Drawing.Size(101, 23);
        this.butUlozit.TabIndex = 8;
        this.butUlozit.Text = StringResolver.ResolveString(-1194256324);
        this.butUlozit.Click += new System.EventHandler(this.butUlozit_Click);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(20, 224);
        this.label8.Name = StringResolver.ResolveString(-1194231667);
        this.label8.Size = new System.Drawing.Size(76, 13);
        this.label8.TabIndex = 63;
        this.label8.Text = StringResolver.ResolveString(-1194307207);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(20, 198);
        this.label3.Name = StringResolver.ResolveString(-1194230969);
        this.label3.Size = new System.Drawing.Size(76, 13);
        this.label3.TabIndex = 56;
        this.label3.Text = StringResolver.ResolveString(-1194307243);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(20, 172);
        this.label4.Name = StringResolver.ResolveString(-1194230956);
        this.label4.Size = new System.Drawing.Size(86, 13);
        this.label4.TabIndex = 57;
        this.label4.Text = StringResolver.ResolveString(-1194306910);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(20, 146);
        this.label6.Name = StringResolver.ResolveString(-1194232653);
        this.label6.Size = new System.Drawing.Size(86, 13);
        this.label6.TabIndex = 60;
        this.label6.Text = StringResolver.ResolveString(-1194306881);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(20, 120);
        this.label5.Name = StringResolver.ResolveString(-1194232818);
        this.label5.Size = new System.Drawing.Size(29, 13);
        this.label5.TabIndex = 59;
        this.label5.Text = StringResolver.ResolveString(-1194230141);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(20, 94);
        this.label2.Name = StringResolver.ResolveString(-1194232417);
        this.label2.Size = new System.Drawing.Size(38, 13);
        this.label2.TabIndex = 58;
        this.label2.Text = StringResolver.ResolveString(-1194224859);
        // 
        // cmbPobocka
        // 
        this.cmbPobocka.BorderColor = System.Drawing.Color.Black;
        this.cmbPobocka.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cmbPobocka.CrossDisabled = false;
        this.cmbPobocka.FormattingEnabled = true;
        this.cmbPobocka.Location = new System.Drawing.Point(116, 65);
        this.cmbPobocka.Name = StringResolver.ResolveString(-1194307279);
        this.cmbPobocka.Size = new System.Drawing.Size(156, 21);
        this.cmbPobocka.TabIndex = 0;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(20, 68);
        this.label7.Name = StringResolver.ResolveString(-1194232138);
        this.label7.Size = new System.Drawing.Size(54, 13);
        this.label7.TabIndex = 67;
        this.label7.Text = StringResolver.ResolveString(-1194310681);
        // 
        // RecordEditForm3
        // 
        this.AcceptButton = this.butUlozit;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.butZrusit;
        this.ClientSize = new System.Drawing.Size(406, 279);
        this.Controls.Add(this.cmbPobocka);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.txtKod);
        this.Controls.Add(this.txtProdejKC);
        this.Controls.Add(this.txtProdukt);
        this.Controls.Add(this.txtNakupKC);
        this.Controls.Add(this.txtArtikl);
        this.Controls.Add(this.txtPopis);
        this.Controls.Add(this.txtNazev);
        this.Controls.Add(this.mylblGradient1);
        this.Controls.Add(this.butZrusit);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.butUlozit);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label2);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194304889);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1194306830);
        ((System.ComponentModel.ISupportInitialize)(this.chyby)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}
