using System.Windows.Forms;

public sealed partial class ValueInputForm : Form
{
}
