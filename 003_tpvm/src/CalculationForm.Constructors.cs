using System.Windows.Forms;
using System.Data;
using TpvControls;
using TpvEdit;
using System.Drawing;
public sealed partial class CalculationForm : OperationForm
{

    string tag = string.Empty;

    ValueRecord context = new ValueRecord();
    DataTable dataTable = new DataTable();

    /// <summary>
    /// Opens the dialog for a new entry: only the caption, type id and tag are kept, the header
    /// text is left as set up by InitializeComponent, and the icon comes from image 2.
    /// </summary>
    internal CalculationForm(string caption, int typeId, string tag)
    {
        this.InitializeComponent();
        this.caption = caption;
        this.CurrentTypeId = typeId;
        this.tag = tag;
        this.Icon = Icon.FromHandle(((Bitmap)this.iconImages.Images[2]).GetHicon());
    }
    /// <summary>
    /// Opens the dialog for a row picked from a grid; the header gets a translated title, the
    /// window title copies it, and the icon comes from image 3.
    /// </summary>
    internal CalculationForm(DataGridViewRow row, string caption, int typeId, string tag)
    {
        this.InitializeComponent();
        this.SelectedRow = row;
        this.caption = caption;
        this.CurrentTypeId = typeId;
        this.tag = tag;
        this.HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        // Copied after the header is set so both show the same translated title.
        this.Text = this.HeaderBar.Text;
        this.Icon = Icon.FromHandle(((Bitmap)this.iconImages.Images[3]).GetHicon());
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

}
