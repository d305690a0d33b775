using System;

public sealed class ItemListForm2 : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;

	public TpvControls.MyDataGridView Grid;

	private System.Windows.Forms.DataGridViewTextBoxColumn Kod;

	private System.Windows.Forms.DataGridViewTextBoxColumn Nazov;

	private System.Windows.Forms.DataGridViewTextBoxColumn Datum_od;

	private System.Windows.Forms.DataGridViewTextBoxColumn Datum_do;

	private System.Windows.Forms.DataGridViewTextBoxColumn Ico;

	private System.Windows.Forms.DataGridViewTextBoxColumn Mesto;

	private System.Windows.Forms.DataGridViewTextBoxColumn TypSjednot;

	private System.Windows.Forms.DataGridViewTextBoxColumn Platca;

	private System.Windows.Forms.DataGridViewTextBoxColumn KonStrange;

	private System.Windows.Forms.ImageList imageList1;

	private System.Windows.Forms.MenuStrip menuStrip1;

	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

	public bool Changed;

	private int iDocCis = -1;

	public ItemListForm2(int iDocCis)
	{
		this.InitializeComponent();
		this.iDocCis = iDocCis;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm2));
		this.Grid = new TpvControls.MyDataGridView();
		this.Kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Nazov = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Datum_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Datum_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Ico = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Mesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.TypSjednot = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Platca = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.KonStrange = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.imageList1 = new System.Windows.Forms.ImageList(this.components);
		this.menuStrip1 = new System.Windows.Forms.MenuStrip();
		this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		((System.ComponentModel.ISupportInitialize)this.Grid).BeginInit();
		this.menuStrip1.SuspendLayout();
		base.SuspendLayout();
		this.Grid.AllowUserToAddRows = false;
		this.Grid.AllowUserToDeleteRows = false;
		this.Grid.AllowUserToResizeColumns = false;
		this.Grid.AllowUserToResizeRows = false;
		dataGridViewCellStyle.BackColor = System.Drawing.Color.Gainsboro;
		this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
		this.Grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.Grid.Columns.AddRange(this.Kod, this.Nazov, this.Datum_od, this.Datum_do, this.Ico, this.Mesto, this.TypSjednot, this.Platca, this.KonStrange);
		this.Grid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
		this.Grid.CustomSelectionBackColor = System.Drawing.Color.Empty;
		this.Grid.CustomSelectionForeColor = System.Drawing.Color.Empty;
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.Grid.DefaultCellStyle = dataGridViewCellStyle2;
		this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Grid.DrawString = "Nenašiel sa záznam pre pod-reťazec ";
		this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
		this.Grid.Location = new System.Drawing.Point(0, 24);
		this.Grid.MultiSelect = false;
		this.Grid.Name = "dataGridView1Module";
		this.Grid.ReadOnly = true;
		this.Grid.RowHeadersVisible = false;
		this.Grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.Grid.Size = new System.Drawing.Size(803, 168);
		this.Grid.TabIndex = 16;
		this.Grid.UseAlternateRowsCellsStyle = true;
		this.Grid.UseBorderSelectedCell = false;
		this.Grid.UseBorderSelectedRow = true;
		this.Grid.UseClearSelection = false;
		this.Grid.UseCustomSelection = false;
		this.Grid.UsePaintBackground = false;
		this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
		this.Kod.DataPropertyName = "kod";
		this.Kod.HeaderText = "kod";
		this.Kod.Name = "Kod";
		this.Kod.ReadOnly = true;
		this.Kod.Visible = false;
		this.Nazov.DataPropertyName = "nazov";
		this.Nazov.HeaderText = "Názov";
		this.Nazov.Name = "Nazov";
		this.Nazov.ReadOnly = true;
		this.Datum_od.DataPropertyName = "dat_od";
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.Datum_od.DefaultCellStyle = dataGridViewCellStyle3;
		this.Datum_od.HeaderText = "Závodná od";
		this.Datum_od.Name = "Datum_od";
		this.Datum_od.ReadOnly = true;
		this.Datum_do.DataPropertyName = "dat_do";
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle4.Format = "d";
		this.Datum_do.DefaultCellStyle = dataGridViewCellStyle4;
		this.Datum_do.HeaderText = "Závodná do";
		this.Datum_do.Name = "Datum_do";
		this.Datum_do.ReadOnly = true;
		this.Ico.DataPropertyName = "okres";
		this.Ico.HeaderText = "Okres";
		this.Ico.Name = "Ico";
		this.Ico.ReadOnly = true;
		this.Mesto.DataPropertyName = "mesto";
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.Mesto.DefaultCellStyle = dataGridViewCellStyle5;
		this.Mesto.HeaderText = "Mesto";
		this.Mesto.Name = "Mesto";
		this.Mesto.ReadOnly = true;
		this.TypSjednot.DataPropertyName = "typ.sjednot";
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.TypSjednot.DefaultCellStyle = dataGridViewCellStyle6;
		this.TypSjednot.HeaderText = "Typ";
		this.TypSjednot.Name = "TypSjednot";
		this.TypSjednot.ReadOnly = true;
		this.TypSjednot.ToolTipText = "Typ sjednotenej <> nesjednotenej účtovnej jednotky";
		this.Platca.DataPropertyName = "dph";
		this.Platca.HeaderText = "Platca";
		this.Platca.Name = "Platca";
		this.Platca.ReadOnly = true;
		this.KonStrange.DataPropertyName = "kon_str";
		this.KonStrange.HeaderText = "Konsolidovaná stránka";
		this.KonStrange.Name = "KonStrange";
		this.KonStrange.ReadOnly = true;
		this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
		this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
		this.imageList1.Images.SetKeyName(0, "triadad.bmp");
		this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
		{
			this.toolStripMenuItem1
		});
		this.menuStrip1.Location = new System.Drawing.Point(0, 0);
		this.menuStrip1.Name = "menuStrip1";
		this.menuStrip1.Size = new System.Drawing.Size(803, 24);
		this.menuStrip1.TabIndex = 18;
		this.menuStrip1.Text = "menuStrip1";
		this.toolStripMenuItem1.Image = (System.Drawing.Image)ImageResources.LoadBitmap023();
		this.toolStripMenuItem1.Name = "toolStripMenuItem1";
		this.toolStripMenuItem1.Size = new System.Drawing.Size(73, 20);
		this.toolStripMenuItem1.Text = "Nový záznam";
		this.toolStripMenuItem1.Click += new System.EventHandler(delegate(object sender, System.EventArgs e)
		{
			if (!tpv.ValueHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.Vrtaky.ToString()))
			{
				return;
			}
			TpvEdit.frmVrtaky frmVrtaky = new TpvEdit.frmVrtaky(this.iDocCis);
			frmVrtaky.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			frmVrtaky.ShowDialog();
			if (frmVrtaky.bZmena)
			{
				this.Changed = frmVrtaky.bZmena;
				this.LoadData();
			}
		});
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(803, 192);
		base.Controls.Add(this.Grid);
		base.Controls.Add(this.menuStrip1);
		base.KeyPreview = true;
		base.MainMenuStrip = this.menuStrip1;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.MinimumSize = new System.Drawing.Size(400, 200);
		base.Name = "frmDataGridViewChildAdresarVyber";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Adresár záznamov ";
		base.Load += new System.EventHandler(this.Form_Load);
		base.KeyUp += new System.Windows.Forms.KeyEventHandler(delegate(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				base.Close();
			}
		});
		((System.ComponentModel.ISupportInitialize)this.Grid).EndInit();
		this.menuStrip1.ResumeLayout(false);
		this.menuStrip1.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void Form_Load(object sender, System.EventArgs e)
	{
		this.Grid.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
		this.Grid.UseAlternateRowsCellsStyle = tpv.AppSettings.App_AlternateRowsStyle;
		this.Grid.AutoGenerateColumns = false;
		this.LoadData();
		tpv.ValueHelpers.setColumnsWidth(this.Grid, false, 55, true, false);
		tpv.Pismo.ZmenaPisma(this);
	}

	private void LoadData()
	{
		tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
		adoSQLite.SetQuery = "SELECT * FROM tvrtky where doc_cis = @doc_cis order by nazov";
		adoSQLite.AddParameter("@doc_cis", this.iDocCis);
		this.Grid.DataSource = adoSQLite.ReturnDataTable();
	}

	private void Grid_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		if (e.RowIndex < 0)
		{
			return;
		}
		base.DialogResult = System.Windows.Forms.DialogResult.OK;
		base.Close();
	}
}
