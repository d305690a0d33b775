/*
 * A modal WinForms dialog that sets a new password hash for one user, reached in one of two modes
 * chosen by whether a DataGridView was passed in. Without a grid, the old password is hashed and
 * checked by a database query, and the user id comes from the first result row; with a grid, the
 * old-password box is disabled and the id comes from the grid's selected row. Both paths then run
 * NoveHesloPlatne and, if it passes, UlozHeslo stores the hash of the new text and closes with
 * DialogResult.OK. ListItem pairs display text with an integer key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tooling;
using tpv;

using tpvc = global::TpvControls;
using TpvControls;

public sealed class PasswordChangeDialog : System.Windows.Forms.Form
{
    /// <summary>
    /// Null unless the two-argument constructor is used; its nullness picks the mode in both the
    /// Load and Click handlers.
    /// </summary>
    private System.Windows.Forms.DataGridView datagrid;
    private System.ComponentModel.IContainer components;
    private TpvControls.MyButton twClose;
    private TpvControls.MyButton twStorno;
    private TpvControls.MylblGradient mylblGradient1;
    private System.Windows.Forms.Label Heslo;
    private TpvControls.MyTextBox mtbStarehesle;
    private System.Windows.Forms.ImageList imageList1;
    private TpvControls.MyTextBox mtbNoveOpakovanehesle;
    private TpvControls.MyTextBox mtbNovehesle;
    private System.Windows.Forms.Label LabelNovehesle;
    private System.Windows.Forms.Label LabelPovrzeniehesla;
    private System.Windows.Forms.ErrorProvider ErrorProvideChangePW;

    /// <summary>
    /// Passed as a query parameter in the no-grid mode and appended to the header label on Load.
    /// </summary>
    private string _userName = string.Empty;

    public PasswordChangeDialog(string user)
    {
        InitializeComponent();

        _userName = user;
    }

    public PasswordChangeDialog(string user, System.Windows.Forms.DataGridView sender)
    {

        InitializeComponent();

        _userName = user;
        datagrid = sender;
    }

    private void twStorno_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Returns without closing, leaving the dialog open, when the query finds no row, no grid row
    /// is selected (-1), or validation fails; int.Parse throws if the id value is not an integer.
    /// </summary>
    private void ZmenaHesla_Click(object sender, EventArgs e)
    {
        int userId;
        string mismatchDefault;

        if (datagrid == null)
        {
            tpv.AdoSQLite sql = new tpv.AdoSQLite();
            string oldHash = AppHelpers.GeneratePasswordHash2(mtbStarehesle.Text.Trim());
            sql.SetQuery = ResourceStrings.LookupString(1733097737);
            sql.AddParameter(ResourceStrings.LookupString(1733097891), _userName);
            sql.AddParameter(ResourceStrings.LookupString(1733097898), oldHash);
            DataTable found = sql.ReturnDataTable();
            if (found.Rows.Count == 0)
            {
                ErrorProvideChangePW.SetError(mtbStarehesle, tpv.Translate.LngM(ResourceStrings.LookupString(1733097877), ResourceStrings.LookupString(1733097887)));
                return;
            }
            // Only the first column of the first row is used, even if the query returns several
            // rows.
            userId = int.Parse(found.Rows[0][0].ToString());
            mismatchDefault = ResourceStrings.LookupString(1733098019);
        }
        else
        {
            int row = AppHelpers.SelectedRow(datagrid);
            if (row == -1)
            {
                return;
            }
            userId = int.Parse(datagrid[ResourceStrings.LookupString(1733098121), row].Value.ToString());
            mismatchDefault = ResourceStrings.LookupString(1733098352);
        }

        // The mismatch fallback text differs per mode, so the validator takes it as an argument.
        if (!NoveHesloPlatne(mismatchDefault))
        {
            return;
        }

        UlozHeslo(userId);
    }

    /// <summary>
    /// Emptiness is checked before equality, so an empty new password reports the empty error even
    /// when the repeat box is also empty; both errors are shown on mtbNovehesle.
    /// </summary>
    private bool NoveHesloPlatne(string mismatchDefault)
    {
        if (mtbNovehesle.Text == string.Empty)
        {
            ErrorProvideChangePW.SetError(mtbNovehesle, tpv.Translate.LngM(ResourceStrings.LookupString(1733098094), ResourceStrings.LookupString(1733098072)));
            return false;
        }
        if (mtbNovehesle.Text != mtbNoveOpakovanehesle.Text)
        {
            ErrorProvideChangePW.SetError(mtbNovehesle, tpv.Translate.LngM(ResourceStrings.LookupString(1733098041), mismatchDefault));
            return false;
        }
        return true;
    }

    /// <summary>
    /// Setting DialogResult to OK before Close lets a ShowDialog caller tell a saved change from a
    /// cancel.
    /// </summary>
    private void UlozHeslo(int userId)
    {
        tpv.AdoSQLite sql = new tpv.AdoSQLite();
        string newHash = AppHelpers.GeneratePasswordHash2(mtbNovehesle.Text);
        sql.SetQuery = ResourceStrings.LookupString(1733098013);
        sql.AddParameter(ResourceStrings.LookupString(1733098223), userId);
        sql.AddParameter(ResourceStrings.LookupString(1733098201), newHash);
        sql.ExecuteCommand();
        MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733098178), ResourceStrings.LookupString(1733098188)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Only the components container is disposed here; the child controls are disposed by
    /// base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing == true)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The button Click wiring is set here: twStorno runs ZmenaHesla_Click. twClose runs
    /// twStorno_Click and also has DialogResult.Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordChangeDialog));
        this.twClose = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.twStorno = new TpvControls.MyButton();
        this.mylblGradient1 = new TpvControls.MylblGradient();
        this.Heslo = new System.Windows.Forms.Label();
        this.mtbStarehesle = new TpvControls.MyTextBox();
        this.mtbNoveOpakovanehesle = new TpvControls.MyTextBox();
        this.mtbNovehesle = new TpvControls.MyTextBox();
        this.LabelNovehesle = new System.Windows.Forms.Label();
        this.LabelPovrzeniehesla = new System.Windows.Forms.Label();
        this.ErrorProvideChangePW = new System.Windows.Forms.ErrorProvider(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.ErrorProvideChangePW)).BeginInit();
        this.SuspendLayout();
        // 
        // twClose
        // 
        this.twClose.BackColor = System.Drawing.Color.Gainsboro;
        this.twClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.twClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.twClose.ImageIndex = 0;
        this.twClose.ImageList = this.imageList1;
        this.twClose.Location = new System.Drawing.Point(322, 92);
        this.twClose.Name = ResourceStrings.LookupString(1733087494);
        this.twClose.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) 
        | TpvControls.Corners.BottomRight)));
        this.twClose.Size = new System.Drawing.Size(101, 23);
        this.twClose.TabIndex = 15;
        this.twClose.Text = ResourceStrings.LookupString(1733098347);
        this.twClose.Click += new System.EventHandler(this.twStorno_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.LookupString(1733091197))));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, ResourceStrings.LookupString(1733091160));
        this.imageList1.Images.SetKeyName(1, ResourceStrings.LookupString(1733091116));
        // 
        // twStorno
        // 
        this.twStorno.BackColor = System.Drawing.Color.Gainsboro;
        this.twStorno.Location = new System.Drawing.Point(322, 63);
        this.twStorno.Name = ResourceStrings.LookupString(1733098332);
        this.twStorno.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
        | TpvControls.Corners.BottomLeft)
        | TpvControls.Corners.BottomRight)));
        this.twStorno.Size = new System.Drawing.Size(101, 23);
        this.twStorno.TabIndex = 14;
        this.twStorno.Text = ResourceStrings.LookupString(1733098316);
        this.twStorno.Click += new System.EventHandler(this.ZmenaHesla_Click);
        // 
        // mylblGradient1
        // 
        this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
        this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.mylblGradient1.Font = new System.Drawing.Font(ResourceStrings.LookupString(1733090570), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mylblGradient1.ForeColor = System.Drawing.Color.White;
        this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
        this.mylblGradient1.Name = ResourceStrings.LookupString(1733087298);
        this.mylblGradient1.Size = new System.Drawing.Size(441, 40);
        this.mylblGradient1.TabIndex = 17;
        this.mylblGradient1.Text = ResourceStrings.LookupString(1733098285);
        this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Heslo
        // 
        this.Heslo.AutoSize = true;
        this.Heslo.Location = new System.Drawing.Point(12, 68);
        this.Heslo.Name = ResourceStrings.LookupString(1733098248);
        this.Heslo.Size = new System.Drawing.Size(79, 13);
        this.Heslo.TabIndex = 16;
        this.Heslo.Text = ResourceStrings.LookupString(1733098491);
        // 
        // mtbStarehesle
        // 
        this.mtbStarehesle.BorderColor = System.Drawing.Color.Black;
        this.mtbStarehesle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mtbStarehesle.EnableNegativeNumber = false;
        this.mtbStarehesle.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.mtbStarehesle.Location = new System.Drawing.Point(113, 63);
        this.mtbStarehesle.MaxValue = 2147483647;
        this.mtbStarehesle.Name = ResourceStrings.LookupString(1733098460);
        this.mtbStarehesle.PasswordChar = '*';
        this.mtbStarehesle.Size = new System.Drawing.Size(169, 20);
        this.mtbStarehesle.TabIndex = 13;
        this.mtbStarehesle.UseAsNumericTextBox = false;
        this.mtbStarehesle.WaterMarkColor = System.Drawing.Color.Gray;
        this.mtbStarehesle.WaterMarkText = string.Empty;
        // 
        // mtbNoveOpakovanehesle
        // 
        this.mtbNoveOpakovanehesle.BorderColor = System.Drawing.Color.Black;
        this.mtbNoveOpakovanehesle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mtbNoveOpakovanehesle.EnableNegativeNumber = false;
        this.mtbNoveOpakovanehesle.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.mtbNoveOpakovanehesle.Location = new System.Drawing.Point(113, 115);
        this.mtbNoveOpakovanehesle.MaxValue = 2147483647;
        this.mtbNoveOpakovanehesle.Name = ResourceStrings.LookupString(1733098418);
        this.mtbNoveOpakovanehesle.PasswordChar = '*';
        this.mtbNoveOpakovanehesle.Size = new System.Drawing.Size(169, 20);
        this.mtbNoveOpakovanehesle.TabIndex = 21;
        this.mtbNoveOpakovanehesle.UseAsNumericTextBox = false;
        this.mtbNoveOpakovanehesle.WaterMarkColor = System.Drawing.Color.Gray;
        this.mtbNoveOpakovanehesle.WaterMarkText = string.Empty;
        // 
        // mtbNovehesle
        // 
        this.mtbNovehesle.BorderColor = System.Drawing.Color.Black;
        this.mtbNovehesle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mtbNovehesle.EnableNegativeNumber = false;
        this.mtbNovehesle.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.mtbNovehesle.Location = new System.Drawing.Point(113, 89);
        this.mtbNovehesle.MaxValue = 2147483647;
        this.mtbNovehesle.Name = ResourceStrings.LookupString(1733098406);
        this.mtbNovehesle.PasswordChar = '*';
        this.mtbNovehesle.Size = new System.Drawing.Size(169, 20);
        this.mtbNovehesle.TabIndex = 20;
        this.mtbNovehesle.UseAsNumericTextBox = false;
        this.mtbNovehesle.WaterMarkColor = System.Drawing.Color.Gray;
        this.mtbNovehesle.WaterMarkText = string.Empty;
        // 
        // LabelNovehesle
        // 
        this.LabelNovehesle.AutoSize = true;
        this.LabelNovehesle.Location = new System.Drawing.Point(12, 117);
        this.LabelNovehesle.Name = ResourceStrings.LookupString(1733090845);
        this.LabelNovehesle.Size = new System.Drawing.Size(96, 13);
        this.LabelNovehesle.TabIndex = 18;
        this.LabelNovehesle.Text = ResourceStrings.LookupString(1733098391);
        // 
        // LabelPovrzeniehesla
        // 
        this.LabelPovrzeniehesla.AutoSize = true;
        this.LabelPovrzeniehesla.Location = new System.Drawing.Point(12, 91);
        this.LabelPovrzeniehesla.Name = ResourceStrings.LookupString(1733091000);
        this.LabelPovrzeniehesla.Size = new System.Drawing.Size(61, 13);
        this.LabelPovrzeniehesla.TabIndex = 19;
        this.LabelPovrzeniehesla.Text = ResourceStrings.LookupString(1733098383);
        // 
        // ErrorProvideChangePW
        // 
        this.ErrorProvideChangePW.ContainerControl = this;
        // 
        // PasswordChangeDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(441, 162);
        this.Controls.Add(this.mtbNoveOpakovanehesle);
        this.Controls.Add(this.mtbNovehesle);
        this.Controls.Add(this.LabelNovehesle);
        this.Controls.Add(this.LabelPovrzeniehesla);
        this.Controls.Add(this.twClose);
        this.Controls.Add(this.twStorno);
        this.Controls.Add(this.mylblGradient1);
        this.Controls.Add(this.Heslo);
        this.Controls.Add(this.mtbStarehesle);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.LookupString(1733098622);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = ResourceStrings.LookupString(1733098285);
        this.Load += new System.EventHandler(this.PasswordChangeDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.ErrorProvideChangePW)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Runs after the constructor has set datagrid, so the mode is already known when focus and
    /// enabled state are chosen.
    /// </summary>
    private void PasswordChangeDialog_Load(object sender, EventArgs e)
    {
        if (datagrid != null)
        {
            Heslo.Enabled = false;
            mtbStarehesle.Enabled = false;
            mtbStarehesle.ReadOnly = true;
            mtbNovehesle.Select();
        }
        else
        {
            mtbStarehesle.Select();
        }

        // Appends the text to the label text set at design time, so each Load adds it again.
        mylblGradient1.Text += tpv.Translate.LngM(ResourceStrings.LookupString(1733097782), ResourceStrings.LookupString(1733097760)) + _userName;

        tpv.Pismo.ZmenaPisma(this);
    }
}

/// <summary>
/// ToString returns DisplayText, so list controls that display items through ToString show that
/// text while Key stays available.
/// </summary>
public sealed class ListItem
{
    /// <summary>
    /// Název položky
    /// </summary>
    public string DisplayText;
    /// <summary>
    /// Index položky
    /// </summary>
    public int Key;

    /// <summary>
    /// Vrací jméno položky
    /// </summary>
    /// <returns>Jméno položky</returns>
    public override string ToString()
    {

        return DisplayText;
    }
}
