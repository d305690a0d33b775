/*
 * Shows two read-only report grids on a tabbed form, filled from a SQLite database through
 * tpv.AdoSQLite, and offers printing, print preview, xlsx and csv export of whichever grid is on
 * the active tab. On load, each tab's combo box is bound to a name-ordered table, and the optional
 * constructor values preselect an entry. Each selection change rebuilds that tab's grid from a
 * three-table result set. Tab index 0 holds cbPrikazy and dataGridView2; index 1 holds cbxeqtabnut
 * and dataGridView1. The print and export handlers use the same mapping.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TpvControls;
using System.Drawing;
using tpv;

public sealed class ReportForm : Form
{
    private System.ComponentModel.IContainer components = null;
    private MyDataGridView dataGridView1;
    private MyComboBox cbxeqtabnut;
    private TabControl tabControl1;
    private TabPage tabPage2;
    private Label label2;
    private TabPage tabPage1;
    private Label label1;
    private MyDataGridView dataGridView2;
    private MyComboBox cbPrikazy;
    private MenuStrip eqmenu;
    private ToolStripMenuItem nazevToolStripMenuItem;
    private ToolStripMenuItem tiskToolStripMenuItem;
    private ToolStripMenuItem nahledToolStripMenuItem;
    private ToolStripMenuItem exportToolStripMenuItem;
    private ToolStripMenuItem hiddenExport1ToolStripMenuItem;
    private ToolStripMenuItem xlsxToolStripMenuItem;
    private ToolStripMenuItem hiddenExport2ToolStripMenuItem;
    private ToolStripMenuItem csvToolStripMenuItem;
    private ToolStripMenuItem napovedaToolStripMenuItem;
    private ToolStripMenuItem zavritToolStripMenuItem;
    private ToolStripMenuItem extraToolStripMenuItem;
    private MylblGradient lblTitle;

    /// <summary>
    /// Value to preselect in cbxeqtabnut on load; the empty string means no preselection.
    /// </summary>
    private string parobj = string.Empty;
    /// <summary>
    /// Value to preselect in cbPrikazy on load; the empty string means no preselection.
    /// </summary>
    private string parniz = string.Empty;
    private string modullang = tpv.ModulyProg.ModulyProgramu.Eq.ToString();
    /// <summary>
    /// Module number passed to HlaskaONeregModulu before every print or export; when that check
    /// returns false, the action is skipped.
    /// </summary>
    private int modul = 26;

    public ReportForm()
    {
        InitializeComponent();
    }

    public ReportForm(string obj, string niz)
    {
        InitializeComponent();
        this.parniz = niz;
        this.parobj = obj;
    }

    /// <summary>
    /// A tb of 1 opens the page holding cbxeqtabnut and dataGridView1; any other value keeps page
    /// 0.
    /// </summary>
    public ReportForm(string obj, string niz, int tb)
    {
        InitializeComponent();
        this.parniz = niz;
        this.parobj = obj;

        if (tb == 1)
        {
            tabControl1.SelectedIndex = 1;
        }
    }

    /// <summary>
    /// Binds both combo boxes and fills their grids, then applies the font change to the whole
    /// form, so it runs after every grid column has been created.
    /// </summary>
    private void ReportForm_Load(object sender, EventArgs e)
    {
        eqmenu.Renderer = new MyToolStripRenderer(true);
        
        tpv.AdoSQLite x = new tpv.AdoSQLite();
        x.SetQuery = App.DBstring.SqlSelectAllTableOrderByAzTxt("equipObj", "name"); ;

        System.Data.DataTable dt1 = x.ReturnDataTable();

        cbxeqtabnut.DataSource = dt1;
        // The first column of the result serves as both display text and value, so SelectedValue
        // equals the shown name.
        cbxeqtabnut.DisplayMember = dt1.Columns[0].ToString();
        cbxeqtabnut.ValueMember = dt1.Columns[0].ToString();

        // Selecting a value that is already at index 0 leaves the index unchanged, so no
        // SelectedIndexChanged fires; the handler is then called directly to fill the grid.
        if (parobj != string.Empty)
        {
            cbxeqtabnut.SelectedValue = parobj;

            if (cbxeqtabnut.SelectedIndex == 0)

                cbxeqtabnut_SelectedIndexChanged(null, null);

        }
        else
        {
            // Without a preset value, the first item is shown filled; any other index is reset to
            // -1, which leaves the grid empty because the handler returns on empty text.
            if (cbxeqtabnut.SelectedIndex == 0)

            //nabídne se první položka
            cbxeqtabnut_SelectedIndexChanged(null, null);

            else

                cbxeqtabnut.SelectedIndex = -1;

        }

        x = new tpv.AdoSQLite();
        x.SetQuery = App.DBstring.SqlSelectAllTableOrderByAzTxt("equiputy", "name"); ;

        System.Data.DataTable dt2 = x.ReturnDataTable();

        cbPrikazy.DataSource = dt2;
        cbPrikazy.DisplayMember = dt2.Columns[0].ToString();
        cbPrikazy.ValueMember = dt2.Columns[0].ToString();

        // Same preselection rules as for cbxeqtabnut above, applied to the second tab.
        if (parniz != string.Empty)
        {
            cbPrikazy.SelectedValue = parniz;

            if (cbPrikazy.SelectedIndex == 0)

                cbPrikazy_SelectedIndexChanged(null, null);

        }
        else
        {
            if (cbPrikazy.SelectedIndex == 0)

            //nabídne se první položka
            cbPrikazy_SelectedIndexChanged(null, null);

            else

                cbPrikazy.SelectedIndex = -1;

        }


        tpv.Pismo.ZmenaPisma(this);
    }

    /// <summary>
    /// Rebuilds dataGridView1 for the selected entry: one column per row of the first table, one
    /// grid row per row of the second table, then values from the third table placed where row and
    /// column match.
    /// </summary>
    private void cbxeqtabnut_SelectedIndexChanged(object sender, EventArgs e)
    {
        dataGridView1.Rows.Clear();
        dataGridView1.Columns.Clear();

        // With nothing selected, the DropDownList text is empty and the grid stays cleared.
        if (cbxeqtabnut.Text == string.Empty)
        {
            return;
        }

        tpv.AdoSQLite x = new tpv.AdoSQLite();
        // Three queries are set in sequence and parameter @new is bound; ReturnDataSet yields
        // their results as Tables[0], [1] and [2].
        x.SetQuery = App.DBstring.SqlSelect("equipUty.*, equipObj.equipObj_FK");
        x.SetQuery = App.DBstring.SqlLeftJoinWhere("equipObj", "equipUty", "equipUty_FK", "equipObj_PK","equipObj_FK = @new");
        x.SetQuery = App.DBstring.SqlSelect("equipHodnoty.equipObj_FK, equipHodnoty.equipUty_FK, equipHodnoty.equipHodnoty_PK, equipHodnoty.lastvalueint, equipHodnoty.lastvaluefloat","ASC");
        // The parameter is upper-cased, while the column headers below use the lower-cased value.
        x.AddParameter("new", cbxeqtabnut.SelectedValue.ToString().ToUpper());

        System.Data.DataSet dg = x.ReturnDataSet();

        // If either of the first two tables is empty, no columns are added and the grid stays
        // cleared.
        if (dg.Tables[0].Rows.Count == 0 || dg.Tables[1].Rows.Count == 0)
            return;

        //vložení sloupečků
        dataGridView1.Columns.Add("num", tpv.Translate.LngM("68", "Index"));
        dataGridView1.Columns.Add("neco", tpv.Translate.LngM("81", "Datum"));
        dataGridView1.Columns["num"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridView1.Columns["neco"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

        for (int i = 0; i < dg.Tables[0].Rows.Count; i++)
        {
            // The column name is "eqUty_" plus the first field, and the third-table loop finds
            // columns by that exact name. For example, first field 5 gives column "eqUty_5".
            dataGridView1.Columns.Add("eqUty_" + dg.Tables[0].Rows[i][0].ToString(), cbxeqtabnut.SelectedValue.ToString().ToLower() + dg.Tables[0].Rows[i][0].ToString());
            dataGridView1.Columns["eqUty_" + dg.Tables[0].Rows[i][0].ToString()].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }

        //vložení řádků pro moduly
        dataGridView1.Rows.Add(dg.Tables[1].Rows.Count);

        for (int i = 0; i < dg.Tables[1].Rows.Count; i++)
        {
            // Grid column 0 ("num") receives the first field; RadekVYDG later searches this
            // column.
            dataGridView1["num", i].Value = dg.Tables[1].Rows[i][0].ToString();
            dataGridView1["neco", i].Value = dg.Tables[1].Rows[i][1].ToString();
        }
                
        System.Data.DataTable dtHodnoty = dg.Tables[2];
        
        // Each third-table row is equipObj_FK, equipUty_FK, equipHodnoty_PK, lastvalueint,
        // lastvaluefloat. For example, row (5, 2, 17, 10, 3.5) finds the grid row showing "2" and
        // writes "10, 3.5" into column "eqUty_5". Field 0 must name a column created above, or the
        // named-column indexer throws.
        for (int i = 0; i < dtHodnoty.Rows.Count; i++)
        {
            int idRadekDG = this.RadekVYDG(dtHodnoty.Rows[i][1].ToString());

            // Rows whose key matches no grid row are skipped.
            if (idRadekDG != -1)
            {
                dataGridView1["eqUty_" + dtHodnoty.Rows[i][0].ToString(), idRadekDG].Value = dtHodnoty.Rows[i][3].ToString() + ", " + dtHodnoty.Rows[i][4].ToString();
            }
        }

        // Switches to tab 1 so that dataGridView1 is on the shown page while setColumnsWidth runs,
        // then restores the tab the user had open.
        int puvIndex = tabControl1.SelectedIndex;

        tabControl1.SelectedIndex = 1;

        tpv.ValueHelpers.setColumnsWidth(dataGridView1, false, 55, true, false);

        if (puvIndex != tabControl1.SelectedIndex)
            tabControl1.SelectedIndex = puvIndex;
    }

    /// <summary>
    /// Returns the index of the first dataGridView1 row whose column-0 formatted text equals it, or
    /// -1. With duplicate keys, the first row wins; the scan is linear in the row count.
    /// </summary>
    private int RadekVYDG(string it)
    {
        for (int i = 0; i < dataGridView1.Rows.Count; i++)
        {
            if (dataGridView1[0, i].FormattedValue.ToString() == it)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Same lookup as RadekVYDG, applied to dataGridView2.
    /// </summary>
    private int RadekVYPrikazy(string it)
    {
        for (int i = 0; i < dataGridView2.Rows.Count; i++)
        {
            if (dataGridView2[0, i].FormattedValue.ToString() == it)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Builds dataGridView2 the same way as the cbxeqtabnut handler. Here the parameter and the
    /// headers use the selected value unchanged, and there is no tab switch before sizing.
    /// </summary>
    private void cbPrikazy_SelectedIndexChanged(object sender, EventArgs e)
    {
        dataGridView2.Rows.Clear();
        dataGridView2.Columns.Clear();

        if (cbPrikazy.Text == string.Empty)
        {
            return;
        }

        tpv.AdoSQLite x = new tpv.AdoSQLite();
        x.SetQuery = App.DBstring.SqlSelect("equipCommand.*, equipCommObj.equipComm_FK");
        x.SetQuery = App.DBstring.SqlLeftJoinWhere("equipCommand", "equipCommObj", "equipCommand_FK", "equipComm_PK", "equipComm_FK = @new");
        // The third query returns all equipCommObj columns, so fields 0, 1, 3 and 4 below depend
        // on that table's column order.
        x.SetQuery = App.DBstring.SqlSelect("equipCommObj.*", "ASC");
        x.AddParameter("new", cbPrikazy.SelectedValue.ToString());

        System.Data.DataSet dg = x.ReturnDataSet();

        if (dg.Tables[0].Rows.Count == 0 || dg.Tables[1].Rows.Count == 0)
            return;

        //vložení sloupečků
        dataGridView2.Columns.Add("num", tpv.Translate.LngM("68", "Index"));
        dataGridView2.Columns.Add("neco", tpv.Translate.LngM("81", "Datum"));
        dataGridView2.Columns["num"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridView2.Columns["neco"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

        for (int i = 0; i < dg.Tables[0].Rows.Count; i++)
        {
            dataGridView2.Columns.Add("eqUty_" + dg.Tables[0].Rows[i][0].ToString(), cbPrikazy.SelectedValue.ToString() + dg.Tables[0].Rows[i][0].ToString());
            dataGridView2.Columns["eqUty_" + dg.Tables[0].Rows[i][0].ToString()].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }

        //vložení řádků pro moduly
        dataGridView2.Rows.Add(dg.Tables[1].Rows.Count);

        for (int i = 0; i < dg.Tables[1].Rows.Count; i++)
        {
            dataGridView2["num", i].Value = dg.Tables[1].Rows[i][0].ToString();
            dataGridView2["neco", i].Value = dg.Tables[1].Rows[i][1].ToString();
        }

        System.Data.DataTable dtHodnoty = dg.Tables[2];

        for (int i = 0; i < dtHodnoty.Rows.Count; i++)
        {
            int idRadekDG = this.RadekVYPrikazy(dtHodnoty.Rows[i][1].ToString());

            if (idRadekDG != -1)
            {
                dataGridView2["eqUty_" + dtHodnoty.Rows[i][0].ToString(), idRadekDG].Value = dtHodnoty.Rows[i][3].ToString() + ", " + dtHodnoty.Rows[i][4].ToString();
            }
        }

        tpv.ValueHelpers.setColumnsWidth(dataGridView2, false, 55, true, false);
    }

    /// <summary>
    /// Click handler for the print item: prints without preview.
    /// </summary>
    private void tiskDGV(object sender, EventArgs e)
    {
        this.TiskDGV(false);
    }

    /// <summary>
    /// Click handler for the preview item.
    /// </summary>
    private void tiskDGValtPre(object sender, EventArgs e)
    {
        this.TiskDGV(true);
    }

    /// <summary>
    /// Prints or previews a copy of the grid on the active tab, so the printer's settings never
    /// touch the visible grid. The subtitle names the matching combo box text.
    /// </summary>
    private void TiskDGV(bool toPre)
    {
        //kontrola zda modul je aktivováno
        if (!tpv.ValueHelpers.HlaskaONeregModulu(modul))
            return;
            
        // This instance is replaced by the copy in both branches below.
        System.Windows.Forms.DataGridView dgv = new System.Windows.Forms.DataGridView();

        if (tabControl1.SelectedIndex == 0)
        {
            dgv = tpv.ValueHelpers.CopyDataGridView(dataGridView2);
        }
        else
        {
            dgv = tpv.ValueHelpers.CopyDataGridView(dataGridView1);
        }

        tpv.DGVPrinter printer = new tpv.DGVPrinter();
        printer.Title = this.Text;

        string subTit = ""; ;

        if (tabControl1.SelectedIndex == 0)
        {
            subTit = tpv.Translate.LngM("104", "Nut") + ": " + cbPrikazy.Text;
        }
        else
        {
            subTit = tpv.Translate.LngM("104", "Nut") + ": " + cbxeqtabnut.Text;
        }

        printer.SubTitle = subTit;

        // Landscape, page numbers of the form "x of y" in the header and natural column widths
        // give a fixed report layout, independent of the user's printer defaults.
        printer.PageSettings.Landscape = true;
        printer.SubTitleAlignment = StringAlignment.Near;
        printer.SubTitleSpacing = 15;
        printer.SubTitleFont = new System.Drawing.Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point);
        printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
        printer.PageNumbers = true;
        printer.PageNumberInHeader = true;
        printer.ShowTotalPageNumber = true;
        printer.PorportionalColumns = false;
        printer.HeaderCellAlignment = StringAlignment.Near;

        printer.Footer = tpv.Translate.LngM("82", "Uživatel");
        printer.FooterSpacing = 15;
        printer.FooterFont = new System.Drawing.Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point);

        printer.TitleFont = new System.Drawing.Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Point);

        // A true toPre calls PrintPreviewNoDisplay; otherwise the copy is printed.
        if (toPre == true)
        {
            printer.PrintPreviewNoDisplay(dgv);
        }
        else
        {
            printer.PrintDataGridView(dgv);
        }
    }

    /// <summary>
    /// Exports the active tab's grid to xlsx, with the combo box text as a single header entry in
    /// the dictionary.
    /// </summary>
    private void xlsx(object sender, EventArgs e)
    {
        //kontrola zda modul je aktivováno
        if (!tpv.ValueHelpers.HlaskaONeregModulu(modul))
            return;
        
        try
        {
            tpv.ExporToOXML t1 = new tpv.ExporToOXML();
            t1.Nazev = this.Text;
            t1.EnableWrapText = true;

            Dictionary<string, string> dic = new Dictionary<string, string>();
            
            if (tabControl1.SelectedIndex == 0)
            {
                dic.Add(tpv.Translate.LngM("104", "Nut") + ": ", cbPrikazy.Text);
                t1.ExportDoXlsx(dic, dataGridView2, true, false);
            }
            else
            {
                dic.Add(tpv.Translate.LngM("104", "Nut") + ": ", cbxeqtabnut.Text);
                t1.ExportDoXlsx(dic, dataGridView1, true, false);
            }
        }
        catch (Exception ex)
        {
            tpv.ErrToLog z = new tpv.ErrToLog(ex, this.Text, true, App.LngMesDialog.IsNotLngEng());
        }
    }

    /// <summary>
    /// Exports the active tab's grid to csv, passing the combo box text along with it.
    /// </summary>
    private void CsvExp(object sender, EventArgs e)
    {
        //kontrola zda modul je aktivováno
        if (!tpv.ValueHelpers.HlaskaONeregModulu(modul))
            return;
        
        try
        {
            tpv.ExportToCsv etc = new tpv.ExportToCsv();
            etc.Nazev = this.Text;

            if (tabControl1.SelectedIndex == 0)
            {
                etc.Exportuj(dataGridView2, cbPrikazy.Text, false, false);
            }
            else
            {
                etc.Exportuj(dataGridView1, cbxeqtabnut.Text, false, false);
            }
        }
        catch (Exception ex)
        {
            tpv.ErrToLog z = new tpv.ErrToLog(ex, this.Text, true, App.LngMesDialog.IsNotLngEng());
        }
    }

    /// <summary>
    /// Opens help topic "128".
    /// </summary>
    private void napoveda(object sender, EventArgs e)
    {
        new tpv.Napoveda("128");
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
    /// Designer layout. tabPage1 ("Příkazy") is added to tabControl1 before tabPage2, so it is
    /// index 0 regardless of its TabIndex value. Two export items, Zavřít and Nastavení, are
    /// hidden. Both combo boxes are DropDownList, so no free text can be typed.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
        this.dataGridView1 = new MyDataGridView();
        this.cbxeqtabnut = new MyComboBox();
        this.tabControl1 = new TabControl();
        this.tabPage1 = new TabPage();
        this.label1 = new Label();
        this.dataGridView2 = new MyDataGridView();
        this.cbPrikazy = new MyComboBox();
        this.tabPage2 = new TabPage();
        this.label2 = new Label();
        this.eqmenu = new MenuStrip();
        this.nazevToolStripMenuItem = new ToolStripMenuItem();
        this.tiskToolStripMenuItem = new ToolStripMenuItem();
        this.nahledToolStripMenuItem = new ToolStripMenuItem();
        this.exportToolStripMenuItem = new ToolStripMenuItem();
        this.hiddenExport1ToolStripMenuItem = new ToolStripMenuItem();
        this.xlsxToolStripMenuItem = new ToolStripMenuItem();
        this.hiddenExport2ToolStripMenuItem = new ToolStripMenuItem();
        this.csvToolStripMenuItem = new ToolStripMenuItem();
        this.napovedaToolStripMenuItem = new ToolStripMenuItem();
        this.zavritToolStripMenuItem = new ToolStripMenuItem();
        this.extraToolStripMenuItem = new ToolStripMenuItem();
        this.lblTitle = new MylblGradient();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
        this.tabPage2.SuspendLayout();
        this.eqmenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = Color.Gainsboro;
        this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.Control;
        dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.CustomBackColorForAlternateRow = Color.Gainsboro;
        this.dataGridView1.CustomSelectionBackColor = Color.Silver;
        this.dataGridView1.CustomSelectionForeColor = Color.Black;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Window;
        dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
        this.dataGridView1.DrawString = "";
        this.dataGridView1.Location = new Point(3, 46);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = "dataGridView1";
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = SystemColors.Control;
        dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
        this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
        this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new Size(786, 424);
        this.dataGridView1.TabIndex = 0;
        this.dataGridView1.UseAlternateRowsCellsStyle = true;
        this.dataGridView1.UseBorderSelectedCell = false;
        this.dataGridView1.UseBorderSelectedRow = true;
        this.dataGridView1.UseClearSelection = false;
        this.dataGridView1.UseCustomSelection = false;
        this.dataGridView1.UsePaintBackground = false;
        // 
        // cbxeqtabnut
        // 
        this.cbxeqtabnut.BorderColor = Color.Black;
        this.cbxeqtabnut.BorderStyle = ButtonBorderStyle.Solid;
        this.cbxeqtabnut.CrossDisabled = false;
        this.cbxeqtabnut.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbxeqtabnut.FormattingEnabled = true;
        this.cbxeqtabnut.Location = new Point(108, 16);
        this.cbxeqtabnut.Name = "cbxeqtabnut";
        this.cbxeqtabnut.Size = new Size(121, 21);
        this.cbxeqtabnut.TabIndex = 1;
        this.cbxeqtabnut.SelectedIndexChanged += new EventHandler(this.cbxeqtabnut_SelectedIndexChanged);
        // 
        // tabControl1
        // 
        this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.ItemSize = new Size(100, 18);
        this.tabControl1.Location = new Point(3, 30);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new Size(800, 496);
        this.tabControl1.TabIndex = 2;
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = SystemColors.Control;
        this.tabPage1.Controls.Add(this.label1);
        this.tabPage1.Controls.Add(this.dataGridView2);
        this.tabPage1.Controls.Add(this.cbPrikazy);
        this.tabPage1.Location = new Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new Padding(3);
        this.tabPage1.Size = new Size(792, 470);
        this.tabPage1.TabIndex = 1;
        this.tabPage1.Text = "Příkazy";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(6, 19);
        this.label1.Name = "label1";
        this.label1.Size = new Size(82, 13);
        this.label1.TabIndex = 5;
        this.label1.Text = "Nut";
        // 
        // dataGridView2
        // 
        this.dataGridView2.AllowUserToAddRows = false;
        this.dataGridView2.AllowUserToDeleteRows = false;
        this.dataGridView2.AllowUserToResizeRows = false;
        dataGridViewCellStyle5.BackColor = Color.Gainsboro;
        this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
        this.dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle6.BackColor = SystemColors.Control;
        dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
        this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
        this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView2.CustomBackColorForAlternateRow = Color.Gainsboro;
        this.dataGridView2.CustomSelectionBackColor = Color.Silver;
        this.dataGridView2.CustomSelectionForeColor = Color.Black;
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle7.BackColor = SystemColors.Window;
        dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
        this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle7;
        this.dataGridView2.DrawString = "";
        this.dataGridView2.Location = new Point(3, 46);
        this.dataGridView2.MultiSelect = false;
        this.dataGridView2.Name = "dataGridView2";
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle8.BackColor = SystemColors.Control;
        dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
        this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
        this.dataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView2.Size = new Size(786, 421);
        this.dataGridView2.TabIndex = 3;
        this.dataGridView2.UseAlternateRowsCellsStyle = true;
        this.dataGridView2.UseBorderSelectedCell = false;
        this.dataGridView2.UseBorderSelectedRow = true;
        this.dataGridView2.UseClearSelection = false;
        this.dataGridView2.UseCustomSelection = false;
        this.dataGridView2.UsePaintBackground = false;
        // 
        // cbPrikazy
        // 
        this.cbPrikazy.BorderColor = Color.Black;
        this.cbPrikazy.BorderStyle = ButtonBorderStyle.Solid;
        this.cbPrikazy.CrossDisabled = false;
        this.cbPrikazy.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbPrikazy.FormattingEnabled = true;
        this.cbPrikazy.Location = new Point(108, 16);
        this.cbPrikazy.Name = "cbPrikazy";
        this.cbPrikazy.Size = new Size(121, 21);
        this.cbPrikazy.TabIndex = 4;
        this.cbPrikazy.SelectedIndexChanged += new EventHandler(this.cbPrikazy_SelectedIndexChanged);
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = SystemColors.Control;
        this.tabPage2.Controls.Add(this.label2);
        this.tabPage2.Controls.Add(this.dataGridView1);
        this.tabPage2.Controls.Add(this.cbxeqtabnut);
        this.tabPage2.Location = new Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new Padding(3);
        this.tabPage2.Size = new Size(792, 470);
        this.tabPage2.TabIndex = 0;
        this.tabPage2.Text = "Objekty";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new Point(6, 19);
        this.label2.Name = "label2";
        this.label2.Size = new Size(82, 13);
        this.label2.TabIndex = 2;
        this.label2.Text = "Nut";
        // 
        // eqmenu
        // 
        this.eqmenu.AutoSize = false;
        this.eqmenu.Items.AddRange(new ToolStripItem[] {
            this.nazevToolStripMenuItem,
            this.tiskToolStripMenuItem,
            this.nahledToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.napovedaToolStripMenuItem,
            this.zavritToolStripMenuItem,
            this.extraToolStripMenuItem});
        this.eqmenu.Location = new Point(0, 0);
        this.eqmenu.Name = "eqmenu";
        this.eqmenu.Size = new Size(802, 24);
        this.eqmenu.TabIndex = 74;
        this.eqmenu.Text = "eqmenu";
        // 
        // nazevToolStripMenuItem
        // 
        this.nazevToolStripMenuItem.AutoSize = false;
        this.nazevToolStripMenuItem.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        this.nazevToolStripMenuItem.Name = "nazevToolStripMenuItem";
        this.nazevToolStripMenuItem.Size = new Size(130, 20);
        this.nazevToolStripMenuItem.Tag = "nazev";
        this.nazevToolStripMenuItem.Text = "Vybavení";
        // 
        // tiskToolStripMenuItem
        // 
        this.tiskToolStripMenuItem.Image = ((Image)(resources.GetObject("tiskToolStripMenuItem.Image")));
        this.tiskToolStripMenuItem.ImageTransparentColor = Color.Magenta;
        this.tiskToolStripMenuItem.Name = "tiskToolStripMenuItem";
        this.tiskToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
        this.tiskToolStripMenuItem.Size = new Size(56, 20);
        this.tiskToolStripMenuItem.Text = "Tisk";
        this.tiskToolStripMenuItem.Click += new EventHandler(this.tiskDGV);
        // 
        // nahledToolStripMenuItem
        // 
        this.nahledToolStripMenuItem.Image = ImageResources.LoadBitmap088();
        this.nahledToolStripMenuItem.Name = "nahledToolStripMenuItem";
        this.nahledToolStripMenuItem.Size = new Size(73, 20);
        this.nahledToolStripMenuItem.Text = "Náhled";
        this.nahledToolStripMenuItem.Click += new EventHandler(this.tiskDGValtPre);
        // 
        // exportToolStripMenuItem
        // 
        this.exportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.hiddenExport1ToolStripMenuItem,
            this.xlsxToolStripMenuItem,
            this.hiddenExport2ToolStripMenuItem,
            this.csvToolStripMenuItem});
        this.exportToolStripMenuItem.Image = ImageResources.LoadBitmap027();
        this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
        this.exportToolStripMenuItem.Size = new Size(68, 20);
        this.exportToolStripMenuItem.Text = "Export";
        // 
        // hiddenExport1ToolStripMenuItem
        // 
        this.hiddenExport1ToolStripMenuItem.Image = ImageResources.LoadBitmap026();
        this.hiddenExport1ToolStripMenuItem.Name = "hiddenExport1ToolStripMenuItem";
        this.hiddenExport1ToolStripMenuItem.Size = new Size(249, 22);
        this.hiddenExport1ToolStripMenuItem.Text = "Export";
        this.hiddenExport1ToolStripMenuItem.Visible = false;
        // 
        // xlsxToolStripMenuItem
        // 
        this.xlsxToolStripMenuItem.Image = ImageResources.LoadBitmap127();
        this.xlsxToolStripMenuItem.Name = "xlsxToolStripMenuItem";
        this.xlsxToolStripMenuItem.Size = new Size(249, 22);
        this.xlsxToolStripMenuItem.Text = "Export do xlsx";
        this.xlsxToolStripMenuItem.Click += new EventHandler(this.xlsx);
        // 
        // hiddenExport2ToolStripMenuItem
        // 
        this.hiddenExport2ToolStripMenuItem.Image = ImageResources.LoadBitmap078();
        this.hiddenExport2ToolStripMenuItem.Name = "hiddenExport2ToolStripMenuItem";
        this.hiddenExport2ToolStripMenuItem.Size = new Size(249, 22);
        this.hiddenExport2ToolStripMenuItem.Text = "Export";
        this.hiddenExport2ToolStripMenuItem.Visible = false;
        // 
        // csvToolStripMenuItem
        // 
        this.csvToolStripMenuItem.Image = ImageResources.LoadBitmap015();
        this.csvToolStripMenuItem.Name = "csvToolStripMenuItem";
        this.csvToolStripMenuItem.Size = new Size(249, 22);
        this.csvToolStripMenuItem.Text = "Export do csv";
        this.csvToolStripMenuItem.Click += new EventHandler(this.CsvExp);
        // 
        // napovedaToolStripMenuItem
        // 
        this.napovedaToolStripMenuItem.Image = ImageResources.LoadBitmap046();
        this.napovedaToolStripMenuItem.Name = "napovedaToolStripMenuItem";
        this.napovedaToolStripMenuItem.ShortcutKeys = Keys.F1;
        this.napovedaToolStripMenuItem.Size = new Size(89, 20);
        this.napovedaToolStripMenuItem.Text = "Nápověda";
        this.napovedaToolStripMenuItem.Click += new EventHandler(this.napoveda);
        // 
        // zavritToolStripMenuItem
        // 
        this.zavritToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
        this.zavritToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.zavritToolStripMenuItem.Image = ((Image)(resources.GetObject("zavritToolStripMenuItem.Image")));
        this.zavritToolStripMenuItem.Name = "zavritToolStripMenuItem";
        this.zavritToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
        this.zavritToolStripMenuItem.Size = new Size(28, 20);
        this.zavritToolStripMenuItem.Text = "Zavřít";
        this.zavritToolStripMenuItem.Visible = false;
        // 
        // extraToolStripMenuItem
        // 
        this.extraToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
        this.extraToolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.extraToolStripMenuItem.Image = ImageResources.LoadBitmap091();
        this.extraToolStripMenuItem.Name = "extraToolStripMenuItem";
        this.extraToolStripMenuItem.Size = new Size(28, 20);
        this.extraToolStripMenuItem.Text = "Nastavení";
        this.extraToolStripMenuItem.Visible = false;
        // 
        // lblTitle
        // 
        this.lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.lblTitle.Barva1 = Color.DimGray;
        this.lblTitle.Barva2 = Color.Black;
        this.lblTitle.BarvaPera = Color.Black;
        this.lblTitle.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.lblTitle.ForeColor = Color.White;
        this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblTitle.Location = new Point(0, 0);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new Size(817, 27);
        this.lblTitle.TabIndex = 73;
        this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // ReportForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(802, 527);
        this.Controls.Add(this.eqmenu);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.tabControl1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ReportForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Nut";
        this.Load += new EventHandler(this.ReportForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        this.eqmenu.ResumeLayout(false);
        this.eqmenu.PerformLayout();
        this.ResumeLayout(false);
    }
}
