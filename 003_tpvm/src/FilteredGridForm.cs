/*
 * A modal lookup dialog that shows records from the number table in a grid, filtered by a record
 * type and a name suffix. When the form loads, it copies the caller's columns and runs a query
 * chosen by typeId. It then spreads each "column@value" cell into the matching grid column and
 * binds the grid to a DataTable built from those rows. Header cells are painted by hand with their
 * text and a sort icon, and the icon's rectangle is stored in SortArrowBounds. MouseDown uses that
 * rectangle to open the filter popup, and MouseMove uses it to switch the cursor. Double-clicking
 * a data row closes the form with OK, and Escape closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DgvFilterPopup;
using tpv;

public sealed class FilteredGridForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    public TpvControls.MyDataGridView DataGrid;
    private System.Windows.Forms.ImageList imageListFind;
    private System.Windows.Forms.StatusStrip statusFind;
    private System.Windows.Forms.ToolStripStatusLabel tsslResult;
    /// <summary>
    /// The caller's column collection, which serves as the template for this grid's columns when
    /// the form loads, so it must still be usable at that point.
    /// </summary>
    private System.Windows.Forms.DataGridViewColumnCollection inColumns;
    /// <summary>
    /// Picks the SQL filter when the form loads; -1 and any unlisted value fall into the default
    /// branch.
    /// </summary>
    private int typeId = -1;
    private int importId = -1;
    private string numberSuffix = string.Empty;
    protected DgvFilterPopup.DgvFilterManager FilterManager;
    /// <summary>
    /// One header-icon rectangle per column index. It stays empty until Load sizes it to the column
    /// count, and painting fills it in.
    /// </summary>
    protected System.Drawing.Rectangle[] SortArrowBounds = new System.Drawing.Rectangle[] { };

    /// <summary>
    /// type selects which number column is matched, suffix is appended to the configured prefix,
    /// and importNumber is only used by type 57.
    /// </summary>
    public FilteredGridForm(System.Windows.Forms.DataGridViewColumnCollection columns, int type, string suffix, int importNumber = -1)
    {
        InitializeComponent();
        inColumns = columns;
        typeId = type;
        numberSuffix = suffix;
        importId = importNumber;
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
    /// The Load handler skips image columns, and each copied column binds to the source column's
    /// Name. A cell such as "price@12,5" splits at '@'. If a grid column named "price" exists,
    /// "12,5" goes into it, and the helper checks decide whether the value stays as text or is
    /// parsed with cs-CZ rules and reformatted. A value "e_me@text" sets the row's error text.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilteredGridForm));
        this.DataGrid = new TpvControls.MyDataGridView();
        this.imageListFind = new System.Windows.Forms.ImageList(this.components);
        this.statusFind = new System.Windows.Forms.StatusStrip();
        this.tsslResult = new System.Windows.Forms.ToolStripStatusLabel();
        ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
        this.statusFind.SuspendLayout();
        this.SuspendLayout();
        // 
        // dgw
        // 
        this.DataGrid.AllowUserToAddRows = false;
        this.DataGrid.AllowUserToDeleteRows = false;
        this.DataGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.DataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.DataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.DataGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.DataGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.DataGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.DataGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.DataGrid.DrawString = "Tento filtr nenalezl žádné výsledky.";
        this.DataGrid.Location = new System.Drawing.Point(0, 0);
        this.DataGrid.MultiSelect = false;
        this.DataGrid.Name = "dgw";
        this.DataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.DataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.DataGrid.Size = new System.Drawing.Size(864, 439);
        this.DataGrid.TabIndex = 0;
        this.DataGrid.UseAlternateRowsCellsStyle = true;
        this.DataGrid.UseBorderSelectedCell = false;
        this.DataGrid.UseBorderSelectedRow = true;
        this.DataGrid.UseClearSelection = false;
        this.DataGrid.UseCustomSelection = false;
        this.DataGrid.UsePaintBackground = false;
        this.DataGrid.CellDoubleClick += (s, ee) =>
        {
            if (ee.RowIndex < 0) return;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        };
        this.DataGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgw_CellPainting);
        this.DataGrid.MouseDown += (s, ee) =>
        {
            try
            {
                DataGridView.HitTestInfo hit = DataGrid.HitTest(ee.X, ee.Y);
                if ((hit.ColumnIndex > -1) && (hit.RowIndex < 0))
                {
                    if (SortArrowBounds[hit.ColumnIndex].Contains(ee.X, ee.Y))
                    {
                        FilterManager.ShowPopup(hit.ColumnIndex);
                        SendKeys.Send("{TAB}");
                        SendKeys.Send("{TAB}");
                        SendKeys.Send("{ESC}");
                    }
                }
            }
            catch (Exception err)
            {
                new ErrToLog(StringResolver.ResolveString(-1194200824), err, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
        };
        this.DataGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgw_MouseMove);
        // 
        // imageListFind
        // 
        this.imageListFind.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFind.ImageStream")));
        this.imageListFind.TransparentColor = System.Drawing.Color.Transparent;
        this.imageListFind.Images.SetKeyName(0, "noSort.png");
        this.imageListFind.Images.SetKeyName(1, "sortAscending.png");
        this.imageListFind.Images.SetKeyName(2, "sortDescending.png");
        // 
        // statusFind
        // 
        this.statusFind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslResult});
        this.statusFind.Location = new System.Drawing.Point(0, 417);
        this.statusFind.Name = "statusFind";
        this.statusFind.Size = new System.Drawing.Size(864, 22);
        this.statusFind.TabIndex = 1;
        this.statusFind.Text = "statusFind";
        // 
        // tsslResult
        // 
        this.tsslResult.Name = "tsslResult";
        this.tsslResult.Size = new System.Drawing.Size(265, 17);
        this.tsslResult.Text = "Dvakrát kliknutím na požadovaný řádek jej vyberete.";
        // 
        // frmFind
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(864, 439);
        this.Controls.Add(this.statusFind);
        this.Controls.Add(this.DataGrid);
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(600, 400);
        this.Name = "frmFind";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Vyhledávání";
        this.Load += (s, ee) =>
        {
            DataGrid.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;
            DataGrid.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;

            #region předání sloupců.
            //předrání sloupceů.
            for (int i = 0; i < inColumns.Count; i++)
            {
                bool paste = true;
                if (inColumns[i] is System.Windows.Forms.DataGridViewCheckBoxColumn)
                {
                    DataGridViewCheckBoxColumn chkCol = (DataGridViewCheckBoxColumn)inColumns[i].Clone();
                    DataGrid.Columns.Add(chkCol);
                }
                else if (inColumns[i] is System.Windows.Forms.DataGridViewImageColumn)
                {
                    paste = false;
                }
                else
                {
                    DataGridViewTextBoxColumn txtCol = (DataGridViewTextBoxColumn)inColumns[i].Clone();
                    DataGrid.Columns.Add(txtCol);
                }
                //vysavení obsahu
                if (paste)
                {
                    DataGrid.Columns[DataGrid.Columns.Count - 1].DataPropertyName = inColumns[i].Name;
                    DataGrid.Columns[DataGrid.Columns.Count - 1].Width = inColumns[i].Width;
                    DataGrid.Columns[DataGrid.Columns.Count - 1].Visible = inColumns[i].Visible;
                    DataGrid.Columns[DataGrid.Columns.Count - 1].AutoSizeMode = inColumns[i].AutoSizeMode;

                }
            }
            #endregion

            #region tvorba SQL dotazu

            //SQL v ZÁVISLOSTI NA TYPU DOTAZU.
            var sql = new AdoSQLiteSaveDb(false, false);

            int[] dsmOneCodeS = new int[] { 7, 8, 11, 12, 42, 14, 43, 44, 45, 55, 63 };
            string baseqr = "select " + AllFnc.NumsCodesNames + " from number ";
            if (dsmOneCodeS.Contains(typeId))
            {
                //domácí, mezinárodní, fax, klapka, gsm, intern, biper    
                sql.SetQuery = baseqr + " where num_code = @num_code ";
                sql.AddParameter("@num_code", AppSettings.Main_NumberCode + numberSuffix);
            }
            else if (typeId == 18)
            {
                //statní
                sql.SetQuery = baseqr + " where num_name = @num_code ";
                sql.AddParameter("@num_code", AppSettings.Main_NumberName1 + numberSuffix);
            }
            else if (typeId == 59)
            {
                //spojení 
                sql.SetQuery = baseqr + " where num_s_name = @num_code ";
                sql.AddParameter("@num_code", AppSettings.Main_NumberName1 + numberSuffix);
            }
            else if (typeId == 57)
            {
                //serial i , najde (NE SKUPINU) podle čísla s v zařízení

                sql.SetQuery = baseqr + " where num_name = @num_code  AND num_code != @snImport";
                sql.AddParameter("@num_code", AppSettings.Main_NumberName1 + numberSuffix);
                sql.AddParameter("@snImport", importId); //sem se hodí za značku id čísla závozu.
            }
            else
            {
                //nepodstatné,
                sql.SetQuery = baseqr + " where num_code = @num_code ";
                sql.AddParameter("@num_code", AppSettings.Main_NumberName1 + numberSuffix);
            }
            sql.AddParameter("@idNumber", typeId);
            #endregion

            //ukládá do tabulky

            DataTable dt = sql.ReturnDataTable();
            //výslední tabulka-> vytvoření a naplnění

            if (dt.Rows.Count == 0)
            {
                DataGrid.DrawString = "Tento filtr nenalezl žádné výsledky.";
                DataGrid.UsePaintBackground = true;
                tsslResult.Text = "Tento filtr nenalezl žádné výsledky.";
            }

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataGrid.Rows.Add(1); //vloží NOVÝ ŘÁDEK
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    //retezec z tabulky
                    var cell = dt.Rows[j][i].ToString();

                    int indexOfZn = cell.IndexOf('@');
                    if (indexOfZn != -1)
                    {
                        string[] fceSplitStr = cell.Split('@');
                        if ((fceSplitStr.Length >= 2) && DataGrid.Columns.Contains(fceSplitStr[0]))
                        {
                            var tmp = cell.Substring(cell.IndexOf('@') + 1, (cell.Length - 1) - cell.IndexOf('@'));
                            if (tmp.IsDoubleCz())
                            {
                                if (tmp.IsInteger())
                                {
                                    // pokud je to celé čislo -> nevalovat, kdyztak nechat intager bez desetinných míst...
                                    DataGrid[fceSplitStr[0], DataGrid.Rows.Count - 1].Value = tmp;
                                }
                                else
                                {
                                    DataGrid[fceSplitStr[0], DataGrid.Rows.Count - 1].Value = double.Parse(tmp, (System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowLeadingSign), new System.Globalization.CultureInfo("cs-CZ")).ToString(ValueHelpers.GetFormat(false));
                                }
                            }
                            else
                            {
                                DataGrid[fceSplitStr[0], DataGrid.Rows.Count - 1].Value = tmp;
                            }
                        }
                        if ((fceSplitStr[0] == "e_me") && (!string.IsNullOrEmpty(fceSplitStr[1])))
                        {
                            DataGrid.Rows[DataGrid.Rows.Count - 1].ErrorText = fceSplitStr[1];
                        }
                    }
                }
            }
            //konverze na datatable + přidání funkcino. ---> UDĚLÁ JEN I U DGW, ALE POZADUJE PROMĚNNÍ
            DataTable myDataTable = ValueHelpers.DataGridViewToDataTableToDataPropertyName(DataGrid, StringResolver.ResolveString(-1194200726), false);
            //pokud tato funkce neběží, nedostahuju se k columns.
            DataGrid.AutoGenerateColumns = false;
            DataGrid.DataSource = myDataTable;

            FilterManager = new DgvFilterPopup.DgvFilterManager(DataGrid);
            SortArrowBounds = new Rectangle[DataGrid.Columns.Count];

            ValueHelpers.setColumnsWidth(DataGrid, false, 55, true, false);

            new DGVColumnSelector.DataGridViewColumnSelector(DataGrid);
        };
        this.KeyDown += (s, ee) =>
        {
            switch (ee.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        };
        ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
        this.statusFind.ResumeLayout(false);
        this.statusFind.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void dgw_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
    {
        //lze určit rozsah sloupce
        if (DataGrid.Columns.Count == 0)
        {
            return;
        }

        if ((e.ColumnIndex > -1) && (e.RowIndex < 0))
        {
            //způsobí zobrazení pozadí pro sloupec
            e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.SelectionBackground);

            // Header text is black unless this column's filter is active with a non-empty
            // expression. In that case it is blue, and any exception from the manager lookup
            // leaves it black.
            Brush cellBrush = new SolidBrush(Color.Black);

            string colName;
            if (DataGrid.Columns[e.ColumnIndex].Visible && DataGrid.Columns[e.ColumnIndex].GetType() != typeof(DataGridViewImageColumn))
            {
                colName = DataGrid.Columns[e.ColumnIndex].Name;
                try
                {
                    if ((FilterManager != null) && (FilterManager[colName] != null) && (FilterManager[colName].FilterExpression.Trim().Length > 0) && (FilterManager[colName].Active))
                    {
                        cellBrush = new SolidBrush(Color.Blue);

                    }
                    else
                    {
                        cellBrush = new SolidBrush(Color.Black);
                    }
                }
                catch { }
            }

            // Turns the cell alignment into a StringFormat. For example, MiddleRight gives Far
            // horizontally here and Center vertically in the next switch.
            StringFormat stringf = new StringFormat();
            switch (e.CellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    stringf.Alignment = StringAlignment.Near;
                    break;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    stringf.Alignment = StringAlignment.Center;
                    break;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    stringf.Alignment = StringAlignment.Far;
                    break;
            }

            switch (e.CellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.TopRight:
                    stringf.LineAlignment = StringAlignment.Near;
                    break;
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.MiddleRight:
                    stringf.LineAlignment = StringAlignment.Center;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.BottomRight:
                    stringf.LineAlignment = StringAlignment.Far;
                    break;
            }

            //zapsání textu
            e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, cellBrush, e.CellBounds, stringf);

            // A header with empty text gets no icon and no stored rectangle, so MouseDown never
            // opens a popup for that column.
            if (e.Value.ToString() != "")
            {
                DataGridViewColumn column = DataGrid.SortedColumn;

                //kreslení ikony
                Bitmap image;
                // Image 0 means the column is not sorted, image 1 means ascending and image 2
                // means descending, matching the key names set on the image list.
                if (column == null)
                {
                    image = new Bitmap(imageListFind.Images[0]);
                }
                else
                {
                    if (column.Index != e.ColumnIndex)
                    {
                        image = new Bitmap(imageListFind.Images[0]);
                    }
                    else
                    {
                        if (DataGrid.SortOrder == System.Windows.Forms.SortOrder.Ascending) image = new Bitmap(imageListFind.Images[1]);
                        else image = new Bitmap(imageListFind.Images[2]);
                    }
                }

                //vytvoření a nastavení obdelníka
                if ((SortArrowBounds != null) && (e.ColumnIndex + 1 <= SortArrowBounds.Length))
                {
                    var size = e.CellBounds;

                    // A 14×14 box 2 px in from the top-right corner: for CellBounds with Right 200
                    // and Top 0, it is (184, 2, 14, 14).
                    Rectangle rect = new Rectangle(size.Right - 16, e.CellBounds.Top + 2, 14, 14);
                    SortArrowBounds[e.ColumnIndex] = rect;
                    //vykreslení
                    e.Graphics.DrawImage(image, rect);
                }
            }
            // Marking the cell handled stops the default header painting from drawing over the
            // custom text and icon.
            e.Handled = true;
        }
    }

    private void dgw_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        try
        {
            DataGridView.HitTestInfo hit = DataGrid.HitTest(e.X, e.Y);

            if (hit.ColumnIndex != -1)
            {
                if (hit.RowIndex < 0)
                {
                    // Shows the hand cursor only over the stored icon box. A column index past the
                    // end of SortArrowBounds throws, and the catch below logs it.
                    if (SortArrowBounds[hit.ColumnIndex].Contains(e.X, e.Y))
                    {
                        this.DataGrid.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                    else
                    {
                        this.DataGrid.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else
                {
                    //kontrola zda to neni ImageColumn
                    if (DataGrid.Columns[hit.ColumnIndex].GetType() == typeof(DataGridViewImageColumn))
                    {
                        // In data rows, only image columns show the hand cursor.
                        this.DataGrid.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                    else
                    {
                        this.DataGrid.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
            else
            {
                this.DataGrid.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        catch (Exception err)
        {
            new ErrToLog(StringResolver.ResolveString(-1194200790), err, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }
}
