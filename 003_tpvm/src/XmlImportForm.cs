/*
 * Imports semicolon-separated text files and an Excel worksheet into XML through tpv.cXML, and
 * reads and exports existing XML files. InitializeComponent builds the controls and attaches one
 * click handler to each button. The handlers share no state except in the export path. ExportXml
 * opens writer and resets collectedText, then WriteNodes walks the document recursively and builds
 * each output line in currentLine, and finally ExportXml closes writer. XmlImportForm_Load fills
 * comboLanguage, and its text picks both the Excel source file and the XML target file name. Most
 * handlers catch any exception and show its message in a message box.
 */
using System.Linq;
using tpv;

public sealed class XmlImportForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;

	private TpvControls.MyTabControl tabControlMain;

	private System.Windows.Forms.TabPage leftTabPage1;

	private System.Windows.Forms.TabPage leftTabPage2;

	private System.Windows.Forms.TabPage leftTabPage3;

	private System.Windows.Forms.TabPage leftTabPage4;

	private System.Windows.Forms.TabPage leftTabPage5;

	private System.Windows.Forms.TabPage leftTabPage6;

	private System.Windows.Forms.TabPage leftTabPage7;

	private System.Windows.Forms.TabPage leftTabPage8;

	private System.Windows.Forms.TabPage leftTabPage9;

	private System.Windows.Forms.TabPage leftTabPage10;

	private System.Windows.Forms.TabControl tabControlRight;

	private System.Windows.Forms.TabPage rightTabPage1;

	private System.Windows.Forms.TabPage rightTabPage2;

	private System.Windows.Forms.TabPage rightTabPage3;

	private System.Windows.Forms.TabPage rightTabPage4;

	private System.Windows.Forms.TabPage rightTabPage5;

	private System.Windows.Forms.TabPage rightTabPage6;

	private System.Windows.Forms.ImageList imageList;

	private System.Windows.Forms.MenuStrip menuStrip;

	private System.Windows.Forms.ToolStripMenuItem menuItem1;

	private System.Windows.Forms.ToolStripMenuItem menuItem2;

	private System.Windows.Forms.ToolStripMenuItem menuItem3;

	private System.Windows.Forms.ToolStripMenuItem menuItem4;

	private System.Windows.Forms.ToolStripMenuItem menuItem5;

	private System.Windows.Forms.ToolStripMenuItem menuItem6;

	private System.Windows.Forms.ToolStripMenuItem menuItem7;

	private System.Windows.Forms.Button buttonReadXml;

	private System.Windows.Forms.Button buttonExportFirst;

	private System.Windows.Forms.Button buttonImportThreeColumns;

	private System.Windows.Forms.Button buttonImportFourColumns;

	private System.Windows.Forms.Button buttonImportCsv;

	private System.Windows.Forms.Button buttonExportSecond;

	private System.Windows.Forms.Button buttonCreateTestXml;

	private System.Windows.Forms.Button buttonImportExcel;

	private System.Windows.Forms.ComboBox comboLanguage;

	private System.Windows.Forms.Button buttonSqliteTest;

	/// <summary>
	/// Gathers the text of every attribute and node value that WriteNodes visits. ExportXml resets
	/// it before each walk.
	/// </summary>
	private string collectedText = string.Empty;

	/// <summary>
	/// Holds the prefix built from a node's attributes (parent name, node name, attribute value,
	/// each followed by a separator). WriteNodes writes it in front of the next node value it meets
	/// and then clears it.
	/// </summary>
	private string currentLine = string.Empty;

	/// <summary>
	/// Open only while ExportXml runs. WriteNodes writes to it and needs it to be non-null.
	/// </summary>
	private System.IO.StreamWriter writer;

	public XmlImportForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Disposes the designer container, which owns imageList, before base disposal.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Layout is suspended while the controls are added and set up, then resumed once at the end.
	/// The three-column button's inline handler splits each line on ';' and keeps only lines with
	/// exactly three parts. It writes the third part under a key made of a prefix plus the first
	/// part, skips empty values and ignores the middle part. The SQLite button's handler only
	/// creates a tpv.AdoSQLite and adds one parameter.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmlImportForm));
		tabControlRight = new System.Windows.Forms.TabControl();
		rightTabPage1 = new System.Windows.Forms.TabPage();
		rightTabPage2 = new System.Windows.Forms.TabPage();
		rightTabPage3 = new System.Windows.Forms.TabPage();
		rightTabPage4 = new System.Windows.Forms.TabPage();
		rightTabPage5 = new System.Windows.Forms.TabPage();
		rightTabPage6 = new System.Windows.Forms.TabPage();
		imageList = new System.Windows.Forms.ImageList(components);
		menuStrip = new System.Windows.Forms.MenuStrip();
		menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
		menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
		menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
		menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
		menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
		menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
		buttonReadXml = new System.Windows.Forms.Button();
		buttonExportFirst = new System.Windows.Forms.Button();
		buttonImportThreeColumns = new System.Windows.Forms.Button();
		buttonImportFourColumns = new System.Windows.Forms.Button();
		tabControlMain = new TpvControls.MyTabControl();
		leftTabPage1 = new System.Windows.Forms.TabPage();
		leftTabPage2 = new System.Windows.Forms.TabPage();
		leftTabPage3 = new System.Windows.Forms.TabPage();
		leftTabPage4 = new System.Windows.Forms.TabPage();
		leftTabPage5 = new System.Windows.Forms.TabPage();
		leftTabPage6 = new System.Windows.Forms.TabPage();
		leftTabPage7 = new System.Windows.Forms.TabPage();
		leftTabPage8 = new System.Windows.Forms.TabPage();
		leftTabPage9 = new System.Windows.Forms.TabPage();
		leftTabPage10 = new System.Windows.Forms.TabPage();
		buttonImportCsv = new System.Windows.Forms.Button();
		buttonExportSecond = new System.Windows.Forms.Button();
		buttonCreateTestXml = new System.Windows.Forms.Button();
		buttonImportExcel = new System.Windows.Forms.Button();
		comboLanguage = new System.Windows.Forms.ComboBox();
		buttonSqliteTest = new System.Windows.Forms.Button();
		tabControlRight.SuspendLayout();
		rightTabPage1.SuspendLayout();
		menuStrip.SuspendLayout();
		tabControlMain.SuspendLayout();
		base.SuspendLayout();
		tabControlRight.Controls.Add(rightTabPage1);
		tabControlRight.Controls.Add(rightTabPage2);
		tabControlRight.Controls.Add(rightTabPage3);
		tabControlRight.Controls.Add(rightTabPage4);
		tabControlRight.Controls.Add(rightTabPage5);
		tabControlRight.Controls.Add(rightTabPage6);
		tabControlRight.Location = new System.Drawing.Point(488, 27);
		tabControlRight.Name = StringResolver.ResolveString(-1194231769);
		tabControlRight.SelectedIndex = 0;
		tabControlRight.Size = new System.Drawing.Size(288, 160);
		tabControlRight.TabIndex = 1;
		rightTabPage1.Controls.Add(buttonSqliteTest);
		rightTabPage1.Location = new System.Drawing.Point(4, 22);
		rightTabPage1.Name = StringResolver.ResolveString(-1194071328);
		rightTabPage1.Padding = new System.Windows.Forms.Padding(3);
		rightTabPage1.Size = new System.Drawing.Size(280, 134);
		rightTabPage1.TabIndex = 0;
		rightTabPage1.Text = StringResolver.ResolveString(-1194071328);
		rightTabPage1.UseVisualStyleBackColor = true;
		rightTabPage2.Location = new System.Drawing.Point(4, 22);
		rightTabPage2.Name = StringResolver.ResolveString(-1194071408);
		rightTabPage2.Padding = new System.Windows.Forms.Padding(3);
		rightTabPage2.Size = new System.Drawing.Size(280, 134);
		rightTabPage2.TabIndex = 1;
		rightTabPage2.Text = StringResolver.ResolveString(-1194071408);
		rightTabPage2.UseVisualStyleBackColor = true;
		rightTabPage3.Location = new System.Drawing.Point(4, 22);
		rightTabPage3.Name = StringResolver.ResolveString(-1194071424);
		rightTabPage3.Padding = new System.Windows.Forms.Padding(3);
		rightTabPage3.Size = new System.Drawing.Size(280, 134);
		rightTabPage3.TabIndex = 2;
		rightTabPage3.Text = StringResolver.ResolveString(-1194071424);
		rightTabPage3.UseVisualStyleBackColor = true;
		rightTabPage4.Location = new System.Drawing.Point(4, 22);
		rightTabPage4.Name = StringResolver.ResolveString(-1194071376);
		rightTabPage4.Padding = new System.Windows.Forms.Padding(3);
		rightTabPage4.Size = new System.Drawing.Size(280, 134);
		rightTabPage4.TabIndex = 3;
		rightTabPage4.Text = StringResolver.ResolveString(-1194071376);
		rightTabPage4.UseVisualStyleBackColor = true;
		rightTabPage5.Location = new System.Drawing.Point(4, 22);
		rightTabPage5.Name = StringResolver.ResolveString(-1194071392);
		rightTabPage5.Padding = new System.Windows.Forms.Padding(3);
		rightTabPage5.Size = new System.Drawing.Size(280, 134);
		rightTabPage5.TabIndex = 4;
		rightTabPage5.Text = StringResolver.ResolveString(-1194071392);
		rightTabPage5.UseVisualStyleBackColor = true;
		rightTabPage6.Location = new System.Drawing.Point(4, 22);
		rightTabPage6.Name = StringResolver.ResolveString(-1194071728);
		rightTabPage6.Padding = new System.Windows.Forms.Padding(3);
		rightTabPage6.Size = new System.Drawing.Size(280, 134);
		rightTabPage6.TabIndex = 5;
		rightTabPage6.Text = StringResolver.ResolveString(-1194071728);
		rightTabPage6.UseVisualStyleBackColor = true;
		imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
		imageList.TransparentColor = System.Drawing.Color.Transparent;
		imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194288886));
		imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194248604));
		imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
		menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[7]
		{
			menuItem1,
			menuItem2,
			menuItem3,
			menuItem4,
			menuItem5,
			menuItem6,
			menuItem7
		});
		menuStrip.Location = new System.Drawing.Point(0, 0);
		menuStrip.Name = StringResolver.ResolveString(-1194230848);
		menuStrip.Size = new System.Drawing.Size(785, 24);
		menuStrip.TabIndex = 2;
		menuStrip.Text = StringResolver.ResolveString(-1194230848);
		menuItem1.Image = ImageResources.LoadBitmap063();
		menuItem1.Name = StringResolver.ResolveString(-1194071744);
		menuItem1.Size = new System.Drawing.Size(41, 20);
		menuItem1.Text = StringResolver.ResolveString(-1194230103);
		menuItem2.Image = ImageResources.LoadBitmap065();
		menuItem2.Name = StringResolver.ResolveString(-1194071697);
		menuItem2.Size = new System.Drawing.Size(42, 20);
		menuItem2.Text = StringResolver.ResolveString(-1194295950);
		menuItem3.Image = ImageResources.LoadBitmap058();
		menuItem3.Name = StringResolver.ResolveString(-1194071786);
		menuItem3.Size = new System.Drawing.Size(41, 20);
		menuItem3.Text = StringResolver.ResolveString(-1194243644);
		menuItem4.Name = StringResolver.ResolveString(-1194071747);
		menuItem4.Size = new System.Drawing.Size(23, 20);
		menuItem4.Text = StringResolver.ResolveString(-1194071772);
		menuItem5.Image = ImageResources.LoadBitmap103();
		menuItem5.Name = StringResolver.ResolveString(-1194071588);
		menuItem5.Size = new System.Drawing.Size(39, 20);
		menuItem5.Text = StringResolver.ResolveString(-1194071772);
		menuItem6.Image = ImageResources.LoadBitmap002();
		menuItem6.Name = StringResolver.ResolveString(-1194071558);
		menuItem6.Size = new System.Drawing.Size(39, 20);
		menuItem6.Text = StringResolver.ResolveString(-1194071772);
		menuItem7.Image = ImageResources.LoadBitmap110();
		menuItem7.Name = StringResolver.ResolveString(-1194071584);
		menuItem7.Size = new System.Drawing.Size(49, 20);
		menuItem7.Text = StringResolver.ResolveString(-1194071666);
		buttonReadXml.Location = new System.Drawing.Point(488, 189);
		buttonReadXml.Name = StringResolver.ResolveString(-1194253936);
		buttonReadXml.Size = new System.Drawing.Size(75, 23);
		buttonReadXml.TabIndex = 3;
		buttonReadXml.Text = StringResolver.ResolveString(-1194071675);
		buttonReadXml.UseVisualStyleBackColor = true;
		buttonReadXml.Click += new System.EventHandler(ReadXmlButton_Click);
		buttonExportFirst.Location = new System.Drawing.Point(488, 218);
		buttonExportFirst.Name = StringResolver.ResolveString(-1194253911);
		buttonExportFirst.Size = new System.Drawing.Size(288, 23);
		buttonExportFirst.TabIndex = 4;
		buttonExportFirst.Text = StringResolver.ResolveString(-1194071627);
		buttonExportFirst.UseVisualStyleBackColor = true;
		buttonExportFirst.Click += new System.EventHandler(ExportFirstButton_Click);
		buttonImportThreeColumns.Location = new System.Drawing.Point(492, 318);
		buttonImportThreeColumns.Name = StringResolver.ResolveString(-1194072002);
		buttonImportThreeColumns.Size = new System.Drawing.Size(108, 23);
		buttonImportThreeColumns.TabIndex = 5;
		buttonImportThreeColumns.Text = StringResolver.ResolveString(-1194072030);
		buttonImportThreeColumns.UseVisualStyleBackColor = true;
		buttonImportThreeColumns.Click += delegate(object sender, System.EventArgs e)
		{
			try
			{
				string[] lines = System.IO.File.ReadAllLines(StringResolver.ResolveString(-1194070578), System.Text.Encoding.Default);
				tpv.cXML xml = new tpv.cXML();
				xml.Path = StringResolver.ResolveString(-1194070953);
				xml.FileName = StringResolver.ResolveString(-1194070977);
				foreach (string line in lines)
				{
					string[] parts = line.Split(';');
					if (parts.Length == 3)
					{
						string key = parts[0];
						string value = parts[2];
						if (value.Length > 0)
						{
							xml.WriteValue(StringResolver.ResolveString(-1194070998) + key, value);
						}
					}
				}
				System.Windows.Forms.MessageBox.Show(StringResolver.ResolveString(-1194070818));
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		};
		buttonImportFourColumns.Location = new System.Drawing.Point(620, 318);
		buttonImportFourColumns.Name = StringResolver.ResolveString(-1194071811);
		buttonImportFourColumns.Size = new System.Drawing.Size(108, 23);
		buttonImportFourColumns.TabIndex = 5;
		buttonImportFourColumns.Text = StringResolver.ResolveString(-1194071839);
		buttonImportFourColumns.UseVisualStyleBackColor = true;
		buttonImportFourColumns.Click += new System.EventHandler(ImportFourColumnsButton_Click);
		tabControlMain.Alignment = System.Windows.Forms.TabAlignment.Left;
		tabControlMain.Controls.Add(leftTabPage1);
		tabControlMain.Controls.Add(leftTabPage2);
		tabControlMain.Controls.Add(leftTabPage3);
		tabControlMain.Controls.Add(leftTabPage4);
		tabControlMain.Controls.Add(leftTabPage5);
		tabControlMain.Controls.Add(leftTabPage6);
		tabControlMain.Controls.Add(leftTabPage7);
		tabControlMain.Controls.Add(leftTabPage8);
		tabControlMain.Controls.Add(leftTabPage9);
		tabControlMain.Controls.Add(leftTabPage10);
		tabControlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
		tabControlMain.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		tabControlMain.ItemSize = new System.Drawing.Size(27, 250);
		tabControlMain.Location = new System.Drawing.Point(12, 27);
		tabControlMain.Multiline = true;
		tabControlMain.Name = StringResolver.ResolveString(-1194315153);
		tabControlMain.SelectedIndex = 0;
		tabControlMain.Size = new System.Drawing.Size(470, 288);
		tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
		tabControlMain.TabIndex = 0;
		tabControlMain.ZarovnaniTextu = TpvControls.TextAlign.Left;
		leftTabPage1.Location = new System.Drawing.Point(254, 4);
		leftTabPage1.Name = StringResolver.ResolveString(-1194254278);
		leftTabPage1.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage1.Size = new System.Drawing.Size(212, 280);
		leftTabPage1.TabIndex = 0;
		leftTabPage1.Text = StringResolver.ResolveString(-1194254278);
		leftTabPage1.UseVisualStyleBackColor = true;
		leftTabPage2.Location = new System.Drawing.Point(254, 4);
		leftTabPage2.Name = StringResolver.ResolveString(-1194254293);
		leftTabPage2.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage2.Size = new System.Drawing.Size(212, 280);
		leftTabPage2.TabIndex = 1;
		leftTabPage2.Text = StringResolver.ResolveString(-1194254293);
		leftTabPage2.UseVisualStyleBackColor = true;
		leftTabPage3.Location = new System.Drawing.Point(254, 4);
		leftTabPage3.Name = StringResolver.ResolveString(-1194248001);
		leftTabPage3.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage3.Size = new System.Drawing.Size(212, 280);
		leftTabPage3.TabIndex = 2;
		leftTabPage3.Text = StringResolver.ResolveString(-1194248001);
		leftTabPage3.UseVisualStyleBackColor = true;
		leftTabPage4.Location = new System.Drawing.Point(254, 4);
		leftTabPage4.Name = StringResolver.ResolveString(-1194246412);
		leftTabPage4.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage4.Size = new System.Drawing.Size(212, 280);
		leftTabPage4.TabIndex = 3;
		leftTabPage4.Text = StringResolver.ResolveString(-1194246412);
		leftTabPage4.UseVisualStyleBackColor = true;
		leftTabPage5.Location = new System.Drawing.Point(254, 4);
		leftTabPage5.Name = StringResolver.ResolveString(-1194261876);
		leftTabPage5.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage5.Size = new System.Drawing.Size(212, 280);
		leftTabPage5.TabIndex = 4;
		leftTabPage5.Text = StringResolver.ResolveString(-1194261876);
		leftTabPage5.UseVisualStyleBackColor = true;
		leftTabPage6.Location = new System.Drawing.Point(254, 4);
		leftTabPage6.Name = StringResolver.ResolveString(-1194246973);
		leftTabPage6.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage6.Size = new System.Drawing.Size(212, 280);
		leftTabPage6.TabIndex = 5;
		leftTabPage6.Text = StringResolver.ResolveString(-1194246973);
		leftTabPage6.UseVisualStyleBackColor = true;
		leftTabPage7.Location = new System.Drawing.Point(254, 4);
		leftTabPage7.Name = StringResolver.ResolveString(-1194260565);
		leftTabPage7.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage7.Size = new System.Drawing.Size(212, 280);
		leftTabPage7.TabIndex = 6;
		leftTabPage7.Text = StringResolver.ResolveString(-1194260565);
		leftTabPage7.UseVisualStyleBackColor = true;
		leftTabPage8.Location = new System.Drawing.Point(254, 4);
		leftTabPage8.Name = StringResolver.ResolveString(-1194248230);
		leftTabPage8.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage8.Size = new System.Drawing.Size(212, 280);
		leftTabPage8.TabIndex = 7;
		leftTabPage8.Text = StringResolver.ResolveString(-1194248230);
		leftTabPage8.UseVisualStyleBackColor = true;
		leftTabPage9.Location = new System.Drawing.Point(254, 4);
		leftTabPage9.Name = StringResolver.ResolveString(-1194214191);
		leftTabPage9.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage9.Size = new System.Drawing.Size(212, 280);
		leftTabPage9.TabIndex = 8;
		leftTabPage9.Text = StringResolver.ResolveString(-1194214191);
		leftTabPage9.UseVisualStyleBackColor = true;
		leftTabPage10.Location = new System.Drawing.Point(254, 4);
		leftTabPage10.Name = StringResolver.ResolveString(-1194294024);
		leftTabPage10.Padding = new System.Windows.Forms.Padding(3);
		leftTabPage10.Size = new System.Drawing.Size(212, 280);
		leftTabPage10.TabIndex = 9;
		leftTabPage10.Text = StringResolver.ResolveString(-1194294024);
		leftTabPage10.UseVisualStyleBackColor = true;
		buttonImportCsv.Location = new System.Drawing.Point(488, 288);
		buttonImportCsv.Name = StringResolver.ResolveString(-1194071874);
		buttonImportCsv.Size = new System.Drawing.Size(288, 23);
		buttonImportCsv.TabIndex = 5;
		buttonImportCsv.Text = StringResolver.ResolveString(-1194071902);
		buttonImportCsv.UseVisualStyleBackColor = true;
		buttonImportCsv.Click += new System.EventHandler(ImportCsvButton_Click);
		buttonExportSecond.Location = new System.Drawing.Point(488, 247);
		buttonExportSecond.Name = StringResolver.ResolveString(-1194254328);
		buttonExportSecond.Size = new System.Drawing.Size(288, 23);
		buttonExportSecond.TabIndex = 4;
		buttonExportSecond.Text = StringResolver.ResolveString(-1194070229);
		buttonExportSecond.UseVisualStyleBackColor = true;
		buttonExportSecond.Click += new System.EventHandler(ExportSecondButton_Click);
		buttonCreateTestXml.Location = new System.Drawing.Point(12, 318);
		buttonCreateTestXml.Name = StringResolver.ResolveString(-1194070136);
		buttonCreateTestXml.Size = new System.Drawing.Size(75, 23);
		buttonCreateTestXml.TabIndex = 6;
		buttonCreateTestXml.Text = StringResolver.ResolveString(-1194070086);
		buttonCreateTestXml.UseVisualStyleBackColor = true;
		buttonCreateTestXml.Click += new System.EventHandler(CreateTestXmlButton_Click);
		buttonImportExcel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		buttonImportExcel.Location = new System.Drawing.Point(190, 321);
		buttonImportExcel.Name = StringResolver.ResolveString(-1194070092);
		buttonImportExcel.Size = new System.Drawing.Size(288, 23);
		buttonImportExcel.TabIndex = 5;
		buttonImportExcel.Text = StringResolver.ResolveString(-1194071902);
		buttonImportExcel.UseVisualStyleBackColor = true;
		buttonImportExcel.Click += new System.EventHandler(ImportExcelButton_Click);
		comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		comboLanguage.FormattingEnabled = true;
		comboLanguage.Location = new System.Drawing.Point(107, 323);
		comboLanguage.Name = StringResolver.ResolveString(-1194070433);
		comboLanguage.Size = new System.Drawing.Size(51, 21);
		comboLanguage.TabIndex = 7;
		buttonSqliteTest.Location = new System.Drawing.Point(55, 6);
		buttonSqliteTest.Name = StringResolver.ResolveString(-1194070454);
		buttonSqliteTest.Size = new System.Drawing.Size(205, 23);
		buttonSqliteTest.TabIndex = 8;
		buttonSqliteTest.Text = StringResolver.ResolveString(-1194070460);
		buttonSqliteTest.UseVisualStyleBackColor = true;
		buttonSqliteTest.Click += delegate
		{
			tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
			adoSQLite.AddParameterAsDouble(StringResolver.ResolveString(-1194069942), StringResolver.ResolveString(-1194241151));
		};
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(785, 351);
		base.Controls.Add(comboLanguage);
		base.Controls.Add(buttonCreateTestXml);
		base.Controls.Add(buttonImportExcel);
		base.Controls.Add(buttonImportCsv);
		base.Controls.Add(buttonImportFourColumns);
		base.Controls.Add(buttonImportThreeColumns);
		base.Controls.Add(buttonExportSecond);
		base.Controls.Add(buttonExportFirst);
		base.Controls.Add(buttonReadXml);
		base.Controls.Add(tabControlRight);
		base.Controls.Add(tabControlMain);
		base.Controls.Add(menuStrip);
		base.MainMenuStrip = menuStrip;
		base.Name = StringResolver.ResolveString(-1194070432);
		Text = StringResolver.ResolveString(-1194070432);
		base.Load += new System.EventHandler(XmlImportForm_Load);
		tabControlRight.ResumeLayout(false);
		rightTabPage1.ResumeLayout(false);
		menuStrip.ResumeLayout(false);
		menuStrip.PerformLayout();
		tabControlMain.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Walks an XML file node by node and builds a flat text of element names, attribute values and
	/// text values.
	/// </summary>
	private void ReadXmlButton_Click(object sender, System.EventArgs e)
	{
		System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(StringResolver.ResolveString(-1194070510));
		// A null XmlResolver stops the reader from fetching external resources such as DTDs.
		reader.XmlResolver = null;
		int count = 0;
		string text = string.Empty;
		string elementName = string.Empty;
		try
		{
			while (reader.Read())
			{
				// IsStartElement first moves the reader to the next content node, so the NodeType
				// checks below test the node it lands on.
				if (reader.IsStartElement())
				{
					text += StringResolver.ResolveString(-1194234986);
					text += StringResolver.ResolveString(-1194241796);
					text = text + reader.Name + StringResolver.ResolveString(-1194234986);
					elementName = reader.Name;
				}
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					if (reader.HasAttributes)
					{
						for (int i = 0; i < reader.AttributeCount; i++)
						{
							// Each attribute value is stored with the element name remembered
							// above, so the order of these two checks matters.
							text = text + elementName + StringResolver.ResolveString(-1194234986) + reader.GetAttribute(i) + StringResolver.ResolveString(-1194234986);
						}
					}
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.Text)
				{
					text = text + reader.Value + StringResolver.ResolveString(-1194234986);
					text += StringResolver.ResolveString(-1194241796);
				}
				count++;
				// The count rises once per node read. On the 601st node the method returns early
				// without showing the completion message.
				if (count > 600)
				{
					return;
				}
			}
			System.Windows.Forms.MessageBox.Show(StringResolver.ResolveString(-1194070276));
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}

	private void ExportFirstButton_Click(object sender, System.EventArgs e)
	{
		ExportXml(StringResolver.ResolveString(-1194070284));
	}

	private void ExportSecondButton_Click(object sender, System.EventArgs e)
	{
		ExportXml(StringResolver.ResolveString(-1194070510));
	}

	/// <summary>
	/// Nothing here catches exceptions, so a load or write failure goes straight to the click
	/// handler. The output file is opened in append mode, so each export adds to the lines already
	/// there.
	/// </summary>
	private void ExportXml(string path)
	{
		System.Xml.XmlDocument document = new System.Xml.XmlDocument();
		document.XmlResolver = null;
		document.Load(path);
		// The same XPath string is used as the element path in ImportExcelButton_Click.
		System.Xml.XmlNode rootNode = document.SelectSingleNode(string.Format(StringResolver.ResolveString(-1194070708)));
		collectedText = string.Empty;
		writer = new System.IO.StreamWriter(StringResolver.ResolveString(-1194070671), append: true, System.Text.Encoding.Default);
		WriteNodes(rootNode);
		writer.Close();
		System.Windows.Forms.MessageBox.Show(StringResolver.ResolveString(-1194070573));
	}

	/// <summary>
	/// Depth-first, pre-order walk. A node's attributes and value are handled before its children.
	/// </summary>
	private void WriteNodes(System.Xml.XmlNode node)
	{
		foreach (System.Xml.XmlNode childNode in node.ChildNodes)
		{
			if (childNode.Attributes != null)
			{
				for (int i = 0; i < childNode.Attributes.Count; i++)
				{
					collectedText = collectedText + childNode.ParentNode.Name + StringResolver.ResolveString(-1194234986) + childNode.Name + StringResolver.ResolveString(-1194234986) + childNode.Attributes[i].Value + StringResolver.ResolveString(-1194234986);
					// The loop overwrites currentLine for each attribute, so only the last
					// attribute's prefix survives to the next written value.
					currentLine = childNode.ParentNode.Name + StringResolver.ResolveString(-1194234986) + childNode.Name + StringResolver.ResolveString(-1194234986) + childNode.Attributes[i].Value + StringResolver.ResolveString(-1194234986);
				}
			}
			// Element nodes have a null Value, so lines come from their text children. For
			// example, with item under parent p and attribute value x, the attribute loop sets
			// currentLine to p, item and x with separators. The recursion into item then reaches
			// the text node "t" and writes that prefix followed by "t".
			if (childNode.Value != null)
			{
				collectedText = collectedText + childNode.Value + StringResolver.ResolveString(-1194241796);
				writer.WriteLine(currentLine + childNode.Value);
				currentLine = string.Empty;
			}
			if (childNode.HasChildNodes)
			{
				WriteNodes(childNode);
			}
		}
	}

	/// <summary>
	/// Lines with fewer than four parts are skipped. The key joins the first and second parts with
	/// a separator, the fourth part is the value, and the third part and any extra parts are
	/// ignored.
	/// </summary>
	private void ImportFourColumnsButton_Click(object sender, System.EventArgs e)
	{
		try
		{
			string[] lines = System.IO.File.ReadAllLines(StringResolver.ResolveString(-1194070839), System.Text.Encoding.Default);
			tpv.cXML xml = new tpv.cXML();
			xml.Path = StringResolver.ResolveString(-1194070953);
			xml.FileName = StringResolver.ResolveString(-1194070977);
			foreach (string line in lines)
			{
				string[] parts = line.Split(';');
				if (parts.Length >= 4)
				{
					string section = parts[0];
					string key = parts[1];
					string value = parts[3];
					if (value.Length > 0)
					{
						xml.WriteValue(StringResolver.ResolveString(-1194070998) + section + StringResolver.ResolveString(-1194240358) + key, value);
					}
				}
			}
			System.Windows.Forms.MessageBox.Show(StringResolver.ResolveString(-1194070818));
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Skips the first line as a header. It lowercases the section from the second column, takes
	/// the key from the third column and the trimmed value from the sixth.
	/// </summary>
	private void ImportCsvButton_Click(object sender, System.EventArgs e)
	{
		try
		{
			string[] lines = System.IO.File.ReadAllLines(StringResolver.ResolveString(-1194070868), System.Text.Encoding.Default);
			tpv.cXML xml = new tpv.cXML();
			xml.Path = StringResolver.ResolveString(-1194070953);
			xml.FileName = StringResolver.ResolveString(-1194070977);
			int lineCount = 0;
			foreach (string line in lines)
			{
				if (lineCount > 0)
				{
					string[] parts = line.Split(';');
					if (parts.Length >= 6)
					{
						string section = parts[1].ToLower();
						string key = parts[2];
						string value = parts[5].Trim();
						if (value.Length > 0)
						{
							if (value.Contains(StringResolver.ResolveString(-1194069191)))
							{
								value = value.Replace(StringResolver.ResolveString(-1194069191), string.Empty);
							}
							// Checks the last character of the value. For example, with a
							// five-character value, Substring(4, 1) takes that character. If it
							// matches, the first four characters are kept and the replacement
							// string is appended.
							string lastChar = value.Substring(value.Length - 1, 1);
							if (lastChar == StringResolver.ResolveString(-1194069200))
							{
								value = value.Substring(0, value.Length - 1) + StringResolver.ResolveString(-1194255318);
							}
							xml.WriteValue(StringResolver.ResolveString(-1194070998) + section + StringResolver.ResolveString(-1194240358) + key, value);
						}
					}
				}
				lineCount++;
			}
			// The reported count includes the header line.
			System.Windows.Forms.MessageBox.Show(StringResolver.ResolveString(-1194069208) + lineCount.ToString());
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// The worksheet and the target file name both follow the selected comboLanguage text. Data
	/// rows start at 2, and the worksheet's first row is treated as a header.
	/// </summary>
	private void ImportExcelButton_Click(object sender, System.EventArgs e)
	{
		tpv.cXML xml = new tpv.cXML();
		xml.Path = StringResolver.ResolveString(-1194070953);
		xml.FileName = comboLanguage.Text + StringResolver.ResolveString(-1194069030);
		try
		{
			System.IO.FileInfo file = new System.IO.FileInfo(StringResolver.ResolveString(-1194069033) + comboLanguage.Text + StringResolver.ResolveString(-1194266073));
			using (OfficeOpenXml.ExcelPackage excelPackage = new OfficeOpenXml.ExcelPackage(file))
			{
				OfficeOpenXml.ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets[1];
				// A result of -1 or 0 means the loop below does not run, and only the completion
				// message appears.
				int lastRow = GetLastUsedRow(worksheet);
				for (int row = 2; row <= lastRow; row++)
				{
					string key = ValueHelpers.NullSafeToString(worksheet.Cells[row, 4].Value).Trim()
						.ToLower();
					string value = ValueHelpers.NullSafeToString(worksheet.Cells[row, 6].Value).Trim().Replace('"', '\u0092');
					if (value.Length > 0)
					{
						string lastChar = value.Substring(value.Length - 1, 1);
						if (lastChar == StringResolver.ResolveString(-1194069200))
						{
							value = value.Substring(0, value.Length - 1) + StringResolver.ResolveString(-1194255318);
						}
						key = key.Replace(StringResolver.ResolveString(-1194069078), StringResolver.ResolveString(-1194208534));
						key = key.Replace(StringResolver.ResolveString(-1194069087), StringResolver.ResolveString(-1194208542));
						// Rows whose key is empty after trimming and the substitutions are
						// skipped. Rows with an empty value are skipped too.
						if (!string.IsNullOrEmpty(key))
						{
							xml.WriteValueWithAttr(StringResolver.ResolveString(-1194070708), key, value);
						}
					}
				}
			}
			System.Windows.Forms.MessageBox.Show(StringResolver.ResolveString(-1194069416));
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Builds a root element with three children, each with one attribute cleaned by
	/// ValueHelpers.RemoveIllegalCharacters and one text value. It saves the document, then reloads
	/// the saved file and runs XPath selections on it.
	/// </summary>
	private void CreateTestXmlButton_Click(object sender, System.EventArgs e)
	{
		try
		{
			ValueHelpers.RemoveIllegalCharacters(StringResolver.ResolveString(-1194069429));
			System.Xml.XmlDocument document = new System.Xml.XmlDocument();
			System.Xml.XmlNode rootNode = document.CreateElement(StringResolver.ResolveString(-1194069442));
			document.AppendChild(rootNode);
			System.Xml.XmlNode itemNode = document.CreateElement(StringResolver.ResolveString(-1194069462));
			System.Xml.XmlAttribute attribute = document.CreateAttribute(StringResolver.ResolveString(-1194069472));
			attribute.Value = ValueHelpers.RemoveIllegalCharacters(StringResolver.ResolveString(-1194231742));
			itemNode.Attributes.Append(attribute);
			itemNode.InnerText = StringResolver.ResolveString(-1194069283);
			rootNode.AppendChild(itemNode);
			itemNode = document.CreateElement(StringResolver.ResolveString(-1194069462));
			attribute = document.CreateAttribute(StringResolver.ResolveString(-1194069472));
			attribute.Value = ValueHelpers.RemoveIllegalCharacters(StringResolver.ResolveString(-1194298420));
			itemNode.Attributes.Append(attribute);
			itemNode.InnerText = StringResolver.ResolveString(-1194069299);
			rootNode.AppendChild(itemNode);
			itemNode = document.CreateElement(StringResolver.ResolveString(-1194069462));
			attribute = document.CreateAttribute(StringResolver.ResolveString(-1194069472));
			attribute.Value = ValueHelpers.RemoveIllegalCharacters(StringResolver.ResolveString(-1194069255));
			itemNode.Attributes.Append(attribute);
			itemNode.InnerText = StringResolver.ResolveString(-1194069732);
			rootNode.AppendChild(itemNode);
			document.Save(StringResolver.ResolveString(-1194069557));
			System.Xml.XmlDocument loadedDocument = new System.Xml.XmlDocument();
			loadedDocument.Load(StringResolver.ResolveString(-1194069557));
			System.Xml.XmlNode selectedNode = loadedDocument.SelectSingleNode(StringResolver.ResolveString(-1194069519));
			loadedDocument.SelectNodes(StringResolver.ResolveString(-1194069519));
			loadedDocument.SelectNodes(StringResolver.ResolveString(-1194069609));
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}

	private void XmlImportForm_Load(object sender, System.EventArgs e)
	{
		comboLanguage.Items.Add(StringResolver.ResolveString(-1194069578));
		comboLanguage.Items.Add(StringResolver.ResolveString(-1194069587));
		comboLanguage.Items.Add(StringResolver.ResolveString(-1194069596));
		comboLanguage.Items.Add(StringResolver.ResolveString(-1194069933));
		// Selecting the second item makes sure comboLanguage.Text is not empty before an Excel
		// import.
		comboLanguage.SelectedIndex = 1;
	}

	/// <summary>
	/// Starts at the last row of the sheet's used range and moves up while every cell in the row
	/// has empty text. For example, if the range ends at row 10 and rows 9 and 10 have only empty
	/// text, it returns 8. It returns 0 when no row has text and -1 if reading throws.
	/// </summary>
	private int GetLastUsedRow(OfficeOpenXml.ExcelWorksheet worksheet)
	{
		try
		{
			int row = worksheet.Dimension.End.Row;
			while (row >= 1 && !worksheet.Cells[row, 1, row, worksheet.Dimension.End.Column].Any((OfficeOpenXml.ExcelRangeBase cell) => !string.IsNullOrEmpty(cell.Text)))
			{
				row--;
			}
			return row;
		}
		catch
		{
			return -1;
		}
	}
}
