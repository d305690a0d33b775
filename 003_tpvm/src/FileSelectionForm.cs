/*
 * Lists the given drawing files in a grid, one row per file, so the user can tick the ones to add
 * and adjust values per row. On Load, each file is read through DXF_Canvas while a splash screen
 * runs on a background thread. That step fills the row's sizes, length, canvas values, hole list
 * and a 48x48 preview, and seeds a quantity of 1 plus the constructor's scale, orientation and
 * option flags. Begin-edit and end-edit share one stored value so that bad numeric edits can be
 * rolled back. The menu item closes the form with OK only if at least one row is ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class FileSelectionForm : Form
{
    private string[] filePaths;

    private double scale;

    private bool portrait;

    private bool optionOne;

    private bool optionTwo;

    private bool optionThree;

    private bool selectLayers;

    private IContainer components;

    private MenuStrip menuStrip;

    private ToolStripMenuItem addToOrderMenuItem;

    internal MyDataGridView fileGrid;

    internal DataGridViewCheckBoxColumn selectColumn;

    internal DataGridViewTextBoxColumn fileNameColumn;

    internal DataGridViewTextBoxColumn quantityColumn;

    internal DataGridViewTextBoxColumn scaleColumn;

    internal DataGridViewCheckBoxColumn portraitColumn;

    internal DataGridViewCheckBoxColumn landscapeColumn;

    internal DataGridViewTextBoxColumn widthColumn;

    internal DataGridViewTextBoxColumn heightColumn;

    internal DataGridViewTextBoxColumn lengthColumn;

    internal DataGridViewTextBoxColumn holeDiameterColumn;

    internal DataGridViewCheckBoxColumn optionOneColumn;

    internal DataGridViewCheckBoxColumn optionTwoColumn;

    internal DataGridViewCheckBoxColumn optionThreeColumn;

    internal DataGridViewTextBoxColumn holesColumn;

    internal DataGridViewTextBoxColumn commentColumn;

    private DataGridViewImageColumn previewColumn;

    /// <summary>
    /// Text of the cell being edited, written by OnCellBeginEdit and read by OnCellEndEdit, so only
    /// one edit at a time is tracked.
    /// </summary>
    private string previousCellValue = string.Empty;

    /// <summary>
    /// Only stores the arguments; the rows are built later by the Load handler.
    /// </summary>
    public FileSelectionForm(string[] filePaths, double scale, bool portrait, bool optionOne, bool optionTwo, bool optionThree, bool selectLayers)
    {
        this.InitializeComponent();
        this.filePaths = filePaths;
        this.scale = scale;
        this.portrait = portrait;
        this.optionOne = optionOne;
        this.optionTwo = optionTwo;
        this.optionThree = optionThree;
        this.selectLayers = selectLayers;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Besides layout, wires the handlers: ticking portrait or landscape flips the other cell, and
    /// validating only warns on bad input without cancelling the edit.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle quantityStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle scaleStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle widthStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle heightStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle lengthStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle holeDiameterStyle = new DataGridViewCellStyle();
        this.fileGrid = new MyDataGridView();
        this.selectColumn = new DataGridViewCheckBoxColumn();
        this.fileNameColumn = new DataGridViewTextBoxColumn();
        this.quantityColumn = new DataGridViewTextBoxColumn();
        this.scaleColumn = new DataGridViewTextBoxColumn();
        this.portraitColumn = new DataGridViewCheckBoxColumn();
        this.landscapeColumn = new DataGridViewCheckBoxColumn();
        this.widthColumn = new DataGridViewTextBoxColumn();
        this.heightColumn = new DataGridViewTextBoxColumn();
        this.lengthColumn = new DataGridViewTextBoxColumn();
        this.holeDiameterColumn = new DataGridViewTextBoxColumn();
        this.optionOneColumn = new DataGridViewCheckBoxColumn();
        this.optionTwoColumn = new DataGridViewCheckBoxColumn();
        this.optionThreeColumn = new DataGridViewCheckBoxColumn();
        this.holesColumn = new DataGridViewTextBoxColumn();
        this.commentColumn = new DataGridViewTextBoxColumn();
        this.previewColumn = new DataGridViewImageColumn();
        this.menuStrip = new MenuStrip();
        this.addToOrderMenuItem = new ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(this.fileGrid)).BeginInit();
        this.menuStrip.SuspendLayout();
        base.SuspendLayout();
        this.fileGrid.AllowUserToAddRows = false;
        this.fileGrid.AllowUserToDeleteRows = false;
        this.fileGrid.AllowUserToResizeRows = false;
        alternatingStyle.BackColor = Color.Gainsboro;
        this.fileGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
        this.fileGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        this.fileGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.fileGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			this.selectColumn,
			this.fileNameColumn,
			this.quantityColumn,
			this.scaleColumn,
			this.portraitColumn,
			this.landscapeColumn,
			this.widthColumn,
			this.heightColumn,
			this.lengthColumn,
			this.holeDiameterColumn,
			this.optionOneColumn,
			this.optionTwoColumn,
			this.optionThreeColumn,
			this.holesColumn,
			this.commentColumn,
			this.previewColumn
		});
        this.fileGrid.CustomBackColorForAlternateRow = Color.Gainsboro;
        this.fileGrid.CustomSelectionBackColor = Color.Silver;
        this.fileGrid.CustomSelectionForeColor = Color.Black;
        defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        defaultStyle.BackColor = SystemColors.Window;
        defaultStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
        defaultStyle.ForeColor = SystemColors.ControlText;
        defaultStyle.SelectionBackColor = SystemColors.Highlight;
        defaultStyle.SelectionForeColor = SystemColors.HighlightText;
        defaultStyle.WrapMode = DataGridViewTriState.True;
        this.fileGrid.DefaultCellStyle = defaultStyle;
        this.fileGrid.Dock = DockStyle.Fill;
        this.fileGrid.DrawString = "";
        this.fileGrid.EditMode = DataGridViewEditMode.EditOnEnter;
        this.fileGrid.Location = new Point(0,24);
        this.fileGrid.MultiSelect = false;
        this.fileGrid.Name = "Datagrid";
        this.fileGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.fileGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.fileGrid.Size = new Size(1030,379);
        this.fileGrid.TabIndex = 0;
        this.fileGrid.UseAlternateRowsCellsStyle = true;
        this.fileGrid.UseBorderSelectedCell = false;
        this.fileGrid.UseBorderSelectedRow = true;
        this.fileGrid.UseClearSelection = false;
        this.fileGrid.UseCustomSelection = false;
        this.fileGrid.UsePaintBackground = false;
        this.fileGrid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.OnCellBeginEdit);
        this.fileGrid.CellContentClick += new DataGridViewCellEventHandler(delegate(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == this.portraitColumn.Index)
                {
                    this.fileGrid[this.landscapeColumn.Index, e.RowIndex].Value = !ValueHelpers.ReturnBoolean(this.fileGrid[this.landscapeColumn.Index, e.RowIndex].FormattedValue.ToString(), false);
                    return;
                }
                if (e.ColumnIndex == this.landscapeColumn.Index)
                {
                    this.fileGrid[this.portraitColumn.Index, e.RowIndex].Value = !ValueHelpers.ReturnBoolean(this.fileGrid[this.portraitColumn.Index, e.RowIndex].FormattedValue.ToString(), false);
                }
            }
        });
        this.fileGrid.CellEndEdit += new DataGridViewCellEventHandler(this.OnCellEndEdit);
        this.fileGrid.CellValidating += new DataGridViewCellValidatingEventHandler(delegate(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex > 0)
            {
                if (e.RowIndex >= 0 && (e.ColumnIndex == this.widthColumn.Index || e.ColumnIndex == this.heightColumn.Index || e.ColumnIndex == this.lengthColumn.Index || e.ColumnIndex == this.scaleColumn.Index))
                {
                    string text = ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
                    if (!string.IsNullOrEmpty(text) && !ValueHelpers.IsDouble(text))
                    {
                        MessageBox.Show(Translate.LngM("Hodnota musí být numerická!","Value must be numeric!"));
                    }
                }
                else
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex == this.quantityColumn.Index)
                    {
                        string text = ValueHelpers.NullSafeToString(e.FormattedValue.ToString());
                        if (!string.IsNullOrEmpty(text) && !ValueHelpers.IsInteger(text))
                        {
                            MessageBox.Show(Translate.LngM("Hodnota musí být celé číslo!","Value must be integer!"));
                        }
                    }
                }
            }
        });
        this.selectColumn.HeaderText = "Vyberte";
        this.selectColumn.Name = "bed";
        this.fileNameColumn.HeaderText = "Název";
        this.fileNameColumn.Name = "bee";
        this.fileNameColumn.ReadOnly = true;
        quantityStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.quantityColumn.DefaultCellStyle = quantityStyle;
        this.quantityColumn.HeaderText = "Kusů";
        this.quantityColumn.Name = "bef";
        scaleStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.scaleColumn.DefaultCellStyle = scaleStyle;
        this.scaleColumn.HeaderText = "Síla";
        this.scaleColumn.Name = "beg";
        this.portraitColumn.HeaderText = "RoV";
        this.portraitColumn.Name = "beh";
        this.portraitColumn.Width = 25;
        this.landscapeColumn.HeaderText = "RoZ";
        this.landscapeColumn.Name = "bei";
        this.landscapeColumn.Width = 25;
        widthStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        widthStyle.Format = "0.00";
        this.widthColumn.DefaultCellStyle = widthStyle;
        this.widthColumn.HeaderText = "Rozměr A";
        this.widthColumn.Name = "bej";
        this.widthColumn.ReadOnly = true;
        heightStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        heightStyle.Format = "0.00";
        this.heightColumn.DefaultCellStyle = heightStyle;
        this.heightColumn.HeaderText = "Rozměr B";
        this.heightColumn.Name = "bek";
        this.heightColumn.ReadOnly = true;
        lengthStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.lengthColumn.DefaultCellStyle = lengthStyle;
        this.lengthColumn.HeaderText = "Obvod";
        this.lengthColumn.Name = "bel";
        this.lengthColumn.ReadOnly = true;
        holeDiameterStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.holeDiameterColumn.DefaultCellStyle = holeDiameterStyle;
        this.holeDiameterColumn.HeaderText = "Plocha";
        this.holeDiameterColumn.Name = "bem";
        this.holeDiameterColumn.ReadOnly = true;
        this.optionOneColumn.HeaderText = "Montáž";
        this.optionOneColumn.Name = "ben";
        this.optionOneColumn.Resizable = DataGridViewTriState.True;
        this.optionOneColumn.SortMode = DataGridViewColumnSortMode.Automatic;
        this.optionTwoColumn.HeaderText = "Zámek";
        this.optionTwoColumn.Name = "beo";
        this.optionThreeColumn.HeaderText = "Prosek";
        this.optionThreeColumn.Name = "bep";
        this.holesColumn.HeaderText = "Otvory";
        this.holesColumn.Name = "beq";
        this.holesColumn.ReadOnly = true;
        this.holesColumn.Visible = false;
        this.commentColumn.HeaderText = "MERGE_MATERIAL";
        this.commentColumn.Name = "ber";
        this.previewColumn.HeaderText = "Náhled";
        this.previewColumn.Name = "bes";
        this.previewColumn.ReadOnly = true;
        this.menuStrip.Items.AddRange(new ToolStripItem[]
		{
			this.addToOrderMenuItem
		});
        this.menuStrip.Location = new Point(0,0);
        this.menuStrip.Name = "MainToolStrip1";
        this.menuStrip.Size = new Size(1030,24);
        this.menuStrip.TabIndex = 1;
        this.menuStrip.Text = "MainToolStrip1";
        this.addToOrderMenuItem.Image = ImageResources.LoadBitmap093();
        this.addToOrderMenuItem.Name = "bebcreate";
        this.addToOrderMenuItem.Size = new Size(153,20);
        this.addToOrderMenuItem.Text = "Přidat do zakázky";
        this.addToOrderMenuItem.Click += new EventHandler(delegate(object sender, EventArgs e)
        {
            this.fileGrid.EndEdit();
            bool anySelected = false;
            int rowIndex = 0;
            while (rowIndex < this.fileGrid.Rows.Count)
            {
                if (!(this.fileGrid[this.selectColumn.Name, rowIndex].FormattedValue.ToString() == "True"))
                {
                    rowIndex++;
                    continue;
                }
                anySelected = true;
                break;
            }
            if (anySelected)
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
                return;
            }
            MessageBox.Show(Translate.LngF("Není zvolena položka pro přidání!"), "Přidat do zakázky", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        });
        base.AutoScaleDimensions = new SizeF(6f,13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(1030,403);
        base.Controls.Add(this.fileGrid);
        base.Controls.Add(this.menuStrip);
        base.MainMenuStrip = this.menuStrip;
        base.MinimizeBox = false;
        base.MinimumSize = new Size(835,427);
        base.Name = "NahledMJ_properties";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "DXF prohlížeč";
        base.Load += new EventHandler(delegate(object sender, EventArgs e)
        {
            Console.WriteLine("PM.CultureInfo.CurrentUICulture: '{0}'",Thread.CurrentThread.CurrentCulture.Name);
            new SplashScreenFormTPV();
            try
            {
                Thread thread = new Thread(new ThreadStart(SplashScreenTPV.ShowSplashScreen));
                thread.IsBackground = true;
                thread.Start();
                Thread.Sleep(1);
                SplashScreenTPV.UdpateStatusText(Translate.LngF("Příprava náhledu..."));
                Thread.Sleep(1);
                SplashScreenTPV.UdpateStatusText(Translate.LngF("Příprava náhledu..."));
                string[] array = this.filePaths;
                for (int i = 0; i < array.Length; i++)
                {
                    string filePath = array[i];
                    FileInfo fileInfo = new FileInfo(filePath);
                    SplashScreenTPV.UdpateStatusText(string.Format(Translate.LngF("Načítám soubor {0}"),fileInfo.Name));
                    if (this.selectLayers)
                    {
                        SplashScreenTPV.SetOpacityToZero();
                    }
                    DXF_Canvas dXF_Canvas = new DXF_Canvas();
                    dXF_Canvas.VyberVrstev = this.selectLayers;
                    dXF_Canvas.pictureBox1.Size = new Size(608,608);
                    dXF_Canvas.ReadFromFile(filePath);
                    if (this.selectLayers)
                    {
                        SplashScreenTPV.SetOpacityTo100();
                    }
                    double mainScale = dXF_Canvas.mainScale;
                    double imageSize = Math.Max(dXF_Canvas.RozmerA(),dXF_Canvas.RozmerB());
                    imageSize *= mainScale;
                    Image image = dXF_Canvas.DrawToImage(imageSize);
                    this.fileGrid.Rows.Add();
                    int count = this.fileGrid.Rows.Count - 1;
                    this.fileGrid[this.selectColumn.Name,count].Value = true;
                    this.fileGrid[this.fileNameColumn.Name,count].Value = fileInfo.Name;
                    this.fileGrid[this.quantityColumn.Name,count].Value = 1;
                    this.fileGrid[this.scaleColumn.Name,count].Value = this.scale;
                    this.fileGrid[this.lengthColumn.Name,count].Value = dXF_Canvas.palenaDelka.ToString("0.00");
                    this.fileGrid[this.widthColumn.Name,count].Value = dXF_Canvas.RozmerA();
                    this.fileGrid[this.heightColumn.Name,count].Value = dXF_Canvas.RozmerB();
                    this.fileGrid[this.holeDiameterColumn.Name,count].Value = dXF_Canvas.pocOtvoru;
                    if (image != null)
                    {
                        this.fileGrid[this.previewColumn.Name,count].Value = ValueHelpers.ScaleImage(image,48,48,true);
                    }
                    if (this.portrait)
                    {
                        this.fileGrid[this.portraitColumn.Name,count].Value = true;
                        this.fileGrid[this.landscapeColumn.Name,count].Value = false;
                    }
                    else
                    {
                        this.fileGrid[this.landscapeColumn.Name,count].Value = true;
                        this.fileGrid[this.portraitColumn.Name,count].Value = false;
                    }
                    this.fileGrid[this.optionOneColumn.Name,count].Value = this.optionOne;
                    this.fileGrid[this.optionTwoColumn.Name,count].Value = this.optionTwo;
                    this.fileGrid[this.optionThreeColumn.Name,count].Value = this.optionThree;
                    string holesText = string.Empty;
                    foreach (KeyValuePair<double,int> current in dXF_Canvas.otvory)
                    {
                        holesText = holesText + current.Key.ToString() + ":" + current.Value.ToString() + ",";
                    }
                    if (!string.IsNullOrEmpty(holesText))
                    {
                        this.fileGrid[this.holesColumn.Name,count].Value = holesText;
                    }
                }
                ValueHelpers.setColumnsWidth(this.fileGrid, false, 55, true, false);
                SplashScreenTPV.CloseSplashScreen();
            }
            catch (Exception ex)
            {
                SplashScreenTPV.CloseSplashScreen();
                new ErrToLog("Chyba: ",ex,true,"Přidat do zakázky");
            }
        });
        ((System.ComponentModel.ISupportInitialize)(this.fileGrid)).EndInit();
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
    private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        this.previousCellValue = this.fileGrid[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
    }
    private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        // Column 0 is the select checkbox and needs no check.
        if (e.ColumnIndex > 0)
        {
            if (e.RowIndex >= 0 && (e.ColumnIndex == this.widthColumn.Index || e.ColumnIndex == this.heightColumn.Index || e.ColumnIndex == this.lengthColumn.Index || e.ColumnIndex == this.scaleColumn.Index))
            {
                string text = this.fileGrid[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
                // Unchanged text is kept even if it is not numeric; changed text such as "abc"
                // replacing "2" is reverted to "2", stored as text.
                if (text != this.previousCellValue)
                {
                    if (!ValueHelpers.IsDouble(text))
                    {
                        this.fileGrid[e.ColumnIndex, e.RowIndex].Value = this.previousCellValue;
                    }
                }
                
            }
                else
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex == this.quantityColumn.Index)
                    {
                        string text = this.fileGrid[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
                        // Same rollback for quantity using an integer test: "1.5" replacing "1"
                        // restores "1".
                        if (text != this.previousCellValue && !ValueHelpers.IsInteger(text))
                        {
                            this.fileGrid[e.ColumnIndex, e.RowIndex].Value = this.previousCellValue;
                        }
                    }
                }
            
        }
    }
}
