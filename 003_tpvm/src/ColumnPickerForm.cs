/*
 * A modal dialog that lets the user choose which pages of a given TabControl to act on, shown as
 * rows in TabGrid, and which of fourteen fixed column options to use, shown as check boxes in
 * gbColumns. The constructor only stores the tab control, the caller's column list and the mode.
 * ColumnPickerForm_Load then fills the grid from controls it finds by name on each tab page. It
 * also presets the check boxes, either from the visible columns of a grid on one page or from the
 * passed list. In edit mode only the selected tab is listed, the bulk selection buttons are hidden
 * and row ticks become exclusive. Confirming requires at least one ticked row, rewrites
 * SelectedColumns from the checked boxes and closes with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using System.Linq;
using TpvControls;
using Control = System.Windows.Forms.Control;
using tpv_m.Kalkulace;

public sealed class ColumnPickerForm : Form
{
    /// <summary>
    /// Owns the ImageList, so Dispose releases it together with the form.
    /// </summary>
    IContainer components = null;
    /// <summary>
    /// Holds one row per listed tab page. Column 0 is the tick column, which the selection buttons
    /// and the confirm check read by position. It is protected internal, so code outside the class
    /// can reach the rows.
    /// </summary>
    protected internal MyDataGridView TabGrid;
    private MyButton btnCancel;
    private MyButton btnConfirm;
    private MylblGradient lblTitle;
    private Label lblTables;
    private MyButton btnSelectAll;
    private MyButton btnSelectNone;
    private MyButton btnInvert;

    private MyGroupBoxMOD gbSelection;

    private ImageList imageList;

    private CheckBox chkColumn1;
    private CheckBox chkColumn2;
    private CheckBox chkColumn3;
    private CheckBox chkColumn4;
    private CheckBox chkColumn5;
    private CheckBox chkColumn6;
    private CheckBox chkColumn7;
    private CheckBox chkColumn8;
    private CheckBox chkColumn9;
    private CheckBox chkColumn10;
    private CheckBox chkColumn11;
    private CheckBox chkColumn12;
    private CheckBox chkColumn13;
    private CheckBox chkColumn14;

    /// <summary>
    /// Contains only the fourteen check boxes. btnConfirm_Click and Load cast every child to
    /// CheckBox, so any other control added here would throw InvalidCastException.
    /// </summary>
    private MyGroupBoxMOD gbColumns;
    private DataGridViewCheckBoxColumn colSelected;
    private DataGridViewTextBoxColumn colTable;
    private DataGridViewTextBoxColumn colAmount;
    private DataGridViewTextBoxColumn colText1;
    private DataGridViewTextBoxColumn colText2;

    /// <summary>
    /// This hidden column holds the TabPages index each row came from. It is filled only for pages
    /// from index 2 on and for the single edit-mode row.
    /// </summary>
    private DataGridViewTextBoxColumn colTabIndex;

    private TabControl tabs;

    /// <summary>
    /// When true, only the selected tab is listed and ticks are exclusive. When false, every tab
    /// page is listed.
    /// </summary>
    private bool editMode;

    /// <summary>
    /// The constructor replaces this with the caller's own list, so the Clear and Add in
    /// btnConfirm_Click change that same list object.
    /// </summary>
    public List<string> SelectedColumns = new List<string>();
    /// <summary>
    /// Only stores its arguments. All grid filling waits for Load, which needs tabs,
    /// SelectedColumns and editMode already set.
    /// </summary>
    public ColumnPickerForm(TabControl tabControl, List<string> selectedColumns, bool editMode)
    {
        InitializeComponent();
        this.tabs = tabControl;
        this.SelectedColumns = selectedColumns;
        this.editMode = editMode;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    /// <summary>
    /// Columns are added in the order tick, table, amount, text1, text2, tab index, which is why
    /// index 0 means the tick column elsewhere. The invert delegate parses each tick cell's text as
    /// a bool, relying on Load having set every row's cell. btnConfirm is the AcceptButton and
    /// btnCancel the CancelButton, so Enter and Esc trigger them.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        var altRowStyle = new DataGridViewCellStyle();
        var cellStyle = new DataGridViewCellStyle();
        var rightAlignStyle = new DataGridViewCellStyle();
        var resources = new ComponentResourceManager(typeof(ColumnPickerForm));

        this.TabGrid = new MyDataGridView();
        this.colSelected = new DataGridViewCheckBoxColumn();
        this.colTable = new DataGridViewTextBoxColumn();
        this.colAmount = new DataGridViewTextBoxColumn();
        this.colText1 = new DataGridViewTextBoxColumn();
        this.colText2 = new DataGridViewTextBoxColumn();
        this.colTabIndex = new DataGridViewTextBoxColumn();

        this.btnCancel = new MyButton();
        this.imageList = new ImageList(this.components);
        this.btnConfirm = new MyButton();
        this.lblTitle = new MylblGradient();
        this.lblTables = new Label();
        this.btnSelectAll = new MyButton();
        this.btnSelectNone = new MyButton();
        this.btnInvert = new MyButton();
        this.gbSelection = new MyGroupBoxMOD();
        this.chkColumn1 = new CheckBox();
        this.chkColumn2 = new CheckBox();
        this.chkColumn3 = new CheckBox();
        this.chkColumn4 = new CheckBox();
        this.chkColumn5 = new CheckBox();
        this.chkColumn6 = new CheckBox();
        this.chkColumn7 = new CheckBox();
        this.chkColumn8 = new CheckBox();
        this.chkColumn9 = new CheckBox();
        this.chkColumn10 = new CheckBox();
        this.chkColumn11 = new CheckBox();
        this.chkColumn12 = new CheckBox();
        this.chkColumn13 = new CheckBox();
        this.chkColumn14 = new CheckBox();
        this.gbColumns = new MyGroupBoxMOD();
        ((ISupportInitialize)(this.TabGrid)).BeginInit();
        this.gbSelection.SuspendLayout();
        this.gbColumns.SuspendLayout();
        SuspendLayout();
        this.TabGrid.AllowUserToAddRows = false;
        this.TabGrid.AllowUserToDeleteRows = false;
        this.TabGrid.AllowUserToResizeRows = false;
        altRowStyle.BackColor = Color.Gainsboro;
        this.TabGrid.AlternatingRowsDefaultCellStyle = altRowStyle;
        this.TabGrid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
        this.TabGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.TabGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.TabGrid.Columns.AddRange(new DataGridViewColumn[] { this.colSelected, this.colTable, this.colAmount, this.colText1, this.colText2, this.colTabIndex });
        this.TabGrid.CustomBackColorForAlternateRow = Color.Gainsboro;
        this.TabGrid.CustomSelectionBackColor = Color.Silver;
        this.TabGrid.CustomSelectionForeColor = Color.Black;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.SelectionBackColor = SystemColors.Highlight;
        cellStyle.SelectionForeColor = SystemColors.HighlightText;
        cellStyle.WrapMode = DataGridViewTriState.True;
        this.TabGrid.DefaultCellStyle = cellStyle;
        this.TabGrid.DrawString = StringResolver.ResolveString(-1194230927);
        this.TabGrid.Location = new Point(12, 185);
        this.TabGrid.MultiSelect = false;
        this.TabGrid.Name = StringResolver.ResolveString(-1194230990);
        this.TabGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.TabGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.TabGrid.Size = new Size(513, 272);
        this.TabGrid.TabIndex = 0;
        this.TabGrid.UseAlternateRowsCellsStyle = true;
        this.TabGrid.UseBorderSelectedCell = false;
        this.TabGrid.UseBorderSelectedRow = true;
        this.TabGrid.UseClearSelection = false;
        this.TabGrid.UseCustomSelection = false;
        this.TabGrid.UsePaintBackground = false;
        this.TabGrid.CellContentClick += new DataGridViewCellEventHandler(TabGrid_CellContentClick);
        this.colSelected.HeaderText = string.Empty;
        this.colSelected.Name = StringResolver.ResolveString(-1193980553);
        this.colSelected.Width = 23;
        this.colTable.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colTable.HeaderText = StringResolver.ResolveString(-1194111497);
        this.colTable.Name = StringResolver.ResolveString(-1194111550);
        this.colTable.ReadOnly = true;
        this.colTable.Resizable = DataGridViewTriState.True;
        this.colTable.SortMode = DataGridViewColumnSortMode.NotSortable;
        rightAlignStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colAmount.DefaultCellStyle = rightAlignStyle;
        this.colAmount.HeaderText = StringResolver.ResolveString(-1194316354);
        this.colAmount.Name = StringResolver.ResolveString(-1194111612);
        this.colAmount.ReadOnly = true;
        this.colAmount.Width = 70;
        this.colText1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colText1.HeaderText = StringResolver.ResolveString(-1194240784);
        this.colText1.Name = StringResolver.ResolveString(-1194202724);
        this.colText1.ReadOnly = true;
        this.colText1.Resizable = DataGridViewTriState.True;
        this.colText1.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.colText2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colText2.HeaderText = StringResolver.ResolveString(-1194239995);
        this.colText2.Name = StringResolver.ResolveString(-1194111578);
        this.colText2.ReadOnly = true;
        this.colText2.Resizable = DataGridViewTriState.True;
        this.colText2.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.colTabIndex.HeaderText = StringResolver.ResolveString(-1194110124);
        this.colTabIndex.Name = StringResolver.ResolveString(-1194110118);
        this.colTabIndex.Visible = false;
        this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.btnCancel.BackColor = Color.Gainsboro;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnCancel.ImageIndex = 1;
        this.btnCancel.ImageList = this.imageList;
        this.btnCancel.Location = new Point(541, 434);
        this.btnCancel.Name = StringResolver.ResolveString(-1194243002);
        this.btnCancel.RoundCorners = Corners.NW_NE_SW_SE;
        this.btnCancel.Size = new Size(101, 23);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = StringResolver.ResolveString(-1194231742);
        this.btnCancel.Click += new EventHandler(btnCancel_Click);
        this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        this.imageList.TransparentColor = Color.Transparent;
        this.imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194111524));
        this.btnConfirm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.btnConfirm.BackColor = Color.Gainsboro;
        this.btnConfirm.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnConfirm.ImageIndex = 2;
        this.btnConfirm.ImageList = this.imageList;
        this.btnConfirm.Location = new Point(541, 68);
        this.btnConfirm.Name = StringResolver.ResolveString(-1194224890);
        this.btnConfirm.RoundCorners = Corners.NW_NE_SW_SE;
        this.btnConfirm.Size = new Size(101, 23);
        this.btnConfirm.TabIndex = 1;
        this.btnConfirm.Text = StringResolver.ResolveString(-1194231230);
        this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
        this.lblTitle.Barva1 = Color.DimGray;
        this.lblTitle.Barva2 = Color.Black;
        this.lblTitle.BarvaPera = Color.Black;
        this.lblTitle.Dock = DockStyle.Top;
        this.lblTitle.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.lblTitle.ForeColor = Color.White;
        this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblTitle.Location = new Point(0, 0);
        this.lblTitle.Name = StringResolver.ResolveString(-1194243573);
        this.lblTitle.Size = new Size(649, 46);
        this.lblTitle.TabIndex = 38;
        this.lblTitle.Text = StringResolver.ResolveString(-1193952559);
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        this.lblTables.AutoSize = true;
        this.lblTables.Location = new Point(9, 169);
        this.lblTables.Name = StringResolver.ResolveString(-1194232373);
        this.lblTables.Size = new Size(68, 13);
        this.lblTables.TabIndex = 37;
        this.lblTables.Text = StringResolver.ResolveString(-1193952572);
        this.btnSelectAll.BackColor = Color.Gainsboro;
        this.btnSelectAll.Location = new Point(6, 23);
        this.btnSelectAll.Name = StringResolver.ResolveString(-1194199160);
        this.btnSelectAll.RoundCorners = TpvControls.Corners.NW_NE_SW_SE;
        this.btnSelectAll.Size = new Size(87, 23);
        this.btnSelectAll.TabIndex = 0;
        this.btnSelectAll.Text = StringResolver.ResolveString(-1193980469);
        this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
        this.btnSelectNone.BackColor = Color.Gainsboro;
        this.btnSelectNone.Location = new Point(6, 52);
        this.btnSelectNone.Name = StringResolver.ResolveString(-1194199136);
        this.btnSelectNone.RoundCorners = TpvControls.Corners.NW_NE_SW_SE;
        this.btnSelectNone.Size = new Size(87, 23);
        this.btnSelectNone.TabIndex = 1;
        this.btnSelectNone.Text = StringResolver.ResolveString(-1193980476);
        this.btnSelectNone.Click += delegate
        {
            for (int i = 0; i < this.TabGrid.Rows.Count; i++)
            {
                this.TabGrid[0, i].Value = false;
            }
        };
        this.btnInvert.BackColor = Color.Gainsboro;
        this.btnInvert.Location = new Point(6, 81);
        this.btnInvert.Name = StringResolver.ResolveString(-1193980623);
        this.btnInvert.RoundCorners = TpvControls.Corners.NW_NE_SW_SE;
        this.btnInvert.Size = new Size(87, 23);
        this.btnInvert.TabIndex = 2;
        this.btnInvert.Text = StringResolver.ResolveString(-1193980635);
        this.btnInvert.Click += delegate
        {
            for (int i = 0; i < this.TabGrid.Rows.Count; i++)
            {
                this.TabGrid[0, i].Value = !bool.Parse(this.TabGrid[0, i].Value.ToString());
            }
        };
        this.gbSelection.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.gbSelection.BorderColor = SystemColors.ControlDarkDark;
        this.gbSelection.BorderColorLight = SystemColors.ControlLightLight;
        this.gbSelection.BorderRadius = 1;
        this.gbSelection.Controls.Add(this.btnInvert);
        this.gbSelection.Controls.Add(this.btnSelectAll);
        this.gbSelection.Controls.Add(this.btnSelectNone);
        this.gbSelection.Location = new Point(541, 185);
        this.gbSelection.Name = StringResolver.ResolveString(-1194232449);
        this.gbSelection.Size = new Size(101, 117);
        this.gbSelection.TabIndex = 2;
        this.gbSelection.TabStop = false;
        this.gbSelection.Text = StringResolver.ResolveString(-1193980431);
        this.chkColumn1.AutoSize = true;
        this.chkColumn1.Location = new Point(13, 24);
        this.chkColumn1.Name = StringResolver.ResolveString(-1193952539);
        this.chkColumn1.Size = new Size(58, 17);
        this.chkColumn1.TabIndex = 0;
        this.chkColumn1.Text = StringResolver.ResolveString(-1194255117);
        this.chkColumn1.UseVisualStyleBackColor = true;
        this.chkColumn2.AutoSize = true;
        this.chkColumn2.Location = new Point(126, 24);
        this.chkColumn2.Name = StringResolver.ResolveString(-1193952617);
        this.chkColumn2.Size = new Size(80, 17);
        this.chkColumn2.TabIndex = 1;
        this.chkColumn2.Text = StringResolver.ResolveString(-1193952639);
        this.chkColumn2.UseVisualStyleBackColor = true;
        this.chkColumn3.AutoSize = true;
        this.chkColumn3.Location = new Point(219, 24);
        this.chkColumn3.Name = StringResolver.ResolveString(-1193952594);
        this.chkColumn3.Size = new Size(80, 17);
        this.chkColumn3.TabIndex = 2;
        this.chkColumn3.Text = StringResolver.ResolveString(-1193952943);
        this.chkColumn3.UseVisualStyleBackColor = true;
        this.chkColumn4.AutoSize = true;
        this.chkColumn4.Location = new Point(312, 24);
        this.chkColumn4.Name = StringResolver.ResolveString(-1193952960);
        this.chkColumn4.Size = new Size(41, 17);
        this.chkColumn4.TabIndex = 3;
        this.chkColumn4.Text = StringResolver.ResolveString(-1194204288);
        this.chkColumn4.UseVisualStyleBackColor = true;
        this.chkColumn5.AutoSize = true;
        this.chkColumn5.Location = new Point(405, 24);
        this.chkColumn5.Name = StringResolver.ResolveString(-1193952909);
        this.chkColumn5.Size = new Size(89, 17);
        this.chkColumn5.TabIndex = 4;
        this.chkColumn5.Text = StringResolver.ResolveString(-1194250628);
        this.chkColumn5.UseVisualStyleBackColor = true;
        this.chkColumn6.AutoSize = true;
        this.chkColumn6.Location = new Point(13, 47);
        this.chkColumn6.Name = StringResolver.ResolveString(-1193952926);
        this.chkColumn6.Size = new Size(115, 17);
        this.chkColumn6.TabIndex = 5;
        this.chkColumn6.Text = StringResolver.ResolveString(-1193953002);
        this.chkColumn6.UseVisualStyleBackColor = true;
        this.chkColumn7.AutoSize = true;
        this.chkColumn7.Location = new Point(126, 47);
        this.chkColumn7.Name = StringResolver.ResolveString(-1193952963);
        this.chkColumn7.Size = new Size(83, 17);
        this.chkColumn7.TabIndex = 6;
        this.chkColumn7.Text = StringResolver.ResolveString(-1193952991);
        this.chkColumn7.UseVisualStyleBackColor = true;
        this.chkColumn8.AutoSize = true;
        this.chkColumn8.Location = new Point(219, 47);
        this.chkColumn8.Name = StringResolver.ResolveString(-1193952809);
        this.chkColumn8.Size = new Size(56, 17);
        this.chkColumn8.TabIndex = 7;
        this.chkColumn8.Text = StringResolver.ResolveString(-1193996263);
        this.chkColumn8.UseVisualStyleBackColor = true;
        this.chkColumn9.AutoSize = true;
        this.chkColumn9.Location = new Point(312, 47);
        this.chkColumn9.Name = StringResolver.ResolveString(-1193952825);
        this.chkColumn9.Size = new Size(70, 17);
        this.chkColumn9.TabIndex = 8;
        this.chkColumn9.Text = StringResolver.ResolveString(-1193996112);
        this.chkColumn9.UseVisualStyleBackColor = true;
        this.chkColumn10.AutoSize = true;
        this.chkColumn10.Location = new Point(405, 47);
        this.chkColumn10.Name = StringResolver.ResolveString(-1193952784);
        this.chkColumn10.Size = new Size(88, 17);
        this.chkColumn10.TabIndex = 9;
        this.chkColumn10.Text = StringResolver.ResolveString(-1193952793);
        this.chkColumn10.UseVisualStyleBackColor = true;
        this.chkColumn11.AutoSize = true;
        this.chkColumn11.Location = new Point(13, 70);
        this.chkColumn11.Name = StringResolver.ResolveString(-1193952875);
        this.chkColumn11.Size = new Size(76, 17);
        this.chkColumn11.TabIndex = 10;
        this.chkColumn11.Text = StringResolver.ResolveString(-1194236910);
        this.chkColumn11.UseVisualStyleBackColor = true;
        this.chkColumn12.AutoSize = true;
        this.chkColumn12.Location = new Point(126, 70);
        this.chkColumn12.Name = StringResolver.ResolveString(-1193952838);
        this.chkColumn12.Size = new Size(79, 17);
        this.chkColumn12.TabIndex = 11;
        this.chkColumn12.Text = StringResolver.ResolveString(-1193952853);
        this.chkColumn12.UseVisualStyleBackColor = true;
        this.chkColumn13.AutoSize = true;
        this.chkColumn13.Location = new Point(219, 70);
        this.chkColumn13.Name = StringResolver.ResolveString(-1193953200);
        this.chkColumn13.Size = new Size(95, 17);
        this.chkColumn13.TabIndex = 12;
        this.chkColumn13.Text = StringResolver.ResolveString(-1194203000);
        this.chkColumn13.UseVisualStyleBackColor = true;
        this.chkColumn14.AutoSize = true;
        this.chkColumn14.Location = new Point(312, 70);
        this.chkColumn14.Name = StringResolver.ResolveString(-1193953215);
        this.chkColumn14.Size = new Size(108, 17);
        this.chkColumn14.TabIndex = 13;
        this.chkColumn14.Text = StringResolver.ResolveString(-1193953166);
        this.chkColumn14.UseVisualStyleBackColor = true;
        this.gbColumns.BorderColor = SystemColors.ControlDarkDark;
        this.gbColumns.BorderColorLight = SystemColors.ControlLightLight;
        this.gbColumns.BorderRadius = 1;
        this.gbColumns.Controls.Add(this.chkColumn1);
        this.gbColumns.Controls.Add(this.chkColumn14);
        this.gbColumns.Controls.Add(this.chkColumn2);
        this.gbColumns.Controls.Add(this.chkColumn13);
        this.gbColumns.Controls.Add(this.chkColumn3);
        this.gbColumns.Controls.Add(this.chkColumn12);
        this.gbColumns.Controls.Add(this.chkColumn4);
        this.gbColumns.Controls.Add(this.chkColumn11);
        this.gbColumns.Controls.Add(this.chkColumn5);
        this.gbColumns.Controls.Add(this.chkColumn10);
        this.gbColumns.Controls.Add(this.chkColumn9);
        this.gbColumns.Controls.Add(this.chkColumn7);
        this.gbColumns.Controls.Add(this.chkColumn8);
        this.gbColumns.Controls.Add(this.chkColumn6);
        this.gbColumns.Location = new Point(12, 62);
        this.gbColumns.Name = StringResolver.ResolveString(-1194232174);
        this.gbColumns.Size = new Size(513, 104);
        this.gbColumns.TabIndex = 45;
        this.gbColumns.TabStop = false;
        this.gbColumns.Text = StringResolver.ResolveString(-1193953180);
        this.AcceptButton = this.btnConfirm;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(649, 469);
        this.Controls.Add(this.gbColumns);
        this.Controls.Add(this.gbSelection);
        this.Controls.Add(this.TabGrid);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnConfirm);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.lblTables);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new Size(665, 473);
        this.Name = StringResolver.ResolveString(-1193953275);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1193952559);
        this.Load += new EventHandler(ColumnPickerForm_Load);
        ((ISupportInitialize)(this.TabGrid)).EndInit();
        this.gbSelection.ResumeLayout(false);
        this.gbColumns.ResumeLayout(false);
        this.gbColumns.PerformLayout();
        ResumeLayout(false);
        this.PerformLayout();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // btnCancel also carries DialogResult.Cancel, so the dialog returns Cancel and
        // SelectedColumns stays as passed.
        Close();
    }

    private void btnConfirm_Click(object sender, EventArgs e)
    {
        bool anySelected = false;

        // Stops at the first row whose tick cell holds true. A null value, meaning the cell was
        // never set, counts as unticked.
        foreach (DataGridViewRow row in this.TabGrid.Rows)
        {
            object value = row.Cells[0].Value;
            if (value != null && (bool)value == true)
            {
                anySelected = true;
                break;
            }
        }

        // kontrola že je vybráno alespoň 1 pole
        if (!anySelected)
        {
            // Warns the user and returns, leaving the dialog open and the list unchanged.
            MessageBox.Show(tpv.Translate.LngM(StringResolver.ResolveString(-1193978900), StringResolver.ResolveString(-1193978983)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // The list is cleared only after validation passes, so a rejected confirm keeps the
        // previous contents.
        SelectedColumns.Clear();

        CheckBox checkBox;
        // Walks the boxes in gbColumns.Controls order, which is the Add order (1, 14, 2, 13, …),
        // so list entries follow that order. Each entry is the box Name with one fixed substring
        // replaced.
        foreach (Control control in this.gbColumns.Controls)
        {
            checkBox = (CheckBox)control;
            if (checkBox.Checked)
                SelectedColumns.Add(checkBox.Name.Replace(StringResolver.ResolveString(-1193953225), StringResolver.ResolveString(-1193953235)));
        }

        // Yes, not OK, marks a confirmed choice, so callers must test for Yes.
        DialogResult = DialogResult.Yes;
        Close();
    }

    private void ColumnPickerForm_Load(object sender, EventArgs e)
    {
        // Applies the application-wide grid settings, overriding the designer values.
        this.TabGrid.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
        this.TabGrid.UseAlternateRowsCellsStyle = tpv.AppSettings.App_AlternateRowsStyle;

        // This is the page used for the check box defaults below: 2 in list mode, or the selected
        // tab in edit mode.
        int tabIndex = 2;

        // Hides the table-name column when there is no choice between pages.
        if (this.tabs == null || this.tabs.TabPages.Count == 1)
            this.TabGrid.Columns[this.colTable.Index].Visible = false;

        if (!editMode)
        {
            List<int> markedTabs = new List<int>();

            // Adds one pre-ticked row per page, so row i always matches page i. The underline and
            // colour loops below use page indices as row indices and depend on this.
            for (int i = 0; i < this.tabs.TabPages.Count; i++)
            {
                this.TabGrid.Rows.Add();
                this.TabGrid[this.colSelected.Index, this.TabGrid.Rows.Count - 1].Value = true;
                this.TabGrid[this.colTable.Index, this.TabGrid.Rows.Count - 1].Value = this.tabs.TabPages[i].Text;

                // Pages whose found ucPostup reports an id other than -1 are remembered so their
                // rows can be underlined.
                if (this.tabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194221858), true).FirstOrDefault() is ucPostup ucp && ucp.GetCurrentId() != -1)
                    markedTabs.Add(i);

                // Pages 0 and 1 get only a tick and a title. Only later pages are read for the
                // named text boxes and the amount box.
                if (i > 1)
                {
                    var textBox = this.tabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault() as TextBox;
                    this.TabGrid[this.colText1.Index, this.TabGrid.Rows.Count - 1].Value = textBox.Text;

                    textBox = this.tabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault() as TextBox;
                    this.TabGrid[this.colText2.Index, this.TabGrid.Rows.Count - 1].Value = textBox.Text;

                    var amountBox = this.tabs.TabPages[i].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
                    // The decimal value is rounded to a whole number with halves rounded away from
                    // zero, e.g. 2.5 becomes 3 and -2.5 becomes -3.
                    this.TabGrid[this.colAmount.Index, this.TabGrid.Rows.Count - 1].Value = Math.Round((double)amountBox.Value, MidpointRounding.AwayFromZero);

                    this.TabGrid[this.colTabIndex.Index, this.TabGrid.Rows.Count - 1].Value = i;
                }
            }


            for (int i = 0; i < markedTabs.Count; i++)
            {
                this.TabGrid[this.colTable.Name, markedTabs[i]].Style.Font = new Font(this.TabGrid.DefaultCellStyle.Font, FontStyle.Underline);
            }

            for (int i = 2; i < this.tabs.TabPages.Count; i++)
            {
                // A page colour is stored as a decimal ARGB integer in AccessibleName. For
                // example, "-65536" gives 0xFFFF0000, which is opaque red.
                var colorText = tpv.ValueHelpers.NullSafeToString(this.tabs.TabPages[i].AccessibleName);
                if (!string.IsNullOrEmpty(colorText))
                {
                    var color = Color.FromArgb(int.Parse(colorText));

                    this.TabGrid[this.colTable.Name, i].Style.BackColor = color;
                }
            }
        }


        else if (editMode)
        {
            // Edit mode lists a single row, so the bulk selection buttons are hidden. The button,
            // the window and the title all get the same translated text.
            this.gbSelection.Visible = false;
            this.btnConfirm.Text = tpv.Translate.LngF(StringResolver.ResolveString(-1194244481));
            this.Text = tpv.Translate.LngF(StringResolver.ResolveString(-1194244481));
            this.lblTitle.Text = tpv.Translate.LngF(StringResolver.ResolveString(-1194244481));

            tabIndex = this.tabs.SelectedIndex;

            this.TabGrid.Rows.Add();
            this.TabGrid[this.colSelected.Index, this.TabGrid.Rows.Count - 1].Value = true;
            this.TabGrid[this.colTable.Index, this.TabGrid.Rows.Count - 1].Value = this.tabs.TabPages[tabIndex].Text;

            var textBox = this.tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194256365), true).FirstOrDefault() as TextBox;
            this.TabGrid[this.colText1.Index, this.TabGrid.Rows.Count - 1].Value = textBox.Text;

            textBox = this.tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194256276), true).FirstOrDefault() as TextBox;
            this.TabGrid[this.colText2.Index, this.TabGrid.Rows.Count - 1].Value = textBox.Text;

            var amountBox = this.tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194212701), true).FirstOrDefault() as NumericUpDown;
            this.TabGrid[this.colAmount.Index, this.TabGrid.Rows.Count - 1].Value = Math.Round((double)amountBox.Value, MidpointRounding.AwayFromZero);
            // Records the page index for this single row, as the list-mode loop does for pages
            // from 2 on.
            this.TabGrid[this.colTabIndex.Index, this.TabGrid.Rows.Count - 1].Value = tabIndex;
        }


        // zrušení zaškrtnutí jednotlivých UI prvků, které se zobrazí jako sloupce v gridu
        CheckBox checkBox;
        // Unticks every option first, so only the rules below decide which boxes end up checked.
        foreach (Control control in this.gbColumns.Controls)
        {
            checkBox = (CheckBox)control;
            checkBox.Checked = false;
        }

        // nastavení výchozích hodnot
        if (this.SelectedColumns.Count == 0 && tabIndex < this.tabs.TabPages.Count)
        {
            // Defaults copy the visibility of the matching named columns in the grid found on page
            // tabIndex. In list mode with exactly two pages, tabIndex 2 is out of range, so the
            // else branch runs; with an empty list it leaves every box unchecked.
            var dgv = (MyDataGridView)this.tabs.TabPages[tabIndex].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault();

            this.chkColumn1.Checked = dgv.Columns[StringResolver.ResolveString(-1193986805)].Visible;
            this.chkColumn2.Checked = dgv.Columns[StringResolver.ResolveString(-1193939412)].Visible;
            this.chkColumn3.Checked = dgv.Columns[StringResolver.ResolveString(-1194121467)].Visible;
            this.chkColumn4.Checked = dgv.Columns[StringResolver.ResolveString(-1194123104)].Visible;
            this.chkColumn5.Checked = dgv.Columns[StringResolver.ResolveString(-1193939234)].Visible;
            this.chkColumn6.Checked = dgv.Columns[StringResolver.ResolveString(-1193986811)].Visible;
            this.chkColumn7.Checked = dgv.Columns[StringResolver.ResolveString(-1193985296)].Visible;
            this.chkColumn8.Checked = dgv.Columns[StringResolver.ResolveString(-1193985308)].Visible;
            this.chkColumn9.Checked = dgv.Columns[StringResolver.ResolveString(-1194121365)].Visible;
            this.chkColumn10.Checked = dgv.Columns[StringResolver.ResolveString(-1193985388)].Visible;
            this.chkColumn11.Checked = dgv.Columns[StringResolver.ResolveString(-1193986585)].Visible;
            this.chkColumn12.Checked = dgv.Columns[StringResolver.ResolveString(-1194121452)].Visible;
            this.chkColumn13.Checked = dgv.Columns[StringResolver.ResolveString(-1194111772)].Visible;
            this.chkColumn14.Checked = dgv.Columns[StringResolver.ResolveString(-1194111870)].Visible;
        }
        else
        {
            // Each box is ticked when its exact key string appears in SelectedColumns.
            this.chkColumn1.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193986805));
            this.chkColumn2.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193939412));
            this.chkColumn3.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1194121467));
            this.chkColumn4.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1194123104));
            this.chkColumn5.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193939234));
            this.chkColumn6.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193986811));
            this.chkColumn7.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193985296));
            this.chkColumn8.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193985308));
            this.chkColumn9.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1194121365));
            this.chkColumn10.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193985388));
            this.chkColumn11.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1193986585));
            this.chkColumn12.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1194121452));
            this.chkColumn13.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1194111772));
            this.chkColumn14.Checked = this.SelectedColumns.Contains(StringResolver.ResolveString(-1194111870));
        }

        // Applies the application font settings after all texts have been changed.
        tpv.Pismo.ZmenaPisma(this);
    }

    private void btnSelectAll_Click(object sender, EventArgs e)
    {
        // Ticks column 0 on every row, whatever the current state.
        for (int i = 0; i < this.TabGrid.Rows.Count; i++)
        {
            this.TabGrid[0, i].Value = true;
        }
    }

    private void TabGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        // In edit mode, clicking any cell content clears the tick on every other row, so at most
        // the clicked row stays ticked. In list mode the ticks are independent.
        if (editMode)
        {
            int rowIndex = e.RowIndex;

            for (int i = 0; i < this.TabGrid.Rows.Count; i++)
            {
                if (rowIndex != i)
                    this.TabGrid.Rows[i].Cells[StringResolver.ResolveString(-1193980553)].Value = false;
            }
        }
    }
}
