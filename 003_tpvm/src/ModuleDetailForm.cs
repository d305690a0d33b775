/*
 * Shows one module's records in a read-only grid bound to the public Table. Each row can be tinted
 * by a color value, and the form can jump to a matching row in another tab of a supplied
 * TabControl. The constructor builds the controls and columns. Load then binds the data, attaches
 * the filter manager and copies each row's hidden color value into its title cell's style tag.
 * CellFormatting compares that tag with six values to choose one of the ItemDetails line colors. A
 * double-click, or a selection change while the follow checkbox is checked, calls
 * NavigateToSelectedRow, which matches the row's date text to a tab caption and selects a row in
 * that tab's grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using DgvFilterPopup;

/// <summary>
/// Detail modulu se seznamem zaznamu
/// </summary>
public sealed class ModuleDetailForm : frmBaseFiltered
{
    /// <summary>
    /// Zdroj dat
    /// </summary>
    public DataTable Table = new DataTable();

    /// <summary>
    /// Nazev modulu
    /// </summary>
    private string s_ModuleTxt;

    /// <summary>
    /// Nastaveni stylu
    /// </summary>
    private ItemDetails _itemDetails = new ItemDetails();

    /// <summary>
    /// Prvni otevreni formulare
    /// </summary>
    private Boolean _bLoading = true;

    /// <summary>
    /// Aktualni datum
    /// </summary>
    private System.DateTime dtActDate;

    /// <summary>
    /// TabControl odkud se form vola
    /// </summary>
    private TabControl tabControlRef;

    /// <summary>
    /// Polozka stavoveho radku
    /// </summary>
    internal ToolStripStatusLabel StatusLabel = new ToolStripStatusLabel();

    /// <summary>
    /// Format datumu
    /// </summary>
    private string s_FormatDate = StringResolver.ResolveString(-1194230072);

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="moduleText">Nazev modulu</param>
    /// <param name="itemDetails">Nastaveni stylu</param>
    /// <param name="actDate">Aktualni datum</param>
    /// <param name="tabControl">TabControl odkud se form vola</param>
    /// <param name="formatDate">Format datumu</param>
    public ModuleDetailForm(string moduleText, ItemDetails itemDetails, DateTime actDate, TabControl tabControl, string formatDate)
    {
        this.dtActDate = actDate;

        // formatDate replaces the field's initial format before InitializeColumns runs, because
        // the date column styles copy s_FormatDate while they are being built; setting it after
        // column setup would leave those columns on the initial format.
        s_FormatDate = formatDate;

        // InitializeComponent hooks the grid events before the columns exist. _bLoading is still
        // true through both calls, so the CellFormatting and SelectionChanged handlers return at
        // once while the columns are added.
        InitializeComponent();
        InitializeColumns();

        this.s_ModuleTxt = moduleText;
        this._itemDetails = itemDetails;
        // The grid is made 10 pixels narrower and shorter than panel1; if panel1 keeps the
        // 1200×531 set in InitializeComponent, that is 1190×521. Anchoring on all four sides then
        // keeps the grid's distance to each panel edge as the panel resizes.
        dataGridView1.Size = new System.Drawing.Size(panel1.Width - 10, panel1.Height - 10);
        dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        this.tabControlRef = tabControl;

        // The menu item is widened by 100 pixels from its current width; Load later writes
        // s_ModuleTxt into this item.
        nazevModuluToolStripMenuItem.Width = nazevModuluToolStripMenuItem.Width + 100;

        // From here on the formatting and selection handlers run normally; nothing in this class
        // sets _bLoading back to true.
        _bLoading = false;

    }

    ///<summary>
    ///Uvolni pamet
    ///</summary>
    /// <param name="disposing">Disposing</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit Dispose and only when it exists; base.Dispose
        // runs in every case.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    ///<summary>
    ///Inicializace komponent formulare
    ///</summary>
    private void InitializeComponent()
    {
        this.checkBoxFollowSelection = new System.Windows.Forms.CheckBox();

        ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();

        //
        // dataGridView1
        //
        this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
        this.dataGridView1.Size = new System.Drawing.Size(1191, 522);

        this.dataGridView1.CellDoubleClick += (sender, e) =>
        {
            NavigateToSelectedRow();
        };

        this.dataGridView1.CellFormatting += (sender, e) =>
        {
            try
            {
                if (_bLoading)
                    return;

                //Cislo barvy
                if ((_itemDetails.GetIsActive() == true) && (dataGridView1.Columns[e.ColumnIndex].Name == StringResolver.ResolveString(-1194123104)))
                {
                    string BackgroundColorTag_Value = ValueHelpers.NullSafeToString(e.CellStyle.Tag);
                    if ((BackgroundColorTag_Value == StringResolver.ResolveString(-1194244866)) && (_itemDetails.GetLine1() != StringResolver.ResolveString(-1194241151)))
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(_itemDetails.GetLine1()));
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else if ((BackgroundColorTag_Value == StringResolver.ResolveString(-1194200838)) && (_itemDetails.GetLine2() != StringResolver.ResolveString(-1194241151)))
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(_itemDetails.GetLine2()));
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else if ((BackgroundColorTag_Value == StringResolver.ResolveString(-1194200846)) && (_itemDetails.GetLine3() != StringResolver.ResolveString(-1194241151)))
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(_itemDetails.GetLine3()));
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else if ((BackgroundColorTag_Value == StringResolver.ResolveString(-1194200854)) && (_itemDetails.GetLine4() != StringResolver.ResolveString(-1194241151)))
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(_itemDetails.GetLine4()));
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else if ((BackgroundColorTag_Value == StringResolver.ResolveString(-1194200862)) && (_itemDetails.GetLine5() != StringResolver.ResolveString(-1194241151)))
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(_itemDetails.GetLine5()));
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else if ((BackgroundColorTag_Value == StringResolver.ResolveString(-1194261018)) && (_itemDetails.GetLine6() != StringResolver.ResolveString(-1194241151)))
                    {
                        e.CellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(_itemDetails.GetLine6()));
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        e.CellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            catch
            {
            }
        };

        this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
        this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);

        //
        // mylblSeparator
        // pro border je pod textem
        //
        this.mylblGradient3.Size = new System.Drawing.Size(3772, 3);


        //
        // panel1
        //
        this.panel1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.panel1.Size = new System.Drawing.Size(1200, 531);


        //
        // checkBoxFollowSelection
        //
        this.checkBoxFollowSelection.AutoSize = true;
        this.checkBoxFollowSelection.Location = new System.Drawing.Point(561, 4);
        this.checkBoxFollowSelection.Name = StringResolver.ResolveString(-1194110071);
        this.checkBoxFollowSelection.Size = new System.Drawing.Size(128, 17);
        this.checkBoxFollowSelection.TabIndex = 81;
        this.checkBoxFollowSelection.Text = StringResolver.ResolveString(-1194110031);
        this.checkBoxFollowSelection.UseVisualStyleBackColor = true;
        this.checkBoxFollowSelection.CheckedChanged += new EventHandler((sender, e) =>
        {
            dataGridView_SelectionChanged(null, null);
        });


        //
        // ModuleDetailForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1200, 577);
        this.Controls.Add(this.checkBoxFollowSelection);
        this.KeyPreview = true;
        this.Name = StringResolver.ResolveString(-1193952168);
        this.Text = StringResolver.ResolveString(-1193952168);
        this.Load += new EventHandler(this.ModuleDetailForm_Load);
        this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ModuleDetailForm_KeyPress);
        this.Controls.SetChildIndex(this.panel1, 0);
        this.Controls.SetChildIndex(this.checkBoxFollowSelection, 0);
        ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    ///<summary>
    ///Nacteni formulare
    ///</summary>
    private void ModuleDetailForm_Load(object sender, System.EventArgs e)
    {
        // Both grid style switches are read from application settings each time the form loads,
        // not in the constructor.
        dataGridView1.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;
        dataGridView1.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;

        this.VytvorSloupce(false, false);

        // With AutoGenerateColumns off, binding fills only the grid's existing columns, matched by
        // their DataPropertyName; any other column of Table gets no grid column.
        dataGridView1.AutoGenerateColumns = false;

        ValueHelpers.DisableDataGridViewSorting(dataGridView1);

        // Table is read once here, so the caller must assign or fill it before the form loads. If
        // it is never replaced, it is the empty DataTable from the field initializer and the grid
        // shows no rows.
        this.dt = Table;
        dataGridView1.DataSource = dt;

        //Tohle musi byt za dt
        this.fm = new DgvFilterManager(dataGridView1);
        this.fm.PopupClosed += fm_PopupClosed;
        // arrRect gets one entry for each grid column counted at this point, after VytvorSloupce
        // and InitializeColumns have run; a column added later has no entry.
        this.arrRect = new Rectangle[dataGridView1.Columns.Count];

        AktualizujToolsStrip();

        // The open and delete menu items are hidden. Together with every column from
        // InitializeColumns being ReadOnly, this leaves the grid for viewing only.
        this.toolStripMenuItemOtevrit.Visible = false;
        this.toolStripMenuItemOdstranit.Visible = false;

        // The module name appears in both the widened menu item and the window caption.
        this.nazevModuluToolStripMenuItem.Text = s_ModuleTxt;

        this.Text = s_ModuleTxt;
        this.ShowIcon = false;

        int i;
        // Each row's color is moved onto its title cell because CellFormatting reads only
        // e.CellStyle.Tag and colors only the title column. The loop runs once per Load, so rows
        // added to Table afterwards get no tag from it.
        for (i = 0; i < dataGridView1.Rows.Count; i++)
        {
            // The hidden color column's formatted text, not its raw value, is stored as a string,
            // so the six comparisons in CellFormatting are plain string equality.
            dataGridView1[this.columnTitle.Index, i].Style.Tag = dataGridView1[this.columnColor.Index, i].FormattedValue.ToString();
        }

        // StatusLabel is internal, so other code in the assembly can set its text. It is added to
        // the strip on each Load.
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel });

        Pismo.ZmenaPisma(this);

        _bLoading = false;
    }

    ///<summary>
    ///Inicializace sloupcu
    ///</summary>
    private void InitializeColumns()
    {
        // 
        // dataGridView1
        // 
        this.dataGridView1.AutoGenerateColumns = false;
        // Every column is created here before any of them is configured, so the AddRange below and
        // the property blocks can refer to any column.
        this.columnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnFlow = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnEntryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnPlannedStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnFinished = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.extraColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnDependent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.columnRangeFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.columnRangeTo = new System.Windows.Forms.DataGridViewTextBoxColumn();

        // The grid's display order follows this array, not the creation order above; it holds 22
        // columns.
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.columnDate,
        this.columnId,
        this.columnCode,
        this.columnAction,
        this.columnDay,
        this.columnFlow,
        this.columnLimit,
        this.columnEntryCount,
        this.columnQuantity,
        this.columnColor,
        this.columnTitle,
        this.columnNote,
        this.columnPlannedStart,
        this.columnFrom,
        this.columnTime,
        this.columnDuration,
        this.columnFinished,
        this.columnDetail,
        this.columnDependent,
        this.columnRangeFrom,
        this.columnRangeTo,
        this.extraColumn});

        //
        // columnDate
        //
        this.columnDate.DataPropertyName = StringResolver.ResolveString(-1193945189);
        this.columnDate.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193985578), StringResolver.ResolveString(-1193985502));
        // Name is kept equal to DataPropertyName. NavigateToSelectedRow addresses cells by
        // columnDate.Name, so changing the name without updating that lookup breaks tab matching.
        this.columnDate.Name = StringResolver.ResolveString(-1193945189);
        this.columnDate.ReadOnly = true;

        //
        // columnId
        //
        this.columnId.DataPropertyName = StringResolver.ResolveString(-1193945206);
        // columnId is bound but hidden. NavigateToSelectedRow reads its value and turns it into a
        // row position in the target grid.
        this.columnId.Name = StringResolver.ResolveString(-1193945206);
        this.columnId.ReadOnly = true;
        this.columnId.Visible = false;

        //
        // columnDay
        //
        this.columnDay.DataPropertyName = StringResolver.ResolveString(-1194111919);
        this.columnDay.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193939468), StringResolver.ResolveString(-1194111931));
        this.columnDay.Name = StringResolver.ResolveString(-1194111919);
        this.columnDay.ReadOnly = true;

        //
        // columnFlow
        //
        this.columnFlow.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.columnFlow.DataPropertyName = StringResolver.ResolveString(-1193952183);
        this.columnFlow.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193939504), StringResolver.ResolveString(-1194316354));
        this.columnFlow.Name = StringResolver.ResolveString(-1193952183);
        this.columnFlow.ReadOnly = true;

        //
        // columnAction
        //
        this.columnAction.DataPropertyName = StringResolver.ResolveString(-1194239964);
        this.columnAction.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194239985), StringResolver.ResolveString(-1194239995));
        this.columnAction.Name = StringResolver.ResolveString(-1194239964);
        this.columnAction.ReadOnly = true;

        //
        // columnCode
        //
        this.columnCode.DataPropertyName = StringResolver.ResolveString(-1194202724);
        this.columnCode.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194239804), StringResolver.ResolveString(-1194240784));
        this.columnCode.Name = StringResolver.ResolveString(-1194202724);
        this.columnCode.ReadOnly = true;

        //
        // columnName
        //
        this.columnName.DataPropertyName = StringResolver.ResolveString(-1193952136);
        this.columnName.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194236828), StringResolver.ResolveString(-1194236910));
        this.columnName.Name = StringResolver.ResolveString(-1193952136);
        this.columnName.ReadOnly = true;

        //
        // priceColumn
        //
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleJ = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridViewCellStyleJ.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.priceColumn.DefaultCellStyle = dataGridViewCellStyleJ;
        this.priceColumn.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194238115), StringResolver.ResolveString(-1194239181));
        this.priceColumn.DataPropertyName = StringResolver.ResolveString(-1194255873);
        this.priceColumn.Name = StringResolver.ResolveString(-1194255873);
        this.priceColumn.ReadOnly = true;


        //
        // columnLimit
        //
        this.columnLimit.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952148), StringResolver.ResolveString(-1193952231));
        this.columnLimit.DataPropertyName = StringResolver.ResolveString(-1193986805);
        this.columnLimit.Name = StringResolver.ResolveString(-1193986805);
        this.columnLimit.ReadOnly = true;
        this.columnLimit.Width = 50;

        //
        // columnEntryCount
        //
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStylePocetZadani = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridViewCellStylePocetZadani.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.columnEntryCount.DefaultCellStyle = dataGridViewCellStylePocetZadani;
        this.columnEntryCount.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194208440), StringResolver.ResolveString(-1194255196));
        this.columnEntryCount.DataPropertyName = StringResolver.ResolveString(-1193986791);
        // This Name string is also the column that NavigateToSelectedRow reads in the target tab's
        // grid. Both grids must therefore use this same column name for entry-count matching to
        // find anything.
        this.columnEntryCount.Name = StringResolver.ResolveString(-1193986791);
        this.columnEntryCount.ReadOnly = true;
        this.columnEntryCount.Width = 50;

        //
        // columnQuantity
        //
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleN = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridViewCellStyleN.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        // With NullValue set to null, a null or DBNull quantity shows as an empty cell.
        dataGridViewCellStyleN.NullValue = null;
        this.columnQuantity.DefaultCellStyle = dataGridViewCellStyleN;
        this.columnQuantity.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952234), StringResolver.ResolveString(-1193952943));
        this.columnQuantity.DataPropertyName = StringResolver.ResolveString(-1194121467);
        this.columnQuantity.Name = StringResolver.ResolveString(-1194121467);
        this.columnQuantity.ReadOnly = true;
        this.columnQuantity.Width = 50;


        //
        // columnColor
        //
        this.columnColor.HeaderText = StringResolver.ResolveString(-1194239561);
        // The color column uses the same untranslated string for header, binding and name, and it
        // stays hidden. Its values are only read by Load when it fills the title cell tags.
        this.columnColor.DataPropertyName = StringResolver.ResolveString(-1194239561);
        this.columnColor.Name = StringResolver.ResolveString(-1194239561);
        this.columnColor.ReadOnly = true;
        this.columnColor.Visible = false;

        //
        // columnTitle
        //
        this.columnTitle.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952253), StringResolver.ResolveString(-1194204288));
        this.columnTitle.DataPropertyName = StringResolver.ResolveString(-1194123104);
        // This Name is the string CellFormatting compares the column name against, so only cells
        // of this column receive the line colors.
        this.columnTitle.Name = StringResolver.ResolveString(-1194123104);
        this.columnTitle.ReadOnly = true;

        //
        // columnNote
        //
        this.columnNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.columnNote.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952200), StringResolver.ResolveString(-1194250628));
        this.columnNote.DataPropertyName = StringResolver.ResolveString(-1193986593);
        this.columnNote.Name = StringResolver.ResolveString(-1193986593);
        this.columnNote.ReadOnly = true;


        //
        // columnPlannedStart
        //
        System.Windows.Forms.DataGridViewCellStyle dataGridView_cellstyle_datum4 = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridView_cellstyle_datum4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        // The format comes from s_FormatDate, which the constructor sets before this method runs.
        dataGridView_cellstyle_datum4.Format = s_FormatDate;
        dataGridView_cellstyle_datum4.NullValue = null;
        this.columnPlannedStart.DefaultCellStyle = dataGridView_cellstyle_datum4;
        this.columnPlannedStart.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952203), StringResolver.ResolveString(-1193952223));
        this.columnPlannedStart.DataPropertyName = StringResolver.ResolveString(-1193986811);
        this.columnPlannedStart.Name = StringResolver.ResolveString(-1193986811);
        this.columnPlannedStart.ReadOnly = true;
        this.columnPlannedStart.Width = 80;

        //
        // columnFrom
        //
        System.Windows.Forms.DataGridViewCellStyle dataGridView_cellstyle_datum6 = new System.Windows.Forms.DataGridViewCellStyle();
        dataGridView_cellstyle_datum6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridView_cellstyle_datum6.Format = s_FormatDate;
        dataGridView_cellstyle_datum6.NullValue = null;
        this.columnFrom.DefaultCellStyle = dataGridView_cellstyle_datum6;
        this.columnFrom.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952054), StringResolver.ResolveString(-1193952057));
        this.columnFrom.DataPropertyName = StringResolver.ResolveString(-1193945175);
        this.columnFrom.Name = StringResolver.ResolveString(-1193945175);
        this.columnFrom.ReadOnly = true;
        this.columnFrom.Width = 80;

        //
        // columnTime
        //
        this.columnTime.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952014), StringResolver.ResolveString(-1193952017));
        this.columnTime.DataPropertyName = StringResolver.ResolveString(-1194121365);
        this.columnTime.Name = StringResolver.ResolveString(-1194121365);
        this.columnTime.ReadOnly = true;
        this.columnTime.Width = 50;

        //
        // columnDuration
        //
        this.columnDuration.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        // The style object created for columnFrom replaces the one whose alignment was just set.
        // columnDuration therefore uses columnFrom's right alignment, date format and null value.
        this.columnDuration.DefaultCellStyle = dataGridView_cellstyle_datum6;
        this.columnDuration.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193945385), StringResolver.ResolveString(-1193996263));
        this.columnDuration.DataPropertyName = StringResolver.ResolveString(-1193985308);
        this.columnDuration.Name = StringResolver.ResolveString(-1193985308);
        this.columnDuration.ReadOnly = true;
        this.columnDuration.Width = 50;

        //
        // columnFinished
        //
        dataGridView_cellstyle_datum6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridView_cellstyle_datum6.Format = s_FormatDate;
        dataGridView_cellstyle_datum6.NullValue = null;
        this.columnFinished.DefaultCellStyle = dataGridView_cellstyle_datum6;
        this.columnFinished.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193952054), StringResolver.ResolveString(-1193952793));
        this.columnFinished.DataPropertyName = StringResolver.ResolveString(-1193945508);
        this.columnFinished.Name = StringResolver.ResolveString(-1193945508);
        this.columnFinished.ReadOnly = true;
        this.columnFinished.Width = 80;

        //
        // columnDetail
        //
        this.columnDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.columnDetail.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194236828), StringResolver.ResolveString(-1194236910));
        this.columnDetail.Name = StringResolver.ResolveString(-1193986585);
        this.columnDetail.DataPropertyName = StringResolver.ResolveString(-1193986585);
        this.columnDetail.ReadOnly = true;

        //
        // columnDependent
        //
        this.columnDependent.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1194236828), StringResolver.ResolveString(-1194281414));
        // The tooltip is translated with LngF from a single string, while the header uses the
        // two-string LngM form.
        this.columnDependent.ToolTipText = tpv.Translate.LngF(StringResolver.ResolveString(-1193952111));
        this.columnDependent.Name = StringResolver.ResolveString(-1194121452);
        this.columnDependent.DataPropertyName = StringResolver.ResolveString(-1194121452);
        this.columnDependent.ReadOnly = true;
        // A 25-pixel width leaves room only for the checkbox glyph.
        this.columnDependent.Width = 25;


        //
        // columnRangeFrom
        //
        this.columnRangeFrom.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.columnRangeFrom.HeaderText = tpv.Translate.LngF(StringResolver.ResolveString(-1194203000));
        this.columnRangeFrom.Name = StringResolver.ResolveString(-1194111772);
        this.columnRangeFrom.DataPropertyName = StringResolver.ResolveString(-1194111772);
        this.columnRangeFrom.ReadOnly = true;
        this.columnRangeFrom.Width = 50;


        //
        // columnRangeTo
        //
        this.columnRangeTo.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.columnRangeTo.HeaderText = tpv.Translate.LngF(StringResolver.ResolveString(-1193953166));
        this.columnRangeTo.Name = StringResolver.ResolveString(-1194111870);
        this.columnRangeTo.DataPropertyName = StringResolver.ResolveString(-1194111870);
        this.columnRangeTo.ReadOnly = true;
        this.columnRangeTo.Width = 50;

        //
        // extraColumn
        //
        this.extraColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.extraColumn.HeaderText = tpv.Translate.LngM(StringResolver.ResolveString(-1193966774), StringResolver.ResolveString(-1193966778));
        this.extraColumn.Name = StringResolver.ResolveString(-1193943680);
        this.extraColumn.DataPropertyName = StringResolver.ResolveString(-1193943680);
        this.extraColumn.ReadOnly = true;
        // extraColumn is public, so it can be reached from outside the form; it starts hidden.
        this.extraColumn.Visible = false;
    }

    /// <summary>
    /// Zmena hodnoty bunky
    /// </summary>
    private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Zmena vybraneho radku
    /// </summary>
    private void dataGridView_SelectionChanged(object sender, EventArgs e)
    {
        // CheckedChanged on the follow checkbox also calls this handler, with null arguments.
        // Checking the box therefore navigates to the current row at once, and unchecking it ends
        // at the next test.
        if (_bLoading)
            return;

        if (!checkBoxFollowSelection.Checked)
            return;

        NavigateToSelectedRow();
    }

    /// <summary>
    /// Prepne na zalozku vybraneho radku a oznaci v ni odpovidajici radek
    /// </summary>
    private void NavigateToSelectedRow()
    {
        // A row index of -1 means there is nothing to navigate from, and the method ends.
        int rowIndex = ValueHelpers.SelectedRow(dataGridView1);
        if (rowIndex == -1)
            return;

        // Tab captions are matched case-insensitively because both sides are upper-cased. For
        // example, a cell "abc" matches a tab captioned "ABC".
        string tabText = ValueHelpers.NullSafeToString(dataGridView1[columnDate.Name, rowIndex].Value).ToUpper();
        // The entry count is upper-cased so that it compares with the target values, which are
        // upper-cased the same way.
        string entryCount = ValueHelpers.NullSafeToString(dataGridView1[columnEntryCount.Name, rowIndex].Value).ToUpper();
        // The id is not upper-cased because it is only converted to an integer row position.
        string id = ValueHelpers.NullSafeToString(dataGridView1[columnId.Name, rowIndex].Value);

        // The search starts at tab index 2, so the first two tabs are never searched. Only the
        // first tab whose caption matches is used.
        for (int tabIndex = 2; tabIndex < tabControlRef.TabCount; tabIndex++)
        {
            if (tabControlRef.TabPages[tabIndex].Text.ToUpper() == tabText)
            {
                // Controls.Find with searchAllChildren true also searches nested containers, and
                // the first control with that name is taken as the target grid.
                DataGridView grid = tabControlRef.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // Values are read from the target grid's column with the same name as this
                    // form's columnEntryCount.
                    string value = ValueHelpers.NullSafeToString(grid[StringResolver.ResolveString(-1193986791), i].Value).ToUpper();
                    // When the row carries a non-empty id that is a row position inside the target
                    // grid, that branch wins on every pass of the loop. The id is converted to an
                    // integer and used directly as the row position in the target grid, and no
                    // value comparison is made.
                    int idRow = string.IsNullOrEmpty(id) ? -1 : ValueHelpers.IsInteger2(id, 0, true);
                    if (idRow >= 0 && idRow < grid.Rows.Count)
                    {
                        tabControlRef.SelectedIndex = tabIndex;
                        // The existing selection is cleared first so that only the navigated row
                        // stays selected in the target grid.
                        if (grid.SelectedRows.Count >= 1)
                            grid.ClearSelection();
                        grid.Rows[idRow].Selected = true;
                        // Scrolling to SelectedRows[0] puts the newly selected row at the top of
                        // the visible area.
                        grid.FirstDisplayedScrollingRowIndex = grid.SelectedRows[0].Index;
                    }
                    else if (entryCount == value)
                    {
                        tabControlRef.SelectedIndex = tabIndex;
                        if (grid.SelectedRows.Count >= 1)
                            grid.ClearSelection();
                        // The first target row whose upper-cased value equals entryCount is
                        // selected, and the return ends the search, so later duplicates are
                        // ignored.
                        grid.Rows[i].Selected = true;
                        grid.FirstDisplayedScrollingRowIndex = grid.SelectedRows[0].Index;
                        return;
                    }
                }
                // After the first matching tab has been searched, the method ends whether or not a
                // row was selected, so later tabs with the same caption are never tried.
                return;
            }
        }
    }

    /// <summary>
    /// Esc zavre formular
    /// </summary>
    private void ModuleDetailForm_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Character 27 is Escape. KeyPreview is set in InitializeComponent, so the form receives
        // the key even while the grid has focus.
        if (e.KeyChar == (char)27)
            this.Close();
    }

    #region "Nejake promenne"

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The checked state of this checkbox switches the follow-selection mode on and off in
    /// dataGridView_SelectionChanged.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBoxFollowSelection;

    /// <summary>
    /// These column fields give cell lookups stable Name strings, such as columnDate,
    /// columnEntryCount and columnId in NavigateToSelectedRow.
    /// </summary>
    private DataGridViewTextBoxColumn columnDate;
    private DataGridViewTextBoxColumn columnId;
    private DataGridViewTextBoxColumn columnCode;
    private DataGridViewTextBoxColumn columnAction;
    private DataGridViewTextBoxColumn columnDay;
    private DataGridViewTextBoxColumn columnFlow;
    protected DataGridViewTextBoxColumn priceColumn;
    private DataGridViewTextBoxColumn columnName;
    private DataGridViewTextBoxColumn columnLimit;
    private DataGridViewTextBoxColumn columnEntryCount;
    private DataGridViewTextBoxColumn columnQuantity;
    private DataGridViewTextBoxColumn columnColor;
    private DataGridViewTextBoxColumn columnTitle;
    private DataGridViewTextBoxColumn columnNote;
    private DataGridViewTextBoxColumn columnPlannedStart;
    private DataGridViewTextBoxColumn columnFrom;
    private DataGridViewTextBoxColumn columnTime;
    private DataGridViewTextBoxColumn columnDuration;
    private DataGridViewTextBoxColumn columnFinished;
    private DataGridViewTextBoxColumn columnDetail;
    /// <summary>
    /// Unlike the other columns, extraColumn is public.
    /// </summary>
    public DataGridViewTextBoxColumn extraColumn;
    private DataGridViewCheckBoxColumn columnDependent;
    private DataGridViewTextBoxColumn columnRangeFrom;
    private DataGridViewTextBoxColumn columnRangeTo;

    #endregion
}
