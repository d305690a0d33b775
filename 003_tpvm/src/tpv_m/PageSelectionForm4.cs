/*
 * A modal dialog that lists the pages of a supplied TabControl as checkable rows and lets the user
 * pick a data file from a combo box, then stores the choice in user settings. The Load handler
 * fills the grid from the tab pages and then calls Download_File_list, which fills the combo box
 * and sets PathCustomFolder. The download link reads that folder later. Send checks the input,
 * saves the combo value and both option states under keys built from IzvoleneTables, and closes
 * with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TpvControls;
using System.Diagnostics;
using System.IO;
using tpv;

namespace tpv_m {
	public sealed class PageSelectionForm4 : Form {
		IContainer components = null;

		protected internal MyDataGridView pageGrid;
		private MylblGradient myLabelGradient1;
		private Label l_popis;
		private MyButton bOznacVsechny;
		private MyButton bNeOznacVsechny;
		private MyButton bInvertuj;
		private MyButton bOdeslat;
		private ImageList imageList;
		private MyGroupBoxMOD myGroupBox1;
		private MyButton bStorno;
		private Label l_Palety;
		public MyComboBox PageSelector;
		private LinkLabel linkAddFile;
		private LinkLabel linkOpenFolder;
		private ErrorProvider error;
		public System.Windows.Forms.CheckBox DefaultCheck;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Operace;
		private System.Windows.Forms.DataGridViewTextBoxColumn Popis;
		private System.Windows.Forms.DataGridViewTextBoxColumn Form;
		private System.Windows.Forms.DataGridViewTextBoxColumn Barva;
		private System.Windows.Forms.DataGridViewTextBoxColumn KRZ_A;
		private System.Windows.Forms.DataGridViewTextBoxColumn PPV;


		/// <summary>
		/// IzvoleneTables is the suffix of every user-setting key and of the RM_ folder name.
		/// PathCustomFolder stays empty until Download_File_list has run.
		/// </summary>
		private string IzvoleneTables = string.Empty,
									FileName = string.Empty,
									PathCustomFolder = string.Empty;

		public RadioButton SavedRadio;
		public RadioButton DefaultRadio;

		private System.Windows.Forms.TabControl tabControl1;

		private bool SendToKalkulace;
		public bool UseCustomTitle = false;
		public bool HasPreset = false;

		/// <summary>
		/// The tab control is only read when the form loads. FileName is a ';'-separated list of
		/// names that the download link fetches one by one into the custom folder.
		/// </summary>
		public PageSelectionForm4(
			System.Windows.Forms.TabControl tabc,
			string popis,
			string FileName
			) {
			InitializeComponent();

			this.tabControl1 = tabc;
			// Only 'č' and 'Č' are folded, so "Ač" becomes "Ac" and other accented letters stay in
			// the settings key and folder name.
			this.IzvoleneTables = popis.Replace('č', 'c').Replace("Č", "C");
			this.FileName = FileName;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code			

		/// <summary>
		/// The Load handler adds one checked row per tab, starting at tab 1, or tab 2 when
		/// UseCustomTitle is set. A row's index is the tab index minus that start, so with a start
		/// of 2, tab 5 maps to row 3. That offset is used to underline rows whose ucPostup id is
		/// not -1 and to colour rows from the integer ARGB value in the tab's AccessibleName. Send
		/// first requires a combo value and at least one checked row.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectionForm4));
			this.pageGrid = new TpvControls.MyDataGridView();
			this.Operace = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Form = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Barva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KRZ_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PPV = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.myLabelGradient1 = new TpvControls.MylblGradient();
			this.l_popis = new System.Windows.Forms.Label();
			this.bOznacVsechny = new TpvControls.MyButton();
			this.bNeOznacVsechny = new TpvControls.MyButton();
			this.bInvertuj = new TpvControls.MyButton();
			this.bOdeslat = new TpvControls.MyButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.myGroupBox1 = new TpvControls.MyGroupBoxMOD();
			this.bStorno = new TpvControls.MyButton();
			this.l_Palety = new System.Windows.Forms.Label();
			this.PageSelector = new TpvControls.MyComboBox();
			this.linkAddFile = new System.Windows.Forms.LinkLabel();
			this.linkOpenFolder = new System.Windows.Forms.LinkLabel();
			this.error = new System.Windows.Forms.ErrorProvider(this.components);
			this.DefaultCheck = new System.Windows.Forms.CheckBox();
			this.DefaultRadio = new System.Windows.Forms.RadioButton();
			this.SavedRadio = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.pageGrid)).BeginInit();
			this.myGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
			this.SuspendLayout();
			// 
			// pageGrid
			// 
			this.pageGrid.AllowUserToAddRows = false;
			this.pageGrid.AllowUserToDeleteRows = false;
			this.pageGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			this.pageGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.pageGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pageGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.pageGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.pageGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Operace,
            this.Popis,
            this.Form,
            this.Barva,
            this.KRZ_A,
            this.PPV});
			this.pageGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
			this.pageGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
			this.pageGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.pageGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.pageGrid.DrawString = "";
			this.pageGrid.Location = new System.Drawing.Point(12, 137);
			this.pageGrid.MultiSelect = false;
			this.pageGrid.Name = "dataGridView1";
			this.pageGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.pageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pageGrid.Size = new System.Drawing.Size(460, 301);
			this.pageGrid.TabIndex = 1;
			this.pageGrid.UseAlternateRowsCellsStyle = true;
			this.pageGrid.UseBorderSelectedCell = false;
			this.pageGrid.UseBorderSelectedRow = true;
			this.pageGrid.UseClearSelection = false;
			this.pageGrid.UseCustomSelection = false;
			this.pageGrid.UsePaintBackground = false;
			// 
			// Operace
			// 
			this.Operace.HeaderText = "";
			this.Operace.Name = "Operace";
			this.Operace.Width = 23;
			// 
			// Popis
			// 
			this.Popis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Popis.HeaderText = "[Description1]";
			this.Popis.Name = "Popis";
			this.Popis.ReadOnly = true;
			this.Popis.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Popis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Form
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Form.DefaultCellStyle = dataGridViewCellStyle3;
			this.Form.HeaderText = "[Form]";
			this.Form.Name = "Form";
			this.Form.ReadOnly = true;
			this.Form.Width = 70;
			// 
			// Barva
			// 
			this.Barva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Barva.HeaderText = "[Colour]";
			this.Barva.Name = "Barva";
			this.Barva.ReadOnly = true;
			this.Barva.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Barva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// KRZ_A
			// 
			this.KRZ_A.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.KRZ_A.HeaderText = "[KRZ a]";
			this.KRZ_A.Name = "KRZ_A";
			this.KRZ_A.ReadOnly = true;
			this.KRZ_A.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.KRZ_A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// PPV
			// 
			this.PPV.HeaderText = "PPV1";
			this.PPV.Name = "PPV";
			this.PPV.Visible = false;
			// 
			// myLabelGradient1
			// 
			this.myLabelGradient1.Barva1 = System.Drawing.Color.DimGray;
			this.myLabelGradient1.Barva2 = System.Drawing.Color.Black;
			this.myLabelGradient1.BarvaPera = System.Drawing.Color.Black;
			this.myLabelGradient1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myLabelGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.myLabelGradient1.ForeColor = System.Drawing.Color.White;
			this.myLabelGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.myLabelGradient1.Location = new System.Drawing.Point(0, 0);
			this.myLabelGradient1.Name = "myLabelGradient1";
			this.myLabelGradient1.Size = new System.Drawing.Size(589, 46);
			this.myLabelGradient1.TabIndex = 45;
			this.myLabelGradient1.Text = "Odesílání dat";
			this.myLabelGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// l_popis
			// 
			this.l_popis.AutoSize = true;
			this.l_popis.Location = new System.Drawing.Point(12, 121);
			this.l_popis.Name = "l_popis";
			this.l_popis.Size = new System.Drawing.Size(78, 13);
			this.l_popis.TabIndex = 44;
			this.l_popis.Text = "[Operations:]";
			// 
			// bOznacVsechny
			// 
			this.bOznacVsechny.BackColor = System.Drawing.Color.Gainsboro;
			this.bOznacVsechny.Location = new System.Drawing.Point(6, 81);
			this.bOznacVsechny.Name = "bOznacVsechny";
			this.bOznacVsechny.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)
						| TpvControls.Corners.TopLeft)
						| TpvControls.Corners.TopRight))));
			this.bOznacVsechny.Size = new System.Drawing.Size(87, 23);
			this.bOznacVsechny.TabIndex = 2;
			this.bOznacVsechny.Text = "[Togle All]";
			this.bOznacVsechny.Click += new System.EventHandler(delegate {
				for(int i = 0; i < this.pageGrid.Rows.Count; ++i) {
					pageGrid[0, i].Value = !(bool.Parse(pageGrid[0, i].Value.ToString()));
				}
			});
			// 
			// bNeOznacVsechny
			// 
			this.bNeOznacVsechny.BackColor = System.Drawing.Color.Gainsboro;
			this.bNeOznacVsechny.Location = new System.Drawing.Point(6, 23);
			this.bNeOznacVsechny.Name = "bNeOznacVsechny";
			this.bNeOznacVsechny.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)
						| TpvControls.Corners.TopLeft)
						| TpvControls.Corners.TopRight))));
			this.bNeOznacVsechny.Size = new System.Drawing.Size(87, 23);
			this.bNeOznacVsechny.TabIndex = 0;
			this.bNeOznacVsechny.Text = "[Mark all]";
			this.bNeOznacVsechny.Click += new System.EventHandler(delegate {
				for(int i = 0; i < this.pageGrid.Rows.Count; ++i) {
					pageGrid[0, i].Value = true;
				}
			});
			// 
			// bInvertuj
			// 
			this.bInvertuj.BackColor = System.Drawing.Color.Gainsboro;
			this.bInvertuj.Location = new System.Drawing.Point(6, 52);
			this.bInvertuj.Name = "bInvertuj";
			this.bInvertuj.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)
						| TpvControls.Corners.TopLeft)
						| TpvControls.Corners.TopRight))));
			this.bInvertuj.Size = new System.Drawing.Size(87, 23);
			this.bInvertuj.TabIndex = 1;
			this.bInvertuj.Text = "[Unmark all]";
			this.bInvertuj.Click += new System.EventHandler(delegate {
				for(int i = 0; i < this.pageGrid.Rows.Count; ++i) {
					pageGrid[0, i].Value = false;
				}
			});
			// 
			// bOdeslat
			// 
			this.bOdeslat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bOdeslat.BackColor = System.Drawing.Color.Gainsboro;
			this.bOdeslat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bOdeslat.ImageIndex = 2;
			this.bOdeslat.ImageList = this.imageList;
			this.bOdeslat.Location = new System.Drawing.Point(478, 81);
			this.bOdeslat.Name = "bOdeslat";
			this.bOdeslat.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)
						| TpvControls.Corners.TopLeft)
						| TpvControls.Corners.TopRight))));
			this.bOdeslat.Size = new System.Drawing.Size(101, 23);
			this.bOdeslat.TabIndex = 2;
			this.bOdeslat.Text = "[Send]";
			this.bOdeslat.Click += new System.EventHandler(delegate {
				this.error.Clear();
				int errorCount = 0;

				if(this.PageSelector.SelectedValue == null) {
					this.error.SetError(this.PageSelector, tpv.Translate.LngF("[ERR_selection_of_pallets]"));
					++errorCount;
					return;
				}

				bool yesSelectedRows = false;
				object o;
				foreach(DataGridViewRow ultrarow in this.pageGrid.Rows) {
					o = ultrarow.Cells[0].Value;
					if(o != null && (bool)o) {
						yesSelectedRows = true;
						break; // jestli je zaškrtnuto
					}
				}
				if(!yesSelectedRows) {
					System.Windows.Forms.MessageBox.Show(Translate.LngM("[Select_at_least_1_item]", "[I_cannot_send_anything]"), "[WARNING]", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}

				AppSettings.WriteValueToUserXML("Custom" + IzvoleneTables, this.PageSelector.SelectedValue.ToString());
				AppSettings.WriteValueToUserXML("Cust" + IzvoleneTables + "_OnlyDIFF", this.DefaultCheck.Checked.ToString());
				AppSettings.WriteValueToUserXML("Cust" + IzvoleneTables + "_RbPrjDatum", this.SavedRadio.Checked.ToString());

				this.DialogResult = DialogResult.Yes;
				this.Close();
			});

			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "GIF_780.gif");
			this.imageList.Images.SetKeyName(1, "Back-Undo2-icon.png");
			this.imageList.Images.SetKeyName(2, "choosePalette.png");
			this.imageList.Images.SetKeyName(3, "Ok-icon.png");
			// 
			// myGroupBox1
			// 
			this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.myGroupBox1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
			this.myGroupBox1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
			this.myGroupBox1.BorderRadius = 1;
			this.myGroupBox1.Controls.Add(this.bOznacVsechny);
			this.myGroupBox1.Controls.Add(this.bNeOznacVsechny);
			this.myGroupBox1.Controls.Add(this.bInvertuj);
			this.myGroupBox1.Location = new System.Drawing.Point(478, 122);
			this.myGroupBox1.Name = "myGroupBox1";
			this.myGroupBox1.Size = new System.Drawing.Size(101, 117);
			this.myGroupBox1.TabIndex = 3;
			this.myGroupBox1.TabStop = false;
			this.myGroupBox1.Text = "[Tools]";
			// 
			// bStorno
			// 
			this.bStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.bStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bStorno.ImageIndex = 1;
			this.bStorno.ImageList = this.imageList;
			this.bStorno.Location = new System.Drawing.Point(478, 415);
			this.bStorno.Name = "bStorno";
			this.bStorno.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)
						| TpvControls.Corners.TopLeft)
						| TpvControls.Corners.TopRight))));
			this.bStorno.Size = new System.Drawing.Size(101, 23);
			this.bStorno.TabIndex = 4;
			this.bStorno.Text = "[cancel]";
			this.bStorno.Click += new System.EventHandler(this.Storno_Click);
			// 
			// l_Palety
			// 
			this.l_Palety.AutoSize = true;
			this.l_Palety.Location = new System.Drawing.Point(12, 84);
			this.l_Palety.Name = "IzvoleneTables";
			this.l_Palety.Size = new System.Drawing.Size(46, 13);
			this.l_Palety.TabIndex = 55;
			this.l_Palety.Text = "[Pallets]";
			// 
			// PageSelector
			// 
			this.PageSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.PageSelector.BorderColor = System.Drawing.Color.Black;
			this.PageSelector.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.PageSelector.CrossDisabled = false;
			this.PageSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PageSelector.FormattingEnabled = true;
			this.PageSelector.Location = new System.Drawing.Point(84, 81);
			this.PageSelector.Name = "cm_Palety";
			this.PageSelector.Size = new System.Drawing.Size(388, 21);
			this.PageSelector.TabIndex = 0;
			// 
			// linkAddFile
			// 
			this.linkAddFile.ActiveLinkColor = System.Drawing.Color.Blue;
			this.linkAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkAddFile.AutoSize = true;
			this.linkAddFile.Location = new System.Drawing.Point(364, 108);
			this.linkAddFile.Name = "linkAddFile";
			this.linkAddFile.Size = new System.Drawing.Size(108, 13);
			this.linkAddFile.TabIndex = 62;
			this.linkAddFile.TabStop = true;
			this.linkAddFile.Text = "[download_pallet_file]";
			this.linkAddFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAddFile_LinkClicked);
			// 
			// linkOpenFolder
			// 
			this.linkOpenFolder.ActiveLinkColor = System.Drawing.Color.Blue;
			this.linkOpenFolder.AutoSize = true;
			this.linkOpenFolder.Location = new System.Drawing.Point(159, 108);
			this.linkOpenFolder.Name = "linkOpenFolder";
			this.linkOpenFolder.Size = new System.Drawing.Size(182, 13);
			this.linkOpenFolder.TabIndex = 63;
			this.linkOpenFolder.TabStop = true;
			this.linkOpenFolder.Text = "[Excel_File_with_pallets_and_name]";
			this.linkOpenFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(delegate {
				if(!ValueHelpers.IsConnected("TPV RM local database")) {
					System.Windows.Forms.MessageBox.Show(Translate.LngF("[Critical:downCustomDBmsg]"), "[WARNING]", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}
				string FilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserDB", this.PathCustomFolder);
				if(!Directory.Exists(FilePath)) {
					Directory.CreateDirectory(FilePath);
				}
				string fileNames = System.IO.Path.GetFileName(FilePath);
				var sb = this.FileName;
				int stahnuto = 0;
				string zprava = string.Empty;
				string[] localPath = sb.Split(new char[] { ';' });
				for(int i = 0; i < localPath.Length; i++) {
					string downFile = System.IO.Path.Combine(FilePath, localPath[i]);
					if(!File.Exists(downFile)) {
						// stahování
						frmDownloadFile f = new frmDownloadFile("[DownLoadFile_Synchro_Path]" + fileNames + ": " + localPath[i], downFile);
						ToolTip TT = new ToolTip();
						new Localization(f, TT);
						var fResult = f.ShowDialog();
						if(fResult == DialogResult.OK) {
							stahnuto++;
							zprava += localPath[i] + Environment.NewLine;
						} else {
							System.Windows.Forms.MessageBox.Show(Translate.LngM("[Records_Does_not_contain_file_wizard]", "[DATA]"),
												"[WARNING]",
												System.Windows.Forms.MessageBoxButtons.OK,
												System.Windows.Forms.MessageBoxIcon.Error);
						}
					}
				}
				if(stahnuto > 0) {
					error.Clear();
					System.Windows.Forms.MessageBox.Show(string.Format(Translate.LngF("[downloaded.FilesName]"), stahnuto, zprava), "[WARNING]", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					Download_File_list(false);
				}
			});
			// 
			// error
			// 
			this.error.ContainerControl = this;
			// 
			// DefaultCheck
			// 
			this.DefaultCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DefaultCheck.Location = new System.Drawing.Point(478, 263);
			this.DefaultCheck.Name = "cbOnlyDIF";
			this.DefaultCheck.Size = new System.Drawing.Size(104, 61);
			this.DefaultCheck.TabIndex = 64;
			this.DefaultCheck.Text = "[Only_DIFF_samples]";
			this.DefaultCheck.UseVisualStyleBackColor = true;
			// 
			// DefaultRadio
			// 
			this.DefaultRadio.AutoSize = true;
			this.DefaultRadio.Checked = true;
			this.DefaultRadio.Location = new System.Drawing.Point(87, 53);
			this.DefaultRadio.Name = "rb_PrjDatum";
			this.DefaultRadio.Size = new System.Drawing.Size(107, 17);
			this.DefaultRadio.TabIndex = 65;
			this.DefaultRadio.TabStop = true;
			this.DefaultRadio.Text = "[PRJ_data_dates]";
			this.DefaultRadio.UseVisualStyleBackColor = true;
			// 
			// SavedRadio
			// 
			this.SavedRadio.AutoSize = true;
			this.SavedRadio.Location = new System.Drawing.Point(219, 53);
			this.SavedRadio.Name = "rb_PrvaDatum";
			this.SavedRadio.Size = new System.Drawing.Size(137, 17);
			this.SavedRadio.TabIndex = 65;
			this.SavedRadio.Text = "[Production_dates]";
			this.SavedRadio.UseVisualStyleBackColor = true;
			// 
			// fPorad
			// 
			this.AcceptButton = this.bOdeslat;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bStorno;
			this.ClientSize = new System.Drawing.Size(589, 450);
			this.Controls.Add(this.SavedRadio);
			this.Controls.Add(this.DefaultRadio);
			this.Controls.Add(this.DefaultCheck);
			this.Controls.Add(this.linkOpenFolder);
			this.Controls.Add(this.linkAddFile);
			this.Controls.Add(this.l_Palety);
			this.Controls.Add(this.PageSelector);
			this.Controls.Add(this.pageGrid);
			this.Controls.Add(this.myLabelGradient1);
			this.Controls.Add(this.l_popis);
			this.Controls.Add(this.bOdeslat);
			this.Controls.Add(this.myGroupBox1);
			this.Controls.Add(this.bStorno);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 350);
			this.Name = "fPorad";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "[Sending_data]";
			this.Load += new System.EventHandler(delegate(object sender, System.EventArgs e) {
				this.pageGrid.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;
				this.pageGrid.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;
				this.SavedRadio.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML("Cust" + IzvoleneTables + "_RbPrjDatum"), false);

				if(UseCustomTitle) {
					this.Text = Translate.LngM("[Edit_Pallet]", "[chosen_pallet]: ");
					this.myLabelGradient1.Text = this.Text;
				}

				if(SendToKalkulace) {
					this.Text = "[Sending_data]";
					this.myLabelGradient1.Text = this.Text;
					this.bOdeslat.ImageIndex = 3;
				}

				int idx = 1;
				if(UseCustomTitle) { idx = 2; }
				List<int> listOfBoldItms = new List<int>();
				for(int i = idx; i < this.tabControl1.TabPages.Count; i++) {
					this.pageGrid.Rows.Add();
					this.pageGrid[Operace.Index, this.pageGrid.Rows.Count - 1].Value = true;
					this.pageGrid[Popis.Index, this.pageGrid.Rows.Count - 1].Value = this.tabControl1.TabPages[i].Text;
					var u = this.tabControl1.TabPages[i].Controls.Find("ucPorad1", true).FirstOrDefault() as Kalkulace.ucPostup;
					if(u != null) {
						if(u.GetCurrentId() != -1) listOfBoldItms.Add(i);
					}
					if(i > 1) {
						var txt = (this.tabControl1.TabPages[i].Controls.Find("txt_MDJ", true).FirstOrDefault() as TextBox);
						this.pageGrid[Barva.Index, this.pageGrid.Rows.Count - 1].Value = txt.Text;
						txt = (this.tabControl1.TabPages[i].Controls.Find("txt_Barva", true).FirstOrDefault() as TextBox);
						this.pageGrid[KRZ_A.Index, this.pageGrid.Rows.Count - 1].Value = txt.Text;
						var num = (this.tabControl1.TabPages[i].Controls.Find("txt_K", true).FirstOrDefault() as NumericUpDown);
						this.pageGrid[Form.Index, this.pageGrid.Rows.Count - 1].Value = Math.Round((double)num.Value, MidpointRounding.AwayFromZero);
						this.pageGrid[PPV.Index, this.pageGrid.Rows.Count - 1].Value = i;
					}
				}

				for(int z = 0; z < listOfBoldItms.Count; z++) {
					this.pageGrid[Popis.Name, listOfBoldItms[z] - idx].Style.Font = new Font(this.pageGrid.DefaultCellStyle.Font, FontStyle.Underline);
				}
				// barva klovoho pole
				for(int i = idx; i < this.tabControl1.TabPages.Count; i++) {
					string LastKeyArgb = ValueHelpers.NullSafeToString(this.tabControl1.TabPages[i].AccessibleName);
					if(!string.IsNullOrEmpty(LastKeyArgb)) {
						Color c = Color.FromArgb(int.Parse(LastKeyArgb));
						this.pageGrid[Popis.Name, i - idx].Style.BackColor = c;
					}
				}

				Download_File_list(false);
				Pismo.ZmenaPisma(this);
			});
			((System.ComponentModel.ISupportInitialize)(this.pageGrid)).EndInit();
			this.myGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Builds a value/display table and binds it to the combo box. Values are full file paths,
		/// and these paths are what Send saves under "Custom"+IzvoleneTables. When isTimer is true
		/// and nothing is found, the user is offered a download.
		/// </summary>
		private void Download_File_list(bool isTimer) {
			Dictionary<string, string> fileList = new Dictionary<string, string>();
			string filename = "ReliefI.xml", filename2 = string.Empty;
			// The comparison runs after ToUpper, so "rm ultimate" also selects Reliefy.xml and
			// Colors.xml. Any other value selects the *8.xml pair.
			if(IzvoleneTables.ToUpper() == "RM ULTIMATE") {
				filename = "Reliefy.xml";
				filename2 = "Colors.xml";
			} else {
				filename = "Relief8.xml";
				filename2 = "Colors8.xml";
			}
			string FileDefaultXml = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename);
			string FileDefaultXml2 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filename2);

			bool defSuccess = File.Exists(FileDefaultXml);
			bool defSuccess2 = File.Exists(FileDefaultXml2);
			if(defSuccess) fileList.Add(FileDefaultXml, filename + " - " + Translate.LngF("file On Server"));
			if(defSuccess2) fileList.Add(FileDefaultXml2, filename2 + " - " + Translate.LngF("file On Server"));

			// Custom Pallet
			string FilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserDB", "RM_" + IzvoleneTables);
			if(!Directory.Exists(FilePath)) {
				Directory.CreateDirectory(FilePath);
			}
			this.PathCustomFolder = FilePath;

			string[] fileNames = Directory.GetFiles(FilePath);
			foreach(var item in fileNames) {
				FileInfo info = new FileInfo(item);
				// Hidden files are skipped. The extension is matched case-insensitively against
				// .XLS only, so .xlsx files are not listed.
				if((info.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden) continue;
				if(info.Extension.ToUpper() == ".XLS") {
					fileList.Add(info.FullName, info.Name + " - " + Translate.LngF("file to Download"));
				}
			}

			// This test counts every file in the folder, hidden or not .xls, so one such file is
			// enough to hide the link.
			this.linkOpenFolder.Visible = fileNames.Length == 0;

			// user need cursom files
			if(isTimer && fileList.Count == 0) {
				DialogResult msg = System.Windows.Forms.MessageBox.Show(string.Format(Translate.LngF("[No_file_in_folder]"), filename2),
					"[WARNING]",
					System.Windows.Forms.MessageBoxButtons.YesNo,
					System.Windows.Forms.MessageBoxIcon.Question);

				if(msg == System.Windows.Forms.DialogResult.Yes) {
					frmDownloadFile f = new frmDownloadFile("DownLoadFile_Colors.xmlPath",
											System.AppDomain.CurrentDomain.BaseDirectory + @"\" + filename2);
					ToolTip TT = new ToolTip();
					new Localization(f, TT);
					var fResult = f.ShowDialog();
					if(fResult != DialogResult.OK) {
						System.Windows.Forms.MessageBox.Show(Translate.LngM("[Records_Does_not_contain_file_wizard]", "[DATA]"),
								"[WARNING]",
								System.Windows.Forms.MessageBoxButtons.OK,
								System.Windows.Forms.MessageBoxIcon.Error);
					}
				} else {
					System.Windows.Forms.MessageBox.Show(Translate.LngM("[Records_Does_not_contain_file_Color]", "[DATA]"),
											"[WARNING]",
											System.Windows.Forms.MessageBoxButtons.OK,
											System.Windows.Forms.MessageBoxIcon.Error);
				}
			}

			if(fileList.Count == 0) {
				string[] array = { FileDefaultXml2 };
				var file = System.IO.Path.Combine(array);
				if(File.Exists(file)) {
					fileList.Add(FileDefaultXml2, filename + " - to_Create_in_RevolverArchive1/databse/");
				}
			}

			DataTable PlatmostiTable = new DataTable();
			PlatmostiTable.Columns.Add("value", typeof(string));
			PlatmostiTable.Columns.Add("display", typeof(string));

			foreach(var item in fileList) {
				PlatmostiTable.Rows.Add(item.Key, item.Value);
			}

			this.PageSelector.DataSource = PlatmostiTable;
			this.PageSelector.DisplayMember = "display";
			this.PageSelector.ValueMember = "value";

			// Selecting the first item gives the combo box a value before the saved one is tried.
			if(this.PageSelector.Items.Count > 0) {
				this.PageSelector.SelectedIndex = 0;
			}

			var savedPallet = AppSettings.GetValueFromUserXML("Custom" + IzvoleneTables);
			if(!string.IsNullOrEmpty(savedPallet)) {
				// If the saved path is not in the table, for example an .xls file that has since
				// been deleted, SelectedValue stays null and the first item is selected instead.
				this.PageSelector.SelectedValue = savedPallet;
				if(this.PageSelector.SelectedValue == null && this.PageSelector.Items.Count > 0) {
					this.PageSelector.SelectedIndex = 0;
				}
			} else {
				if(this.PageSelector.Items.Count > 0) {
					this.PageSelector.SelectedIndex = 0;
				}
			}

			var item2 = AppSettings.GetValueFromUserXML("Cust" + IzvoleneTables + "_OnlyDIFF");
			this.DefaultCheck.Checked = ValueHelpers.ReturnBoolean(item2, false);
		}

		/// <summary>
		/// bStorno also carries DialogResult.Cancel, so the dialog returns Cancel.
		/// </summary>
		private void Storno_Click(object sender, System.EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Otevření složky v Průzkumníkovi
		/// </summary>
		private void linkAddFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Returns without opening anything when EnableEditForUltimateVersion(true) reports
			// false.
			if(!ValueHelpers.EnableEditForUltimateVersion(true)) return;
			string FilePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserDB", "RM_" + IzvoleneTables);
			if(!Directory.Exists(FilePath)) {
				Directory.CreateDirectory(FilePath);
			}
			// Opens the same folder that Download_File_list scans, creating it first if needed.
			Process.Start("explorer.exe", FilePath);
		}
		#endregion
	}
}
