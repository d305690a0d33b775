using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using tpv;
using TpvEdit;

public sealed class ResultListForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	public TpvControls.MyDataGridView ResultsGrid;
	private DataGridViewTextBoxColumn IdColumn;
	private DataGridViewTextBoxColumn NameColumn;
	private DataGridViewTextBoxColumn CountColumn;
	private DataGridViewTextBoxColumn ReservationColumn;
	
	private int subcategoryId = -1;
	public ResultListForm(int subcategoryId)
	
	{
		InitializeComponent();
		this.subcategoryId = subcategoryId;
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	private void InitializeComponent()
	{
		DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle countStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle reservationStyle = new DataGridViewCellStyle();
		ResultsGrid = new TpvControls.MyDataGridView();
		IdColumn = new DataGridViewTextBoxColumn();
		NameColumn = new DataGridViewTextBoxColumn();
		CountColumn = new DataGridViewTextBoxColumn();
		ReservationColumn = new DataGridViewTextBoxColumn();
		((ISupportInitialize) ResultsGrid).BeginInit();
		this.SuspendLayout();
		//
		//dgMaterialy
		//
		ResultsGrid.AllowUserToAddRows = false;
		ResultsGrid.AllowUserToDeleteRows = false;
		ResultsGrid.AllowUserToResizeColumns = false;
		ResultsGrid.AllowUserToResizeRows = false;
		alternatingStyle.BackColor = Color.Gainsboro;
		ResultsGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
		ResultsGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		ResultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		DataGridViewColumnCollection columns = ResultsGrid.Columns;
		DataGridViewColumn[] columnArray = new DataGridViewColumn[] {IdColumn, NameColumn, CountColumn, ReservationColumn};
		columns.AddRange(columnArray);
		ResultsGrid.CustomBackColorForAlternateRow = Color.Gainsboro;
		ResultsGrid.CustomSelectionBackColor = Color.Silver;
		ResultsGrid.CustomSelectionForeColor = Color.Black;
		defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		defaultStyle.BackColor = SystemColors.Window;
		defaultStyle.Font = new Font("Tahoma", 8.25f);
		defaultStyle.ForeColor = SystemColors.ControlText;
		defaultStyle.SelectionBackColor = SystemColors.Highlight;
		defaultStyle.SelectionForeColor = SystemColors.HighlightText;
		defaultStyle.WrapMode = DataGridViewTriState.True;
		ResultsGrid.DefaultCellStyle = defaultStyle;
		ResultsGrid.DrawString = "Hledej materiál";
		ResultsGrid.Location = new Point(1, 2);
		ResultsGrid.MultiSelect = false;
		ResultsGrid.Name = "dgMaterialy";
		ResultsGrid.ReadOnly = true;
		ResultsGrid.RowHeadersVisible = false;
		ResultsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		ResultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		ResultsGrid.Size = new Size(320, 157);
		ResultsGrid.TabIndex = 6;
		ResultsGrid.UseAlternateRowsCellsStyle = true;
		ResultsGrid.UseBorderSelectedCell = false;
		ResultsGrid.UseBorderSelectedRow = true;
		ResultsGrid.UseClearSelection = false;
		ResultsGrid.UseCustomSelection = false;
		ResultsGrid.UsePaintBackground = false;
		ResultsGrid.CellDoubleClick += new DataGridViewCellEventHandler(OnGridCellDoubleClick);
		//
		//colId
		//
		IdColumn.DataPropertyName = "Id";
		IdColumn.HeaderText = "Nazev";
		IdColumn.Name = "colId";
		IdColumn.ReadOnly = true;
		IdColumn.Visible = false;
		//
		//colNazev
		//
		NameColumn.DataPropertyName = "Nazev";
		NameColumn.HeaderText = "Na skladě:";
		NameColumn.Name = "colNazev";
		NameColumn.ReadOnly = true;
		//
		//colPocet
		//
		CountColumn.DataPropertyName = "Pocet";
		countStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		countStyle.Format = "N2";
		CountColumn.DefaultCellStyle = countStyle;
		CountColumn.HeaderText = "Počet";
		CountColumn.Name = "colPocet";
		CountColumn.ReadOnly = true;
		//
		//colRezervace
		//
		ReservationColumn.DataPropertyName = "Rezervace";
		reservationStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		reservationStyle.Format = "N3";
		ReservationColumn.DefaultCellStyle = reservationStyle;
		ReservationColumn.HeaderText = "Cena";
		ReservationColumn.Name = "colRezervace";
		ReservationColumn.ReadOnly = true;
		//
		//frmHledatSurovinu
		//
		this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
		this.AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(321, 159);
		this.Controls.Add(ResultsGrid);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = "frmHledatSurovinu";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		this.Text = "Vyberte surovinu na pozici harvard";
		this.Load += new EventHandler(OnFormLoad);
		((ISupportInitialize) ResultsGrid).EndInit();
		this.ResumeLayout(false);
	}
	
	private void OnFormLoad(object sender, EventArgs e)
	{
		tpv.Pismo.ZmenaPisma(this);
		LoadData();
	}
	
	private void LoadData()
	{
		tpv.AdoSQLite db = new tpv.AdoSQLite();
		db.SetQuery = "select iif(length(IFNULL(Nazev,\'\'))>0,Nazev, Popis) as Nazev, Rezervace as 'Rezervace', Pocet as Pocet, Id from Materialy where Podkategorie = :podkategorie order by 3, Nazev, Typ";
		db.AddParameter(":podkategorie", subcategoryId);
		ResultsGrid.DataSource = db.ReturnDataTable();
		tpv.ValueHelpers.setColumnsWidth(ResultsGrid, false, 55, true, false);
	}
	
	private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		if (e.RowIndex < 0)
		{
			return;
		}
		this.DialogResult = DialogResult.OK;
		this.Close();
	}
	
}
