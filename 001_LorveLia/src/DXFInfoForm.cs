/*
 * Handles a click on the form's entity summary grid. A click in column 5, when
 * toggleEntitiesListView is set, opens a modal properties dialog for the entity whose handle is in
 * that row. A click in column 2 hides the summary and rebuilds the second grid as a detail list of
 * every entity of the clicked type name. That list has three leading columns (#, Handle, Color),
 * then columns chosen by the type name, then an image column. Entities come from the whole
 * drawing, from the drawing filtered by selectedEntities, or from one named block, and outside
 * block mode only those owned by selectedLayout's associated block are listed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using LorveLia;
using System.Net.NetworkInformation;
using System.Management;
using LorveLia.Entities;
using LorveLia.FileData;
using LorveLia.IO;

namespace LorveLia
{
    partial class DXFInfoForm : Form
    {
        /// <summary>
        /// myGrid is the grid that was clicked and row/col give the clicked cell. myGrid2 is the
        /// grid that gets the detail list. BlockName switches the entity source: empty (the
        /// default) lists drawing entities, and any other value lists the entities of the block
        /// with that name. The method returns nothing. Its results are the visibility and layout
        /// changes on this form and the rows and columns it writes into myGrid2. It reads the form
        /// fields toggleEntitiesListView, selectedEntities and selectedLayout, and it resets
        /// rowShown.
        /// </summary>
        private void dataGridEntityListClick(DataGridView myGrid, DataGridView myGrid2, int row, int col, string BlockName = "")
        {
            // The wait cursor covers the modal dialog and the whole grid rebuild. It is switched
            // back at the end of the method, after whichever branch ran, including a click that
            // matched neither branch.
            this.Cursor = Cursors.WaitCursor;
            // rowShown is cleared on every call, before the clicked column is checked, so even a
            // click outside columns 2 and 5 resets it.
            rowShown = 0;
            // Column 5 acts only while toggleEntitiesListView is true. A click cannot be in both
            // column 5 and column 2, so at most one of the two branches runs per call.
            if (col == 5 && toggleEntitiesListView)
            {
                // Cell 1 of the clicked row must hold the entity handle. Trimming turns a padded
                // value such as " 2F " into "2F" before the lookup. A null cell Value would throw
                // on ToString, so this branch depends on the row being filled.
                string handle = myGrid.Rows[row].Cells[1].Value.ToString().Trim();
                // The dialog gets the object found by DXF.GetObjectByHandle as myobject, and
                // ObjectHandle is set to an empty string. The title is fixed, whatever the entity
                // type is.
                PropertiesForm form = new PropertiesForm
                {
                    Text = "Object Properties",
                    myobject = LorveLiaControl.DXF.GetObjectByHandle(handle),
                    ObjectHandle = ""
                };
                // ShowDialog is modal, so this method does not go on until the dialog closes. The
                // form keeps the wait cursor while the dialog is open.
                form.ShowDialog();
            }
            // Column 2 of the summary grid is the drill-down cell. It opens the per-type detail
            // list built in the rest of this block.
            if (col == 2)
            {
                // The (string) cast makes != compare text rather than references, so only a Tag
                // equal to "noimg" stops the drill-down. A row whose Tag is null passes the test
                // and is expanded.
                if ((string)myGrid.Rows[row].Cells[2].Tag != "noimg")
                {
                    // The trimmed text of cell 0 is the entity type name. It sets the panel
                    // caption, picks the switch case below and, in block mode, filters the block's
                    // entities. It must match a case label exactly, for example "LWPOLYLINE" or
                    // "POLYLINE (Polyface Meshes)", or no rows are produced.
                    string entityName = myGrid.Rows[row].Cells[0].Value.ToString().Trim();
                    // The summary grid and the layout picker controls are hidden so that the
                    // detail panel, docked to Fill just below, takes the whole area.
                    myGrid.Visible = false;
                    this.labelayout.Visible = false;
                    this.comboBoxLayouts.Visible = false;
                    this.pictureBox5.Visible = false;
                    this.panelEntitiesList.Dock = DockStyle.Fill;
                    // The caption is the type name plus " Entities", so a click on a LINE row
                    // shows "LINE Entities".
                    this.labelEntityList.Text = entityName + " Entities";
                    this.panelEntitiesList.Visible = true;
                    myGrid2.Visible = true;
                    // Rows and columns are both cleared so that the columns of a previously shown
                    // type do not remain. The column set is rebuilt from scratch on every
                    // drill-down.
                    myGrid2.Rows.Clear();
                    myGrid2.Columns.Clear();
                    // add the default columns
                    DataGridViewTextBoxColumn colnum = new DataGridViewTextBoxColumn();
                    // Columns 0, 1 and 2 (#, Handle, Color) come first for every entity type. This
                    // fixed order lets each case below start its own values at cell index 3.
                    colnum.HeaderText = "#";
                    colnum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    myGrid2.Columns.Add(colnum);
                    DataGridViewTextBoxColumn colHandle = new DataGridViewTextBoxColumn();
                    colHandle.HeaderText = "Handle";
                    colHandle.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    myGrid2.Columns.Add(colHandle);
                    DataGridViewTextBoxColumn colcolor = new DataGridViewTextBoxColumn();
                    colcolor.HeaderText = "Color";
                    colcolor.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    myGrid2.Columns.Add(colcolor);
                    // Turning grid-wide auto sizing off makes the fixed widths just below (50, 80
                    // and 50 pixels for #, Handle and Color) stick. A column can still opt into
                    // its own sizing, as the MTEXT and TEXT cases do with Fill.
                    myGrid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    myGrid2.Columns[0].Width = 50;
                    myGrid2.Columns[1].Width = 80;
                    myGrid2.Columns[2].Width = 50;

                    // add the image column for visiblity
                    DataGridViewImageColumn colimg = new DataGridViewImageColumn();
                    // The image column is created here but each case adds it to the grid last.
                    // Because of that it is the final column, and the last-column width of 20 set
                    // after the switch applies to it.
                    colimg.HeaderText = "";
                    colimg.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // add columns of information for each entity

                    // add specific column
                    DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
                    // Five text columns are created up front. Each case sets headers on, and adds,
                    // only the ones it needs, in the order col3, col4, col5, col6. A column never
                    // added to the grid has no effect on the layout.
                    DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
                    DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
                    // Header alignment is set on all five columns before the switch, so whichever
                    // columns a case adds already have left-aligned headers.
                    col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    // ind is the 1-based number of the row being filled. It goes up only when a
                    // row is actually added, so entities that fail the owner test leave no gaps:
                    // if the first and third arcs qualify, they get 1 and 2.
                    int ind = 0;

                    // ents collects the candidate entities for this listing. Each case then
                    // filters it again by CodeName and by owner before adding rows.
                    List<EntityObject> ents = new List<EntityObject>();
                    // An empty BlockName selects drawing mode, which lists entities of the whole
                    // drawing rather than of one block.
                    if (BlockName == "")
                    {
                        // With nothing selected, every drawing entity becomes a candidate,
                        // whatever its type. The per-case CodeName test narrows them to the
                        // clicked type.
                        if (selectedEntities.Count == 0)
                        {
                            ents.AddRange(LorveLiaControl.DXF.Entities);
                        }
                        else
                        {
                            // With a selection, the loop walks the drawing entities and keeps
                            // those also in selectedEntities. Rows therefore follow drawing order,
                            // not selection order. With drawing [A, B, C] and selection {C, A},
                            // ents becomes [A, C], and selected items that are not in DXF.Entities
                            // are left out.
                            foreach (EntityObject ent in LorveLiaControl.DXF.Entities)
                            {
                                if (selectedEntities.Contains(ent))
                                    ents.Add(ent);
                            }
                        }
                    }

                    else
                    {
                        // Block mode reads the named block's own entity collection and filters it
                        // by type name here, so ents already holds only entities whose CodeName
                        // equals the clicked name.
                        foreach (EntityObject ent in LorveLiaControl.DXF.Blocks[BlockName].Entities)
                        {
                            if (ent.CodeName == entityName)
                                ents.Add(ent);
                        }
                    }

                    // isBlock lets the rows of a block listing through regardless of the owner
                    // test.
                    bool isBlock = false;
                    // Any non-empty BlockName turns on block mode. In block mode a row is added
                    // for every entity of the type, even if its owner is not the selected layout's
                    // block.
                    if (BlockName != "")
                        isBlock = true;

                    // Each case adds its own columns, then loops over ents and fills one row per
                    // qualifying entity. A name that matches no case leaves only the three default
                    // columns and no rows, and the final width step then makes Color, the last
                    // column, 20 wide.
                    switch (entityName)
                    {
                        // ARC rows show center, radius and both angles in cells 3 to 6, and the
                        // image column lands at index 7.
                        case "ARC":
                            col3.HeaderText = "Center point";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Radius";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Start angle";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "End angle";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);
                            foreach (EntityObject ent in ents)
                            {
                                // In drawing mode ents holds every entity type, so this test skips
                                // the ones that are not arcs before the cast.
                                if (ent.CodeName == "ARC")
                                {
                                    // The cast relies on CodeName "ARC" belonging only to Arc
                                    // objects. Any other type carrying that code name would raise
                                    // InvalidCastException here.
                                    Arc arc = (Arc)ent;
                                    // addToList starts true and is cleared only when the entity is
                                    // missing from ents. In the test below it is combined with the
                                    // owner check.
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(arc))
                                            addToList = false;
                                    // Outside a block listing the owner test keeps only entities
                                    // that belong to the block associated with the selected
                                    // layout, so switching layouts changes which rows appear.
                                    if ((arc.Owner == this.selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        // The row is added first, then ind is incremented, so the
                                        // first qualifying arc is numbered 1.
                                        // HeadColumnsEntityList gets that number, the entity and
                                        // the grid so the leading columns can be filled before the
                                        // type-specific cells.
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, arc, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(arc.Center.X) + ";";
                                        // A point is shown as its three formatted coordinates
                                        // joined by semicolons, with none after Z. Cell 3 has "X;"
                                        // assigned first, so any earlier value is replaced, and
                                        // then "Y;" and Z are appended. With formatted parts "10",
                                        // "5" and "0" the cell reads "10;5;0".
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(arc.Center.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(arc.Center.Z);
                                        // The tooltip holds the unformatted Center.ToString(), so
                                        // the raw value can be compared with the unit-formatted
                                        // text.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].ToolTipText = arc.Center.ToString();
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(arc.Radius);
                                        // Cell 4 is filled with += on a new row whose Value is
                                        // null, and C# object-plus-string concatenation treats
                                        // null as empty, so the cell ends up holding just the
                                        // formatted radius.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].ToolTipText = arc.Radius.ToString();
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += LorveLiaControl.DXF.ToFormattedAngle(arc.StartAngle * MathHelper.DegToRad);
                                        // Arc angles are stored in degrees but ToFormattedAngle is
                                        // given radians, so they are multiplied by DegToRad first.
                                        // A start angle of 90 becomes about 1.5708 before
                                        // formatting. The tooltip keeps the raw degree value.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].ToolTipText = arc.StartAngle.ToString();
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += LorveLiaControl.DXF.ToFormattedAngle(arc.EndAngle * MathHelper.DegToRad);
                                        // The end angle goes through the same degree-to-radian
                                        // conversion as the start angle, and its tooltip also
                                        // shows the raw stored degrees.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].ToolTipText = arc.EndAngle.ToString();
                                        // if the object is not visible change the color of the text
                                        if (!arc.IsVisible)
                                        {
                                            // DefaultCellStyle colors the whole row, so every cell
                                            // of an invisible entity is drawn in gray, the leading
                                            // columns included.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        // EndImgColumnEntityList runs last for each row, after all
                                        // values and the gray color are set. It receives only the
                                        // grid and works on the newest row.
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // CIRCLE rows show center, radius, circumference and area in cells 3 to 6,
                        // with the image column at index 7.
                        case "CIRCLE":
                            col3.HeaderText = "Center point";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Radius";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Circumference";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Area";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == "CIRCLE")
                                {
                                    // The cast is safe only while CodeName "CIRCLE" marks Circle
                                    // objects. The CodeName test just above makes sure no other
                                    // code name reaches it.
                                    Circle cir = (Circle)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(cir))
                                            addToList = false;
                                    // Outside block mode the circle must belong to the selected
                                    // layout's associated block. Circles owned by another layout's
                                    // block are skipped and do not use up a row number.
                                    if ((cir.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // The running row number and the circle go to
                                        // HeadColumnsEntityList before cells 3 to 6 are written.
                                        HeadColumnsEntityList(ind, cir, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(cir.Center.X) + ";";
                                        // The Y part is appended with its trailing semicolon. The
                                        // Z part on the next line has none, giving the X;Y;Z form.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(cir.Center.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(cir.Center.Z);
                                        // The center tooltip shows the unformatted
                                        // Center.ToString(), as in the ARC case.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].ToolTipText = cir.Center.ToString();
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(cir.Radius);
                                        // Radius is formatted with the drawing's linear units. Its
                                        // tooltip shows the raw radius.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].ToolTipText = cir.Radius.ToString();
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += LorveLiaControl.DXF.ToFormattedUnit(cir.Lenght);
                                        // The circumference comes from the circle's Lenght
                                        // property and is formatted as a length. Its tooltip shows
                                        // the raw value.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].ToolTipText = cir.Lenght.ToString();
                                        // cell 6
                                        if (LorveLiaControl.DXF.DrawingVariables.LUnits == LinearUnitType.Architectural ||
                                            LorveLiaControl.DXF.DrawingVariables.LUnits == LinearUnitType.Engineering)
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += cir.Area.ToString("##################################0.00") + " sq in";
                                        else
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += LorveLiaControl.DXF.ToFormattedUnit(cir.Area);
                                        // In the area cell filled just above, Architectural and
                                        // Engineering units use a fixed two-decimal number plus "
                                        // sq in" instead of ToFormattedUnit. A radius of 5 gives
                                        // an area of about 78.5398, shown as "78.54 sq in". The
                                        // long run of # digit placeholders means no group
                                        // separators appear, so 1234.5 becomes "1234.50 sq in".
                                        // Other unit types pass the area through ToFormattedUnit.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].ToolTipText = cir.Lenght.ToString();
                                        // if the object is not visible change the color of the text
                                        if (!cir.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        // The image cell is handled after the row color, as in
                                        // every case.
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // LINE rows show start point, end point, length and the XY-plane angle in
                        // cells 3 to 6.
                        case "LINE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Start point";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "End point";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Lenght";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Angle in XY Plane";
                            // The angle column is made 120 wide because its header is longer than
                            // the other columns. Setting the width before the column is added
                            // keeps it.
                            col6.Width = 120;
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {

                                // Only entities whose CodeName is "LINE" are cast and listed.
                                // Other types in a drawing-mode ents list are passed over.
                                if (ent.CodeName == "LINE")
                                {
                                    Line line = (Line)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(line))
                                            addToList = false;
                                    // The owner test compares the line's Owner with the selected
                                    // layout's AssociatedBlock. In block mode isBlock makes the
                                    // condition true regardless.
                                    if ((line.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // HeadColumnsEntityList is given the row number, the line
                                        // and the grid before the line-specific cells are filled.
                                        HeadColumnsEntityList(ind, line, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(line.StartPoint.X) + ";";
                                        // The start point follows the X;Y;Z form. Its first part
                                        // is set with =, so it does not build on an older value.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(line.StartPoint.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(line.StartPoint.Z);
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].ToolTipText = line.StartPoint.ToString();
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(line.EndPoint.X) + ";";
                                        // The end point is built the same way in cell 4, with X
                                        // and Y each followed by a semicolon.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(line.EndPoint.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(line.EndPoint.Z);
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].ToolTipText = line.EndPoint.ToString();
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(line.Lenght);
                                        // Length is formatted in drawing units, and the tooltip
                                        // holds the raw Lenght value.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].ToolTipText = line.Lenght.ToString();
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = LorveLiaControl.DXF.ToFormattedAngle(Vector2.Angle(line.StartPoint.ToVector2(), line.EndPoint.ToVector2()));
                                        // if the object is not visible change the color of the text
                                        if (!line.IsVisible)
                                        {
                                            // Invisible lines are grayed across the whole row, as
                                            // in the other cases.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // POINT rows show only the position in cell 3, so the image column is at
                        // index 4.
                        case "POINT":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                // Inside this case entityName equals "POINT", so this test matches
                                // the same entities as a literal comparison would.
                                if (ent.CodeName == entityName)
                                {
                                    // Both System.Drawing and LorveLia.Entities are imported, so a
                                    // bare Point would be ambiguous and the type is written with
                                    // its full namespace. The same applies to Image and Region
                                    // below.
                                    LorveLia.Entities.Point pt = (LorveLia.Entities.Point)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(pt))
                                            addToList = false;
                                    // In drawing mode the point must be owned by the selected
                                    // layout's associated block. In block mode it is always
                                    // listed.
                                    if ((pt.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, pt, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(pt.Position.X) + ";";
                                        // Position is shown in the X;Y;Z form, and the next lines
                                        // finish the Z part and the raw tooltip.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(pt.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(pt.Position.Z);
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].ToolTipText = pt.Position.ToString();
                                        // if the object is not visible change the color of the text
                                        if (!pt.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // LWPOLYLINE rows show length, vertex count, a closed marker and area in
                        // cells 3 to 6.
                        case "LWPOLYLINE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Lenght";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Vertexes #";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Closed";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Area";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the CodeName test above, which lets only
                                    // "LWPOLYLINE" entities through.
                                    LwPolyline lwp = (LwPolyline)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(lwp))
                                            addToList = false;
                                    // Polylines outside the selected layout's block are skipped
                                    // unless the listing is for a block.
                                    if ((lwp.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // The row number is set by HeadColumnsEntityList before
                                        // the length and vertex count are written.
                                        HeadColumnsEntityList(ind, lwp, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(lwp.Lenght);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = lwp.Vertexes.Count;
                                        // cell 5
                                        if (lwp.IsClosed)
                                        {
                                            // Cell 4 holds the vertex count as an integer, not a
                                            // string. Cell 5 gets "X" only for closed polylines,
                                            // and the area in cell 6 is filled only then too, so
                                            // an open polyline leaves cells 5 and 6 empty. The
                                            // area uses the same " sq in" rule as CIRCLE.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = "X";
                                            // cell 6
                                            if (LorveLiaControl.DXF.DrawingVariables.LUnits == LinearUnitType.Architectural ||
                                                LorveLiaControl.DXF.DrawingVariables.LUnits == LinearUnitType.Engineering)
                                                myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += lwp.Area.ToString("##################################0.00") + " sq in";
                                            else
                                                myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += LorveLiaControl.DXF.ToFormattedUnit(lwp.Area);
                                        }

                                        // if the object is not visible change the color of the text
                                        if (!lwp.IsVisible)
                                        {
                                            // A polyline that is not visible has its whole row
                                            // drawn in gray.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        // EndImgColumnEntityList is called for every listed
                                        // polyline, closed or open.
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // WIPEOUT adds only col4, which lands at index 3, so its "Boundary points
                        // #" header sits over cell 3. The image column follows at index 4.
                        case "WIPEOUT":
                            col4.HeaderText = "Boundary points #";
                            myGrid2.Columns.Add(col4);
                            myGrid2.Columns.Add(colimg);
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "WIPEOUT" entities reach this cast.
                                    Wipeout wo = (Wipeout)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(wo))
                                            addToList = false;
                                    // The owner test is the same as in every other case: the
                                    // selected layout's block, or any owner in block mode.
                                    if ((wo.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, wo, myGrid2);
                                        // Cell 3 shows the number of vertices in the clipping
                                        // boundary, stored as an integer.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = wo.ClippingBoundary.Vertexes.Count;
                                        // if the object is not visible change the color of the text
                                        if (!wo.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        // The image cell is handled after the row color.
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // 3DFACE rows show up to four vertices in cells 3 to 6, none with a
                        // tooltip.
                        case "3DFACE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "First vertex";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Second vertex";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Third vertex";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Fourth vertex";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast assumes CodeName "3DFACE" marks Face3D objects.
                                    Face3D f3d = (Face3D)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(f3d))
                                            addToList = false;
                                    // Faces outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((f3d.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, f3d, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(f3d.FirstVertex.X) + ";";
                                        // The first vertex is written in the X;Y;Z form. The
                                        // second and third follow the same pattern in cells 4 and
                                        // 5.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(f3d.FirstVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(f3d.FirstVertex.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(f3d.SecondVertex.X) + ";";
                                        // The second vertex replaces any earlier value in cell 4
                                        // with = before Y and Z are appended.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(f3d.SecondVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(f3d.SecondVertex.Z);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(f3d.ThirdVertex.X) + ";";
                                        // The third vertex is built the same way in cell 5.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += (LorveLiaControl.DXF.ToFormattedUnit(f3d.ThirdVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += LorveLiaControl.DXF.ToFormattedUnit(f3d.ThirdVertex.Z);
                                        // cell 6
                                        if (f3d.ThirdVertex != f3d.FourthVertex)
                                        {
                                            // The fourth vertex is shown only when it differs from
                                            // the third. A face whose fourth vertex repeats the
                                            // third, such as third (1,1,0) and fourth (1,1,0),
                                            // leaves cell 6 empty and reads as a three-sided face.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = LorveLiaControl.DXF.ToFormattedUnit(f3d.FourthVertex.X) + ";";
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += (LorveLiaControl.DXF.ToFormattedUnit(f3d.FourthVertex.Y) + ";");
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += LorveLiaControl.DXF.ToFormattedUnit(f3d.FourthVertex.Z);
                                        }
                                        // if the object is not visible change the color of the text
                                        if (!f3d.IsVisible)
                                        {
                                            // Invisible faces are grayed across the row.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // ELLIPSE rows show center, major axis and minor axis in cells 3 to 5, so
                        // col6 is not used and the image column is at index 6.
                        case "ELLIPSE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Center point";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Major axis";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Minor axis";
                            myGrid2.Columns.Add(col5);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "ELLIPSE" CodeName test just above.
                                    Ellipse el = (Ellipse)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(el))
                                            addToList = false;
                                    // The owner rule matches the other cases: the selected
                                    // layout's block, or any owner in block mode.
                                    if ((el.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, el, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(el.Center.X) + ";";
                                        // The center is written in the X;Y;Z form. The axis
                                        // lengths that follow use += on empty cells, which yields
                                        // just the formatted value.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(el.Center.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(el.Center.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(el.MajorAxis);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += LorveLiaControl.DXF.ToFormattedUnit(el.MinorAxis);
                                        // if the object is not visible change the color of the text
                                        if (!el.IsVisible)
                                        {
                                            // A hidden ellipse's row is drawn in gray.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // HATCH rows show only the pattern name in cell 3, and the image cell at
                        // index 4 is later given a properties icon.
                        case "HATCH":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Pattern name";
                            myGrid2.Columns.Add(col3);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "HATCH" entities are cast here.
                                    Hatch ht = (Hatch)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(ht))
                                            addToList = false;
                                    // Hatches outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((ht.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // HeadColumnsEntityList fills the leading part of the row,
                                        // and the pattern name follows in cell 3.
                                        HeadColumnsEntityList(ind, ht, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = ht.Pattern.Name.ToString().Trim();
                                        // if the object is not visible change the color of the text
                                        if (!ht.IsVisible)
                                        {
                                            // An invisible hatch is grayed before its image cell
                                            // is set up.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                        // The hatch row's image cell is overwritten after
                                        // EndImgColumnEntityList with a properties icon. The
                                        // "hatchprop" tag lets click handlers tell this cell apart
                                        // from the others. ColumnCount - 1 picks the last
                                        // column, the image cell.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[myGrid2.ColumnCount - 1].Value = this.imageList1.Images[2];
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[myGrid2.ColumnCount - 1].ToolTipText = "Display hatch properties";
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[myGrid2.ColumnCount - 1].Tag = "hatchprop";
                                    }
                                }
                            }
                            break;

                        // IMAGE rows show position, width, height and the definition's file name
                        // in cells 3 to 6.
                        case "IMAGE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Width";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Height";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "File name";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Written with its full namespace because System.Drawing also
                                    // defines Image.
                                    LorveLia.Entities.Image img = (LorveLia.Entities.Image)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(img))
                                            addToList = false;
                                    // Images outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((img.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, img, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(img.Position.X) + ";";
                                        // The position is written in the X;Y;Z form.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(img.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(img.Position.Z);
                                        // Only the position gets a raw tooltip. The width, height
                                        // and trimmed definition file name that follow are shown
                                        // without one.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].ToolTipText = img.Position.ToString();
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(img.Width);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(img.Height);
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = img.Definition.FileName.Trim();
                                        // if the object is not visible change the color of the text
                                        if (!img.IsVisible)
                                        {
                                            // Hidden images get a gray row.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // INSERT rows show the referenced block name, position, scale and rotation
                        // in cells 3 to 6.
                        case "INSERT":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Block name";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Position";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Scale";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Rotation";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "INSERT" CodeName test above.
                                    Insert ins = (Insert)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(ins))
                                            addToList = false;
                                    // Inserts outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((ins.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, ins, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = ins.Block.Name.ToString().Trim();
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(ins.Position.X) + ";";
                                        // The position goes into cell 4 in the X;Y;Z form, after
                                        // the trimmed block name in cell 3.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(ins.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(ins.Position.Z);
                                        // The position tooltip keeps the unformatted value.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].ToolTipText = ins.Position.ToString();
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(ins.Scale.X) + ";";
                                        // Scale is written per axis in the same X;Y;Z form, with
                                        // each factor passed through ToFormattedUnit. Factors 2, 2
                                        // and 1 read as three formatted parts such as "2;2;1".
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += (LorveLiaControl.DXF.ToFormattedUnit(ins.Scale.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += LorveLiaControl.DXF.ToFormattedUnit(ins.Scale.Z);
                                        // After the scale tooltip, the rotation is stored in
                                        // degrees and converted to radians before
                                        // ToFormattedAngle, as with arc angles.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].ToolTipText = ins.Scale.ToString();
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = LorveLiaControl.DXF.ToFormattedAngle(ins.Rotation * MathHelper.DegToRad);
                                        // if the object is not visible change the color of the text
                                        if (!ins.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // MTEXT rows show position, rotation, rectangle width and text in cells 3
                        // to 6. Rotation and width are narrowed to 60 pixels.
                        case "MTEXT":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Rotation";
                            col4.Width = 60;
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Width";
                            col5.Width = 60;
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Text";
                            // Fill lets the text column take the space left over even though
                            // grid-wide auto sizing is off, so long text gets the widest column.
                            col6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast assumes CodeName "MTEXT" marks MText objects.
                                    MText txt = (MText)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(txt))
                                            addToList = false;
                                    // The same owner rule as the other cases applies.
                                    if ((txt.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, txt, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(txt.Position.X) + ";";
                                        // The position is written in the X;Y;Z form. Rotation
                                        // follows, converted from degrees to radians, and then
                                        // RectangleWidth and the trimmed text value.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(txt.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(txt.Position.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedAngle(txt.Rotation * MathHelper.DegToRad);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(txt.RectangleWidth);
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = txt.Value.ToString().Trim();
                                        // if the object is not visible change the color of the text
                                        if (!txt.IsVisible)
                                        {
                                            // Hidden multiline text is grayed.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // POLYLINE rows use the same four columns and rules as LWPOLYLINE: length,
                        // vertex count, an "X" only when closed, and area only when closed.
                        case "POLYLINE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Lenght";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Vertexes #";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Closed";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Area";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the exact "POLYLINE" CodeName. Polyface
                                    // meshes use the separate case name below.
                                    Polyline pol = (Polyline)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(pol))
                                            addToList = false;
                                    // Polylines outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((pol.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // The row number is set before the length and vertex
                                        // count.
                                        HeadColumnsEntityList(ind, pol, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(pol.Lenght);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = pol.Vertexes.Count;
                                        // cell 5
                                        if (pol.IsClosed)
                                        {
                                            // "X" marks a closed polyline. An open one leaves this
                                            // cell and the area cell empty.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = "X";
                                            // cell 6
                                            if (LorveLiaControl.DXF.DrawingVariables.LUnits == LinearUnitType.Architectural ||
                                                LorveLiaControl.DXF.DrawingVariables.LUnits == LinearUnitType.Engineering)
                                            {
                                                // The area uses a fixed two decimals plus " sq in"
                                                // in Architectural or Engineering units; an area of
                                                // 12.5 shows "12.50 sq in". Other units go through
                                                // ToFormattedUnit.
                                                myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += pol.Area.ToString("##################################0.00") + " sq in";
                                            }
                                            else
                                                myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += LorveLiaControl.DXF.ToFormattedUnit(pol.Area);
                                        }
                                        // if the object is not visible change the color of the text
                                        if (!pol.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // This case matches the type name "POLYLINE (Polyface Meshes)" exactly.
                        // Its rows show the face count and vertex count in cells 3 and 4, and the
                        // image column is at index 5.
                        case "POLYLINE (Polyface Meshes)":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Faces #";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Vertexes #";
                            myGrid2.Columns.Add(col4);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only entities whose CodeName equals that full name are cast
                                    // to PolyfaceMesh.
                                    PolyfaceMesh pol = (PolyfaceMesh)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(pol))
                                            addToList = false;
                                    // Meshes outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((pol.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // The face and vertex counts that follow are stored as
                                        // integers.
                                        HeadColumnsEntityList(ind, pol, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = pol.Faces.Count;
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = pol.Vertexes.Count;
                                        // if the object is not visible change the color of the text
                                        if (!pol.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // SOLID rows show up to four vertices in cells 3 to 6, in the same way as
                        // 3DFACE.
                        case "SOLID":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "First vertex";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Second vertex";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Third vertex";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Fourth vertex";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Written with its full namespace, LorveLia.Entities.Solid.
                                    LorveLia.Entities.Solid sld = (LorveLia.Entities.Solid)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(sld))
                                            addToList = false;
                                    // Solids outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((sld.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // The three vertex cells below always show their values in
                                        // the X;Y;Z form.
                                        HeadColumnsEntityList(ind, sld, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(sld.FirstVertex.X) + ";";
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(sld.FirstVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(sld.FirstVertex.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(sld.SecondVertex.X) + ";";
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(sld.SecondVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(sld.SecondVertex.Z);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(sld.ThirdVertex.X) + ";";
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += (LorveLiaControl.DXF.ToFormattedUnit(sld.ThirdVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += LorveLiaControl.DXF.ToFormattedUnit(sld.ThirdVertex.Z);
                                        // cell 6
                                        if (sld.ThirdVertex != sld.FourthVertex)
                                        {
                                            // As with 3DFACE, the fourth vertex shows only when it
                                            // differs from the third. Otherwise cell 6 stays
                                            // empty.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = LorveLiaControl.DXF.ToFormattedUnit(sld.FourthVertex.X) + ";";
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += (LorveLiaControl.DXF.ToFormattedUnit(sld.FourthVertex.Y) + ";");
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += LorveLiaControl.DXF.ToFormattedUnit(sld.FourthVertex.Z);
                                        }
                                        // if the object is not visible change the color of the text
                                        if (!sld.IsVisible)
                                        {
                                            // Hidden solids are grayed.
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // HELIX rows show the axis base point, start point, radius and number of
                        // turns in cells 3 to 6.
                        case "HELIX":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Axis base point";
                            myGrid2.Columns.Add(col3);
                            // The width is set after the column is added, which still takes effect
                            // because the grid holds the same column object. Both point columns
                            // are 120 wide.
                            col3.Width = 120;
                            col4.HeaderText = "Start point";
                            myGrid2.Columns.Add(col4);
                            col4.Width = 120;
                            col5.HeaderText = "Radius";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Turns #";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "HELIX" CodeName test above.
                                    Helix h = (Helix)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(h))
                                            addToList = false;
                                    // Helices outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((h.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, h, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(h.AxixBasePoint.X) + ";";
                                        // The axis base point is written in the X;Y;Z form, with a
                                        // raw tooltip.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(h.AxixBasePoint.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(h.AxixBasePoint.Z);
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].ToolTipText = h.AxixBasePoint.ToString();
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(h.StartPoint.X) + ";";
                                        // The start point is built the same way in cell 4.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(h.StartPoint.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(h.StartPoint.Z);
                                        // After the start point tooltip, the radius is formatted
                                        // as a length and the turn count is shown with plain
                                        // ToString, without unit formatting.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].ToolTipText = h.StartPoint.ToString();
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(h.Radius);
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = h.Turns.ToString();
                                        // if the object is not visible change the color of the text
                                        if (!h.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // SPLINE rows show three counts in cells 3 to 5: control points, fit
                        // points and knots.
                        case "SPLINE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Control points #";
                            myGrid2.Columns.Add(col3);
                            // The control point column is widened to 120 after it is added. The
                            // other two keep their default width.
                            col3.Width = 120;
                            col4.HeaderText = "Fit points #";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Knots #";
                            myGrid2.Columns.Add(col5);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "SPLINE" entities are cast.
                                    Spline sp = (Spline)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(sp))
                                            addToList = false;
                                    // Splines outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((sp.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // The three counts that follow are stored as integers, so
                                        // a spline with no fit points shows 0.
                                        HeadColumnsEntityList(ind, sp, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = sp.ControlPoints.Count;
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = sp.FitPoints.Count;
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = sp.Knots.Count;
                                        // if the object is not visible change the color of the text
                                        if (!sp.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // ATTDEF rows show position, prompt and tag in cells 3 to 5.
                        case "ATTDEF":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Prompt";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Tag";
                            myGrid2.Columns.Add(col5);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "ATTDEF" CodeName test.
                                    AttributeDefinition att = (AttributeDefinition)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(att))
                                            addToList = false;
                                    // Attribute definitions outside the selected layout's block
                                    // are skipped in drawing mode. Block listings show all of
                                    // them.
                                    if ((att.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, att, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(att.Position.X) + ";";
                                        // The position is written in the X;Y;Z form. The prompt
                                        // and tag follow, trimmed.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(att.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(att.Position.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = att.Prompt.ToString().Trim();
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = att.Tag.ToString().Trim();
                                        // if the object is not visible change the color of the text
                                        if (!att.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // VIEWPORT rows show the viewport Id, center, width and height in cells 3
                        // to 6.
                        case "VIEWPORT":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "ID";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Center";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Width";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Height";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "VIEWPORT" entities are cast.
                                    Viewport vp = (Viewport)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(vp))
                                            addToList = false;
                                    // Viewports outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((vp.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, vp, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = vp.Id.ToString().Trim();
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(vp.Center.X) + ";";
                                        // The center goes into cell 4 in the X;Y;Z form, after the
                                        // trimmed Id in cell 3. Width and height follow as
                                        // formatted lengths.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(vp.Center.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(vp.Center.Z);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(vp.Width);
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = LorveLiaControl.DXF.ToFormattedUnit(vp.Height);
                                        // if the object is not visible change the color of the text
                                        if (!vp.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // TEXT rows show the position and the text, so the image column is at
                        // index 5.
                        case "TEXT":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Text";
                            // Fill gives the text column the leftover width, as in the MTEXT case.
                            col4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            myGrid2.Columns.Add(col4);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast assumes CodeName "TEXT" marks Text objects.
                                    Text txt = (Text)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(txt))
                                            addToList = false;
                                    // Texts outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((txt.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, txt, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(txt.Position.X) + ";";
                                        // The position is written in the X;Y;Z form. The trimmed
                                        // text value then goes into cell 4.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(txt.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(txt.Position.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = txt.Value.ToString().Trim();
                                        // if the object is not visible change the color of the text
                                        if (!txt.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // ACAD_TABLE rows show the position and the name of the table's block in
                        // cells 3 and 4.
                        case "ACAD_TABLE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Block name";
                            myGrid2.Columns.Add(col4);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "ACAD_TABLE" entities are cast to AcadTable.
                                    AcadTable tbl = (AcadTable)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(tbl))
                                            addToList = false;
                                    // Tables outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((tbl.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, tbl, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(tbl.Position.X) + ";";
                                        // The position is written in the X;Y;Z form. The block
                                        // name follows untrimmed.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(tbl.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(tbl.Position.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = tbl.Block.Name;
                                        // if the object is not visible change the color of the text
                                        if (!tbl.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // TRACE rows show four vertices in cells 3 to 6. Unlike SOLID and 3DFACE,
                        // the fourth is always written, even when it equals the third.
                        case "TRACE":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "First vertex";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Second vertex";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Third vertex";
                            myGrid2.Columns.Add(col5);
                            col6.HeaderText = "Fourth vertex";
                            myGrid2.Columns.Add(col6);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "TRACE" CodeName test.
                                    Trace tc = (Trace)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(tc))
                                            addToList = false;
                                    // Traces outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((tc.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, tc, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(tc.FirstVertex.X) + ";";
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(tc.FirstVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(tc.FirstVertex.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(tc.SecondVertex.X) + ";";
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(tc.SecondVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(tc.SecondVertex.Z);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = LorveLiaControl.DXF.ToFormattedUnit(tc.ThirdVertex.X) + ";";
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += (LorveLiaControl.DXF.ToFormattedUnit(tc.ThirdVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value += LorveLiaControl.DXF.ToFormattedUnit(tc.ThirdVertex.Z);
                                        // cell 6
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value = LorveLiaControl.DXF.ToFormattedUnit(tc.FourthVertex.X) + ";";
                                        // The fourth vertex is written in the X;Y;Z form without
                                        // comparing it to the third.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += (LorveLiaControl.DXF.ToFormattedUnit(tc.FourthVertex.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[6].Value += LorveLiaControl.DXF.ToFormattedUnit(tc.FourthVertex.Z);
                                        // if the object is not visible change the color of the text
                                        if (!tc.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // DIMENSION rows show the dimension type, the measurement and the name of
                        // its block in cells 3 to 5.
                        case "DIMENSION":
                            // paso 6 añadir columnas especificas
                            col3.HeaderText = "Type";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Measurement";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Block name";
                            myGrid2.Columns.Add(col5);
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast assumes CodeName "DIMENSION" marks Dimension
                                    // objects.
                                    Dimension dim = (Dimension)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(dim))
                                            addToList = false;
                                    // Dimensions outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((dim.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        // Cell 3 gets the enum name of DimensionType. The
                                        // measurement cell depends on that type.
                                        HeadColumnsEntityList(ind, dim, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = dim.DimensionType.ToString();
                                        // cell 4
                                        switch (dim.DimensionType)
                                        {
                                            // An angular measurement is taken as degrees and
                                            // converted to radians before ToFormattedAngle, so 45
                                            // is passed as about 0.7854.
                                            case DimensionType.Angular:
                                                myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedAngle(dim.Measurement * MathHelper.DegToRad);
                                                break;
                                            // Every other dimension type is shown as a length in
                                            // drawing units.
                                            default:
                                                myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(dim.Measurement);
                                                break;
                                        }
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = dim.Block.Name;
                                        // if the object is not visible change the color of the text
                                        if (!dim.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;

                        // LEADER adds no type-specific columns, so the image column sits at index
                        // 3 right after Color. Its rows hold only the leading columns and the
                        // image cell.
                        case "LEADER":
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "LEADER" CodeName test.
                                    Leader lead = (Leader)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(lead))
                                            addToList = false;
                                    // Leaders outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((lead.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, lead, myGrid2);

                                        // if the object is not visible change the color of the text
                                        if (!lead.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // MESH, like LEADER, has no type-specific columns, and the image column is
                        // at index 3.
                        case "MESH":
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Written with its full namespace, LorveLia.Entities.Mesh.
                                    LorveLia.Entities.Mesh msh = (LorveLia.Entities.Mesh)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(msh))
                                            addToList = false;
                                    // Meshes outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((msh.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, msh, myGrid2);

                                        // if the object is not visible change the color of the text
                                        if (!msh.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // MLINE also has only the default columns plus the image column at index
                        // 3.
                        case "MLINE":
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "MLINE" entities are cast.
                                    MLine ml = (MLine)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(ml))
                                            addToList = false;
                                    // Multilines outside the selected layout's block are skipped
                                    // in drawing mode.
                                    if ((ml.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, ml, myGrid2);

                                        // if the object is not visible change the color of the text
                                        if (!ml.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // OLE2FRAME rows show the start and end points in cells 3 and 4, and the
                        // image column is at index 5.
                        case "OLE2FRAME":
                            col3.HeaderText = "Start point";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "End point";
                            myGrid2.Columns.Add(col4);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "OLE2FRAME" CodeName test.
                                    LorveLia.Entities.Ole2Frame ole = (LorveLia.Entities.Ole2Frame)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(ole))
                                            addToList = false;
                                    // Frames outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((ole.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, ole, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(ole.StartPoint.X) + ";";
                                        // The start point is written in the X;Y;Z form. The end
                                        // point in cell 4 follows the same pattern.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(ole.StartPoint.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(ole.StartPoint.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = LorveLiaControl.DXF.ToFormattedUnit(ole.EndPoint.X) + ";";
                                        // The end point is built the same way as the start point,
                                        // without a tooltip.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += (LorveLiaControl.DXF.ToFormattedUnit(ole.EndPoint.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value += LorveLiaControl.DXF.ToFormattedUnit(ole.EndPoint.Z);

                                        // if the object is not visible change the color of the text
                                        if (!ole.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // TOLERANCE rows show the position and two entries in cells 3 to 5.
                        case "TOLERANCE":
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "Entry 1";
                            myGrid2.Columns.Add(col4);
                            col5.HeaderText = "Entry 2";
                            myGrid2.Columns.Add(col5);
                            myGrid2.Columns.Add(colimg);

                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "TOLERANCE" entities are cast.
                                    Tolerance tol = (Tolerance)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(tol))
                                            addToList = false;
                                    // Tolerances outside the selected layout's block are skipped
                                    // in drawing mode.
                                    if ((tol.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, tol, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(tol.Position.X) + ";";
                                        // The position is written in the X;Y;Z form. Entry1 and
                                        // Entry2 are then turned into text by
                                        // Global.ToleranceToString.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(tol.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(tol.Position.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = Global.ToleranceToString(tol.Entry1);
                                        // cell 5
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[5].Value = Global.ToleranceToString(tol.Entry2);

                                        // if the object is not visible change the color of the text
                                        if (!tol.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // PDFUNDERLAY rows show the position and the definition's file name in
                        // cells 3 and 4.
                        case "PDFUNDERLAY":
                            col3.HeaderText = "Position";
                            myGrid2.Columns.Add(col3);
                            col4.HeaderText = "File name";
                            myGrid2.Columns.Add(col4);
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The entity is cast to the Underlay type, not to a
                                    // PDF-specific type. Only the members this case uses, Position
                                    // and Definition.FileName, are read from it.
                                    Underlay und = (Underlay)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(und))
                                            addToList = false;
                                    // Underlays outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((und.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, und, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(und.Position.X) + ";";
                                        // The position is written in the X;Y;Z form. The trimmed
                                        // file name follows in cell 4.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(und.Position.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(und.Position.Z);
                                        // cell 4
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[4].Value = und.Definition.FileName.Trim();
                                        // if the object is not visible change the color of the text
                                        if (!und.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }
                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // SURFACE has only the default columns, with the image column at index 3.
                        case "SURFACE":
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "SURFACE" CodeName test.
                                    Surface srf = (Surface)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(srf))
                                            addToList = false;
                                    // Surfaces outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((srf.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, srf, myGrid2);

                                        // if the object is not visible change the color of the text
                                        if (!srf.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // REGION has only the default columns, with the image column at index 3.
                        case "REGION":
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Written with its full namespace because System.Drawing also
                                    // defines Region.
                                    LorveLia.Entities.Region reg = (LorveLia.Entities.Region)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(reg))
                                            addToList = false;
                                    // Regions outside the selected layout's block are skipped
                                    // unless a block is being listed.
                                    if ((reg.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, reg, myGrid2);

                                        // if the object is not visible change the color of the text
                                        if (!reg.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // 3DSOLID has only the default columns, with the image column at index 3.
                        case "3DSOLID":
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "3DSOLID" entities are cast to Solid3D.
                                    Solid3D s3d = (Solid3D)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(s3d))
                                            addToList = false;
                                    // 3D solids outside the selected layout's block are skipped in
                                    // drawing mode.
                                    if ((s3d.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, s3d, myGrid2);

                                        // if the object is not visible change the color of the text
                                        if (!s3d.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // RAY rows show only the origin in cell 3, so the image column is at index
                        // 4.
                        case "RAY":
                            col3.HeaderText = "Origin";
                            myGrid2.Columns.Add(col3);
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // The cast depends on the "RAY" CodeName test.
                                    Ray ray = (Ray)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(ray))
                                            addToList = false;
                                    // Rays outside the selected layout's block are skipped unless
                                    // a block is being listed.
                                    if ((ray.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, ray, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(ray.Origin.X) + ";";
                                        // The origin is written in the X;Y;Z form. The ray's
                                        // direction is not shown.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(ray.Origin.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(ray.Origin.Z);
                                        // if the object is not visible change the color of the text
                                        if (!ray.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                        // XLINE rows, like RAY, show only the origin in cell 3.
                        case "XLINE":
                            col3.HeaderText = "Origin";
                            myGrid2.Columns.Add(col3);
                            myGrid2.Columns.Add(colimg);
                            // paso 7, llenar los datos
                            foreach (EntityObject ent in ents)
                            {
                                if (ent.CodeName == entityName)
                                {
                                    // Only "XLINE" entities are cast.
                                    XLine xl = (XLine)ent;
                                    bool addToList = true;
                                    if (ents.Count > 0)
                                        if (!ents.Contains(xl))
                                            addToList = false;
                                    // Construction lines outside the selected layout's block are
                                    // skipped in drawing mode.
                                    if ((xl.Owner == selectedLayout.AssociatedBlock && addToList) || isBlock)
                                    {
                                        myGrid2.Rows.Add();
                                        ind++;
                                        HeadColumnsEntityList(ind, xl, myGrid2);
                                        // cell 3
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value = LorveLiaControl.DXF.ToFormattedUnit(xl.Origin.X) + ";";
                                        // The origin is written in the X;Y;Z form, with no
                                        // tooltip.
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += (LorveLiaControl.DXF.ToFormattedUnit(xl.Origin.Y) + ";");
                                        myGrid2.Rows[myGrid2.Rows.Count - 1].Cells[3].Value += LorveLiaControl.DXF.ToFormattedUnit(xl.Origin.Z);
                                        // if the object is not visible change the color of the text
                                        if (!xl.IsVisible)
                                        {
                                            myGrid2.Rows[myGrid2.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Gray;
                                        }

                                        EndImgColumnEntityList(myGrid2);
                                    }
                                }
                            }
                            break;
                    }
                    // always the last column is of fixed width 20
                    myGrid2.Columns[myGrid2.Columns.Count - 1].Width = 20;
                }
            }
            // The cursor is restored here, after the column-5 dialog has closed or the detail grid
            // has been rebuilt, and also when the click matched neither column. In the column-2
            // path, the last-column width of 20 has been applied just before this point.
            this.Cursor = Cursors.Default;
        }

    }


}
