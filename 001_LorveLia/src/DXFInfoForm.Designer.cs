namespace LorveLia
{
    partial class DXFInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            LorveLia.DxfDocument dxfDocument1 = new LorveLia.DxfDocument();
            LorveLia.AciColor aciColor1 = new LorveLia.AciColor();
            LorveLia.Objects.RasterVariables rasterVariables1 = new LorveLia.Objects.RasterVariables();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DXFInfoForm));
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewDrawing = new System.Windows.Forms.DataGridView();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewHeader = new System.Windows.Forms.DataGridView();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.DataGridViewClasses = new System.Windows.Forms.DataGridView();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.TabControl2 = new System.Windows.Forms.TabControl();
            this.TabPage15 = new System.Windows.Forms.TabPage();
            this.dataGridViewAppIDs = new System.Windows.Forms.DataGridView();
            this.TabPage14 = new System.Windows.Forms.TabPage();
            this.dataGridViewDimStyles = new System.Windows.Forms.DataGridView();
            this.TabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridViewLayers = new System.Windows.Forms.DataGridView();
            this.TabPage8 = new System.Windows.Forms.TabPage();
            this.DataGridViewLtypes = new System.Windows.Forms.DataGridView();
            this.TabPage10 = new System.Windows.Forms.TabPage();
            this.dataGridViewTextStyles = new System.Windows.Forms.DataGridView();
            this.TabPage12 = new System.Windows.Forms.TabPage();
            this.dataGridViewUCSs = new System.Windows.Forms.DataGridView();
            this.TabPage11 = new System.Windows.Forms.TabPage();
            this.dataGridViewViews = new System.Windows.Forms.DataGridView();
            this.TabPage13 = new System.Windows.Forms.TabPage();
            this.dataGridViewViewports = new System.Windows.Forms.DataGridView();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.panelDXFBlock = new System.Windows.Forms.Panel();
            this.dataGridViewEntityBlock = new System.Windows.Forms.DataGridView();
            this.lorveLiaControlBlock = new LorveLia.LorveLiaControl();
            this.panelBlockTop = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelDXFBlockName = new System.Windows.Forms.Label();
            this.dataGridViewBlocks = new System.Windows.Forms.DataGridView();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.comboBoxLayouts = new System.Windows.Forms.ComboBox();
            this.labelayout = new System.Windows.Forms.Label();
            this.panelEntitiesList = new System.Windows.Forms.Panel();
            this.dataGridEntityList = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelEntityList = new System.Windows.Forms.Label();
            this.dataGridViewEntities = new System.Windows.Forms.DataGridView();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this.panelObjectsList = new System.Windows.Forms.Panel();
            this.dataGridObjectList = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelObject = new System.Windows.Forms.Label();
            this.dataGridViewObjects = new System.Windows.Forms.DataGridView();
            this.tabPageCustomProp = new System.Windows.Forms.TabPage();
            this.dataGridViewCustomProp = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageListLayers = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.TabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDrawing)).BeginInit();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHeader)).BeginInit();
            this.TabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewClasses)).BeginInit();
            this.TabPage4.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAppIDs)).BeginInit();
            this.TabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDimStyles)).BeginInit();
            this.TabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLayers)).BeginInit();
            this.TabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewLtypes)).BeginInit();
            this.TabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTextStyles)).BeginInit();
            this.TabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUCSs)).BeginInit();
            this.TabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewViews)).BeginInit();
            this.TabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewViewports)).BeginInit();
            this.TabPage5.SuspendLayout();
            this.panelDXFBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntityBlock)).BeginInit();
            this.panelBlockTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBlocks)).BeginInit();
            this.TabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panelEntitiesList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEntityList)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntities)).BeginInit();
            this.TabPage7.SuspendLayout();
            this.panelObjectsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjectList)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
            this.tabPageCustomProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCustomProp)).BeginInit();
            this.SuspendLayout();
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.tabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Controls.Add(this.TabPage6);
            this.TabControl1.Controls.Add(this.TabPage7);
            this.TabControl1.Controls.Add(this.tabPageCustomProp);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(693, 386);
            this.TabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.TabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewDrawing);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(685, 360);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "Drawing";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDrawing
            // 
            this.dataGridViewDrawing.AllowUserToAddRows = false;
            this.dataGridViewDrawing.AllowUserToDeleteRows = false;
            this.dataGridViewDrawing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDrawing.ColumnHeadersVisible = false;
            this.dataGridViewDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDrawing.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewDrawing.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewDrawing.Name = "dataGridViewDrawing";
            this.dataGridViewDrawing.ReadOnly = true;
            this.dataGridViewDrawing.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewDrawing.RowHeadersVisible = false;
            this.dataGridViewDrawing.RowTemplate.Height = 24;
            this.dataGridViewDrawing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDrawing.Size = new System.Drawing.Size(685, 360);
            this.dataGridViewDrawing.TabIndex = 7;
            this.dataGridViewDrawing.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDrawing_CellDoubleClick);
            this.dataGridViewDrawing.SelectionChanged += new System.EventHandler(this.dataGridViewDrawing_SelectionChanged);
            this.dataGridViewDrawing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewDrawing_KeyDown);
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.dataGridViewHeader);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(685, 360);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Header";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewHeader
            // 
            this.dataGridViewHeader.AllowUserToAddRows = false;
            this.dataGridViewHeader.AllowUserToDeleteRows = false;
            this.dataGridViewHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewHeader.ColumnHeadersVisible = false;
            this.dataGridViewHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewHeader.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewHeader.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewHeader.Name = "dataGridViewHeader";
            this.dataGridViewHeader.ReadOnly = true;
            this.dataGridViewHeader.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewHeader.RowHeadersVisible = false;
            this.dataGridViewHeader.RowTemplate.Height = 24;
            this.dataGridViewHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewHeader.Size = new System.Drawing.Size(679, 354);
            this.dataGridViewHeader.TabIndex = 8;
            this.dataGridViewHeader.SelectionChanged += new System.EventHandler(this.dataGridViewHeader_SelectionChanged);
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.DataGridViewClasses);
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(685, 360);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Classes";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // DataGridViewClasses
            // 
            this.DataGridViewClasses.AllowUserToAddRows = false;
            this.DataGridViewClasses.AllowUserToDeleteRows = false;
            this.DataGridViewClasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewClasses.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewClasses.Margin = new System.Windows.Forms.Padding(2);
            this.DataGridViewClasses.Name = "DataGridViewClasses";
            this.DataGridViewClasses.ReadOnly = true;
            this.DataGridViewClasses.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DataGridViewClasses.RowHeadersVisible = false;
            this.DataGridViewClasses.RowTemplate.Height = 24;
            this.DataGridViewClasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewClasses.Size = new System.Drawing.Size(685, 360);
            this.DataGridViewClasses.TabIndex = 8;
            this.DataGridViewClasses.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewClasses_CellClick);
            this.DataGridViewClasses.SelectionChanged += new System.EventHandler(this.DataGridViewClasses_SelectionChanged);
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.TabControl2);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(685, 360);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Tables";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // TabControl2
            // 
            this.TabControl2.Controls.Add(this.TabPage15);
            this.TabControl2.Controls.Add(this.TabPage14);
            this.TabControl2.Controls.Add(this.TabPage9);
            this.TabControl2.Controls.Add(this.TabPage8);
            this.TabControl2.Controls.Add(this.TabPage10);
            this.TabControl2.Controls.Add(this.TabPage12);
            this.TabControl2.Controls.Add(this.TabPage11);
            this.TabControl2.Controls.Add(this.TabPage13);
            this.TabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl2.Location = new System.Drawing.Point(0, 0);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.SelectedIndex = 0;
            this.TabControl2.Size = new System.Drawing.Size(685, 360);
            this.TabControl2.TabIndex = 0;
            // 
            // TabPage15
            // 
            this.TabPage15.Controls.Add(this.dataGridViewAppIDs);
            this.TabPage15.Location = new System.Drawing.Point(4, 22);
            this.TabPage15.Name = "TabPage15";
            this.TabPage15.Size = new System.Drawing.Size(677, 334);
            this.TabPage15.TabIndex = 7;
            this.TabPage15.Text = "Application registries";
            this.TabPage15.UseVisualStyleBackColor = true;
            // 
            // dataGridViewAppIDs
            // 
            this.dataGridViewAppIDs.AllowUserToAddRows = false;
            this.dataGridViewAppIDs.AllowUserToDeleteRows = false;
            this.dataGridViewAppIDs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAppIDs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAppIDs.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewAppIDs.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewAppIDs.Name = "dataGridViewAppIDs";
            this.dataGridViewAppIDs.ReadOnly = true;
            this.dataGridViewAppIDs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewAppIDs.RowHeadersVisible = false;
            this.dataGridViewAppIDs.RowTemplate.Height = 24;
            this.dataGridViewAppIDs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAppIDs.Size = new System.Drawing.Size(677, 334);
            this.dataGridViewAppIDs.TabIndex = 9;
            this.dataGridViewAppIDs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAppIDs_CellClick);
            this.dataGridViewAppIDs.SelectionChanged += new System.EventHandler(this.dataGridViewAppIDs_SelectionChanged);
            // 
            // TabPage14
            // 
            this.TabPage14.Controls.Add(this.dataGridViewDimStyles);
            this.TabPage14.Location = new System.Drawing.Point(4, 22);
            this.TabPage14.Name = "TabPage14";
            this.TabPage14.Size = new System.Drawing.Size(677, 334);
            this.TabPage14.TabIndex = 6;
            this.TabPage14.Text = "Dim styles";
            this.TabPage14.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDimStyles
            // 
            this.dataGridViewDimStyles.AllowUserToAddRows = false;
            this.dataGridViewDimStyles.AllowUserToDeleteRows = false;
            this.dataGridViewDimStyles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDimStyles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDimStyles.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewDimStyles.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewDimStyles.Name = "dataGridViewDimStyles";
            this.dataGridViewDimStyles.ReadOnly = true;
            this.dataGridViewDimStyles.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewDimStyles.RowHeadersVisible = false;
            this.dataGridViewDimStyles.RowTemplate.Height = 24;
            this.dataGridViewDimStyles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDimStyles.Size = new System.Drawing.Size(677, 334);
            this.dataGridViewDimStyles.TabIndex = 10;
            this.dataGridViewDimStyles.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDimStyles_CellClick);
            this.dataGridViewDimStyles.SelectionChanged += new System.EventHandler(this.dataGridViewDimStyles_SelectionChanged);
            // 
            // TabPage9
            // 
            this.TabPage9.Controls.Add(this.dataGridViewLayers);
            this.TabPage9.Location = new System.Drawing.Point(4, 22);
            this.TabPage9.Name = "TabPage9";
            this.TabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage9.Size = new System.Drawing.Size(677, 334);
            this.TabPage9.TabIndex = 1;
            this.TabPage9.Text = "Layers";
            this.TabPage9.UseVisualStyleBackColor = true;
            // 
            // dataGridViewLayers
            // 
            this.dataGridViewLayers.AllowUserToAddRows = false;
            this.dataGridViewLayers.AllowUserToDeleteRows = false;
            this.dataGridViewLayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLayers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLayers.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewLayers.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewLayers.Name = "dataGridViewLayers";
            this.dataGridViewLayers.ReadOnly = true;
            this.dataGridViewLayers.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewLayers.RowHeadersVisible = false;
            this.dataGridViewLayers.RowTemplate.Height = 24;
            this.dataGridViewLayers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLayers.Size = new System.Drawing.Size(671, 328);
            this.dataGridViewLayers.TabIndex = 10;
            this.dataGridViewLayers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewLayers_CellClick);
            this.dataGridViewLayers.SelectionChanged += new System.EventHandler(this.dataGridViewLayers_SelectionChanged);
            // 
            // TabPage8
            // 
            this.TabPage8.Controls.Add(this.DataGridViewLtypes);
            this.TabPage8.Location = new System.Drawing.Point(4, 22);
            this.TabPage8.Name = "TabPage8";
            this.TabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage8.Size = new System.Drawing.Size(677, 334);
            this.TabPage8.TabIndex = 0;
            this.TabPage8.Text = "Line types";
            this.TabPage8.UseVisualStyleBackColor = true;
            // 
            // DataGridViewLtypes
            // 
            this.DataGridViewLtypes.AllowUserToAddRows = false;
            this.DataGridViewLtypes.AllowUserToDeleteRows = false;
            this.DataGridViewLtypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewLtypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewLtypes.Location = new System.Drawing.Point(3, 3);
            this.DataGridViewLtypes.Margin = new System.Windows.Forms.Padding(2);
            this.DataGridViewLtypes.Name = "DataGridViewLtypes";
            this.DataGridViewLtypes.ReadOnly = true;
            this.DataGridViewLtypes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DataGridViewLtypes.RowHeadersVisible = false;
            this.DataGridViewLtypes.RowTemplate.Height = 24;
            this.DataGridViewLtypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewLtypes.Size = new System.Drawing.Size(671, 328);
            this.DataGridViewLtypes.TabIndex = 11;
            this.DataGridViewLtypes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewLtypes_CellClick);
            this.DataGridViewLtypes.SelectionChanged += new System.EventHandler(this.DataGridViewLtypes_SelectionChanged_1);
            // 
            // TabPage10
            // 
            this.TabPage10.Controls.Add(this.dataGridViewTextStyles);
            this.TabPage10.Location = new System.Drawing.Point(4, 22);
            this.TabPage10.Name = "TabPage10";
            this.TabPage10.Size = new System.Drawing.Size(677, 334);
            this.TabPage10.TabIndex = 2;
            this.TabPage10.Text = "Text styles";
            this.TabPage10.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTextStyles
            // 
            this.dataGridViewTextStyles.AllowUserToAddRows = false;
            this.dataGridViewTextStyles.AllowUserToDeleteRows = false;
            this.dataGridViewTextStyles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTextStyles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTextStyles.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewTextStyles.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewTextStyles.Name = "dataGridViewTextStyles";
            this.dataGridViewTextStyles.ReadOnly = true;
            this.dataGridViewTextStyles.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewTextStyles.RowHeadersVisible = false;
            this.dataGridViewTextStyles.RowTemplate.Height = 24;
            this.dataGridViewTextStyles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTextStyles.Size = new System.Drawing.Size(677, 334);
            this.dataGridViewTextStyles.TabIndex = 10;
            this.dataGridViewTextStyles.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTextStyles_CellClick);
            this.dataGridViewTextStyles.SelectionChanged += new System.EventHandler(this.dataGridViewTextStyles_SelectionChanged);
            // 
            // TabPage12
            // 
            this.TabPage12.Controls.Add(this.dataGridViewUCSs);
            this.TabPage12.Location = new System.Drawing.Point(4, 22);
            this.TabPage12.Name = "TabPage12";
            this.TabPage12.Size = new System.Drawing.Size(677, 334);
            this.TabPage12.TabIndex = 4;
            this.TabPage12.Text = "UCSs";
            this.TabPage12.UseVisualStyleBackColor = true;
            // 
            // dataGridViewUCSs
            // 
            this.dataGridViewUCSs.AllowUserToAddRows = false;
            this.dataGridViewUCSs.AllowUserToDeleteRows = false;
            this.dataGridViewUCSs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUCSs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewUCSs.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewUCSs.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewUCSs.Name = "dataGridViewUCSs";
            this.dataGridViewUCSs.ReadOnly = true;
            this.dataGridViewUCSs.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewUCSs.RowHeadersVisible = false;
            this.dataGridViewUCSs.RowTemplate.Height = 24;
            this.dataGridViewUCSs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUCSs.Size = new System.Drawing.Size(677, 334);
            this.dataGridViewUCSs.TabIndex = 10;
            this.dataGridViewUCSs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUCSs_CellClick);
            this.dataGridViewUCSs.SelectionChanged += new System.EventHandler(this.dataGridViewUCSs_SelectionChanged);
            // 
            // TabPage11
            // 
            this.TabPage11.Controls.Add(this.dataGridViewViews);
            this.TabPage11.Location = new System.Drawing.Point(4, 22);
            this.TabPage11.Name = "TabPage11";
            this.TabPage11.Size = new System.Drawing.Size(677, 334);
            this.TabPage11.TabIndex = 3;
            this.TabPage11.Text = "Views";
            this.TabPage11.UseVisualStyleBackColor = true;
            // 
            // dataGridViewViews
            // 
            this.dataGridViewViews.AllowUserToAddRows = false;
            this.dataGridViewViews.AllowUserToDeleteRows = false;
            this.dataGridViewViews.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewViews.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewViews.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewViews.Name = "dataGridViewViews";
            this.dataGridViewViews.ReadOnly = true;
            this.dataGridViewViews.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewViews.RowHeadersVisible = false;
            this.dataGridViewViews.RowTemplate.Height = 24;
            this.dataGridViewViews.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewViews.Size = new System.Drawing.Size(677, 334);
            this.dataGridViewViews.TabIndex = 10;
            this.dataGridViewViews.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewViews_CellClick);
            this.dataGridViewViews.SelectionChanged += new System.EventHandler(this.dataGridViewViews_SelectionChanged);
            // 
            // TabPage13
            // 
            this.TabPage13.Controls.Add(this.dataGridViewViewports);
            this.TabPage13.Location = new System.Drawing.Point(4, 22);
            this.TabPage13.Name = "TabPage13";
            this.TabPage13.Size = new System.Drawing.Size(677, 334);
            this.TabPage13.TabIndex = 5;
            this.TabPage13.Text = "Viewports";
            this.TabPage13.UseVisualStyleBackColor = true;
            // 
            // dataGridViewViewports
            // 
            this.dataGridViewViewports.AllowUserToAddRows = false;
            this.dataGridViewViewports.AllowUserToDeleteRows = false;
            this.dataGridViewViewports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewViewports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewViewports.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewViewports.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewViewports.Name = "dataGridViewViewports";
            this.dataGridViewViewports.ReadOnly = true;
            this.dataGridViewViewports.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewViewports.RowHeadersVisible = false;
            this.dataGridViewViewports.RowTemplate.Height = 24;
            this.dataGridViewViewports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewViewports.Size = new System.Drawing.Size(677, 334);
            this.dataGridViewViewports.TabIndex = 10;
            this.dataGridViewViewports.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewViewports_CellClick);
            this.dataGridViewViewports.SelectionChanged += new System.EventHandler(this.dataGridViewViewports_SelectionChanged);
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.panelDXFBlock);
            this.TabPage5.Controls.Add(this.dataGridViewBlocks);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(685, 360);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Blocks";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // panelDXFBlock
            // 
            this.panelDXFBlock.Controls.Add(this.dataGridViewEntityBlock);
            this.panelDXFBlock.Controls.Add(this.lorveLiaControlBlock);
            this.panelDXFBlock.Controls.Add(this.panelBlockTop);
            this.panelDXFBlock.Location = new System.Drawing.Point(32, 15);
            this.panelDXFBlock.Name = "panelDXFBlock";
            this.panelDXFBlock.Size = new System.Drawing.Size(267, 255);
            this.panelDXFBlock.TabIndex = 11;
            this.panelDXFBlock.Visible = false;
            this.panelDXFBlock.Resize += new System.EventHandler(this.panelDXFBlock_Resize);
            // 
            // dataGridViewEntityBlock
            // 
            this.dataGridViewEntityBlock.AllowUserToAddRows = false;
            this.dataGridViewEntityBlock.AllowUserToDeleteRows = false;
            this.dataGridViewEntityBlock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewEntityBlock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEntityBlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEntityBlock.Location = new System.Drawing.Point(0, 18);
            this.dataGridViewEntityBlock.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewEntityBlock.Name = "dataGridViewEntityBlock";
            this.dataGridViewEntityBlock.ReadOnly = true;
            this.dataGridViewEntityBlock.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewEntityBlock.RowHeadersVisible = false;
            this.dataGridViewEntityBlock.RowTemplate.Height = 24;
            this.dataGridViewEntityBlock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEntityBlock.Size = new System.Drawing.Size(267, 237);
            this.dataGridViewEntityBlock.TabIndex = 14;
            this.dataGridViewEntityBlock.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEntityBlock_CellClick);
            // 
            // lorveLiaControlBlock
            // 
            this.lorveLiaControlBlock.AutoSize = true;
            this.lorveLiaControlBlock.ContinuousHighlight = false;
            this.lorveLiaControlBlock.CustomCursor = LorveLia.CustomCursorType.None;
            this.lorveLiaControlBlock.CustomCursorColor = System.Drawing.Color.White;
            this.lorveLiaControlBlock.DistributionCode = "";
            dxfDocument1.ActiveLayout = "Model";
            dxfDocument1.Comments = null;
            aciColor1.Index = ((short)(256));
            aciColor1.IsByBlock = false;
            aciColor1.IsByLayer = true;
            aciColor1.UseTrueColor = false;
            dxfDocument1.CurrentColor = aciColor1;
            dxfDocument1.CurrentElevation = 0D;
            dxfDocument1.CurrentLayer = "0";
            dxfDocument1.CurrentLineTypeName = "ByLayer";
            dxfDocument1.CurrentLineTypeScale = 1D;
            dxfDocument1.CurrentTextSize = 2.5D;
            dxfDocument1.CurrentTextStyle = "STANDARD";
            dxfDocument1.CurrentThickness = 0D;
            dxfDocument1.DateCreated = new System.DateTime(2020, 6, 16, 12, 31, 39, 886);
            dxfDocument1.DateLastEdited = new System.DateTime(2020, 6, 16, 12, 31, 39, 886);
            dxfDocument1.Handle = "0";
            dxfDocument1.IsBinary = false;
            dxfDocument1.Modified = false;
            dxfDocument1.Name = null;
            dxfDocument1.Owner = null;
            rasterVariables1.DisplayFrame = true;
            rasterVariables1.DisplayQuality = LorveLia.Objects.ImageDisplayQuality.High;
            rasterVariables1.Handle = "2D";
            rasterVariables1.Owner = null;
            rasterVariables1.Units = LorveLia.ImageUnits.Unitless;
            dxfDocument1.RasterVariables = rasterVariables1;
            dxfDocument1.ThumbnailImage = null;
            dxfDocument1.TotalEditTime = new System.DateTime(2020, 6, 16, 0, 0, 0, 0);
            dxfDocument1.TotalEditTimeDays = 0;
            dxfDocument1.UserTimer = new System.DateTime(2020, 6, 16, 0, 0, 0, 0);
            dxfDocument1.UserTimerDays = 0;
            this.lorveLiaControlBlock.DXF = dxfDocument1;
            this.lorveLiaControlBlock.FileName = null;
            this.lorveLiaControlBlock.HighlightGrabPoints = false;
            this.lorveLiaControlBlock.HighlightGrabPointsColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(163)))), ((int)(((byte)(0)))));
            this.lorveLiaControlBlock.HighlightMarkerColor2 = System.Drawing.Color.Magenta;
            this.lorveLiaControlBlock.HighlightNotContinuous = false;
            this.lorveLiaControlBlock.Location = new System.Drawing.Point(23, 49);
            this.lorveLiaControlBlock.Margin = new System.Windows.Forms.Padding(4);
            this.lorveLiaControlBlock.Name = "lorveLiaControlBlock";
            this.lorveLiaControlBlock.ShowAxes = false;
            this.lorveLiaControlBlock.ShowGridRuler = false;
            this.lorveLiaControlBlock.Size = new System.Drawing.Size(197, 150);
            this.lorveLiaControlBlock.TabIndex = 12;
            // 
            // panelBlockTop
            // 
            this.panelBlockTop.Controls.Add(this.pictureBox6);
            this.panelBlockTop.Controls.Add(this.pictureBox2);
            this.panelBlockTop.Controls.Add(this.pictureBox1);
            this.panelBlockTop.Controls.Add(this.labelDXFBlockName);
            this.panelBlockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBlockTop.Location = new System.Drawing.Point(0, 0);
            this.panelBlockTop.Name = "panelBlockTop";
            this.panelBlockTop.Size = new System.Drawing.Size(267, 18);
            this.panelBlockTop.TabIndex = 12;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(219, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 18);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 3;
            this.pictureBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox6, "Show block\'s entities");
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(235, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 18);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Save block as new DXF file...");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(251, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Return to blocks list");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // labelDXFBlockName
            // 
            this.labelDXFBlockName.AutoSize = true;
            this.labelDXFBlockName.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDXFBlockName.Location = new System.Drawing.Point(0, 0);
            this.labelDXFBlockName.Name = "labelDXFBlockName";
            this.labelDXFBlockName.Size = new System.Drawing.Size(41, 13);
            this.labelDXFBlockName.TabIndex = 0;
            this.labelDXFBlockName.Text = "label18";
            // 
            // dataGridViewBlocks
            // 
            this.dataGridViewBlocks.AllowUserToAddRows = false;
            this.dataGridViewBlocks.AllowUserToDeleteRows = false;
            this.dataGridViewBlocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBlocks.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewBlocks.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewBlocks.Name = "dataGridViewBlocks";
            this.dataGridViewBlocks.ReadOnly = true;
            this.dataGridViewBlocks.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewBlocks.RowHeadersVisible = false;
            this.dataGridViewBlocks.RowTemplate.Height = 24;
            this.dataGridViewBlocks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBlocks.Size = new System.Drawing.Size(685, 360);
            this.dataGridViewBlocks.TabIndex = 9;
            this.dataGridViewBlocks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBlocks_CellClick);
            this.dataGridViewBlocks.SelectionChanged += new System.EventHandler(this.dataGridViewBlocks_SelectionChanged);
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.pictureBox5);
            this.TabPage6.Controls.Add(this.comboBoxLayouts);
            this.TabPage6.Controls.Add(this.labelayout);
            this.TabPage6.Controls.Add(this.panelEntitiesList);
            this.TabPage6.Controls.Add(this.dataGridViewEntities);
            this.TabPage6.Location = new System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(685, 360);
            this.TabPage6.TabIndex = 5;
            this.TabPage6.Text = "Entities";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(669, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 15;
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, "List view");
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // comboBoxLayouts
            // 
            this.comboBoxLayouts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxLayouts.FormattingEnabled = true;
            this.comboBoxLayouts.Location = new System.Drawing.Point(413, 5);
            this.comboBoxLayouts.Name = "comboBoxLayouts";
            this.comboBoxLayouts.Size = new System.Drawing.Size(239, 21);
            this.comboBoxLayouts.TabIndex = 14;
            this.comboBoxLayouts.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayouts_SelectedIndexChanged);
            // 
            // labelayout
            // 
            this.labelayout.AutoSize = true;
            this.labelayout.Location = new System.Drawing.Point(362, 8);
            this.labelayout.Name = "labelayout";
            this.labelayout.Size = new System.Drawing.Size(45, 13);
            this.labelayout.TabIndex = 13;
            this.labelayout.Text = "Layout: ";
            // 
            // panelEntitiesList
            // 
            this.panelEntitiesList.Controls.Add(this.dataGridEntityList);
            this.panelEntitiesList.Controls.Add(this.panel2);
            this.panelEntitiesList.Location = new System.Drawing.Point(209, 52);
            this.panelEntitiesList.Name = "panelEntitiesList";
            this.panelEntitiesList.Size = new System.Drawing.Size(267, 255);
            this.panelEntitiesList.TabIndex = 12;
            this.panelEntitiesList.Visible = false;
            // 
            // dataGridEntityList
            // 
            this.dataGridEntityList.AllowUserToAddRows = false;
            this.dataGridEntityList.AllowUserToDeleteRows = false;
            this.dataGridEntityList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridEntityList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridEntityList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridEntityList.Location = new System.Drawing.Point(0, 19);
            this.dataGridEntityList.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridEntityList.Name = "dataGridEntityList";
            this.dataGridEntityList.ReadOnly = true;
            this.dataGridEntityList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridEntityList.RowHeadersVisible = false;
            this.dataGridEntityList.RowTemplate.Height = 24;
            this.dataGridEntityList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridEntityList.Size = new System.Drawing.Size(267, 236);
            this.dataGridEntityList.TabIndex = 13;
            this.dataGridEntityList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridEntityList_CellClick);
            this.dataGridEntityList.SelectionChanged += new System.EventHandler(this.dataGridEntityList_SelectionChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.labelEntityList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(267, 19);
            this.panel2.TabIndex = 12;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(251, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 19);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "Return to entities list");
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // labelEntityList
            // 
            this.labelEntityList.AutoSize = true;
            this.labelEntityList.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEntityList.Location = new System.Drawing.Point(0, 0);
            this.labelEntityList.Name = "labelEntityList";
            this.labelEntityList.Size = new System.Drawing.Size(41, 13);
            this.labelEntityList.TabIndex = 0;
            this.labelEntityList.Text = "label18";
            // 
            // dataGridViewEntities
            // 
            this.dataGridViewEntities.AllowUserToAddRows = false;
            this.dataGridViewEntities.AllowUserToDeleteRows = false;
            this.dataGridViewEntities.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEntities.ColumnHeadersVisible = false;
            this.dataGridViewEntities.Location = new System.Drawing.Point(0, 31);
            this.dataGridViewEntities.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewEntities.Name = "dataGridViewEntities";
            this.dataGridViewEntities.ReadOnly = true;
            this.dataGridViewEntities.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewEntities.RowHeadersVisible = false;
            this.dataGridViewEntities.RowTemplate.Height = 24;
            this.dataGridViewEntities.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEntities.Size = new System.Drawing.Size(685, 329);
            this.dataGridViewEntities.TabIndex = 7;
            this.dataGridViewEntities.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEntities_CellClick);
            this.dataGridViewEntities.SelectionChanged += new System.EventHandler(this.dataGridViewEntities_SelectionChanged);
            // 
            // TabPage7
            // 
            this.TabPage7.Controls.Add(this.panelObjectsList);
            this.TabPage7.Controls.Add(this.dataGridViewObjects);
            this.TabPage7.Location = new System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Size = new System.Drawing.Size(685, 360);
            this.TabPage7.TabIndex = 6;
            this.TabPage7.Text = "Objects";
            this.TabPage7.UseVisualStyleBackColor = true;
            // 
            // panelObjectsList
            // 
            this.panelObjectsList.Controls.Add(this.dataGridObjectList);
            this.panelObjectsList.Controls.Add(this.panel3);
            this.panelObjectsList.Location = new System.Drawing.Point(209, 52);
            this.panelObjectsList.Name = "panelObjectsList";
            this.panelObjectsList.Size = new System.Drawing.Size(267, 255);
            this.panelObjectsList.TabIndex = 13;
            this.panelObjectsList.Visible = false;
            // 
            // dataGridObjectList
            // 
            this.dataGridObjectList.AllowUserToAddRows = false;
            this.dataGridObjectList.AllowUserToDeleteRows = false;
            this.dataGridObjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridObjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridObjectList.Location = new System.Drawing.Point(0, 19);
            this.dataGridObjectList.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridObjectList.Name = "dataGridObjectList";
            this.dataGridObjectList.ReadOnly = true;
            this.dataGridObjectList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridObjectList.RowHeadersVisible = false;
            this.dataGridObjectList.RowTemplate.Height = 24;
            this.dataGridObjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridObjectList.Size = new System.Drawing.Size(267, 236);
            this.dataGridObjectList.TabIndex = 13;
            this.dataGridObjectList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridObjectList_CellClick);
            this.dataGridObjectList.SelectionChanged += new System.EventHandler(this.dataGridObjectList_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.labelObject);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(267, 19);
            this.panel3.TabIndex = 12;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(251, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 19);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Return to objects list");
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // labelObject
            // 
            this.labelObject.AutoSize = true;
            this.labelObject.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelObject.Location = new System.Drawing.Point(0, 0);
            this.labelObject.Name = "labelObject";
            this.labelObject.Size = new System.Drawing.Size(41, 13);
            this.labelObject.TabIndex = 0;
            this.labelObject.Text = "label18";
            // 
            // dataGridViewObjects
            // 
            this.dataGridViewObjects.AllowUserToAddRows = false;
            this.dataGridViewObjects.AllowUserToDeleteRows = false;
            this.dataGridViewObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewObjects.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewObjects.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewObjects.Name = "dataGridViewObjects";
            this.dataGridViewObjects.ReadOnly = true;
            this.dataGridViewObjects.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewObjects.RowHeadersVisible = false;
            this.dataGridViewObjects.RowTemplate.Height = 24;
            this.dataGridViewObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewObjects.Size = new System.Drawing.Size(685, 360);
            this.dataGridViewObjects.TabIndex = 11;
            this.dataGridViewObjects.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewObjects_CellClick);
            this.dataGridViewObjects.SelectionChanged += new System.EventHandler(this.dataGridViewObjects_SelectionChanged);
            // 
            // tabPageCustomProp
            // 
            this.tabPageCustomProp.Controls.Add(this.dataGridViewCustomProp);
            this.tabPageCustomProp.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomProp.Name = "tabPageCustomProp";
            this.tabPageCustomProp.Size = new System.Drawing.Size(685, 360);
            this.tabPageCustomProp.TabIndex = 8;
            this.tabPageCustomProp.Text = "Custom properties";
            this.tabPageCustomProp.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCustomProp
            // 
            this.dataGridViewCustomProp.AllowUserToAddRows = false;
            this.dataGridViewCustomProp.AllowUserToDeleteRows = false;
            this.dataGridViewCustomProp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCustomProp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCustomProp.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewCustomProp.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridViewCustomProp.Name = "dataGridViewCustomProp";
            this.dataGridViewCustomProp.ReadOnly = true;
            this.dataGridViewCustomProp.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewCustomProp.RowHeadersVisible = false;
            this.dataGridViewCustomProp.RowTemplate.Height = 24;
            this.dataGridViewCustomProp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCustomProp.Size = new System.Drawing.Size(685, 360);
            this.dataGridViewCustomProp.TabIndex = 12;
            this.dataGridViewCustomProp.SelectionChanged += new System.EventHandler(this.dataGridViewCustomProp_SelectionChanged);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Save_16x.png");
            this.imageList1.Images.SetKeyName(1, "Close_red_16x.png");
            this.imageList1.Images.SetKeyName(2, "LocateControl_16x.png");
            this.imageList1.Images.SetKeyName(3, "LookupList_16x.png");
            this.imageList1.Images.SetKeyName(4, "ShowDataPreview_16x.png");
            this.imageList1.Images.SetKeyName(5, "null.png");
            // 
            // imageListLayers
            // 
            this.imageListLayers.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLayers.ImageStream")));
            this.imageListLayers.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageListLayers.Images.SetKeyName(0, "layerOn.bmp");
            this.imageListLayers.Images.SetKeyName(1, "layerOff.bmp");
            this.imageListLayers.Images.SetKeyName(2, "unlocked.bmp");
            this.imageListLayers.Images.SetKeyName(3, "locked.bmp");
            this.imageListLayers.Images.SetKeyName(4, "Currentlayer.bmp");
            this.imageListLayers.Images.SetKeyName(5, "layer.bmp");
            this.imageListLayers.Images.SetKeyName(6, "unfreeze.bmp");
            this.imageListLayers.Images.SetKeyName(7, "freeze.bmp");
            this.imageListLayers.Images.SetKeyName(8, "plotOn.bmp");
            this.imageListLayers.Images.SetKeyName(9, "plotOff.bmp");
            // 
            // DXFInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 386);
            this.Controls.Add(this.TabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DXFInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drawing Information";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DXFInfoForm_FormClosed);
            this.Load += new System.EventHandler(this.DXFInfoForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DXFInfoForm_KeyDown);
            this.Resize += new System.EventHandler(this.DXFInfoForm_Resize);
            this.TabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDrawing)).EndInit();
            this.TabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHeader)).EndInit();
            this.TabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewClasses)).EndInit();
            this.TabPage4.ResumeLayout(false);
            this.TabControl2.ResumeLayout(false);
            this.TabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAppIDs)).EndInit();
            this.TabPage14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDimStyles)).EndInit();
            this.TabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLayers)).EndInit();
            this.TabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewLtypes)).EndInit();
            this.TabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTextStyles)).EndInit();
            this.TabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUCSs)).EndInit();
            this.TabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewViews)).EndInit();
            this.TabPage13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewViewports)).EndInit();
            this.TabPage5.ResumeLayout(false);
            this.panelDXFBlock.ResumeLayout(false);
            this.panelDXFBlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntityBlock)).EndInit();
            this.panelBlockTop.ResumeLayout(false);
            this.panelBlockTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBlocks)).EndInit();
            this.TabPage6.ResumeLayout(false);
            this.TabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panelEntitiesList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEntityList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEntities)).EndInit();
            this.TabPage7.ResumeLayout(false);
            this.panelObjectsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjectList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
            this.tabPageCustomProp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCustomProp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
