using System;
using System.Windows.Forms;
using tpv;

namespace tpv_m
{
    // Field declarations and constructors of frmTrObro4 (not in the first commit): the fields
    // are the controls its InitializeComponent creates; the constructors are those its callers use.
    public sealed partial class frmTrObro4
    {
        internal TpvControls.MyButton ActionButton;
        internal TpvControls.MyComboBox OperationTypeComboBox;
        internal TpvControls.MyComboBox ModeComboBox;
        internal System.Windows.Forms.Label ModeLabel;
        internal System.Windows.Forms.Label OperationLabel;
        internal System.Windows.Forms.CheckBox RecalcCheckBox;
        internal System.Windows.Forms.CheckBox PartialCheckBox;
        internal TpvControls.MyComboBox TimeBasisComboBox;
        internal System.Windows.Forms.Label HiddenInfoLabel;
        internal System.Windows.Forms.Label TitleLabel;
        internal TpvControls.MyComboBox SourceComboBox;
        internal System.Windows.Forms.ImageList IconList;
        internal System.Windows.Forms.Button ConfirmButton;
        internal TpvControls.MyButton ClearButton;
        internal TpvControls.MyLabel ResultLabel;
        internal TpvControls.MyRtbSubSrcipt SubScriptTextBox;

        public frmTrObro4()
        {
            InitializeComponent();
        }

        public frmTrObro4(frmBaseFiltered frm) : base(frm)
        {
            InitializeComponent();
        }

        public frmTrObro4(string xml, int pieces, double setup) : base(xml, pieces, setup)
        {
            InitializeComponent();
        }

        // The handlers below are wired in InitializeComponent; their own code is not in the
        // first commit.
        private void frmTrObro4_Load(object sender, EventArgs e)
        {
            Obnovit();
        }

        private void ActionButton_Click(object sender, EventArgs e)
        {
        }

        private void ConfirmButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>Configured step times that RecalculateRows writes into the grid.</summary>
        private ValueRecord timeCalculator = new ValueRecord();

        // Machine kinds compared with id_Typ: the laser is type 3 (OpenMachiningType3 opens it as
        // ObrobeniLaser); the first commit shows no type for the others, so they match no module id.
        private enum Gtype { Mill_3_Axis = 1000, Combined_Mill_Turn, CNC_Plasma, CNC_Laser = 3, Fast_Drill = 1004, CNC_Knife_Cutter, CNC_Wire_Cutter_Spark_Erosion, Sink_Erosion, Mill_5_Axis }

        // The flag value written for an automatic first check; its own code is not in the first commit.
        private enum prc { TSRide }
    }
}
