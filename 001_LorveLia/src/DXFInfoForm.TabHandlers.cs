/*
 * Event handlers for the tabs of a form that shows the contents of a loaded DXF drawing, reading
 * data from LorveLiaControl.DXF and from a second control, lorveLiaControlBlock. On the objects
 * tab, a click either swaps the summary grid for a panel listing every object of one kind, or
 * opens a modal PropertiesForm for an object found by its handle. Rows in that list, and in the
 * layers grid, open properties only through cells tagged "prop", using the handle stored in a
 * fixed column. The entities tab toggles between two views of the references for selectedLayout.
 * The drawing tab copies a cell on double-click and prints the Drawing and Header grids on Ctrl+P.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

using LorveLia.Objects;

namespace LorveLia
{
    internal partial class DXFInfoForm : Form
    {
        #region Tab objects
        /// <summary>
        /// The Tag of the third cell decides what happens. "list" fills a list for the object kind
        /// named in column 0, "thumb" shows the thumbnail image, and any other string is used as an
        /// object handle.
        /// </summary>
        private void dataGridViewObjects_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header gives a RowIndex of -1. Returning here stops Rows from being
            // indexed with -1.
            if (e.RowIndex < 0)
                return;

            // only process the third column
            if (e.ColumnIndex == 2)
            {
                // A null Tag matches no case and falls through to default. A Tag that is not a
                // string makes this cast throw.
                switch ((String)dataGridViewObjects.Rows[e.RowIndex].Cells[2].Tag)
                {
                    case "list":
                        {
                            // The name is trimmed because it must equal one of the case labels
                            // below exactly. For example, " GROUP" with a leading space would
                            // match no case.
                            String objectName = dataGridViewObjects.Rows[e.RowIndex].Cells[0].Value.ToString().Trim();

                            // Hiding the summary grid and docking the panel with Fill lets the
                            // list take over the whole tab. pictureBox3_Click undoes this.
                            dataGridViewObjects.Visible = false;
                            panelObjectsList.Visible = true;
                            panelObjectsList.Dock = DockStyle.Fill;
                            labelObject.Text = objectName + " Objects";
                            dataGridObjectList.Visible = true;
                            // Both rows and columns are cleared, so opening a second kind rebuilds
                            // the grid instead of adding to the columns of the previous kind.
                            dataGridObjectList.Rows.Clear();
                            dataGridObjectList.Columns.Clear();
                            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                            column1.HeaderText = "#";
                            column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            dataGridObjectList.Columns.Add(column1);
                            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                            column2.HeaderText = "Handle";
                            column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            dataGridObjectList.Columns.Add(column2);

                            // Columns 0 and 1 are the "#" and "Handle" columns just added. Every
                            // kind below adds its own columns after these two.
                            dataGridObjectList.Columns[0].Width = 50;
                            dataGridObjectList.Columns[1].Width = 80;

                            dataGridEntityList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                            // The image column holds the properties icon. Each case adds it last,
                            // so the code can reach it as ColumnCount - 1 however many text
                            // columns come before it.
                            DataGridViewImageColumn iccol = new DataGridViewImageColumn();
                            iccol.HeaderText = "";
                            iccol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
                            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
                            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();

                            // column3 is set to Fill, so it takes whatever width the fixed-width
                            // columns leave.
                            column3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                            column4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            column5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            column6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            column7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;


                            // The running 1-based row number shown in the "#" column. For example,
                            // the third layout listed gets 3.
                            int cont = 0;

                            // For most kinds the grid ends up with four columns (#, Handle, one
                            // value column, icon), so the icon sits at index 3. For GROUP it has
                            // five and the icon is at index 4. A name that matches no case leaves
                            // just the two base columns and no rows.
                            switch (objectName)
                            {
                                case "LAYOUT":
                                    {
                                        column3.HeaderText = "Name";
                                        dataGridObjectList.Columns.Add(column3);
                                        dataGridObjectList.Columns.Add(iccol);
                                        foreach (Layout item in LorveLiaControl.DXF.Layouts)
                                        {
                                            // Rows.Add() appends an empty row, and Rows.Count - 1
                                            // then addresses that new row in the lines that
                                            // follow.
                                            dataGridObjectList.Rows.Add();
                                            cont++;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[0].Value = cont;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[1].Value = item.Handle;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[2].Value = item.Name;
                                            // The "prop" Tag is what dataGridObjectList_CellClick
                                            // checks before it opens properties. It looks up the
                                            // handle written to Cells[1] two lines above.
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Value = imageList1.Images[4];
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Tag = "prop";
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].ToolTipText = "Display properties";
                                        }
                                        break;
                                    }
                                case "MLINESTYLE":
                                    {
                                        column3.HeaderText = "Name";
                                        dataGridObjectList.Columns.Add(column3);
                                        dataGridObjectList.Columns.Add(iccol);
                                        foreach (MLineStyle item in LorveLiaControl.DXF.MlineStyles)
                                        {
                                            dataGridObjectList.Rows.Add();
                                            cont++;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[0].Value = cont;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[1].Value = item.Handle;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[2].Value = item.Name;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Value = imageList1.Images[4];
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Tag = "prop";
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].ToolTipText = "Display properties";
                                        }
                                        break;
                                    }
                                case "ACDSRECORD":
                                    {
                                        // These rows put RecordHandle in the Handle column and a
                                        // byte count where the other kinds put a name. The click
                                        // handler reads Cells[1] as a handle, so RecordHandle has
                                        // to stay in that cell.
                                        column3.HeaderText = "Bytes #";
                                        dataGridObjectList.Columns.Add(column3);
                                        dataGridObjectList.Columns.Add(iccol);
                                        foreach (AcdsRecord item in LorveLiaControl.DXF.AcdsRecords)
                                        {
                                            dataGridObjectList.Rows.Add();
                                            cont++;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[0].Value = cont;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[1].Value = item.RecordHandle;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[2].Value = item.NumberOfBytes;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Value = imageList1.Images[4];
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Tag = "prop";
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].ToolTipText = "Display properties";
                                        }
                                        break;
                                    }
                                case "IMAGEDEF":
                                    {
                                        column3.HeaderText = "Name";
                                        dataGridObjectList.Columns.Add(column3);
                                        dataGridObjectList.Columns.Add(iccol);
                                        foreach (ImageDefinition item in LorveLiaControl.DXF.ImageDefinitions)
                                        {
                                            dataGridObjectList.Rows.Add();
                                            cont++;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[0].Value = cont;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[1].Value = item.Handle;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[2].Value = item.Name;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Value = imageList1.Images[4];
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Tag = "prop";
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].ToolTipText = "Display properties";
                                        }
                                        break;
                                    }
                                case "PDFUNDERLAY":
                                    {
                                        column3.HeaderText = "Name";
                                        dataGridObjectList.Columns.Add(column3);
                                        dataGridObjectList.Columns.Add(iccol);
                                        foreach (UnderlayPdfDefinition item in LorveLiaControl.DXF.UnderlayPdfDefinitions)
                                        {
                                            dataGridObjectList.Rows.Add();
                                            cont++;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[0].Value = cont;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[1].Value = item.Handle;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[2].Value = item.Name;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Value = imageList1.Images[4];
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Tag = "prop";
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].ToolTipText = "Display properties";
                                        }
                                        break;
                                    }
                                case "GROUP":
                                    {
                                        column3.HeaderText = "Name";
                                        dataGridObjectList.Columns.Add(column3);
                                        // GROUP adds an extra count column before the icon.
                                        // Cells[3] therefore holds Entities.Count and the icon
                                        // moves to Cells[4].
                                        column4.HeaderText = "Entities #";
                                        dataGridObjectList.Columns.Add(column4);
                                        dataGridObjectList.Columns.Add(iccol);
                                        foreach (Group item in LorveLiaControl.DXF.Groups)
                                        {
                                            dataGridObjectList.Rows.Add();
                                            cont++;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[0].Value = cont;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[1].Value = item.Handle;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[2].Value = item.Name;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[3].Value = item.Entities.Count;
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Value = imageList1.Images[4];
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].Tag = "prop";
                                            dataGridObjectList.Rows[dataGridObjectList.Rows.Count - 1].Cells[dataGridObjectList.ColumnCount - 1].ToolTipText = "Display properties";
                                        }
                                        break;
                                    }
                            }
                            // After any matched case the last column is the icon column, and it is
                            // narrowed to 20 pixels.
                            dataGridObjectList.Columns[dataGridObjectList.Columns.Count - 1].Width = 20;
                            break;
                        }
                    case "thumb":
                        {
                            // ShowDialog blocks until the properties window closes. Only then does
                            // the click handler return.
                            PropertiesForm formProperties = new PropertiesForm();
                            formProperties.Text = "Object Properties";
                            formProperties.myobject = LorveLiaControl.DXF.ThumbnailImage;
                            formProperties.ObjectHandle = "";
                            formProperties.ShowDialog();
                            break;
                        }
                    default:
                        {
                            // In this branch the Tag holds the object's handle string itself, and
                            // that string is passed to GetObjectByHandle.
                            String handle = (String)dataGridViewObjects.Rows[e.RowIndex].Cells[2].Tag;
                            PropertiesForm formProperties = new PropertiesForm();
                            formProperties.Text = "Object Properties";
                            formProperties.myobject = LorveLiaControl.DXF.GetObjectByHandle(handle);
                            formProperties.ObjectHandle = "";
                            formProperties.ShowDialog();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Clearing the selection on every change keeps the grid free of highlighted rows, so it
        /// acts as a click-only list. The same pattern is used on the other grids.
        /// </summary>
        private void dataGridViewObjects_SelectionChanged(object sender, EventArgs e)
        {
            dataGridViewObjects.ClearSelection();
        }

        /// <summary>
        /// This is the back button of the list panel. It shows the summary grid again and hides the
        /// panel.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            dataGridViewObjects.Visible = true;
            panelObjectsList.Visible = false;
        }

        private void dataGridObjectList_SelectionChanged(object sender, EventArgs e)
        {
            dataGridObjectList.ClearSelection();
        }

        /// <summary>
        /// Only cells tagged "prop" react to a click. Other cells have a null Tag, and the null
        /// check stops ToString from throwing on them.
        /// </summary>
        private void dataGridObjectList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (dataGridObjectList.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
            {
                if (dataGridObjectList.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "prop")
                {
                    // The handle is read from column 1, not from the clicked cell, which holds the
                    // icon image.
                    string handle = dataGridObjectList.Rows[e.RowIndex].Cells[1].Value.ToString().Trim();
                    PropertiesForm myform = new PropertiesForm();
                    myform.Text = "Object Properties";
                    myform.myobject = LorveLiaControl.DXF.GetObjectByHandle(handle);
                    myform.ObjectHandle = "";
                    myform.ShowDialog();
                }
            }
        }
        #endregion

        #region Tab layers
        private void dataGridViewLayers_SelectionChanged(object sender, EventArgs e)
        {
            dataGridViewLayers.ClearSelection();
        }

        /// <summary>
        /// Works the same way as the object list click. A click on a "prop" cell opens the
        /// properties of the layer whose handle is stored in that row.
        /// </summary>
        private void dataGridViewLayers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (dataGridViewLayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
            {
                if (dataGridViewLayers.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "prop")
                {
                    // This relies on column 9 of the layers grid holding the layer handle. If
                    // columns are added or reordered there, this index must change too.
                    string handle = dataGridViewLayers.Rows[e.RowIndex].Cells[9].Value.ToString().Trim();
                    PropertiesForm myform = new PropertiesForm();
                    myform.Text = "Layer Properties";
                    myform.myobject = LorveLiaControl.DXF.GetObjectByHandle(handle);
                    myform.ObjectHandle = "";
                    myform.ShowDialog();
                }
            }

        }
        #endregion

        #region Tab entities
        /// <summary>
        /// Keeps the entities grid below a 31-pixel strip at the top of TabPage6 and makes it fill
        /// the rest of the tab page.
        /// </summary>
        private void DXFInfoForm_Resize(object sender, EventArgs e)
        {
            dataGridViewEntities.Location = new Point(0, 31);
            dataGridViewEntities.Width = TabPage6.Width;
            dataGridViewEntities.Height = TabPage6.Height - 31;
        }
        /// <summary>
        /// Each click flips toggleEntitiesListView. When it is true, the click sets it to false and
        /// shows ViewDrawingEntyitiesInfo for selectedLayout. Otherwise it sets it to true and
        /// shows the list view.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            if (toggleEntitiesListView == true)
            {
                toggleEntitiesListView = false;
                ViewDrawingEntyitiesInfo(dataGridViewEntities, LorveLiaControl.DXF.Layouts.GetReferences(selectedLayout));
            }
            else
            {
                toggleEntitiesListView = true;
                ViewDrawingEntyitiesInfoList();
            }
        }

        /// <summary>
        /// Shows the block grid and fills it from lorveLiaControlBlock's DXF rather than
        /// LorveLiaControl's. It uses the same selectedLayout as the main entities view.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            dataGridViewEntityBlock.Visible = true;
            ViewDrawingEntyitiesInfo(dataGridViewEntityBlock, lorveLiaControlBlock.DXF.Layouts.GetReferences(selectedLayout));
        }
        private void dataGridViewEntityBlock_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The block grid is passed as both grid arguments, together with the block name taken
            // from labelDXFBlockName and trimmed.
            dataGridEntityListClick(dataGridViewEntityBlock, dataGridViewEntityBlock, e.RowIndex, e.ColumnIndex, labelDXFBlockName.Text.Trim());
        }
        #endregion

        #region Tab custom properties
        private void dataGridViewCustomProp_SelectionChanged(object sender, EventArgs e)
        {
            dataGridViewCustomProp.ClearSelection();
        }
        #endregion

        #region Tab drawing
        private void dataGridViewDrawing_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCell is the cell that was just double-clicked, so its value goes to the
            // clipboard as text. A null value makes ToString throw.
            Clipboard.SetText(dataGridViewDrawing.CurrentCell.Value.ToString());
            ShowToolTip("Data copied to clipoard");
        }

        /// <summary>
        /// Creates a new ToolTip on each call and shows it for 1000 ms. The screen cursor position
        /// is offset by the form's Location so the tip appears near the pointer.
        /// </summary>
        private void ShowToolTip(string message)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.Show(message, this, Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y, 1000);
        }

        private void dataGridViewDrawing_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints. The printer chosen in the dialog is copied to a new PrintDocument,
            // and _PrintDrawingInfo draws the page.
            if (e.Control && e.KeyCode == Keys.P)
            {
                PrintDialog printDlg = new PrintDialog();
                if (printDlg.ShowDialog() == DialogResult.OK)
                {
                    PrintDocument printDoc = new PrintDocument();
                    if (printDlg.PrinterSettings.PrinterName != null)
                        printDoc.PrinterSettings.PrinterName = printDlg.PrinterSettings.PrinterName;
                    printDoc.PrintPage += _PrintDrawingInfo;
                    // StandardPrintController prints without the progress dialog that
                    // PrintDocument shows by default.
                    PrintController printCtrl = new StandardPrintController();
                    printDoc.PrintController = printCtrl;
                    printDoc.Print();
                }
            }
        }
        /// <summary>
        /// Draws the Drawing grid and then the Header grid on one page, because HasMorePages is
        /// never set. Each section has a title line and one line per row in the form
        /// "name&lt;TAB&gt;value". The tab stop lines up the values in a second column.
        /// </summary>
        internal void _PrintDrawingInfo(object sender, PrintPageEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            String text = "";
            SolidBrush solidBrushGray = new SolidBrush(Color.FromArgb(240, 240, 240));

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
            // The tab stop is 200 units from the start of the text, so every value begins at the
            // same x no matter how long its name is.
            float tab1 = 200;
            float[] tabStops = { tab1 };
            format.SetTabStops(0.0F, tabStops);

            // sep serves as both the left margin and the line height. The title is drawn at y=12,
            // the first row at 24, the second at 36, and so on.
            float sep = 12;
            Font font2 = new Font(this.Font.FontFamily, 8, this.Font.Style);

            float yPos;
            yPos = sep;

            e.Graphics.DrawString("Drawing", font2, Brushes.Black, sep, yPos, format);

            // fillRect starts true, so rows 1, 3, 5 … of the section get a light-gray band 1000
            // wide starting at x=10, and the even rows stay white.
            bool fillRect = true;
            foreach (DataGridViewRow row in dataGridViewDrawing.Rows)
            {
                // Both cells are converted with ToString, so each row of the grid must have
                // non-null values in columns 0 and 1.
                text = row.Cells[0].Value.ToString();
                text += "\t";
                text += row.Cells[1].Value.ToString();

                yPos = yPos + sep;
                if (fillRect == true)
                {
                    RectangleF myRect = new RectangleF(10, yPos, 1000, sep);
                    e.Graphics.FillRectangle(solidBrushGray, myRect);
                    fillRect = false;
                }
                else
                {
                    fillRect = true;
                }
                e.Graphics.DrawString(text, font2, Brushes.Black, sep, yPos, format);
            }

            // Two steps leave one blank line before the Header title. For example, if the last
            // Drawing row is at y=120, "Header" is drawn at 144.
            yPos = yPos + sep;
            yPos = yPos + sep;
            e.Graphics.DrawString("Header", font2, Brushes.Black, sep, yPos, format);

            // Reset here so the Header section's banding starts shaded on its first row, whatever
            // the number of rows in the Drawing section.
            fillRect = true;
            foreach (DataGridViewRow row in dataGridViewHeader.Rows)
            {
                text = row.Cells[0].Value.ToString();
                text += "\t";
                text += row.Cells[1].Value.ToString();

                yPos = yPos + sep;
                if (fillRect == true)
                {
                        RectangleF myRect = new RectangleF(10, yPos, 1000, sep);
                        e.Graphics.FillRectangle(solidBrushGray, myRect);
                        fillRect = false;
                }
                else
                {
                    fillRect = true;
                }
                e.Graphics.DrawString(text, font2, Brushes.Black, sep, yPos, format);
            }
        }
        #endregion
        /// <summary>
        /// Disposes the block control when the form closes. It is the control pictureBox6_Click
        /// reads block data from.
        /// </summary>
        private void DXFInfoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            lorveLiaControlBlock.Dispose();
        }
    }
}
