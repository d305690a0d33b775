/*
 * Shows, in a read-only grid, the sklad rows whose cislo matches the number passed to the
 * constructor. The constructor stores that number. Form_Load then uses it as the @cislo parameter
 * of a SQLite query and binds the resulting table to RecordGrid, whose designer columns pick
 * fields by DataPropertyName. Double-clicking a data row closes the dialog with DialogResult.OK,
 * and Escape closes it.
 */
using System;
using System.Windows.Forms;

public sealed partial class RecordListForm : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	public TpvControls.MyDataGridView RecordGrid;
	private System.Windows.Forms.DataGridViewTextBoxColumn cislo;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
	private System.Windows.Forms.DataGridViewTextBoxColumn mnozstvo;
	private System.Windows.Forms.DataGridViewTextBoxColumn jednotka_ako;
	private System.Windows.Forms.DataGridViewTextBoxColumn cena_nakup_bez_dph;
	private System.Windows.Forms.DataGridViewTextBoxColumn cena_nakup_s_dph;
	private System.Windows.Forms.DataGridViewTextBoxColumn cena_bez_dph;
	private System.Windows.Forms.DataGridViewTextBoxColumn cena_s_dph;
	private System.Windows.Forms.DataGridViewTextBoxColumn hodnota_nak_bez_dph;
	private System.Windows.Forms.DataGridViewTextBoxColumn hodnota_nak_s_dph;
            
	/// <summary>
	/// Holds -1 only until the constructor overwrites it, so Form_Load sees the caller's number.
	/// </summary>
	private int cislo_sklad_1 = -1;
	
	//konstruktor
	public RecordListForm(int cislo_skladu)
	{
		//
		// The InitializeComponent() call is required for Windows Forms designer support.
		//
		InitializeComponent();
		this.cislo_sklad_1 = cislo_skladu;
	}
	
	private void Form_Load(object sender, EventArgs e)
	{
		// Application-wide settings replace the designer's values for these two grid options.
		RecordGrid.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
		RecordGrid.UseAlternateRowsCellsStyle =  tpv.AppSettings.App_AlternateRowsStyle;
		
		tpv.AdoSQLite q = new tpv.AdoSQLite();
		q.SetQuery = "SELECT cislo, mnozstvo, jednotka_ako, mnozstvo_na_sklade, cena_nakup_bez_dph, cena_nakup_s_dph, cena_bez_dph, cena_s_dph, hodnota_nak_bez_dph, hodnota_nak_s_dph " +
			" FROM sklad WHERE cislo=@cislo";
		// The number is bound as a parameter, so the query text stays fixed.
		q.AddParameter("@cislo", this.cislo_sklad_1);
		this.RecordGrid.DataSource = q.ReturnDataTable();
		tpv.ValueHelpers.setColumnsWidth(this.RecordGrid, false, 55, true, false);
		
		tpv.Pismo.ZmenaPisma(this);
	}
	
	// pri uvolneni ram. zdroja
	protected override void Dispose(bool disposing)
	{
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
}
