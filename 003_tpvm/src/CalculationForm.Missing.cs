using System.Windows.Forms;
using TpvControls;

// Members of CalculationForm that its callers use but that are not in the first commit.
public sealed partial class CalculationForm
{
    private MyComboBox GroupDetailCombo;
    private MyComboBox GroupSourceCombo;
    private MyComboBox OrderDetailCombo;
    private MyComboBox LimitSourceCombo;
    private MyTextBox LimitInputBox;
    private MyButton dzr;
    private MyButton dzq;
    private MyButton dzp;
    private MyButton dzd;

    /// <summary>The designer code of this dialog (its InitializeComponent) is not in the first commit.</summary>
    private void InitializeComponent()
    {
        DesignerFallback.CreateFields(this);
    }

    internal void SetOperationColumn(DataGridViewColumn column) { }
    internal void SetSpeedLimit(bool limit) { }
}
