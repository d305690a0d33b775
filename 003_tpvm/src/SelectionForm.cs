using System.Windows.Forms;

public sealed partial class SelectionForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Columns are bound by DataPropertyName to the sklad table; this one has no binding and stays
	/// hidden.
	/// </summary>
	private System.Windows.Forms.DataGridViewTextBoxColumn cislo_sklad;
	private System.Windows.Forms.DataGridViewTextBoxColumn nazov;
	private System.Windows.Forms.DataGridViewTextBoxColumn mj;
	private System.Windows.Forms.DataGridViewTextBoxColumn plu_hlavn;
	private System.Windows.Forms.DataGridViewTextBoxColumn cislo_cen;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
	private System.Windows.Forms.DataGridViewTextBoxColumn plu1;
	private System.Windows.Forms.DataGridViewTextBoxColumn plu2;
	private System.Windows.Forms.DataGridViewTextBoxColumn plu3;
	private System.Windows.Forms.DataGridViewTextBoxColumn plu4;
	private System.Windows.Forms.DataGridViewTextBoxColumn nase_cislo;
	/// <summary>
	/// Double-clicking a row sets DialogResult OK only when SelectedRow returns a row other than
	/// -1, which closes the modal dialog.
	/// </summary>
	internal TpvControls.MyDataGridView PagesGrid;
	
	public SelectionForm()
	{
		//
		// The InitializeComponent() call is required for Windows Forms designer support.
		//
		InitializeComponent();
	}
	
	/// <summary>
	/// Disposes resources used by the form.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		// Managed components are disposed only on an explicit Dispose, not from the finalizer.
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
}
