using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PresentationControls;
using TpvControls;
using tpv;

namespace tpv_m
{
    // Field declarations of frmObrabeni (not in the first commit): the controls its InitializeComponent
    // creates, typed as it creates them, and the members its code uses.
    public sealed partial class frmObrabeni
    {
        /// <summary>
        /// Components added to this container are disposed together with it. lle exposes it typed
        /// as IContainer.
        /// </summary>
        internal System.ComponentModel.Container components;
        internal MylblGradient lblTitle;
        internal ToolStripMenuItem mnuCaption;
        internal MenuStrip menuStrip;
        internal ToolStripMenuItem mnuPrint;
        internal ToolStripMenuItem mnuCommand;
        internal ToolStripMenuItem mnuExport;
        internal ToolStripMenuItem mnuExportItem1;
        internal ToolStripMenuItem mnuExportExcel;
        internal ToolStripMenuItem mnuExportItem3;
        internal ToolStripMenuItem mnuExportItem4;
        internal ToolStripMenuItem mnuHelp;
        internal ToolStripMenuItem mnuClose;
        internal ToolStripMenuItem mnuMinimize;
        internal MylblGradient lblCaption;
        internal TabControl tabControl;
        internal TabPage tabPage1;
        internal SplitContainer splitTab1;
        internal MyNumericUpDown numT1L5;
        internal DataGridView dgvExport;
        internal DataGridViewTextBoxColumn colExport1;
        internal DataGridViewTextBoxColumn colExport2;
        internal DataGridViewTextBoxColumn colExport3;
        internal DataGridViewTextBoxColumn colExport4;
        internal DataGridViewTextBoxColumn colExport5;
        internal Label lineT1LHeader;
        internal Label lblT1LHeader;
        internal Label lineT1LResults;
        internal Label lblT1L1;
        internal MyTextBox txtT1LResult1;
        internal MyTextBox txtT1L2;
        internal Label lblT1LResult2;
        internal Label lblT1L3;
        internal MyTextBox txtT1LResult3;
        internal Label lblT1LResult1;
        internal MyTextBox txtT1L4;
        internal Label lblT1L2;
        internal Label lblT1LResult3;
        internal MyTextBox txtT1L1;
        internal MyTextBox txtT1LResult2;
        internal Label lblT1L5;
        internal Label lblT1L4;
        internal MyTextBox txtT1L3;
        internal MyNumericUpDown numT1R5;
        internal Label lineT1RHeader;
        internal Label lblT1RHeader;
        internal Label lineT1RResults;
        internal Label lblT1R1;
        internal MyTextBox txtT1R3;
        internal MyTextBox txtT1RResult1;
        internal Label lblT1R4;
        internal MyTextBox txtT1R2;
        internal MyTextBox txtT1RResult2;
        internal Label lblT1RResult2;
        internal MyTextBox txtT1R1;
        internal Label lblT1R3;
        internal Label lblT1RResult3;
        internal MyTextBox txtT1RResult3;
        internal Label lblT1R2;
        internal Label lblT1RResult1;
        internal Label lblT1R5;
        internal MyTextBox txtT1R4;
        internal TabPage tabPage2;
        internal SplitContainer splitTab2;
        internal Label lineT2LHeader;
        internal Label lblT2LHeader;
        internal Label lineT2LResults;
        internal Label lblT2L1;
        internal MyTextBox txtT2LResult1;
        internal MyTextBox txtT2L2;
        internal Label lblT2LResult2;
        internal Label lblT2L3;
        internal MyTextBox txtT2LResult3;
        internal Label lblT2LResult1;
        internal MyTextBox txtT2L4;
        internal Label lblT2L2;
        internal Label lblT2LResult3;
        internal MyTextBox txtT2L1;
        internal MyTextBox txtT2LResult2;
        internal Label lblT2L4;
        internal MyTextBox txtT2L3;
        internal Label lineT2RHeader;
        internal Label lblT2RHeader;
        internal Label lineT2RResults;
        internal Label lblT2R1;
        internal MyTextBox txtT2R3;
        internal MyTextBox txtT2RResult1;
        internal Label lblT2R4;
        internal MyTextBox txtT2R2;
        internal MyTextBox txtT2RResult2;
        internal Label lblT2RResult2;
        internal MyTextBox txtT2R1;
        internal Label lblT2R3;
        internal Label lblT2RResult3;
        internal MyTextBox txtT2RResult3;
        internal Label lblT2R2;
        internal Label lblT2RResult1;
        internal MyTextBox txtT2R4;
        internal TabPage tabPage3;
        internal SplitContainer splitTab3;
        internal MyButton btnT3LRow7;
        internal ImageList imageList;
        internal MyButton btnT3LRow5;
        internal MyNumericUpDown numT3L7;
        internal MyNumericUpDown numT3L6;
        internal MyNumericUpDown numT3L4;
        internal Label lineT3LHeader;
        internal Label lblT3LHeader;
        internal Label lineT3LResults;
        internal Label lblT3L1;
        internal MyTextBox txtT3LResult1;
        internal Label lblT3L7;
        internal MyTextBox txtT3L2;
        internal Label lblT3L6;
        internal Label lblT3LResult2;
        internal Label lblT3L4;
        internal Label lblT3L3;
        internal MyTextBox txtT3LResult3;
        internal Label lblT3LResult1;
        internal MyTextBox txtT3L5;
        internal Label lblT3L2;
        internal Label lblT3LResult3;
        internal MyTextBox txtT3L1;
        internal MyTextBox txtT3LResult2;
        internal Label lblT3L5;
        internal MyTextBox txtT3L3;
        internal MyButton btnT3RRow7;
        internal MyButton btnT3RRow5;
        internal MyNumericUpDown numT3R7;
        internal MyNumericUpDown numT3R4;
        internal MyNumericUpDown numT3R6;
        internal Label lineT3RHeader;
        internal Label lblT3RHeader;
        internal Label lineT3RResults;
        internal Label lblT3R1;
        internal MyTextBox txtT3R3;
        internal MyTextBox txtT3RResult1;
        internal Label lblT3R7;
        internal Label lblT3R5;
        internal Label lblT3R4;
        internal Label lblT3R6;
        internal MyTextBox txtT3R2;
        internal MyTextBox txtT3RResult2;
        internal Label lblT3RResult2;
        internal MyTextBox txtT3R1;
        internal Label lblT3R3;
        internal Label lblT3RResult3;
        internal MyTextBox txtT3RResult3;
        internal Label lblT3R2;
        internal Label lblT3RResult1;
        internal MyTextBox txtT3R5;
        internal TabPage tabPage4;
        internal SplitContainer splitTab4;
        internal Label lineT4LHeader;
        internal Label lblT4LHeader;
        internal Label lineT4LResults;
        internal Label lblT4L1;
        internal MyTextBox txtT4LResult1;
        internal MyTextBox txtT4L2;
        internal Label lblT4LResult2;
        internal Label lblT4L3;
        internal MyTextBox txtT4LResult3;
        internal Label lblT4LResult1;
        internal MyTextBox txtT4L4;
        internal Label lblT4L2;
        internal Label lblT4LResult3;
        internal MyTextBox txtT4L1;
        internal MyTextBox txtT4LResult2;
        internal Label lblT4L4;
        internal MyTextBox txtT4L3;
        internal Label lineT4RHeader;
        internal Label lblT4RHeader;
        internal Label lineT4RResults;
        internal Label lblT4R1;
        internal MyTextBox txtT4R3;
        internal MyTextBox txtT4RResult1;
        internal Label lblT4R4;
        internal MyTextBox txtT4R2;
        internal MyTextBox txtT4RResult2;
        internal Label lblT4RResult2;
        internal MyTextBox txtT4R1;
        internal Label lblT4R3;
        internal Label lblT4RResult3;
        internal MyTextBox txtT4RResult3;
        internal Label lblT4R2;
        internal Label lblT4RResult1;
        internal MyTextBox txtT4R4;
        internal TabPage tabPage5;
        internal MyComboBox cboT5Type;
        internal DataGridView dgvT5;
        internal DataGridViewTextBoxColumn colT5Name;
        internal DataGridViewTextBoxColumn colT5Value;
        internal Label lblT5Warning;
        internal MyTextBox txtT5Result;
        internal MyTextBox txtT5Input2;
        internal MyTextBox txtT5Input1;
        internal Label lblT5Result;
        internal Label lblT5Type;
        internal Label lblT5Input2;
        internal Label lblT5Input1;
        internal TabPage tabPage6;
        internal SplitContainer splitTab6;
        internal PictureBox picT6Left;
        internal MyNumericUpDown numT6L2;
        internal MyComboBox cboT6L4;
        internal Label lineT6LResults;
        internal MyTextBox txtT6LResult2;
        internal Label lblT6LResult2;
        internal MyTextBox txtT6LResult1;
        internal Label lblT6LResult1;
        internal Label lineT6LHeader;
        internal Label lblT6LHeader;
        internal Label lblT6L2;
        internal Label lblT6L1;
        internal Label lblT6L4;
        internal MyTextBox txtT6L3;
        internal Label lblT6L3;
        internal MyTextBox txtT6LHidden;
        internal Label lblT6LHidden;
        internal MyTextBox txtT6L1;
        internal PictureBox picT6Right;
        internal MyNumericUpDown numT6R2;
        internal MyComboBox cboT6R4;
        internal Label lineT6RResults;
        internal MyTextBox txtT6RResult2;
        internal Label lblT6RResult2;
        internal MyTextBox txtT6RResult1;
        internal Label lblT6RResult1;
        internal Label lblT6R2;
        internal Label lblT6R1;
        internal Label lblT6R4;
        internal MyTextBox txtT6R3;
        internal Label lblT6R3;
        internal MyTextBox txtT6RHidden;
        internal Label lblT6RHidden;
        internal MyTextBox txtT6R1;
        internal Label lineT6RHeader;
        internal Label lblT6RHeader;
        internal DataGridViewTextBoxColumn colSpare1;
        internal DataGridViewTextBoxColumn colSpare2;
        internal DataGridViewTextBoxColumn colSpare3;
        internal DataGridViewTextBoxColumn colSpare4;
        internal DataGridViewTextBoxColumn colSpare5;
        internal DataGridViewTextBoxColumn colSpare6;
        internal DataGridViewTextBoxColumn colSpare7;

        // Members its code uses that are not in the first commit. The calculations behind the
        // input handlers (Tab*_Changed, Calculate*) are among them and do nothing here; the
        // controls the print code reads under other names are blank placeholders.
        private bool isLoading = true;
        /// <summary>
        /// This reads the field on every call, so it returns null until InitializeComponent has
        /// assigned tabControl. Caching the value earlier would keep that null.
        /// </summary>
        private TabControl llt { get { return tabControl; } }
        /// <summary>
        /// Like llt, this follows dgvExport as it stands at the time of the call.
        /// </summary>
        private DataGridView lrv { get { return dgvExport; } }
        /// <summary>
        /// A grid built here rather than in InitializeComponent, with exactly two columns. Code
        /// that reads it may use column indexes 0 and 1; index 2 or more throws
        /// ArgumentOutOfRangeException unless ColumnCount is raised first.
        /// </summary>
        private readonly DataGridView lsb = new DataGridView { ColumnCount = 2 };
        /// <summary>
        /// Each name gets its own Control instance. Sharing one instance would make a Text written
        /// through one name appear under every other. None has a parent, so none is shown on the
        /// form.
        /// </summary>
        private readonly Control lly = new Control(), llz = new Control(), lma = new Control(), lmg = new Control(), lmh = new Control(), lmi = new Control(), lmj = new Control(), lmp = new Control(), lmr = new Control(), lmu = new Control(), lmx = new Control(), lmy = new Control(), lna = new Control(), lnb = new Control(), lnd = new Control(), lng = new Control(), lnj = new Control(), lnt = new Control(), lnu = new Control(), lnx = new Control(), lnz = new Control(), loc = new Control(), lod = new Control(), lof = new Control(), lol = new Control(), lom = new Control(), loo = new Control(), lop = new Control(), lor = new Control(), lou = new Control(), lox = new Control(), lpe = new Control(), lpf = new Control(), lpj = new Control(), lpl = new Control(), lpo = new Control(), lpp = new Control(), lpr = new Control(), lpx = new Control(), lpy = new Control(), lqb = new Control(), lqc = new Control(), lqe = new Control(), lqh = new Control(), lqk = new Control(), lqr = new Control(), lqs = new Control(), lqv = new Control(), lqx = new Control(), lra = new Control(), lrb = new Control(), lrd = new Control(), lri = new Control(), lrj = new Control(), lrl = new Control(), lrm = new Control(), lro = new Control(), lrr = new Control(), lru = new Control();

        public frmObrabeni()
        {
            // Must run before anything touches the designer fields or the properties that wrap
            // them, since they are null until it assigns them.
            InitializeComponent();
        }

        /// <summary>
        /// The handlers keep the (object, EventArgs) signature so InitializeComponent can attach
        /// them to control change events.
        /// </summary>
        private void Tab1Left1_Changed(object sender, EventArgs e) { }
        private void Tab1Left2_Changed(object sender, EventArgs e) { }
        private void Tab1Left3_Changed(object sender, EventArgs e) { }
        private void Tab1Left4_Changed(object sender, EventArgs e) { }
        private void Tab1Right1_Changed(object sender, EventArgs e) { }
        private void Tab1Right2_Changed(object sender, EventArgs e) { }
        private void Tab1Right4_Changed(object sender, EventArgs e) { }
        private void Tab2Left1_Changed(object sender, EventArgs e) { }
        private void Tab2Left2_Changed(object sender, EventArgs e) { }
        private void Tab2Left3_Changed(object sender, EventArgs e) { }
        private void Tab2Left4_Changed(object sender, EventArgs e) { }
        private void Tab2Right2_Changed(object sender, EventArgs e) { }
        private void Tab3Left2_Changed(object sender, EventArgs e) { }
        private void Tab3Left3_Changed(object sender, EventArgs e) { }
        private void Tab3LeftCount_Changed(object sender, EventArgs e) { }
        private void Tab3Right5_Changed(object sender, EventArgs e) { }
        private void Tab3RightCount_Changed(object sender, EventArgs e) { }
        private void Tab4Left_Changed(object sender, EventArgs e) { }
        private void Tab4Right_Changed(object sender, EventArgs e) { }
        private void Tab5_Changed(object sender, EventArgs e) { }
        private void Tab6Left_Changed(object sender, EventArgs e) { }
        private void Tab6Right_Changed(object sender, EventArgs e) { }
        /// <summary>
        /// Any state other than Maximized goes to Maximized. A double click while the form is
        /// Minimized therefore maximizes it instead of restoring it to Normal.
        /// </summary>
        private void menuStrip_DoubleClick(object sender, EventArgs e) { WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized; }
        /// <summary>
        /// Close raises FormClosing first, and a handler there can cancel it. The form then stays
        /// open.
        /// </summary>
        private void mnuClose_Click(object sender, EventArgs e) { Close(); }
        private void mnuCommand_Click(object sender, EventArgs e) { }
        private void mnuExportItem4_Click(object sender, EventArgs e) { }
        private void mnuHelp_Click(object sender, EventArgs e) { }
        /// <summary>
        /// Only the window state changes, so the form and its field values stay as they are and
        /// Normal or Maximized brings them back unchanged.
        /// </summary>
        private void mnuMinimize_Click(object sender, EventArgs e) { WindowState = FormWindowState.Minimized; }
        private void CalculateTab1Right() { }
        private void CalculateTab2Right() { }
        private void CalculateTab3Left() { }
        private void CalculateTab3Right() { }
        private void CalculateTab5() { }
        private void InitializeValues() { }
        /// <summary>
        /// This exposes the designer container through the IContainer interface. It is null until
        /// InitializeComponent creates components.
        /// </summary>
        private System.ComponentModel.IContainer lle { get { return components; } }
        /// <summary>
        /// This returns menuStrip as currently assigned, so it is null before InitializeComponent
        /// runs.
        /// </summary>
        private MenuStrip llr { get { return menuStrip; } }
        /// <summary>
        /// Each NumericUpDown starts with the library defaults: Minimum 0, Maximum 100, Value 0.
        /// Assigning a Value outside that range, such as 150 or -1, throws
        /// ArgumentOutOfRangeException, so widen Minimum and Maximum before setting larger values.
        /// </summary>
        private readonly NumericUpDown loz = new NumericUpDown(), lps = new NumericUpDown(), lse = new NumericUpDown(), lsg = new NumericUpDown(),
            lsi = new NumericUpDown(), lsj = new NumericUpDown(), lsm = new NumericUpDown(), lsn = new NumericUpDown();
    }
}
