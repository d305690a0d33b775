/*
 * Shows a read-only grid of price rows for one iIdSoust, filtered by a value picked in a combo,
 * and lets the user confirm a row or edit prices. On load the combo is filled from
 * sotuzeni_individualni, and the grid is then filled from one of two price tables chosen by bAdd.
 * Both grid queries read the combo's SelectedValue, so any selection change reloads the grid
 * through cmbSmenyChange. After the edit dialog reports a change, the grid reloads and dataChanged
 * lets the caller know. Double-clicking a data row closes with OK, and Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using tpv;

public sealed class ItemListForm4 : Form
{
    /// <summary>
    /// True reads the default table soustruzeni_ceny, and false reads sotuzeni_individualni_ceny.
    /// </summary>
    private bool  bAdd;
    /// <summary>
    /// Set only after the edit dialog reports a change, and read by the caller once the form
    /// closes.
    /// </summary>
    public  bool  dataChanged = false;
    private IContainer components;
    private Label lblSmena;
    public MyDataGridView dataGrid;
    public MyComboBox sourceComboBox;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colName;
    private DataGridViewTextBoxColumn colValue1;
    private DataGridViewTextBoxColumn colValue2;
    private DataGridViewTextBoxColumn colValue3;
    private MyButton btnEdit;
    private ImageList imageList;
    /// <summary>
    /// Used as the filter in all three queries.
    /// </summary>
    int iIdSoust   = -1;
    /// <summary>
    /// Used only as the combo value preselected on load.
    /// </summary>
    int iIdMat     = -1;
    //***
    public ItemListForm4(int _iIdSoust,int _iIdMat, bool _bAdd )
    {
        InitializeComponent();
        iIdSoust=_iIdSoust;
        iIdMat = _iIdMat;
        bAdd=_bAdd;
    }
    //f(x) Load
    private void frmLoad(object sender, EventArgs e)
    {
        dataGrid.UseBorderSelectedRow      = AppSettings.App_UseBorderSelectedRow;
        dataGrid.UseAlternateRowsCellsStyle= AppSettings.App_AlternateRowsStyle;

        // Must run before the grid loads, because both grid queries bind the combo's SelectedValue
        // as @iIdSmena.
        loadComboSmena();

        if (bAdd)
        {
            nactiSrot();  //vychozi hodnoty    
        }
        else
        {
            nactiSrotZmena();
        }

        ValueHelpers.setColumnsWidth(dataGrid, false, 55, true,false);
        Pismo.ZmenaPisma(this);    //Prenastaveni pisma
    }
    //f(x) loadComboSmena
    private void loadComboSmena()
    {
        AdoSQLite Ado = new AdoSQLite();        // Nova instance. Ado.
        Ado.SetQuery    = "SELECT * from sotuzeni_individualni where iIdSoust = @iIdSoust ORDER BY iSmena ASC";
        Ado.AddParameter("@iIdSoust", iIdSoust);
        //***
        DataTable dt = Ado.ReturnDataTable();
        sourceComboBox.DataSource         = dt;
        sourceComboBox.DisplayMember      = dt.Columns[1].ToString();     //co vidim
        sourceComboBox.ValueMember        = dt.Columns[0].ToString();     //co je ukryte
        // If no row has this value (for example the default -1), SelectedValue is null and the
        // first row is picked instead. An empty table leaves nothing selected.
        sourceComboBox.SelectedValue      = iIdMat;

        if (sourceComboBox.SelectedValue == null && dt.Rows.Count > 0)
        {
            sourceComboBox.SelectedIndex = 0;
        }
    }
    //f(x) novy srot
    private void nactiSrot()
    {
        AdoSQLite Ado = new AdoSQLite();        // Nova instance. Ado.
        // Rows whose iIdSmena is 0 come back for every selection. Selecting 3 returns the rows
        // with iIdSmena 0 and 3.
        Ado.SetQuery = "SELECT * from soustruzeni_ceny WHERE iIdSoust=@iIdSoust AND iIdSmena in(0,@iIdSmena)";
        Ado.AddParameter("@iIdSoust", iIdSoust);
        Ado.AddParameter("@iIdSmena", sourceComboBox.SelectedValue);

        dataGrid.DataSource = Ado.ReturnDataTable();
    }
    //f(x) Editace Ceny
    private void nactiSrotZmena()
    {
        AdoSQLite Ado = new AdoSQLite();        // Nova instance. Ado.
        Ado.SetQuery    = "SELECT * from sotuzeni_individualni_ceny WHERE iIdSoust=@iIdSoust AND  iIdSmena in(0,@iIdSmena)";
        Ado.AddParameter("@iIdSmena", sourceComboBox.SelectedValue);
        Ado.AddParameter("@iIdSoust", iIdSoust);
        //***
        dataGrid.DataSource     = Ado.ReturnDataTable();   
    }
    //*** f(x) Event zmena smeny
    private void cmbSmenyChange(object sender, EventArgs e)
    {
        if (bAdd)
        {
            nactiSrot();  //vychozi hodnoty    
        }
        else
        {
            nactiSrotZmena();
        }

        ValueHelpers.setColumnsWidth(dataGrid, false, 55, true,false);
    }
    //f(x) vyber radku
    private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // A negative RowIndex is the column header, so only data rows confirm.
        if (e.RowIndex < 0)
        {
            return;
        }
        DialogResult = DialogResult.OK;
        Close();
    }
    //f(x) editace cen
    private void btnEdit_Click(object sender, EventArgs e)
    {
        // Stops when HlaskaONeregModulu returns false for the Soustruzeni module.
        if (!ValueHelpers.HlaskaONeregModulu(ModulyProg.ModulyProgramu.Soustruzeni.ToString()))
        {
            return;
        }
        // Nothing to edit if the combo has no selection, as happens when its table is empty.
        if (sourceComboBox.SelectedValue == null)
        {
            return;
        }
        // The combo's value comes from its table's first column and is parsed as an int.
        frmSoustruzeniEdit frmEdit = new frmSoustruzeniEdit(iIdSoust, int.Parse(sourceComboBox.SelectedValue.ToString()));
        frmEdit.StartPosition = FormStartPosition.CenterParent;
        frmEdit.ShowDialog();
        // The grid reloads only when the edit dialog reports a change.
        if (frmEdit.bZmena)
        {
            dataChanged = frmEdit.bZmena;
            cmbSmenyChange(null, null);
        }
    }
    //f(x) Escape zavre frm
    private void frmKeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle value1Style = new DataGridViewCellStyle();
        DataGridViewCellStyle value2Style = new DataGridViewCellStyle();
        DataGridViewCellStyle value3Style = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemListForm4));
        lblSmena = new Label();
        sourceComboBox = new MyComboBox();
        dataGrid = new MyDataGridView();
        colId = new DataGridViewTextBoxColumn();
        colName = new DataGridViewTextBoxColumn();
        colValue1 = new DataGridViewTextBoxColumn();
        colValue2 = new DataGridViewTextBoxColumn();
        colValue3 = new DataGridViewTextBoxColumn();
        btnEdit = new MyButton();
        imageList = new ImageList(components);
        ((ISupportInitialize)dataGrid).BeginInit();
        SuspendLayout();
        //
        // lblSmena
        //
        lblSmena.AutoSize = true;
        lblSmena.Location = new Point(9, 12);
        lblSmena.Name = StringResolver.ResolveString(-1194232373);
        lblSmena.Size = new Size(51, 13);
        lblSmena.TabIndex = 5;
        lblSmena.Text = StringResolver.ResolveString(-1194302811);
        //
        // sourceComboBox
        //
        sourceComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        sourceComboBox.BorderColor = Color.Black;
        sourceComboBox.BorderStyle = ButtonBorderStyle.Solid;
        sourceComboBox.CrossDisabled = false;
        sourceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        sourceComboBox.FormattingEnabled = true;
        sourceComboBox.Location = new Point(100, 9);
        sourceComboBox.Name = StringResolver.ResolveString(-1194303154);
        sourceComboBox.Size = new Size(219, 21);
        sourceComboBox.TabIndex = 4;
        sourceComboBox.SelectedIndexChanged += new EventHandler(cmbSmenyChange);
        //
        // dataGrid
        //
        dataGrid.AllowUserToAddRows = false;
        dataGrid.AllowUserToDeleteRows = false;
        dataGrid.AllowUserToResizeColumns = false;
        dataGrid.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.Gainsboro;
        dataGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
        dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGrid.Columns.AddRange(new DataGridViewColumn[] {
            colId,
            colName,
            colValue1,
            colValue2,
            colValue3});
        dataGrid.CustomBackColorForAlternateRow = Color.Gainsboro;
        dataGrid.CustomSelectionBackColor = Color.Silver;
        dataGrid.CustomSelectionForeColor = Color.Black;
        defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        defaultStyle.BackColor = SystemColors.Window;
        defaultStyle.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        defaultStyle.ForeColor = SystemColors.ControlText;
        defaultStyle.SelectionBackColor = SystemColors.Highlight;
        defaultStyle.SelectionForeColor = SystemColors.HighlightText;
        defaultStyle.WrapMode = DataGridViewTriState.True;
        dataGrid.DefaultCellStyle = defaultStyle;
        dataGrid.DrawString = StringResolver.ResolveString(-1194230927);
        dataGrid.Location = new Point(2, 36);
        dataGrid.MultiSelect = false;
        dataGrid.Name = StringResolver.ResolveString(-1194303111);
        dataGrid.ReadOnly = true;
        dataGrid.RowHeadersVisible = false;
        dataGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGrid.Size = new Size(341, 172);
        dataGrid.TabIndex = 3;
        dataGrid.UseAlternateRowsCellsStyle = true;
        dataGrid.UseBorderSelectedCell = false;
        dataGrid.UseBorderSelectedRow = true;
        dataGrid.UseClearSelection = false;
        dataGrid.UseCustomSelection = false;
        dataGrid.UsePaintBackground = false;
        dataGrid.CellDoubleClick += new DataGridViewCellEventHandler(dataGrid_CellDoubleClick);
        //
        // colId
        //
        colId.DataPropertyName = StringResolver.ResolveString(-1194237917);
        colId.HeaderText = StringResolver.ResolveString(-1194245091);
        colId.Name = StringResolver.ResolveString(-1194230051);
        colId.ReadOnly = true;
        colId.Visible = false;
        //
        // colName
        //
        colName.DataPropertyName = StringResolver.ResolveString(-1194303116);
        colName.HeaderText = StringResolver.ResolveString(-1194303116);
        colName.Name = StringResolver.ResolveString(-1194303130);
        colName.ReadOnly = true;
        //
        // colValue1
        //
        colValue1.DataPropertyName = StringResolver.ResolveString(-1194303212);
        value1Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        value1Style.Format = StringResolver.ResolveString(-1194243899);
        colValue1.DefaultCellStyle = value1Style;
        colValue1.HeaderText = StringResolver.ResolveString(-1194303176);
        colValue1.Name = StringResolver.ResolveString(-1194303027);
        colValue1.ReadOnly = true;
        //
        // colValue2
        //
        colValue2.DataPropertyName = StringResolver.ResolveString(-1194302987);
        value2Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        value2Style.Format = StringResolver.ResolveString(-1194230072);
        colValue2.DefaultCellStyle = value2Style;
        colValue2.HeaderText = StringResolver.ResolveString(-1194303007);
        colValue2.Name = StringResolver.ResolveString(-1194303083);
        colValue2.ReadOnly = true;
        //
        // colValue3
        //
        colValue3.DataPropertyName = StringResolver.ResolveString(-1194303099);
        value3Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        value3Style.Format = StringResolver.ResolveString(-1194244767);
        colValue3.DefaultCellStyle = value3Style;
        colValue3.HeaderText = StringResolver.ResolveString(-1194303056);
        colValue3.Name = StringResolver.ResolveString(-1194303405);
        colValue3.ReadOnly = true;
        //
        // btnEdit
        //
        btnEdit.BackColor = Color.Gainsboro;
        btnEdit.ImageIndex = 0;
        btnEdit.ImageList = imageList;
        btnEdit.Location = new Point(322, 9);
        btnEdit.Name = StringResolver.ResolveString(-1194259385);
        btnEdit.RoundCorners = Corners.All;
        btnEdit.Size = new Size(21, 21);
        btnEdit.TabIndex = 6;
        btnEdit.Click += new EventHandler(btnEdit_Click);
        //
        // imageList
        //
        imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        imageList.TransparentColor = Color.Transparent;
        imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194248604));
        //
        // ItemListForm4
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(346, 209);
        Controls.Add(btnEdit);
        Controls.Add(lblSmena);
        Controls.Add(sourceComboBox);
        Controls.Add(dataGrid);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(362, 248);
        Name = StringResolver.ResolveString(-1194303422);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringResolver.ResolveString(-1194303363);
        Load += new EventHandler(frmLoad);
        KeyUp += new KeyEventHandler(frmKeyUp);
        ((ISupportInitialize)dataGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
