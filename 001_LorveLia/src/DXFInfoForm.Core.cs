// DXFInfoForm's field declarations, constructors, Load handler and the handlers the designer
// wires but no part defines are not in the first commit; they are written here from the
// designer code and the other parts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorveLia.Entities;
using LorveLia.Objects;

namespace LorveLia
{
    partial class DXFInfoForm
    {
        /// <summary>
        /// The separate viewer used by the block panel; clicking a row of the blocks grid fills it
        /// with that block's entities.
        /// </summary>
        private LorveLia.LorveLiaControl lorveLiaControlBlock;
        private System.Drawing.Size ClientSize;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Windows.Forms.ComboBox comboBoxLayouts;
        private System.Windows.Forms.DataGridView DataGridViewClasses;
        private System.Windows.Forms.DataGridView DataGridViewLtypes;
        private System.Windows.Forms.DataGridView dataGridEntityList;
        private System.Windows.Forms.DataGridView dataGridObjectList;
        private System.Windows.Forms.DataGridView dataGridViewAppIDs;
        private System.Windows.Forms.DataGridView dataGridViewBlocks;
        private System.Windows.Forms.DataGridView dataGridViewCustomProp;
        private System.Windows.Forms.DataGridView dataGridViewDimStyles;
        private System.Windows.Forms.DataGridView dataGridViewDrawing;
        private System.Windows.Forms.DataGridView dataGridViewEntities;
        private System.Windows.Forms.DataGridView dataGridViewEntityBlock;
        private System.Windows.Forms.DataGridView dataGridViewHeader;
        private System.Windows.Forms.DataGridView dataGridViewLayers;
        private System.Windows.Forms.DataGridView dataGridViewObjects;
        private System.Windows.Forms.DataGridView dataGridViewTextStyles;
        private System.Windows.Forms.DataGridView dataGridViewUCSs;
        private System.Windows.Forms.DataGridView dataGridViewViewports;
        private System.Windows.Forms.DataGridView dataGridViewViews;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageListLayers;
        private System.Windows.Forms.Label labelDXFBlockName;
        private System.Windows.Forms.Label labelEntityList;
        private System.Windows.Forms.Label labelObject;
        private System.Windows.Forms.Label labelayout;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelBlockTop;
        private System.Windows.Forms.Panel panelDXFBlock;
        private System.Windows.Forms.Panel panelEntitiesList;
        private System.Windows.Forms.Panel panelObjectsList;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabControl TabControl2;
        private System.Windows.Forms.TabPage TabPage10;
        private System.Windows.Forms.TabPage TabPage11;
        private System.Windows.Forms.TabPage TabPage12;
        private System.Windows.Forms.TabPage TabPage13;
        private System.Windows.Forms.TabPage TabPage14;
        private System.Windows.Forms.TabPage TabPage15;
        private System.Windows.Forms.TabPage TabPage2;
        private System.Windows.Forms.TabPage TabPage3;
        private System.Windows.Forms.TabPage TabPage4;
        private System.Windows.Forms.TabPage TabPage5;
        private System.Windows.Forms.TabPage TabPage6;
        private System.Windows.Forms.TabPage TabPage7;
        private System.Windows.Forms.TabPage TabPage8;
        private System.Windows.Forms.TabPage TabPage9;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPageCustomProp;
        private System.Windows.Forms.ToolTip toolTip1;
        internal LorveLiaControl LorveLiaControl;
        private Layout selectedLayout;
        /// <summary>
        /// An empty list means "all entities": both entity listings filter with Count == 0 as the
        /// pass-all case.
        /// </summary>
        private readonly List<EntityObject> selectedEntities = new List<EntityObject>();
        private bool toggleEntitiesListView;
        /// <summary>
        /// Reset to 0 each time the entity list is rebuilt.
        /// </summary>
        private int rowShown;

        public DXFInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>The dialog for some entities only: the lists show just these.</summary>
        public DXFInfoForm(IEnumerable<EntityObject> entities) : this()
        {
            // A null argument leaves the list empty, so the dialog then shows every entity, as the
            // parameterless constructor does.
            if (entities != null) selectedEntities.AddRange(entities);
        }

        private void DXFInfoForm_Load(object sender, EventArgs e)
        {
            // LorveLiaControl and its DXF must be set before the form is shown, because Load reads
            // them without a null check.
            var doc = LorveLiaControl.DXF;
            // Drawing tab: one label/value row per property
            dataGridViewDrawing.Columns.Clear();
            dataGridViewDrawing.Columns.Add("Property", "Property");
            dataGridViewDrawing.Columns.Add("Value", "Value");
            AddRow(dataGridViewDrawing, "File name", LorveLiaControl.FileName ?? "");
            AddRow(dataGridViewDrawing, "Name", doc.Name ?? "");
            AddRow(dataGridViewDrawing, "DXF version", doc.DrawingVariables.AcadVer.ToString());
            AddRow(dataGridViewDrawing, "Binary", doc.IsBinary.ToString());
            AddRow(dataGridViewDrawing, "Entities", doc.Entities.Count().ToString());
            AddRow(dataGridViewDrawing, "Layers", doc.Layers.Count.ToString());
            AddRow(dataGridViewDrawing, "Blocks", doc.Blocks.Count.ToString());
            AddRow(dataGridViewDrawing, "Current layer", doc.CurrentLayer);
            AddRow(dataGridViewDrawing, "Current linetype", doc.CurrentLineTypeName);
            AddRow(dataGridViewDrawing, "Current text style", doc.CurrentTextStyle);
            AddRow(dataGridViewDrawing, "Extents min", doc.DrawingVariables.ExtMin.ToString());
            AddRow(dataGridViewDrawing, "Extents max", doc.DrawingVariables.ExtMax.ToString());

            ViewDrawingHeaderInfo();

            // Layers tab: the handle goes in column 9, the properties icon in the last column
            FillTable(dataGridViewLayers, new[] { "Name", "On", "Frozen", "Locked", "Color", "Linetype", "Lineweight", "Transparency", "Plot", "Handle" },
                doc.Layers.Select(l => new object[] { l.Name, l.IsVisible, l.IsFrozen, l.IsLocked, l.Color.ToString(), l.Linetype?.Name, l.Lineweight.ToString(), l.Transparency?.ToString(), l.Plot, l.Handle }));
            // The segment values are joined with single spaces, so "0.5 -0.25" means two segments.
            FillTable(DataGridViewLtypes, new[] { "Name", "Handle", "Description", "Segments" }, doc.Linetypes.Select(l => new object[] { l.Name, l.Handle, l.Description, string.Join(" ", l.Segments) }));
            FillTable(dataGridViewTextStyles, new[] { "Name", "Handle", "Font", "Height", "Width factor" }, doc.TextStyles.Select(t => new object[] { t.Name, t.Handle, t.FontFile, t.Height, t.WidthFactor }));
            FillTable(dataGridViewDimStyles, new[] { "Name", "Handle", "Text height", "Arrow size" }, doc.DimensionStyles.Select(d => new object[] { d.Name, d.Handle, d.TextHeight, d.ArrowSize }));
            FillTable(dataGridViewUCSs, new[] { "Name", "Handle", "Origin" }, doc.UCSs.Select(u => new object[] { u.Name, u.Handle, u.Origin.ToString() }));
            FillTable(dataGridViewViews, new[] { "Name", "Handle", "Center", "Width", "Height" }, doc.Views.Select(v => new object[] { v.Name, v.Handle, v.Center.ToString(), v.Width, v.Height }));
            FillTable(dataGridViewViewports, new[] { "Name", "Handle", "Center", "Height", "Aspect ratio" }, doc.VPorts.Select(v => new object[] { v.Name, v.Handle, v.ViewCenter.ToString(), v.ViewHeight, v.ViewAspectRatio }));
            FillTable(dataGridViewBlocks, new[] { "Name", "Handle", "Entities", "Origin" }, doc.Blocks.Select(b => new object[] { b.Name, b.Handle, b.Entities.Count, b.Origin.ToString() }));
            FillTable(dataGridViewAppIDs, new[] { "Name", "Handle" }, doc.ApplicationRegistries.Select(a => new object[] { a.Name, a.Handle }));
            // The classes grid gets its headers but no rows, so its properties handler never finds
            // a tagged cell.
            FillTable(DataGridViewClasses, new[] { "Name", "Handle" }, new List<object[]>());
            // Layouts, groups, multiline styles and image definitions share one grid in that
            // order; the Kind column is the only thing telling them apart.
            FillTable(dataGridViewObjects, new[] { "Name", "Handle", "Kind" },
                doc.Layouts.Select(l => new object[] { l.Name, l.Handle, "LAYOUT" }).Concat(doc.Groups.Select(g => new object[] { g.Name, g.Handle, "GROUP" }))
                .Concat(doc.MlineStyles.Select(m => new object[] { m.Name, m.Handle, "MLINESTYLE" })).Concat(doc.ImageDefinitions.Select(d => new object[] { d.Name, d.Handle, "IMAGEDEF" })));
            dataGridViewCustomProp.Columns.Clear();
            dataGridViewCustomProp.Columns.Add("Name", "Name");
            dataGridViewCustomProp.Columns.Add("Value", "Value");
            foreach (var cp in doc.DrawingVariables.CustomProperties) dataGridViewCustomProp.Rows.Add(cp.Key, cp.Value);

            // Entities tab: the layouts, Model first; selecting one lists its entities
            comboBoxLayouts.Items.Clear();
            foreach (Layout layout in doc.Layouts) comboBoxLayouts.Items.Add(layout.Name);
            // The layout is looked up by the name "Model", independent of the combo box. Combo
            // index 0 is the first entry in doc.Layouts order.
            selectedLayout = doc.Layouts["Model"];
            // This is set before SelectedIndex, so a SelectedIndexChanged handler raised by the
            // next line already sees it.
            toggleEntitiesListView = true;
            // With no layouts, SelectedIndex = 0 would throw ArgumentOutOfRangeException.
            if (comboBoxLayouts.Items.Count > 0) comboBoxLayouts.SelectedIndex = 0;
        }

        static void AddRow(DataGridView grid, string label, string value) => grid.Rows.Add(label, value);

        /// <summary>Fills a table grid: one row per record, the properties icon in the last column.</summary>
        void FillTable(DataGridView grid, string[] headers, IEnumerable<object[]> rows)
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (var h in headers) grid.Columns.Add(h, h);
            // The icon column is always last. Clicks are recognised by the cell Tag, not by the
            // column position.
            grid.Columns.Add(new DataGridViewImageColumn { HeaderText = "", Width = 24 });
            foreach (var r in rows)
            {
                // Every value is stored as text and null becomes "", so the handle read back on a
                // click is always a string.
                grid.Rows.Add(r.Select(v => (object)(v?.ToString() ?? "")).ToArray());
                var cell = grid.Rows[grid.Rows.Count - 1].Cells[grid.ColumnCount - 1];
                // With fewer than five images the cell stays empty but is still tagged, so a click
                // on it still opens the properties.
                cell.Value = imageList1.Images.Count > 4 ? imageList1.Images[4] : null;
                cell.Tag = "prop";
            }
        }

        /// <summary>A click on the properties icon of a table grid opens the record's properties.</summary>
        void ShowRecordProperties(DataGridView grid, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and must not reach the Rows indexer.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.Tag == null || cell.Tag.ToString() != "prop") return;
            // First throws InvalidOperationException if no column has the header "Handle".
            int handleCol = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Handle").Index;
            string handle = (grid.Rows[e.RowIndex].Cells[handleCol].Value ?? "").ToString().Trim();
            // The found object is handed over directly, so PropertiesForm does no lookup of its
            // own. A handle that matches nothing gives an empty property grid.
            var form = new PropertiesForm { Text = "Object Properties", myobject = LorveLiaControl.DXF.GetObjectByHandle(handle), ObjectHandle = "" };
            form.ShowDialog();
        }

        /// <summary>Summary of the entities: one row per entity kind with its count; column 2 opens
        /// the list of that kind.</summary>
        private void ViewDrawingEntyitiesInfo(DataGridView grid, List<DxfObject> objects)
        {
            // OfType drops non-entity objects before the selection filter is applied.
            var ents = objects.OfType<EntityObject>().Where(o => selectedEntities.Count == 0 || selectedEntities.Contains(o)).ToList();
            grid.Visible = true;
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.Columns.Add("Entity", "Entity");
            grid.Columns.Add("Count", "Count");
            grid.Columns.Add(new DataGridViewImageColumn { HeaderText = "List", Width = 40 });
            // One row per CodeName, sorted by name, so the row order does not depend on the
            // drawing order.
            foreach (var g in ents.GroupBy(x => x.CodeName).OrderBy(x => x.Key))
            {
                grid.Rows.Add(g.Key, g.Count().ToString(), imageList1.Images.Count > 3 ? imageList1.Images[3] : null);
                grid.Rows[grid.Rows.Count - 1].Cells[2].ToolTipText = "List " + g.Key + " entities";
            }
        }

        /// <summary>One row per entity of the selected layout: number, handle, colour, kind, layer
        /// and the properties icon.</summary>
        private void ViewDrawingEntyitiesInfoList()
        {
            // Only entities referenced by the chosen layout are listed, still narrowed to the
            // selection when there is one.
            var refs = LorveLiaControl.DXF.Layouts.GetReferences(selectedLayout).OfType<EntityObject>()
                .Where(o => selectedEntities.Count == 0 || selectedEntities.Contains(o)).ToList();
            dataGridViewEntities.Visible = true;
            dataGridViewEntities.Rows.Clear();
            dataGridViewEntities.Columns.Clear();
            foreach (var h in new[] { "#", "Handle", "Color", "Entity", "Layer" }) dataGridViewEntities.Columns.Add(h, h);
            dataGridViewEntities.Columns.Add(new DataGridViewImageColumn { HeaderText = "", Width = 24 });
            // The "#" column is 1-based, because the pre-increment gives the first entity number
            // 1.
            int n = 0;
            rowShown = 0;
            foreach (var ent in refs)
            {
                // An empty row is added first; the cells below are written into the last row, the
                // one just added.
                dataGridViewEntities.Rows.Add();
                HeadColumnsEntityListInfo(++n, ent);
                dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[3].Value = ent.CodeName;
                dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[4].Value = ent.Layer?.Name;
                EndImgColumnEntityList(dataGridViewEntities);
            }
        }

        private void dataGridViewBlocks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has RowIndex -1.
            if (e.RowIndex < 0) return;
            // A click on the icon opens the record's properties and does not show the block.
            if (dataGridViewBlocks.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag?.ToString() == "prop") { ShowRecordProperties(dataGridViewBlocks, e); return; }
            // A click on a block row shows the block in the block panel.
            string name = (dataGridViewBlocks.Rows[e.RowIndex].Cells[0].Value ?? "").ToString();
            // The block name is read from column 0; an unknown name does nothing.
            var block = LorveLiaControl.DXF.Blocks[name];
            if (block == null) return;
            // The block panel gets a new document holding the clones of the block's entities.
            var doc = new DxfDocument();
            foreach (var ent in block.Entities) doc.AddEntity(ent.Clone());
            lorveLiaControlBlock.DXF = doc;
            labelDXFBlockName.Text = name;
            panelDXFBlock.Visible = true;
            lorveLiaControlBlock.ZoomCenter();
            // This points the shared myDXF back at the main control, so handle lookups in
            // PropertiesForm use the main drawing.
            LorveLiaControl.myDXF = LorveLiaControl;
        }

        /// <summary>Back from the block panel to the block list.</summary>
        private void pictureBox1_Click(object sender, EventArgs e) { panelDXFBlock.Visible = false; }

        /// <summary>Saves the shown block as a DXF file.</summary>
        private void pictureBox2_Click(object sender, EventArgs e) { saveFileDialog1.ShowDialog(); }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the block viewer has no document, nothing is written.
            lorveLiaControlBlock.DXF?.Save(saveFileDialog1.FileName, false);
        }

        private void DXFInfoForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Each handler clears the selection as soon as it changes, so these grids never show a
        /// highlighted row.
        /// </summary>
        private void DataGridViewClasses_SelectionChanged(object sender, EventArgs e) { DataGridViewClasses.ClearSelection(); }
        private void DataGridViewLtypes_SelectionChanged_1(object sender, EventArgs e) { DataGridViewLtypes.ClearSelection(); }
        private void dataGridEntityList_SelectionChanged(object sender, EventArgs e) { dataGridEntityList.ClearSelection(); }
        private void dataGridViewAppIDs_SelectionChanged(object sender, EventArgs e) { dataGridViewAppIDs.ClearSelection(); }
        private void dataGridViewBlocks_SelectionChanged(object sender, EventArgs e) { dataGridViewBlocks.ClearSelection(); }
        private void dataGridViewDimStyles_SelectionChanged(object sender, EventArgs e) { dataGridViewDimStyles.ClearSelection(); }
        private void dataGridViewDrawing_SelectionChanged(object sender, EventArgs e) { dataGridViewDrawing.ClearSelection(); }
        private void dataGridViewEntities_SelectionChanged(object sender, EventArgs e) { dataGridViewEntities.ClearSelection(); }
        private void dataGridViewHeader_SelectionChanged(object sender, EventArgs e) { dataGridViewHeader.ClearSelection(); }
        private void dataGridViewTextStyles_SelectionChanged(object sender, EventArgs e) { dataGridViewTextStyles.ClearSelection(); }
        private void dataGridViewUCSs_SelectionChanged(object sender, EventArgs e) { dataGridViewUCSs.ClearSelection(); }
        private void dataGridViewViewports_SelectionChanged(object sender, EventArgs e) { dataGridViewViewports.ClearSelection(); }
        private void dataGridViewViews_SelectionChanged(object sender, EventArgs e) { dataGridViewViews.ClearSelection(); }
        private void DataGridViewClasses_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(DataGridViewClasses, e); }
        private void DataGridViewLtypes_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(DataGridViewLtypes, e); }
        private void dataGridViewAppIDs_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(dataGridViewAppIDs, e); }
        private void dataGridViewDimStyles_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(dataGridViewDimStyles, e); }
        private void dataGridViewTextStyles_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(dataGridViewTextStyles, e); }
        private void dataGridViewUCSs_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(dataGridViewUCSs, e); }
        private void dataGridViewViewports_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(dataGridViewViewports, e); }
        private void dataGridViewViews_CellClick(object sender, DataGridViewCellEventArgs e) { ShowRecordProperties(dataGridViewViews, e); }
    }
}
