/*
 * Runs a modal dialog that picks which pages of a caller's TabControl an operation applies to, and
 * collects calculation options that the caller reads back from the public controls once the form
 * closes with DialogResult.Yes. Only source tab pages from index 2 onward are listed. The
 * constructor copies the caller's settings onto the controls. Load builds one grid row per listed
 * page by finding that page's text, note and amount controls by name. Edits made in the grid are
 * written back into those source controls, and the tree editor is then resynced. OK validates
 * according to the mode (single page, page list or normal), and FormClosing saves the
 * sync-selection setting that Load restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TpvControls;

public sealed class PageSelectionForm2 : Form
{
	private IContainer components;
	private Label pagesHintLabel;
	private MylblGradient titleLabel;
	private MyButton okButton;
	private MyButton closeButton;
	/// <summary>
	/// Grid with one row per source tab page; row i always stands for source page i + 2, and the
	/// hidden index column stores that page number.
	/// </summary>
	protected internal MyDataGridView pageGrid;
	private MyGroupBoxMOD selectionGroupBox;
	private MyButton invertSelectionButton;
	private MyButton selectAllButton;
	private MyButton selectNoneButton;
	private ImageList imageList;
	public CheckBox OptionAllPages;
	public CheckBox OptionSelectedPages;
	public CheckBox OptionFirstPage;
	public CheckBox OptionByAmount;
	private MyGroupBoxMOD pagesGroupBox;
	public CheckBox OptionRoundUp;
	public CheckBox OptionKeepDecimals;
	public MyTextBox pagesTextBox;
	private MyButton loadSelectionButton;
	public CheckBox OptionRecalculate;
	public CheckBox OptionRoundDown;
	public CheckBox OptionIgnoreRounding;
	private MyGroupBoxMOD calculationGroupBox;
	private Label calculationLabel;
	internal MyComboBox modeComboBox;
	private CheckBox conversionCheckBox;
	private Label modeLabel;
	private Label rateLabel;
	private MyGroupBoxMOD rateGroupBox;
	internal MyTextBox rateTextBox;
	private TabPage pagesTabPage;
	private TabPage treeTabPage;
	internal TreeEditorControl pageEditor;
	protected internal MyTabControl2 pagesTabControl;
	private MyButton treeOkButton;
	private MyButton treeCloseButton;
	private CheckBox syncSelectionCheckBox;
	private ErrorProvider errorProvider;
	private Label percentLabel;
	private Label amountLabel;
	public MyNumericUpDown amountUpDown;
	private Label pagesLabel;
	public MyTextBox descriptionTextBox;
	public CheckBox detailsCheckBox;
	private Label dateLabel;
	public MyDateTimePicker datePicker;
	private DataGridViewCheckBoxColumn selectColumn;
	private DataGridViewTextBoxColumn nameColumn;
	private DataGridViewTextBoxColumn amountColumn;
	private DataGridViewTextBoxColumn textColumn;
	private DataGridViewTextBoxColumn noteColumn;
	private DataGridViewTextBoxColumn indexColumn;
	public CheckBox OptionIncludeHidden;
	public CheckBox OptionPrimary;
	private MyGroupBoxMOD separatorGroupBox;
	public CheckBox OptionStripDecimals;
	private Label roundingModeLabel;
	private MyButton expandButton;
	private Panel sidePanel;
	private MyGroupBoxMOD settingsGroupBox;
	public MyComboBox roundingModeComboBox;
	public CheckBox splitPagesCheckBox;
	private Label amountModeLabel;
	public MyComboBox amountModeComboBox;
	private TabControl sourceTabControl;
	/// <summary>
	/// When set, the grid acts as a single-choice list: only the current page's row is visible and
	/// checked, and OK expects a comma list of page numbers.
	/// </summary>
	private bool singlePageMode;
	/// <summary>
	/// When set, OK validates the pages text box as a list of positive page numbers instead of
	/// closing right away.
	/// </summary>
	private bool pageListMode;
	/// <summary>
	/// Caller's grid that LoadSelectionButton_Click reads saved page names from; its columns from
	/// index 5 onward hold those names.
	/// </summary>
	private DataGridView sourceGrid;
	/// <summary>
	/// A value of 1 makes Load apply the saved selection at once, as if the load-selection button
	/// had been pressed.
	/// </summary>
	private int autoSelectMode;
	/// <summary>
	/// Set by CellBeginEdit and cleared by CellEndEdit, so that CellValidating only checks values
	/// the user actually edited.
	/// </summary>
	private bool isEditing;
	private string initialPages = string.Empty;
	/// <summary>
	/// Source tab index of the page that stays visible and checked in single-page mode.
	/// </summary>
	private int currentPageIndex = -1;
	/// <summary>
	/// Mode the dialog opened with; choosing any other mode in modeComboBox turns on the rate
	/// inputs, and OK then requires a numeric rate.
	/// </summary>
	internal string originalMode = StringResolver.ResolveString(-1194280474);
	/// <summary>
	/// Stays true until the end of Load, so that SelectionChanged raised while rows are being added
	/// does not switch the source tab.
	/// </summary>
	private bool isLoading = true;
	/// <summary>
	/// Formatted cell text captured at edit start; CellEndEdit skips writing back when the text is
	/// unchanged.
	/// </summary>
	private string editStartValue = string.Empty;
	/// <summary>
	/// Read through IsExpanded and toggled by ExpandButton_Click; if it is false at Load, the
	/// expand button starts with its alternate caption.
	/// </summary>
	private bool expanded = true;

	/// <summary>
	/// The order of steps matters: InitializeComponent must run first so that the controls exist,
	/// and each combo box is filled before its SelectedIndex is assigned, because an index with no
	/// matching item throws.
	/// </summary>
	public PageSelectionForm2(TabControl tabControl, bool allPages, bool selectedPages, bool byAmount, bool keepDecimals, bool roundUp, bool singlePage, int currentPage, string pages, DataGridView grid, bool ignoreRounding, bool roundDown, bool recalculate, string mode, string treeData, bool showTree, bool pageList, string startPages, decimal amount, string description, int autoSelect, DateTime date, bool includeHidden, bool primary, bool stripDecimals, int roundingMode, int amountMode)
	{
		InitializeComponent();
		roundingModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988465)));
		roundingModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988436)));
		roundingModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988737)));
		// roundingMode must be -1 to 2, since exactly three items were just added.
		roundingModeComboBox.SelectedIndex = roundingMode;
		sourceTabControl = tabControl;
		OptionAllPages.Checked = allPages;
		OptionSelectedPages.Checked = selectedPages;
		OptionByAmount.Checked = byAmount;
		OptionKeepDecimals.Checked = keepDecimals;
		OptionRoundUp.Checked = roundUp;
		OptionIgnoreRounding.Checked = ignoreRounding;
		OptionRoundDown.Checked = roundDown;
		OptionRecalculate.Checked = recalculate;
		OptionIncludeHidden.Checked = includeHidden;
		OptionPrimary.Checked = primary;
		OptionStripDecimals.Checked = stripDecimals;
		amountUpDown.Value = amount;
		datePicker.Value = date;
		descriptionTextBox.Text = description;
		// A description that splits on ';' into exactly six parts, such as "1;2;3;4;5;6", marks
		// the details box as already filled in.
		string[] descriptionParts = description.Split(new char[] { ';' });
		if (descriptionParts.Length == 6)
		{
			detailsCheckBox.Checked = true;
		}
		singlePageMode = singlePage;
		pageListMode = pageList;
		initialPages = startPages;
		currentPageIndex = currentPage;
		sourceGrid = grid;
		autoSelectMode = autoSelect;
		// This application setting overrides the caller's byAmount flag and locks it on; the date
		// inputs are disabled along with it.
		if (tpv.AppSettings.App_KalkPriceByAmount)
		{
			OptionByAmount.Checked = true;
			OptionByAmount.Enabled = false;
			dateLabel.Enabled = false;
			datePicker.Enabled = false;
		}
		amountModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988756)));
		amountModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988846)));
		amountModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988821)));
		amountModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988660)));
		amountModeComboBox.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1193988715)));
		// amountMode must be -1 to 4, matching the five items added above.
		amountModeComboBox.SelectedIndex = amountMode;
		// originalMode is stored before the combo text is set, because setting Text can raise
		// SelectedValueChanged, which compares against originalMode; with the value already stored
		// the rate inputs stay hidden.
		originalMode = mode;
		modeComboBox.Items.Add(StringResolver.ResolveString(-1194280474));
		modeComboBox.Items.Add(StringResolver.ResolveString(-1194280557));
		modeComboBox.Text = mode;
		// conversionCheckBox ends with AutoCheck off on every branch, so clicks never toggle it;
		// code alone controls its state. The mode combo stays enabled only outside the Basic
		// licence and when the query's first cell parses to a positive number.
		if (tpv.AppSettings.App_TypeOfLicence == tpv.clsVersion.Verze.Basic.ToString())
		{
			modeComboBox.Enabled = false;
			conversionCheckBox.AutoCheck = false;
		}
		else
		{
			tpv.AdoSQLite query = new tpv.AdoSQLite();
			query.SetQuery = StringResolver.ResolveString(-1193967320);
			System.Data.DataTable table = query.ReturnDataTable();
			if (double.Parse(table.Rows[0][0].ToString()) > 0d && double.Parse(table.Rows[0][0].ToString()) > 0d)
			{
				conversionCheckBox.AutoCheck = false;
			}
			else
			{
				modeComboBox.Enabled = false;
				conversionCheckBox.AutoCheck = false;
			}
		}
		if (singlePage)
		{
			conversionCheckBox.Visible = false;
			modeComboBox.Visible = false;
			modeLabel.Visible = false;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			syncSelectionCheckBox.Visible = false;
		}
		// In both text-driven modes, the caller's page list is shown pre-filled and focused.
		if (singlePage || pageList)
		{
			pagesTextBox.Text = pages;
			pagesTextBox.Focus();
			pagesTextBox.Select();
		}
		// The tree editor works on the same source TabControl; its own sync box is hidden because
		// syncSelectionCheckBox drives it.
		pageEditor.treeData = treeData;
		pageEditor.tabControl = tabControl;
		pageEditor.syncCheckBox.Visible = false;
		// Opens the dialog on the tree tab (index 1) instead of the grid tab.
		if (showTree)
		{
			pagesTabControl.SelectedIndex = 1;
		}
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
	/// Builds and lays out every control and wires the events. okButton and treeOkButton share
	/// OkButton_Click, and both close buttons share CloseButton_Click. amountUpDown is limited to
	/// -99 through 99, because the decimal array with the sign flag set gives -99, and it defaults
	/// to 1.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PageSelectionForm2));
		DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle amountCellStyle = new DataGridViewCellStyle();
		this.pagesHintLabel = new Label();
		this.titleLabel = new MylblGradient();
		this.okButton = new MyButton();
		this.imageList = new ImageList(this.components);
		this.closeButton = new MyButton();
		this.pageGrid = new MyDataGridView();
		this.selectColumn = new DataGridViewCheckBoxColumn();
		this.nameColumn = new DataGridViewTextBoxColumn();
		this.amountColumn = new DataGridViewTextBoxColumn();
		this.textColumn = new DataGridViewTextBoxColumn();
		this.noteColumn = new DataGridViewTextBoxColumn();
		this.indexColumn = new DataGridViewTextBoxColumn();
		this.selectionGroupBox = new MyGroupBoxMOD();
		this.loadSelectionButton = new MyButton();
		this.invertSelectionButton = new MyButton();
		this.selectAllButton = new MyButton();
		this.selectNoneButton = new MyButton();
		this.OptionAllPages = new CheckBox();
		this.OptionSelectedPages = new CheckBox();
		this.OptionFirstPage = new CheckBox();
		this.OptionByAmount = new CheckBox();
		this.pagesGroupBox = new MyGroupBoxMOD();
		this.roundingModeLabel = new Label();
		this.roundingModeComboBox = new MyComboBox();
		this.OptionStripDecimals = new CheckBox();
		this.OptionKeepDecimals = new CheckBox();
		this.modeLabel = new Label();
		this.conversionCheckBox = new CheckBox();
		this.modeComboBox = new MyComboBox();
		this.rateTextBox = new MyTextBox();
		this.OptionRoundUp = new CheckBox();
		this.pagesTextBox = new MyTextBox();
		this.OptionRecalculate = new CheckBox();
		this.OptionRoundDown = new CheckBox();
		this.OptionIgnoreRounding = new CheckBox();
		this.calculationGroupBox = new MyGroupBoxMOD();
		this.separatorGroupBox = new MyGroupBoxMOD();
		this.OptionPrimary = new CheckBox();
		this.OptionIncludeHidden = new CheckBox();
		this.calculationLabel = new Label();
		this.rateLabel = new Label();
		this.rateGroupBox = new MyGroupBoxMOD();
		this.pagesTabControl = new MyTabControl2();
		this.pagesTabPage = new TabPage();
		this.syncSelectionCheckBox = new CheckBox();
		this.treeTabPage = new TabPage();
		this.treeCloseButton = new MyButton();
		this.treeOkButton = new MyButton();
		this.errorProvider = new ErrorProvider(this.components);
		this.amountLabel = new Label();
		this.amountUpDown = new MyNumericUpDown();
		this.percentLabel = new Label();
		this.pagesLabel = new Label();
		this.detailsCheckBox = new CheckBox();
		this.descriptionTextBox = new MyTextBox();
		this.dateLabel = new Label();
		this.datePicker = new MyDateTimePicker();
		this.sidePanel = new Panel();
		this.settingsGroupBox = new MyGroupBoxMOD();
		this.expandButton = new MyButton();
		this.splitPagesCheckBox = new CheckBox();
		this.amountModeComboBox = new MyComboBox();
		this.amountModeLabel = new Label();
		this.pageEditor = new TreeEditorControl();
		((ISupportInitialize)(this.pageGrid)).BeginInit();
		this.selectionGroupBox.SuspendLayout();
		this.pagesGroupBox.SuspendLayout();
		this.calculationGroupBox.SuspendLayout();
		this.rateGroupBox.SuspendLayout();
		this.pagesTabControl.SuspendLayout();
		this.pagesTabPage.SuspendLayout();
		this.treeTabPage.SuspendLayout();
		((ISupportInitialize)(this.errorProvider)).BeginInit();
		((ISupportInitialize)(this.amountUpDown)).BeginInit();
		this.sidePanel.SuspendLayout();
		this.settingsGroupBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// pagesHintLabel
		// 
		this.pagesHintLabel.AutoSize = true;
		this.pagesHintLabel.Location = new Point(7, 88);
		this.pagesHintLabel.Name = StringResolver.ResolveString(-1194235994);
		this.pagesHintLabel.Size = new Size(139, 13);
		this.pagesHintLabel.TabIndex = 1;
		this.pagesHintLabel.Text = StringResolver.ResolveString(-1193967170);
		this.pagesHintLabel.Visible = false;
		// 
		// titleLabel
		// 
		this.titleLabel.Barva1 = Color.DimGray;
		this.titleLabel.Barva2 = Color.Black;
		this.titleLabel.BarvaPera = Color.Black;
		this.titleLabel.Dock = DockStyle.Top;
		this.titleLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.titleLabel.ForeColor = Color.White;
		this.titleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Name = StringResolver.ResolveString(-1194243573);
		this.titleLabel.Size = new Size(1024, 46);
		this.titleLabel.TabIndex = 31;
		this.titleLabel.Text = StringResolver.ResolveString(-1193967495);
		this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
		// 
		// okButton
		// 
		this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.okButton.BackColor = Color.Gainsboro;
		this.okButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.okButton.ImageAlign = ContentAlignment.MiddleLeft;
		this.okButton.ImageIndex = 2;
		this.okButton.ImageList = this.imageList;
		this.okButton.Location = new Point(616, 52);
		this.okButton.Name = StringResolver.ResolveString(-1194229858);
		this.okButton.RoundCorners = Corners.All;
		this.okButton.Size = new Size(101, 35);
		this.okButton.TabIndex = 1;
		this.okButton.Text = StringResolver.ResolveString(-1193967600);
		this.okButton.Click += new EventHandler(this.OkButton_Click);
		// 
		// imageList
		// 
		this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
		this.imageList.TransparentColor = Color.Transparent;
		this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
		this.imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
		this.imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194232410));
		// 
		// closeButton
		// 
		this.closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		this.closeButton.BackColor = Color.Gainsboro;
		this.closeButton.DialogResult = DialogResult.Cancel;
		this.closeButton.ImageAlign = ContentAlignment.MiddleLeft;
		this.closeButton.ImageIndex = 1;
		this.closeButton.ImageList = this.imageList;
		this.closeButton.Location = new Point(608, 383);
		this.closeButton.Name = StringResolver.ResolveString(-1194243002);
		this.closeButton.RoundCorners = Corners.All;
		this.closeButton.Size = new Size(101, 23);
		this.closeButton.TabIndex = 3;
		this.closeButton.Text = StringResolver.ResolveString(-1194231742);
		this.closeButton.Click += new EventHandler(this.CloseButton_Click);
		// 
		// pageGrid
		// 
		this.pageGrid.AllowUserToAddRows = false;
		this.pageGrid.AllowUserToDeleteRows = false;
		this.pageGrid.AllowUserToResizeRows = false;
		alternatingRowsStyle.BackColor = Color.Gainsboro;
		this.pageGrid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
		this.pageGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
		this.pageGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		columnHeadersStyle.BackColor = SystemColors.Control;
		columnHeadersStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		columnHeadersStyle.ForeColor = SystemColors.WindowText;
		columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
		columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
		columnHeadersStyle.WrapMode = DataGridViewTriState.True;
		this.pageGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
		this.pageGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.pageGrid.Columns.AddRange(new DataGridViewColumn[] {
			this.selectColumn,
			this.nameColumn,
			this.amountColumn,
			this.textColumn,
			this.noteColumn,
			this.indexColumn});
		this.pageGrid.CustomBackColorForAlternateRow = Color.Gainsboro;
		this.pageGrid.CustomSelectionBackColor = Color.Silver;
		this.pageGrid.CustomSelectionForeColor = Color.Black;
		defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		defaultCellStyle.BackColor = SystemColors.Window;
		defaultCellStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
		defaultCellStyle.ForeColor = SystemColors.ControlText;
		defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
		defaultCellStyle.WrapMode = DataGridViewTriState.True;
		this.pageGrid.DefaultCellStyle = defaultCellStyle;
		this.pageGrid.DrawString = StringResolver.ResolveString(-1194230927);
		this.pageGrid.Location = new Point(3, 6);
		this.pageGrid.MultiSelect = false;
		this.pageGrid.Name = StringResolver.ResolveString(-1194230990);
		rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		rowHeadersStyle.BackColor = SystemColors.Control;
		rowHeadersStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		rowHeadersStyle.ForeColor = SystemColors.WindowText;
		rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
		rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
		rowHeadersStyle.WrapMode = DataGridViewTriState.True;
		this.pageGrid.RowHeadersDefaultCellStyle = rowHeadersStyle;
		this.pageGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.pageGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		this.pageGrid.Size = new Size(599, 400);
		this.pageGrid.TabIndex = 36;
		this.pageGrid.UseAlternateRowsCellsStyle = true;
		this.pageGrid.UseBorderSelectedCell = false;
		this.pageGrid.UseBorderSelectedRow = true;
		this.pageGrid.UseClearSelection = false;
		this.pageGrid.UseCustomSelection = false;
		this.pageGrid.UsePaintBackground = false;
		this.pageGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.PageGrid_CellBeginEdit);
		this.pageGrid.CellContentClick += new DataGridViewCellEventHandler(this.PageGrid_CellContentClick);
		this.pageGrid.CellEndEdit += new DataGridViewCellEventHandler(this.PageGrid_CellEndEdit);
		this.pageGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.PageGrid_CellValidating);
		this.pageGrid.SelectionChanged += new EventHandler(this.PageGrid_SelectionChanged);
		// 
		// selectColumn
		// 
		this.selectColumn.HeaderText = string.Empty;
		this.selectColumn.Name = StringResolver.ResolveString(-1193980553);
		this.selectColumn.Width = 25;
		// 
		// nameColumn
		// 
		this.nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.nameColumn.HeaderText = StringResolver.ResolveString(-1194111497);
		this.nameColumn.Name = StringResolver.ResolveString(-1194111550);
		this.nameColumn.Resizable = DataGridViewTriState.True;
		this.nameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		// 
		// amountColumn
		// 
		amountCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		this.amountColumn.DefaultCellStyle = amountCellStyle;
		this.amountColumn.HeaderText = StringResolver.ResolveString(-1194316354);
		this.amountColumn.Name = StringResolver.ResolveString(-1194111612);
		this.amountColumn.Width = 70;
		// 
		// textColumn
		// 
		this.textColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.textColumn.HeaderText = StringResolver.ResolveString(-1194240784);
		this.textColumn.Name = StringResolver.ResolveString(-1194202724);
		this.textColumn.Resizable = DataGridViewTriState.True;
		this.textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		// 
		// noteColumn
		// 
		this.noteColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		this.noteColumn.HeaderText = StringResolver.ResolveString(-1194239995);
		this.noteColumn.Name = StringResolver.ResolveString(-1194111578);
		this.noteColumn.Resizable = DataGridViewTriState.True;
		this.noteColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		// 
		// indexColumn
		// 
		this.indexColumn.HeaderText = StringResolver.ResolveString(-1194110124);
		this.indexColumn.Name = StringResolver.ResolveString(-1194110118);
		this.indexColumn.Visible = false;
		// 
		// selectionGroupBox
		// 
		this.selectionGroupBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.selectionGroupBox.BorderColor = SystemColors.ControlDarkDark;
		this.selectionGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		this.selectionGroupBox.BorderRadius = 1;
		this.selectionGroupBox.Controls.Add(this.loadSelectionButton);
		this.selectionGroupBox.Controls.Add(this.invertSelectionButton);
		this.selectionGroupBox.Controls.Add(this.selectAllButton);
		this.selectionGroupBox.Controls.Add(this.selectNoneButton);
		this.selectionGroupBox.Location = new Point(608, 6);
		this.selectionGroupBox.Name = StringResolver.ResolveString(-1193966656);
		this.selectionGroupBox.Size = new Size(101, 143);
		this.selectionGroupBox.TabIndex = 2;
		this.selectionGroupBox.TabStop = false;
		this.selectionGroupBox.Text = StringResolver.ResolveString(-1193980431);
		// 
		// loadSelectionButton
		// 
		this.loadSelectionButton.BackColor = Color.Gainsboro;
		this.loadSelectionButton.Location = new Point(6, 110);
		this.loadSelectionButton.Name = StringResolver.ResolveString(-1193966610);
		this.loadSelectionButton.RoundCorners = Corners.All;
		this.loadSelectionButton.Size = new Size(87, 23);
		this.loadSelectionButton.TabIndex = 3;
		this.loadSelectionButton.Text = StringResolver.ResolveString(-1193966700);
		this.loadSelectionButton.Click += new EventHandler(this.LoadSelectionButton_Click);
		// 
		// invertSelectionButton
		// 
		this.invertSelectionButton.BackColor = Color.Gainsboro;
		this.invertSelectionButton.Location = new Point(6, 81);
		this.invertSelectionButton.Name = StringResolver.ResolveString(-1193980623);
		this.invertSelectionButton.RoundCorners = Corners.All;
		this.invertSelectionButton.Size = new Size(87, 23);
		this.invertSelectionButton.TabIndex = 2;
		this.invertSelectionButton.Text = StringResolver.ResolveString(-1193980635);
		this.invertSelectionButton.Click += new EventHandler(this.InvertSelectionButton_Click);
		// 
		// selectAllButton
		// 
		this.selectAllButton.BackColor = Color.Gainsboro;
		this.selectAllButton.Location = new Point(6, 23);
		this.selectAllButton.Name = StringResolver.ResolveString(-1194199160);
		this.selectAllButton.RoundCorners = Corners.All;
		this.selectAllButton.Size = new Size(87, 23);
		this.selectAllButton.TabIndex = 0;
		this.selectAllButton.Text = StringResolver.ResolveString(-1193980469);
		this.selectAllButton.Click += new EventHandler(this.SelectAllButton_Click);
		// 
		// selectNoneButton
		// 
		this.selectNoneButton.BackColor = Color.Gainsboro;
		this.selectNoneButton.Location = new Point(6, 52);
		this.selectNoneButton.Name = StringResolver.ResolveString(-1194199136);
		this.selectNoneButton.RoundCorners = Corners.All;
		this.selectNoneButton.Size = new Size(87, 23);
		this.selectNoneButton.TabIndex = 1;
		this.selectNoneButton.Text = StringResolver.ResolveString(-1193980476);
		this.selectNoneButton.Click += new EventHandler(this.SelectNoneButton_Click);
		// 
		// OptionAllPages
		// 
		this.OptionAllPages.AutoSize = true;
		this.OptionAllPages.Location = new Point(14, 88);
		this.OptionAllPages.Name = StringResolver.ResolveString(-1193967559);
		this.OptionAllPages.Size = new Size(218, 17);
		this.OptionAllPages.TabIndex = 3;
		this.OptionAllPages.Text = StringResolver.ResolveString(-1193967574);
		this.OptionAllPages.UseVisualStyleBackColor = true;
		// 
		// OptionSelectedPages
		// 
		this.OptionSelectedPages.AutoSize = true;
		this.OptionSelectedPages.Checked = true;
		this.OptionSelectedPages.CheckState = CheckState.Checked;
		this.OptionSelectedPages.Location = new Point(14, 42);
		this.OptionSelectedPages.Name = StringResolver.ResolveString(-1193977609);
		this.OptionSelectedPages.Size = new Size(165, 17);
		this.OptionSelectedPages.TabIndex = 1;
		this.OptionSelectedPages.Text = StringResolver.ResolveString(-1193967463);
		this.OptionSelectedPages.UseVisualStyleBackColor = true;
		// 
		// OptionFirstPage
		// 
		this.OptionFirstPage.AutoSize = true;
		this.OptionFirstPage.Checked = true;
		this.OptionFirstPage.CheckState = CheckState.Checked;
		this.OptionFirstPage.Location = new Point(14, 19);
		this.OptionFirstPage.Name = StringResolver.ResolveString(-1193965736);
		this.OptionFirstPage.Size = new Size(184, 17);
		this.OptionFirstPage.TabIndex = 0;
		this.OptionFirstPage.Text = StringResolver.ResolveString(-1193965748);
		this.OptionFirstPage.UseVisualStyleBackColor = true;
		// 
		// OptionByAmount
		// 
		this.OptionByAmount.AutoSize = true;
		this.OptionByAmount.Location = new Point(14, 65);
		this.OptionByAmount.Name = StringResolver.ResolveString(-1193975995);
		this.OptionByAmount.Size = new Size(185, 17);
		this.OptionByAmount.TabIndex = 2;
		this.OptionByAmount.Text = StringResolver.ResolveString(-1193965765);
		this.OptionByAmount.UseVisualStyleBackColor = true;
		// 
		// pagesGroupBox
		// 
		this.pagesGroupBox.BorderColor = SystemColors.ControlDarkDark;
		this.pagesGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		this.pagesGroupBox.BorderRadius = 1;
		this.pagesGroupBox.Controls.Add(this.roundingModeLabel);
		this.pagesGroupBox.Controls.Add(this.roundingModeComboBox);
		this.pagesGroupBox.Controls.Add(this.OptionStripDecimals);
		this.pagesGroupBox.Controls.Add(this.OptionFirstPage);
		this.pagesGroupBox.Controls.Add(this.OptionByAmount);
		this.pagesGroupBox.Controls.Add(this.OptionSelectedPages);
		this.pagesGroupBox.Controls.Add(this.OptionAllPages);
		this.pagesGroupBox.Location = new Point(6, 3);
		this.pagesGroupBox.Name = StringResolver.ResolveString(-1194232174);
		this.pagesGroupBox.Size = new Size(275, 177);
		this.pagesGroupBox.TabIndex = 0;
		this.pagesGroupBox.TabStop = false;
		this.pagesGroupBox.Text = StringResolver.ResolveString(-1193965582);
		// 
		// roundingModeLabel
		// 
		this.roundingModeLabel.AutoSize = true;
		this.roundingModeLabel.Location = new Point(11, 133);
		this.roundingModeLabel.Name = StringResolver.ResolveString(-1194232138);
		this.roundingModeLabel.Size = new Size(206, 13);
		this.roundingModeLabel.TabIndex = 68;
		this.roundingModeLabel.Text = StringResolver.ResolveString(-1193965599);
		// 
		// roundingModeComboBox
		// 
		this.roundingModeComboBox.BorderColor = Color.Black;
		this.roundingModeComboBox.BorderStyle = ButtonBorderStyle.Solid;
		this.roundingModeComboBox.CrossDisabled = false;
		this.roundingModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.roundingModeComboBox.FormattingEnabled = true;
		this.roundingModeComboBox.Location = new Point(34, 149);
		this.roundingModeComboBox.Name = StringResolver.ResolveString(-1193976952);
		this.roundingModeComboBox.Size = new Size(219, 21);
		this.roundingModeComboBox.TabIndex = 67;
		// 
		// OptionStripDecimals
		// 
		this.OptionStripDecimals.AutoSize = true;
		this.OptionStripDecimals.Location = new Point(14, 111);
		this.OptionStripDecimals.Name = StringResolver.ResolveString(-1193976898);
		this.OptionStripDecimals.Size = new Size(144, 17);
		this.OptionStripDecimals.TabIndex = 47;
		this.OptionStripDecimals.Text = StringResolver.ResolveString(-1193976928);
		this.OptionStripDecimals.UseVisualStyleBackColor = true;
		// 
		// OptionKeepDecimals
		// 
		this.OptionKeepDecimals.AutoSize = true;
		this.OptionKeepDecimals.Location = new Point(11, 92);
		this.OptionKeepDecimals.Name = StringResolver.ResolveString(-1193977713);
		this.OptionKeepDecimals.Size = new Size(242, 17);
		this.OptionKeepDecimals.TabIndex = 4;
		this.OptionKeepDecimals.Text = StringResolver.ResolveString(-1193966008);
		this.OptionKeepDecimals.UseVisualStyleBackColor = true;
		// 
		// modeLabel
		// 
		this.modeLabel.AutoSize = true;
		this.modeLabel.Location = new Point(31, 103);
		this.modeLabel.Name = StringResolver.ResolveString(-1193966051);
		this.modeLabel.Size = new Size(34, 13);
		this.modeLabel.TabIndex = 66;
		this.modeLabel.Text = StringResolver.ResolveString(-1194281916);
		this.modeLabel.Visible = false;
		// 
		// conversionCheckBox
		// 
		this.conversionCheckBox.AutoCheck = false;
		this.conversionCheckBox.AutoSize = true;
		this.conversionCheckBox.Location = new Point(13, 102);
		this.conversionCheckBox.Name = StringResolver.ResolveString(-1193966065);
		this.conversionCheckBox.Size = new Size(53, 17);
		this.conversionCheckBox.TabIndex = 65;
		this.conversionCheckBox.Text = StringResolver.ResolveString(-1194281916);
		this.conversionCheckBox.UseVisualStyleBackColor = true;
		// 
		// modeComboBox
		// 
		this.modeComboBox.BorderColor = Color.Black;
		this.modeComboBox.BorderStyle = ButtonBorderStyle.Solid;
		this.modeComboBox.CrossDisabled = false;
		this.modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.modeComboBox.FormattingEnabled = true;
		this.modeComboBox.Location = new Point(132, 100);
		this.modeComboBox.Name = StringResolver.ResolveString(-1194281867);
		this.modeComboBox.Size = new Size(121, 21);
		this.modeComboBox.TabIndex = 64;
		this.modeComboBox.SelectedValueChanged += new EventHandler(this.ModeComboBox_SelectedValueChanged);
		// 
		// rateTextBox
		// 
		this.rateTextBox.BorderColor = Color.Black;
		this.rateTextBox.BorderStyle = BorderStyle.FixedSingle;
		this.rateTextBox.EnableNegativeNumber = false;
		this.rateTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
		this.rateTextBox.Format = string.Empty;
		this.rateTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		this.rateTextBox.InputType = MyTextBox.InputTypeEnum.Text;
		this.rateTextBox.Location = new Point(119, 2);
		this.rateTextBox.MaxDblValue = double.MaxValue;
		this.rateTextBox.MaxValue = int.MaxValue;
		this.rateTextBox.Name = StringResolver.ResolveString(-1193966023);
		this.rateTextBox.Size = new Size(121, 20);
		this.rateTextBox.TabIndex = 67;
		this.rateTextBox.TextAlign = HorizontalAlignment.Right;
		this.rateTextBox.UseAsNumericTextBox = true;
		this.rateTextBox.Visible = false;
		this.rateTextBox.WaterMarkColor = Color.Gray;
		this.rateTextBox.WaterMarkText = string.Empty;
		// 
		// OptionRoundUp
		// 
		this.OptionRoundUp.AutoSize = true;
		this.OptionRoundUp.Location = new Point(132, 23);
		this.OptionRoundUp.Name = StringResolver.ResolveString(-1193979369);
		this.OptionRoundUp.Size = new Size(92, 17);
		this.OptionRoundUp.TabIndex = 5;
		this.OptionRoundUp.Text = StringResolver.ResolveString(-1193979336);
		this.OptionRoundUp.UseVisualStyleBackColor = true;
		// 
		// pagesTextBox
		// 
		this.pagesTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
		this.pagesTextBox.BorderColor = Color.Black;
		this.pagesTextBox.BorderStyle = BorderStyle.FixedSingle;
		this.pagesTextBox.EnableNegativeNumber = false;
		this.pagesTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
		this.pagesTextBox.Format = string.Empty;
		this.pagesTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		this.pagesTextBox.InputType = MyTextBox.InputTypeEnum.Text;
		this.pagesTextBox.Location = new Point(65, 60);
		this.pagesTextBox.MaxDblValue = double.MaxValue;
		this.pagesTextBox.MaxValue = int.MaxValue;
		this.pagesTextBox.Name = StringResolver.ResolveString(-1193977599);
		this.pagesTextBox.Size = new Size(538, 20);
		this.pagesTextBox.TabIndex = 37;
		this.pagesTextBox.UseAsNumericTextBox = false;
		this.pagesTextBox.Visible = false;
		this.pagesTextBox.WaterMarkColor = Color.Gray;
		this.pagesTextBox.WaterMarkText = StringResolver.ResolveString(-1193966037);
		this.pagesTextBox.TextChanged += new EventHandler(this.PagesTextBox_TextChanged);
		// 
		// OptionRecalculate
		// 
		this.OptionRecalculate.AutoSize = true;
		this.OptionRecalculate.Location = new Point(132, 74);
		this.OptionRecalculate.Name = StringResolver.ResolveString(-1193979286);
		this.OptionRecalculate.Size = new Size(78, 17);
		this.OptionRecalculate.TabIndex = 77;
		this.OptionRecalculate.Text = StringResolver.ResolveString(-1194199183);
		this.OptionRecalculate.UseVisualStyleBackColor = true;
		// 
		// OptionRoundDown
		// 
		this.OptionRoundDown.AutoSize = true;
		this.OptionRoundDown.Location = new Point(132, 57);
		this.OptionRoundDown.Name = StringResolver.ResolveString(-1193979184);
		this.OptionRoundDown.Size = new Size(67, 17);
		this.OptionRoundDown.TabIndex = 76;
		this.OptionRoundDown.Text = StringResolver.ResolveString(-1193967077);
		this.OptionRoundDown.UseVisualStyleBackColor = true;
		// 
		// OptionIgnoreRounding
		// 
		this.OptionIgnoreRounding.AutoSize = true;
		this.OptionIgnoreRounding.Location = new Point(132, 40);
		this.OptionIgnoreRounding.Name = StringResolver.ResolveString(-1193979160);
		this.OptionIgnoreRounding.Size = new Size(100, 17);
		this.OptionIgnoreRounding.TabIndex = 75;
		this.OptionIgnoreRounding.Text = StringResolver.ResolveString(-1193979241);
		this.OptionIgnoreRounding.UseVisualStyleBackColor = true;
		// 
		// calculationGroupBox
		// 
		this.calculationGroupBox.BorderColor = SystemColors.ControlDarkDark;
		this.calculationGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		this.calculationGroupBox.BorderRadius = 1;
		this.calculationGroupBox.Controls.Add(this.amountModeLabel);
		this.calculationGroupBox.Controls.Add(this.separatorGroupBox);
		this.calculationGroupBox.Controls.Add(this.OptionPrimary);
		this.calculationGroupBox.Controls.Add(this.amountModeComboBox);
		this.calculationGroupBox.Controls.Add(this.OptionIncludeHidden);
		this.calculationGroupBox.Controls.Add(this.OptionKeepDecimals);
		this.calculationGroupBox.Controls.Add(this.calculationLabel);
		this.calculationGroupBox.Controls.Add(this.OptionRecalculate);
		this.calculationGroupBox.Controls.Add(this.OptionRoundUp);
		this.calculationGroupBox.Controls.Add(this.OptionRoundDown);
		this.calculationGroupBox.Controls.Add(this.OptionIgnoreRounding);
		this.calculationGroupBox.Location = new Point(6, 186);
		this.calculationGroupBox.Name = StringResolver.ResolveString(-1194232449);
		this.calculationGroupBox.Size = new Size(275, 138);
		this.calculationGroupBox.TabIndex = 38;
		this.calculationGroupBox.TabStop = false;
		this.calculationGroupBox.Text = StringResolver.ResolveString(-1193967083);
		// 
		// separatorGroupBox
		// 
		this.separatorGroupBox.BorderColor = SystemColors.ControlDarkDark;
		this.separatorGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		this.separatorGroupBox.BorderRadius = 1;
		this.separatorGroupBox.Location = new Point(13, 40);
		this.separatorGroupBox.Name = StringResolver.ResolveString(-1194232805);
		this.separatorGroupBox.Size = new Size(60, 1);
		this.separatorGroupBox.TabIndex = 90;
		this.separatorGroupBox.TabStop = false;
		// 
		// OptionPrimary
		// 
		this.OptionPrimary.AutoSize = true;
		this.OptionPrimary.Checked = true;
		this.OptionPrimary.CheckState = CheckState.Checked;
		this.OptionPrimary.Location = new Point(13, 19);
		this.OptionPrimary.Name = StringResolver.ResolveString(-1193977732);
		this.OptionPrimary.Size = new Size(61, 17);
		this.OptionPrimary.TabIndex = 79;
		this.OptionPrimary.Text = StringResolver.ResolveString(-1194199223);
		this.OptionPrimary.UseVisualStyleBackColor = true;
		// 
		// OptionIncludeHidden
		// 
		this.OptionIncludeHidden.AutoSize = true;
		this.OptionIncludeHidden.Location = new Point(13, 47);
		this.OptionIncludeHidden.Name = StringResolver.ResolveString(-1193977834);
		this.OptionIncludeHidden.Size = new Size(64, 17);
		this.OptionIncludeHidden.TabIndex = 79;
		this.OptionIncludeHidden.Text = StringResolver.ResolveString(-1193965940);
		this.OptionIncludeHidden.UseVisualStyleBackColor = true;
		// 
		// calculationLabel
		// 
		this.calculationLabel.Location = new Point(10, 64);
		this.calculationLabel.Name = StringResolver.ResolveString(-1194232373);
		this.calculationLabel.Size = new Size(115, 40);
		this.calculationLabel.TabIndex = 78;
		this.calculationLabel.Text = StringResolver.ResolveString(-1193965890);
		// 
		// rateLabel
		// 
		this.rateLabel.AutoSize = true;
		this.rateLabel.Location = new Point(11, 4);
		this.rateLabel.Name = StringResolver.ResolveString(-1193966251);
		this.rateLabel.Size = new Size(61, 13);
		this.rateLabel.TabIndex = 68;
		this.rateLabel.Text = StringResolver.ResolveString(-1193966266);
		this.rateLabel.Visible = false;
		// 
		// rateGroupBox
		// 
		this.rateGroupBox.BorderColor = SystemColors.ControlDarkDark;
		this.rateGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		this.rateGroupBox.BorderRadius = 1;
		this.rateGroupBox.Controls.Add(this.rateLabel);
		this.rateGroupBox.Controls.Add(this.rateTextBox);
		this.rateGroupBox.Location = new Point(13, 127);
		this.rateGroupBox.Name = StringResolver.ResolveString(-1193966239);
		this.rateGroupBox.Size = new Size(256, 25);
		this.rateGroupBox.TabIndex = 39;
		this.rateGroupBox.TabStop = false;
		this.rateGroupBox.Visible = false;
		// 
		// pagesTabControl
		// 
		this.pagesTabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
		this.pagesTabControl.Controls.Add(this.pagesTabPage);
		this.pagesTabControl.Controls.Add(this.treeTabPage);
		this.pagesTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
		this.pagesTabControl.ItemSize = new Size(240, 18);
		this.pagesTabControl.Location = new Point(3, 104);
		this.pagesTabControl.Name = StringResolver.ResolveString(-1194231769);
		this.pagesTabControl.SelectedIndex = 0;
		this.pagesTabControl.Size = new Size(725, 440);
		this.pagesTabControl.SizeMode = TabSizeMode.Fixed;
		this.pagesTabControl.TabIndex = 40;
		// 
		// pagesTabPage
		// 
		this.pagesTabPage.BackColor = SystemColors.Control;
		this.pagesTabPage.BorderStyle = BorderStyle.FixedSingle;
		this.pagesTabPage.Controls.Add(this.pageGrid);
		this.pagesTabPage.Controls.Add(this.closeButton);
		this.pagesTabPage.Controls.Add(this.syncSelectionCheckBox);
		this.pagesTabPage.Controls.Add(this.selectionGroupBox);
		this.pagesTabPage.Location = new Point(4, 22);
		this.pagesTabPage.Name = StringResolver.ResolveString(-1194254278);
		this.pagesTabPage.Padding = new Padding(3);
		this.pagesTabPage.Size = new Size(717, 414);
		this.pagesTabPage.TabIndex = 0;
		this.pagesTabPage.Text = StringResolver.ResolveString(-1193966327);
		// 
		// syncSelectionCheckBox
		// 
		this.syncSelectionCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.syncSelectionCheckBox.Location = new Point(608, 160);
		this.syncSelectionCheckBox.Name = StringResolver.ResolveString(-1193966907);
		this.syncSelectionCheckBox.Size = new Size(101, 43);
		this.syncSelectionCheckBox.TabIndex = 5;
		this.syncSelectionCheckBox.Text = StringResolver.ResolveString(-1194110031);
		this.syncSelectionCheckBox.UseVisualStyleBackColor = true;
		this.syncSelectionCheckBox.CheckedChanged += new EventHandler(this.SyncSelectionCheckBox_CheckedChanged);
		// 
		// treeTabPage
		// 
		this.treeTabPage.BackColor = SystemColors.Control;
		this.treeTabPage.BorderStyle = BorderStyle.FixedSingle;
		this.treeTabPage.Controls.Add(this.treeCloseButton);
		this.treeTabPage.Controls.Add(this.treeOkButton);
		this.treeTabPage.Controls.Add(this.pageEditor);
		this.treeTabPage.Location = new Point(4, 22);
		this.treeTabPage.Name = StringResolver.ResolveString(-1194254293);
		this.treeTabPage.Padding = new Padding(3);
		this.treeTabPage.Size = new Size(717, 414);
		this.treeTabPage.TabIndex = 1;
		this.treeTabPage.Text = StringResolver.ResolveString(-1193966124);
		// 
		// treeCloseButton
		// 
		this.treeCloseButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		this.treeCloseButton.BackColor = Color.Gainsboro;
		this.treeCloseButton.DialogResult = DialogResult.Cancel;
		this.treeCloseButton.ImageAlign = ContentAlignment.MiddleLeft;
		this.treeCloseButton.ImageIndex = 1;
		this.treeCloseButton.ImageList = this.imageList;
		this.treeCloseButton.Location = new Point(614, 389);
		this.treeCloseButton.Name = StringResolver.ResolveString(-1193966988);
		this.treeCloseButton.RoundCorners = Corners.All;
		this.treeCloseButton.Size = new Size(95, 23);
		this.treeCloseButton.TabIndex = 4;
		this.treeCloseButton.Text = StringResolver.ResolveString(-1194231742);
		this.treeCloseButton.Click += new EventHandler(this.CloseButton_Click);
		// 
		// treeOkButton
		// 
		this.treeOkButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.treeOkButton.BackColor = Color.Gainsboro;
		this.treeOkButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
		this.treeOkButton.ImageAlign = ContentAlignment.MiddleLeft;
		this.treeOkButton.ImageIndex = 2;
		this.treeOkButton.ImageList = this.imageList;
		this.treeOkButton.Location = new Point(614, 6);
		this.treeOkButton.Name = StringResolver.ResolveString(-1193966181);
		this.treeOkButton.RoundCorners = Corners.All;
		this.treeOkButton.Size = new Size(95, 23);
		this.treeOkButton.TabIndex = 2;
		this.treeOkButton.Text = StringResolver.ResolveString(-1193967600);
		this.treeOkButton.Click += new EventHandler(this.OkButton_Click);
		// 
		// errorProvider
		// 
		this.errorProvider.ContainerControl = this;
		// 
		// amountLabel
		// 
		this.amountLabel.AutoSize = true;
		this.amountLabel.Location = new Point(11, 55);
		this.amountLabel.Name = StringResolver.ResolveString(-1194232340);
		this.amountLabel.Size = new Size(76, 13);
		this.amountLabel.TabIndex = 41;
		this.amountLabel.Text = StringResolver.ResolveString(-1193966193);
		// 
		// amountUpDown
		// 
		this.amountUpDown.Location = new Point(132, 53);
		this.amountUpDown.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
		this.amountUpDown.Minimum = new decimal(new int[] {
			99,
			0,
			0,
			-2147483648});
		this.amountUpDown.Name = StringResolver.ResolveString(-1193988114);
		this.amountUpDown.Size = new Size(121, 20);
		this.amountUpDown.TabIndex = 42;
		this.amountUpDown.TextAlign = HorizontalAlignment.Right;
		this.amountUpDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
		// 
		// percentLabel
		// 
		this.percentLabel.AutoSize = true;
		this.percentLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
		this.percentLabel.Location = new Point(254, 53);
		this.percentLabel.Name = StringResolver.ResolveString(-1194232417);
		this.percentLabel.Size = new Size(20, 17);
		this.percentLabel.TabIndex = 43;
		this.percentLabel.Text = StringResolver.ResolveString(-1194251763);
		// 
		// pagesLabel
		// 
		this.pagesLabel.AutoSize = true;
		this.pagesLabel.Location = new Point(8, 63);
		this.pagesLabel.Name = StringResolver.ResolveString(-1194232159);
		this.pagesLabel.Size = new Size(51, 13);
		this.pagesLabel.TabIndex = 44;
		this.pagesLabel.Text = StringResolver.ResolveString(-1193966157);
		// 
		// detailsCheckBox
		// 
		this.detailsCheckBox.AutoCheck = false;
		this.detailsCheckBox.AutoSize = true;
		this.detailsCheckBox.Cursor = Cursors.Hand;
		this.detailsCheckBox.Location = new Point(13, 79);
		this.detailsCheckBox.Name = StringResolver.ResolveString(-1193966502);
		this.detailsCheckBox.Size = new Size(125, 17);
		this.detailsCheckBox.TabIndex = 37;
		this.detailsCheckBox.Text = StringResolver.ResolveString(-1193966516);
		this.detailsCheckBox.UseVisualStyleBackColor = true;
		this.detailsCheckBox.Click += new EventHandler(this.DetailsCheckBox_Click);
		// 
		// descriptionTextBox
		// 
		this.descriptionTextBox.BorderColor = Color.Black;
		this.descriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
		this.descriptionTextBox.EnableNegativeNumber = false;
		this.descriptionTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
		this.descriptionTextBox.Format = string.Empty;
		this.descriptionTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		this.descriptionTextBox.InputType = MyTextBox.InputTypeEnum.Text;
		this.descriptionTextBox.Location = new Point(820, 16);
		this.descriptionTextBox.MaxDblValue = double.MaxValue;
		this.descriptionTextBox.MaxValue = int.MaxValue;
		this.descriptionTextBox.Name = StringResolver.ResolveString(-1193988102);
		this.descriptionTextBox.Size = new Size(201, 20);
		this.descriptionTextBox.TabIndex = 37;
		this.descriptionTextBox.UseAsNumericTextBox = false;
		this.descriptionTextBox.Visible = false;
		this.descriptionTextBox.WaterMarkColor = Color.Gray;
		this.descriptionTextBox.WaterMarkText = string.Empty;
		// 
		// dateLabel
		// 
		this.dateLabel.AutoSize = true;
		this.dateLabel.Location = new Point(10, 28);
		this.dateLabel.Name = StringResolver.ResolveString(-1193966575);
		this.dateLabel.Size = new Size(82, 13);
		this.dateLabel.TabIndex = 45;
		this.dateLabel.Text = StringResolver.ResolveString(-1193976680);
		// 
		// datePicker
		// 
		this.datePicker.BorderColor = Color.Black;
		this.datePicker.Format = DateTimePickerFormat.Short;
		this.datePicker.Location = new Point(132, 21);
		this.datePicker.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
		this.datePicker.Name = StringResolver.ResolveString(-1193977507);
		this.datePicker.Size = new Size(121, 20);
		this.datePicker.TabIndex = 46;
		// 
		// sidePanel
		// 
		this.sidePanel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.sidePanel.Controls.Add(this.settingsGroupBox);
		this.sidePanel.Controls.Add(this.pagesGroupBox);
		this.sidePanel.Controls.Add(this.calculationGroupBox);
		this.sidePanel.Location = new Point(734, 49);
		this.sidePanel.Name = StringResolver.ResolveString(-1194277409);
		this.sidePanel.Size = new Size(287, 503);
		this.sidePanel.TabIndex = 67;
		// 
		// settingsGroupBox
		// 
		this.settingsGroupBox.BorderColor = SystemColors.ControlDarkDark;
		this.settingsGroupBox.BorderColorLight = SystemColors.ControlLightLight;
		this.settingsGroupBox.BorderRadius = 1;
		this.settingsGroupBox.Controls.Add(this.amountLabel);
		this.settingsGroupBox.Controls.Add(this.modeLabel);
		this.settingsGroupBox.Controls.Add(this.percentLabel);
		this.settingsGroupBox.Controls.Add(this.conversionCheckBox);
		this.settingsGroupBox.Controls.Add(this.datePicker);
		this.settingsGroupBox.Controls.Add(this.rateGroupBox);
		this.settingsGroupBox.Controls.Add(this.modeComboBox);
		this.settingsGroupBox.Controls.Add(this.amountUpDown);
		this.settingsGroupBox.Controls.Add(this.dateLabel);
		this.settingsGroupBox.Controls.Add(this.detailsCheckBox);
		this.settingsGroupBox.Location = new Point(6, 330);
		this.settingsGroupBox.Name = StringResolver.ResolveString(-1194232617);
		this.settingsGroupBox.Size = new Size(275, 163);
		this.settingsGroupBox.TabIndex = 39;
		this.settingsGroupBox.TabStop = false;
		this.settingsGroupBox.Text = StringResolver.ResolveString(-1194123132);
		// 
		// expandButton
		// 
		this.expandButton.BackColor = Color.Gainsboro;
		this.expandButton.Location = new Point(616, 94);
		this.expandButton.Name = StringResolver.ResolveString(-1193966533);
		this.expandButton.RoundCorners = Corners.All;
		this.expandButton.Size = new Size(101, 23);
		this.expandButton.TabIndex = 68;
		this.expandButton.Text = StringResolver.ResolveString(-1193966551);
		this.expandButton.Visible = false;
		this.expandButton.Click += new EventHandler(this.ExpandButton_Click);
		// 
		// splitPagesCheckBox
		// 
		this.splitPagesCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
		this.splitPagesCheckBox.AutoSize = true;
		this.splitPagesCheckBox.Checked = true;
		this.splitPagesCheckBox.CheckState = CheckState.Checked;
		this.splitPagesCheckBox.Location = new Point(473, 83);
		this.splitPagesCheckBox.Name = StringResolver.ResolveString(-1193966373);
		this.splitPagesCheckBox.Size = new Size(126, 17);
		this.splitPagesCheckBox.TabIndex = 69;
		this.splitPagesCheckBox.Text = StringResolver.ResolveString(-1193966397);
		this.splitPagesCheckBox.UseVisualStyleBackColor = true;
		this.splitPagesCheckBox.Visible = false;
		// 
		// amountModeComboBox
		// 
		this.amountModeComboBox.BorderColor = Color.Black;
		this.amountModeComboBox.BorderStyle = ButtonBorderStyle.Solid;
		this.amountModeComboBox.CrossDisabled = false;
		this.amountModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		this.amountModeComboBox.FormattingEnabled = true;
		this.amountModeComboBox.Location = new Point(132, 111);
		this.amountModeComboBox.Name = StringResolver.ResolveString(-1193988368);
		this.amountModeComboBox.Size = new Size(121, 21);
		this.amountModeComboBox.TabIndex = 67;
		// 
		// amountModeLabel
		// 
		this.amountModeLabel.AutoSize = true;
		this.amountModeLabel.Location = new Point(11, 114);
		this.amountModeLabel.Name = StringResolver.ResolveString(-1194232818);
		this.amountModeLabel.Size = new Size(103, 13);
		this.amountModeLabel.TabIndex = 68;
		this.amountModeLabel.Text = StringResolver.ResolveString(-1193988571);
		// 
		// pageEditor
		// 
		this.pageEditor.Dock = DockStyle.Fill;
		this.pageEditor.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
		this.pageEditor.Location = new Point(3, 3);
		this.pageEditor.Name = StringResolver.ResolveString(-1194211878);
		this.pageEditor.Size = new Size(709, 406);
		this.pageEditor.TabIndex = 0;
		// 
		// PageSelectionForm2
		// 
		this.AcceptButton = this.okButton;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = this.closeButton;
		this.ClientSize = new Size(1024, 546);
		this.Controls.Add(this.splitPagesCheckBox);
		this.Controls.Add(this.expandButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.sidePanel);
		this.Controls.Add(this.descriptionTextBox);
		this.Controls.Add(this.pagesLabel);
		this.Controls.Add(this.pagesHintLabel);
		this.Controls.Add(this.pagesTextBox);
		this.Controls.Add(this.pagesTabControl);
		this.Controls.Add(this.titleLabel);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new Size(1040, 585);
		this.Name = StringResolver.ResolveString(-1193966353);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringResolver.ResolveString(-1193967495);
		this.FormClosing += new FormClosingEventHandler(this.PageSelectionForm2_FormClosing);
		this.Load += new EventHandler(this.PageSelectionForm2_Load);
		((ISupportInitialize)(this.pageGrid)).EndInit();
		this.selectionGroupBox.ResumeLayout(false);
		this.pagesGroupBox.ResumeLayout(false);
		this.pagesGroupBox.PerformLayout();
		this.calculationGroupBox.ResumeLayout(false);
		this.calculationGroupBox.PerformLayout();
		this.rateGroupBox.ResumeLayout(false);
		this.rateGroupBox.PerformLayout();
		this.pagesTabControl.ResumeLayout(false);
		this.pagesTabPage.ResumeLayout(false);
		this.treeTabPage.ResumeLayout(false);
		((ISupportInitialize)(this.errorProvider)).EndInit();
		((ISupportInitialize)(this.amountUpDown)).EndInit();
		this.sidePanel.ResumeLayout(false);
		this.settingsGroupBox.ResumeLayout(false);
		this.settingsGroupBox.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	public bool IsExpanded()
	{
		return expanded;
	}

	/// <summary>
	/// Only stores the flag. It changes the expand button's caption only if it is called before
	/// Load, and it never resizes the form.
	/// </summary>
	public void SetExpanded(bool value)
	{
		expanded = value;
	}

	/// <summary>
	/// In single-page mode, a click in the check column clears every row and then checks the
	/// current row, so at most one page stays selected.
	/// </summary>
	private void PageGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
	{
		if (singlePageMode && e.ColumnIndex == 0)
		{
			int selectIndex = selectColumn.Index;
			foreach (DataGridViewRow row in pageGrid.Rows)
			{
				row.Cells[selectIndex].Value = false;
			}
			pageGrid.CurrentRow.Cells[selectIndex].Value = true;
		}
	}

	/// <summary>
	/// Writes a changed cell back into the matching control on the source tab page found through
	/// the index column, then calls SyncNodes so that the tree editor reflects the change. The
	/// amount column's int.Parse depends on CellValidating having already rejected non-integer
	/// text. Every path resets isEditing.
	/// </summary>
	private void PageGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
	{
		string value = pageGrid[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
		if (value == editStartValue)
		{
			isEditing = false;
			return;
		}
		// An index cell that is not an integer yields -1, and the edit is then dropped without
		// writing anything.
		int page = tpv.ValueHelpers.IsInteger2(pageGrid[indexColumn.Name, e.RowIndex].Value, -1, true);
		if (page == -1)
		{
			isEditing = false;
			return;
		}
		if (e.ColumnIndex == noteColumn.Index)
		{
			TextBox noteBox = sourceTabControl.TabPages[page].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault() as TextBox;
			noteBox.Text = value;
			pageEditor.SyncNodes(true, false);
		}
		else if (e.ColumnIndex == textColumn.Index)
		{
			TextBox textBox = sourceTabControl.TabPages[page].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault() as TextBox;
			textBox.Text = value;
			pageEditor.SyncNodes(true, false);
		}
		else if (e.ColumnIndex == amountColumn.Index)
		{
			NumericUpDown amountBox = sourceTabControl.TabPages[page].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
			amountBox.Value = int.Parse(value);
			pageEditor.SyncNodes(true, false);
		}
		else if (e.ColumnIndex == nameColumn.Index)
		{
			sourceTabControl.TabPages[page].Text = value;
			pageEditor.SyncNodes(true, false);
		}
		isEditing = false;
	}

	/// <summary>
	/// Setting e.Cancel keeps the cell in edit mode until the user enters an acceptable value.
	/// Amounts must be integers, and a page name may not match another page's name regardless of
	/// letter case.
	/// </summary>
	private void PageGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		if (!isEditing)
		{
			return;
		}
		if (e.ColumnIndex == amountColumn.Index)
		{
			string amountText = tpv.ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
			if (!tpv.ValueHelpers.IsInteger(amountText))
			{
				MessageBox.Show(tpv.Translate.LngF(StringResolver.ResolveString(-1194242612)));
				e.Cancel = true;
				return;
			}
		}
		else if (e.ColumnIndex == nameColumn.Index)
		{
			string name = tpv.ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
			int page = tpv.ValueHelpers.IsInteger2(pageGrid[indexColumn.Name, e.RowIndex].Value, -1, true);
			if (IsPageNameUsed(sourceTabControl, name, page))
			{
				MessageBox.Show(string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194221986), StringResolver.ResolveString(-1194222005)), name), tpv.Translate.LngM(StringResolver.ResolveString(-1194110708), StringResolver.ResolveString(-1194110663)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				e.Cancel = true;
			}
		}
	}

	private void PageGrid_SelectionChanged(object sender, EventArgs e)
	{
		if (isLoading)
		{
			return;
		}
		if (!syncSelectionCheckBox.Checked)
		{
			return;
		}
		// Row n maps to source tab n + 2; for example, selecting row 0 shows source tab 2.
		int selectedRow = tpv.ValueHelpers.SelectedRow(pageGrid);
		if (selectedRow != -1)
		{
			sourceTabControl.SelectedIndex = selectedRow + 2;
		}
	}

	private void SyncSelectionCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		pageEditor.syncCheckBox.Checked = syncSelectionCheckBox.Checked;
	}

	/// <summary>
	/// detailsCheckBox has AutoCheck off, so its checked state changes only here. OK stores the six
	/// dialog values joined by the separator and checks the box, Abort clears the text and unchecks
	/// it, and any other result leaves both as they were.
	/// </summary>
	private void DetailsCheckBox_Click(object sender, EventArgs e)
	{
		PercentagesDialog dialog = new PercentagesDialog(descriptionTextBox.Text);
		new tpv.Localization(dialog, new ToolTip());
		DialogResult result = dialog.ShowDialog();
		if (result == DialogResult.OK)
		{
			string separator = StringResolver.ResolveString(-1194234986);
			descriptionTextBox.Text = string.Concat(new string[] {
				dialog.FirstValueBox.Text, separator,
				dialog.SecondValueBox.Text, separator,
				dialog.ThirdValueBox.Text, separator,
				dialog.FourthValueBox.Text, separator,
				dialog.FifthValueBox.Text, separator,
				dialog.SixthValueBox.Text });
			detailsCheckBox.Checked = true;
			return;
		}
		if (result == DialogResult.Abort)
		{
			descriptionTextBox.Text = string.Empty;
			detailsCheckBox.Checked = false;
		}
	}

	/// <summary>
	/// The caption decides the direction, and setting MinimumSize and MaximumSize to the same width
	/// pins the form's width. For example, the first branch gives 734 + 287 + 3 + border, which is
	/// the side panel's right edge, and the second gives 3 + 725 + 3 + border, which is the tab
	/// control's right edge.
	/// </summary>
	private void ExpandButton_Click(object sender, EventArgs e)
	{
		int width;
		int border = this.Width - ClientSize.Width;
		if (expandButton.Text.Contains(StringResolver.ResolveString(-1193964894)))
		{
			width = sidePanel.Location.X + sidePanel.Width + 3 + border;
			expandButton.Text = StringResolver.ResolveString(-1193965223);
			expanded = false;
		}
		else
		{
			width = pagesTabControl.Location.X + pagesTabControl.Width + 3 + border;
			expandButton.Text = StringResolver.ResolveString(-1193966551);
			expanded = true;
		}
		this.MaximumSize = new Size(width, this.MaximumSize.Height);
		this.MinimumSize = new Size(width, this.MinimumSize.Height);
	}

	private void PageSelectionForm2_Load(object sender, EventArgs e)
	{
		pageGrid.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
		pageGrid.UseAlternateRowsCellsStyle = tpv.AppSettings.App_AlternateRowsStyle;
		if (!expanded)
		{
			expandButton.Text = StringResolver.ResolveString(-1193966434);
		}
		// Restores the sync-selection choice that FormClosing saves; it defaults to false when no
		// value is stored.
		syncSelectionCheckBox.Checked = tpv.ValueHelpers.ReturnBoolean(tpv.AppSettings.GetValueFromUserXML(StringResolver.ResolveString(-1193966463)), false);
		List<int> readOnlyPages = new List<int>();
		List<int> processPages = new List<int>();
		// Tabs 0 and 1 are skipped, which gives the row = page - 2 mapping used by the later
		// loops, by SelectionChanged and by the row indexes in readOnlyPages and processPages.
		for (int page = 2; page < sourceTabControl.TabPages.Count; page++)
		{
			pageGrid.Rows.Add();
			int lastRow = pageGrid.Rows.Count - 1;
			// Outside single-page mode every page starts checked. In single-page mode only
			// currentPageIndex is checked, and every other row is hidden instead of removed, so
			// the index mapping still holds.
			if (!singlePageMode)
			{
				pageGrid[selectColumn.Index, lastRow].Value = true;
			}
			else if (page == currentPageIndex)
			{
				pageGrid[selectColumn.Index, lastRow].Value = true;
			}
			else
			{
				pageGrid.Rows[page - 2].Visible = false;
			}
			pageGrid[nameColumn.Index, lastRow].Value = sourceTabControl.TabPages[page].Text;
			// Pages whose process control reports an id other than -1 get their name underlined
			// further down.
			tpv_m.Kalkulace.ucPostup process = sourceTabControl.TabPages[page].Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() as tpv_m.Kalkulace.ucPostup;
			if (process != null && process.GetCurrentId() != -1)
			{
				processPages.Add(page);
			}
			TextBox pageTextBox = sourceTabControl.TabPages[page].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault() as TextBox;
			pageGrid[textColumn.Index, lastRow].Value = pageTextBox.Text;
			// The same variable is reused for the note box; a read-only note marks the whole page
			// as read-only in the grid.
			pageTextBox = sourceTabControl.TabPages[page].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault() as TextBox;
			pageGrid[noteColumn.Index, lastRow].Value = pageTextBox.Text;
			if (pageTextBox.ReadOnly)
			{
				readOnlyPages.Add(page);
			}
			NumericUpDown pageAmount = sourceTabControl.TabPages[page].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
			// The amount is rounded away from zero for display, so 2.5 shows as 3 and -2.5 as -3.
			pageGrid[amountColumn.Index, lastRow].Value = Math.Round((double)pageAmount.Value, MidpointRounding.AwayFromZero);
			pageGrid[indexColumn.Index, lastRow].Value = page;
		}
		// The saved selection can be loaded only outside single-page mode, when the source grid
		// has more than five columns and when there are at least two rows.
		if (singlePageMode)
		{
			loadSelectionButton.Enabled = false;
		}
		else if (sourceGrid.Columns.Count <= 5 || pageGrid.Rows.Count <= 1)
		{
			loadSelectionButton.Enabled = false;
		}
		else if (autoSelectMode == 1)
		{
			LoadSelectionButton_Click(null, null);
		}
		// With zero or one page listed, the first-page option is forced off and locked.
		if (pageGrid.Rows.Count <= 1)
		{
			OptionFirstPage.Checked = false;
			OptionFirstPage.Enabled = false;
		}
		// Single-page mode hides the selection buttons, removes the tree tab and shrinks the tab
		// strip to 0×1 flat buttons, which leaves only the grid page and the pages text box.
		if (singlePageMode)
		{
			selectionGroupBox.Visible = false;
			FormBorderStyle = FormBorderStyle.FixedSingle;
			pagesTextBox.Visible = true;
			pagesHintLabel.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1193966410), StringResolver.ResolveString(-1193966429));
			pagesTabControl.TabPages.Remove(treeTabPage);
			pagesTabPage.Text = StringResolver.ResolveString(-1193964776);
			pagesTabControl.Appearance = TabAppearance.FlatButtons;
			pagesTabControl.ItemSize = new Size(0, 1);
			pagesTabControl.SizeMode = TabSizeMode.Fixed;
		}
		else if (pageListMode)
		{
			pagesHintLabel.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1193966410), StringResolver.ResolveString(-1193966429));
			pagesTextBox.Visible = true;
			// The caller's start pages replace the pre-filled text only when they are non-empty.
			if (initialPages.Length > 0)
			{
				pagesTextBox.Text = initialPages;
			}
		}
		// Read-only pages lock every column from 1 onward except name and amount; column 0 stays
		// editable so that the page can still be selected.
		for (int i = 0; i < readOnlyPages.Count; i++)
		{
			for (int column = 1; column < pageGrid.Columns.Count; column++)
			{
				if (pageGrid.Columns[column].Name != nameColumn.Name && pageGrid.Columns[column].Name != amountColumn.Name)
				{
					pageGrid[column, readOnlyPages[i] - 2].ReadOnly = true;
				}
			}
		}
		for (int i = 0; i < processPages.Count; i++)
		{
			pageGrid[nameColumn.Name, processPages[i] - 2].Style.Font = new Font(pageGrid.DefaultCellStyle.Font, FontStyle.Underline);
		}
		// A non-empty AccessibleName on a tab page is parsed as an ARGB integer; for example,
		// "-65536" gives opaque red (0xFFFF0000) as the name cell's background.
		for (int page = 2; page < sourceTabControl.TabPages.Count; page++)
		{
			string colorText = tpv.ValueHelpers.NullSafeToString(sourceTabControl.TabPages[page].AccessibleName);
			if (!string.IsNullOrEmpty(colorText))
			{
				Color pageColor = Color.FromArgb(int.Parse(colorText));
				pageGrid[nameColumn.Name, page - 2].Style.BackColor = pageColor;
			}
		}
		tpv.Pismo.ZmenaPisma(this);
		// Bold is set on both OK buttons again after the form-wide font call, keeping their
		// designer style.
		okButton.Font = new Font(okButton.Font.FontFamily, okButton.Font.SizeInPoints, FontStyle.Bold);
		treeOkButton.Font = new Font(treeOkButton.Font.FontFamily, treeOkButton.Font.SizeInPoints, FontStyle.Bold);
		pageEditor.syncCheckBox.Checked = syncSelectionCheckBox.Checked;
		pageEditor.syncCheckBox.Visible = false;
		// Cleared last, so that grid selection changes from now on are passed on to the source tab
		// control.
		isLoading = false;
	}

	private void OkButton_Click(object sender, EventArgs e)
	{
		errorProvider.Clear();
		bool anySelected = false;
		foreach (DataGridViewRow row in pageGrid.Rows)
		{
			// An unset check cell (null) counts as not selected.
			object selected = row.Cells[0].Value;
			if (selected != null && (bool)selected)
			{
				anySelected = true;
				break;
			}
		}
		// On the tree tab, any text produced by BuildCheckedText blocks closing.
		if (pagesTabControl.SelectedIndex == 1)
		{
			pageEditor.BuildCheckedText();
			if (pageEditor.checkedText != string.Empty)
			{
				MessageBox.Show(tpv.Translate.LngM(string.Empty, string.Format(tpv.Translate.LngF(StringResolver.ResolveString(-1193964765)), new object[0])));
				return;
			}
		}
		if (pagesTabControl.SelectedIndex == 0 && !anySelected)
		{
			MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193978900), StringResolver.ResolveString(-1193978983)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// Single-page mode needs at least two comma-separated positive integers. For example,
		// "3,4" passes, "3" fails the count check, "3,x" fails on the second part and "0,2" fails
		// as non-positive.
		if (singlePageMode)
		{
			List<int> pageNumbers = new List<int>();
			string[] parts = pagesTextBox.Text.Split(new char[] { ',' });
			for (int i = 0; i < parts.Length; i++)
			{
				if (tpv.ValueHelpers.IsInteger(parts[i]))
				{
					if (int.Parse(parts[i]) <= 0)
					{
						errorProvider.SetError(pagesTextBox, tpv.Translate.LngF(StringResolver.ResolveString(-1194218355)));
						return;
					}
					pageNumbers.Add(int.Parse(parts[i]));
				}
				else
				{
					errorProvider.SetError(pagesTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1193964960), StringResolver.ResolveString(-1193965027)));
					return;
				}
			}
			if (pageNumbers.Count <= 1)
			{
				errorProvider.SetError(pagesTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1193964960), StringResolver.ResolveString(-1193965027)));
				MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193964960), StringResolver.ResolveString(-1193965027)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			DialogResult = DialogResult.Yes;
			Close();
			return;
		}
		// Page-list mode puts a default into an empty text box first. It stops at the first
		// non-positive number, but non-numeric parts are only noted and reported after the loop;
		// one valid number such as "2" is enough.
		if (pageListMode)
		{
			if (pagesTextBox.Text.Length == 0)
			{
				pagesTextBox.Text = StringResolver.ResolveString(-1194251682);
			}
			bool invalidPart = false;
			List<int> pageNumbers = new List<int>();
			string[] parts = pagesTextBox.Text.Split(new char[] { ',' });
			for (int i = 0; i < parts.Length; i++)
			{
				if (tpv.ValueHelpers.IsInteger(parts[i]))
				{
					if (int.Parse(parts[i]) <= 0)
					{
						errorProvider.SetError(pagesTextBox, tpv.Translate.LngF(StringResolver.ResolveString(-1194218355)));
						return;
					}
					pageNumbers.Add(int.Parse(parts[i]));
				}
				else
				{
					invalidPart = true;
				}
			}
			if (pageNumbers.Count < 1 || invalidPart)
			{
				errorProvider.SetError(pagesTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1193964960), StringResolver.ResolveString(-1193965027)));
				MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193964960), StringResolver.ResolveString(-1193965027)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			DialogResult = DialogResult.Yes;
			Close();
			return;
		}
		// In the normal mode, a changed mode requires a rate that parses as a double; otherwise
		// the dialog closes with Yes.
		if (modeComboBox.Text != originalMode && !tpv.ValueHelpers.IsDouble(rateTextBox.Text))
		{
			MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193964858), StringResolver.ResolveString(-1193964814)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		DialogResult = DialogResult.Yes;
		Close();
	}

	private void CloseButton_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void SelectAllButton_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < pageGrid.Rows.Count; i++)
		{
			pageGrid[0, i].Value = true;
		}
	}

	private void SelectNoneButton_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < pageGrid.Rows.Count; i++)
		{
			pageGrid[0, i].Value = false;
		}
	}

	private void InvertSelectionButton_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < pageGrid.Rows.Count; i++)
		{
			// The check cell's formatted text is parsed back into a bool and negated.
			pageGrid[0, i].Value = !bool.Parse(pageGrid[0, i].FormattedValue.ToString());
		}
	}

	/// <summary>
	/// Clears all checks, then checks every row whose page name matches, ignoring case, any name
	/// stored in columns 5 and up of the source row found by key. Duplicate names are all checked.
	/// Nothing changes if no row matches the key.
	/// </summary>
	private void LoadSelectionButton_Click(object sender, EventArgs e)
	{
		int sourceRow = FindSourceRow(StringResolver.ResolveString(-1193996037));
		if (sourceGrid.Columns.Count <= 5 || sourceRow == -1)
		{
			return;
		}
		for (int i = 0; i < pageGrid.Rows.Count; i++)
		{
			pageGrid[0, i].Value = false;
		}
		for (int column = 5; column < sourceGrid.Columns.Count; column++)
		{
			string pageName = sourceGrid[column, sourceRow].FormattedValue.ToString().ToUpper();
			for (int i = 0; i < pageGrid.Rows.Count; i++)
			{
				if (pageGrid[nameColumn.Name, i].FormattedValue.ToString().ToUpper() == pageName)
				{
					pageGrid[0, i].Value = true;
				}
			}
		}
	}

	/// <summary>
	/// Returns the first source-grid row whose key column matches the key regardless of case, or -1
	/// when none does.
	/// </summary>
	private int FindSourceRow(string key)
	{
		key = key.ToUpper();
		int found = -1;
		for (int i = 0; i < sourceGrid.Rows.Count; i++)
		{
			if (sourceGrid[StringResolver.ResolveString(-1193985651), i].FormattedValue.ToString().ToUpper() == key)
			{
				found = i;
				break;
			}
		}
		return found;
	}

	/// <summary>
	/// Any mode other than originalMode forces by-amount on and stops the user from unchecking it,
	/// then shows the rate inputs. A rate fetch starts on a background thread only while the rate
	/// box is empty, so a rate already typed or fetched survives switching modes. Switching back
	/// lets by-amount be toggled again but does not uncheck it.
	/// </summary>
	private void ModeComboBox_SelectedValueChanged(object sender, EventArgs e)
	{
		if (modeComboBox.Text != originalMode)
		{
			OptionByAmount.Checked = true;
			OptionByAmount.AutoCheck = false;
			conversionCheckBox.Text = tpv.Translate.LngF(StringResolver.ResolveString(-1193964826));
			conversionCheckBox.Checked = true;
			modeLabel.Visible = false;
			conversionCheckBox.Visible = true;
			rateTextBox.Visible = true;
			rateLabel.Visible = true;
			rateLabel.Text = string.Format(tpv.Translate.LngF(StringResolver.ResolveString(-1193964927)), originalMode, modeComboBox.Text);
			rateGroupBox.Visible = true;
			if (rateTextBox.Text == string.Empty)
			{
				Thread rateThread = new Thread(new ThreadStart(LoadExchangeRate));
				rateThread.Start();
			}
		}
		else
		{
			OptionByAmount.AutoCheck = true;
			conversionCheckBox.Text = tpv.Translate.LngF(StringResolver.ResolveString(-1194281916));
			modeLabel.Visible = true;
			conversionCheckBox.Visible = false;
			rateTextBox.Visible = false;
			rateLabel.Visible = false;
			rateGroupBox.Visible = false;
			pagesGroupBox.Invalidate();
		}
		settingsGroupBox.Invalidate();
	}

	/// <summary>
	/// Runs on a worker thread, so every control access goes through Invoke. A returned -1 means no
	/// rate, and the box is left empty. When the first mode item is selected the rate is inverted
	/// and trimmed by formatting; for example, 25 becomes 1 / 25 = 0.04.
	/// </summary>
	private void LoadExchangeRate()
	{
		double rate = tpv.ValueHelpers.KurzMeny(StringResolver.ResolveString(-1193964876));
		if (rate == -1d)
		{
			return;
		}
		try
		{
			modeComboBox.Invoke(new Action(() =>
			{
				if (modeComboBox.Text == StringResolver.ResolveString(-1194280474))
				{
					rate = double.Parse((1d / rate).ToString(StringResolver.ResolveString(-1193967311)));
				}
			}));
			rateTextBox.Invoke(new Action(() =>
			{
				rateTextBox.Text = rate.ToString();
			}));
		}
		catch (ObjectDisposedException)
		{
		}
		catch (InvalidOperationException)
		{
		}
	}

	private void PageGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
	{
		editStartValue = pageGrid[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
		isEditing = true;
	}

	/// <summary>
	/// Checks tab pages from index 2 onward, skipping ownPage and ignoring case; for example,
	/// "Assembly" matches "ASSEMBLY" on another page. An ownPage of -1 compares against every page.
	/// </summary>
	private bool IsPageNameUsed(TabControl tabControl, string name, int ownPage)
	{
		string upperName = name.ToUpper();
		bool used = false;
		for (int page = 2; page < tabControl.TabCount; page++)
		{
			if (page != ownPage && tabControl.TabPages[page].Text.ToUpper() == upperName)
			{
				used = true;
				break;
			}
		}
		return used;
	}

	private void PageSelectionForm2_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Saved under the same key that Load reads, so the checkbox state carries over to the next
		// time the dialog opens.
		tpv.AppSettings.WriteValueToUserXML(StringResolver.ResolveString(-1193966463), syncSelectionCheckBox.Checked.ToString());
	}

	/// <summary>
	/// In page-list mode the split option appears only once at least two parts are integers; for
	/// example, "1,2" shows it, while "1,x" and "5" keep it hidden.
	/// </summary>
	private void PagesTextBox_TextChanged(object sender, EventArgs e)
	{
		if (pageListMode)
		{
			string[] parts = pagesTextBox.Text.Trim().Split(new char[] { ',' });
			splitPagesCheckBox.Visible = false;
			if (parts.Length > 1)
			{
				int numberCount = 0;
				for (int i = 0; i < parts.Length; i++)
				{
					if (tpv.ValueHelpers.IsInteger(parts[i]))
					{
						numberCount++;
					}
					if (numberCount > 1)
					{
						splitPagesCheckBox.Visible = true;
						return;
					}
				}
			}
		}
	}
}
