namespace tpv_m
{
    // ToolSelectionForm: chooses a tool for an operation; its own code is not in the first commit.
    public class ToolSelectionForm : MissingDialogBase
    {
        public TpvControls.MyDataGridView ItemsGrid = new TpvControls.MyDataGridView { Name = "ItemsGrid", Dock = System.Windows.Forms.DockStyle.Fill, AllowUserToAddRows = false };
        public System.Windows.Forms.TextBox TextBoxLeft = new System.Windows.Forms.TextBox(), TextBoxCenter = new System.Windows.Forms.TextBox(),
            TextBoxRight = new System.Windows.Forms.TextBox(), TextBoxFar = new System.Windows.Forms.TextBox();
        public System.Windows.Forms.ComboBox SourceComboBox = new System.Windows.Forms.ComboBox();
        public bool IsChanged;

        public ToolSelectionForm(int idTyp, int idSkupiny, int rezim)
        {
            Controls.Add(ItemsGrid);
        }
    }
}
namespace tpv
{
    // frmDownloadFile: downloads a file from the program's server to a local path. Its own code
    // is not in the first commit; nothing is downloaded.
    public class frmDownloadFile : MissingDialogBase
    {
        public frmDownloadFile(string zdroj, string cil) { }
    }
}
