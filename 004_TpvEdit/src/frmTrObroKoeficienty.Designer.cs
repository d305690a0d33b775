namespace TpvEdit
{
    public partial class frmTrObroKoeficienty : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TpvControls.MylblGradient mylblGradient1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton myButton1;
        private TpvControls.MyButton myButton2;
        private TpvControls.MyComboBox myComboBox1;
        private TpvControls.MylblSubscript mylblSubscript1;
        private TpvControls.MyComboBox myComboBox2;
        private TpvControls.MyTextBox myTextBox1;
        private TpvControls.MyTextBox myTextBox2;
        private TpvControls.MylblSubscript mylblSubscript2;
        private TpvControls.MylblSubscript mylblSubscript3;
        private TpvControls.MylblSubscript mylblSubscript4;
        private TpvControls.MyTextBox myTextBox3;
        private TpvControls.MylblSubscript mylblSubscript5;
        private TpvControls.MyTextBox myTextBox4;
        private TpvControls.MylblSubscript mylblSubscript6;
        private TpvControls.MyTextBox myTextBox5;
        private TpvControls.MylblSubscript mylblSubscript7;
        private TpvControls.MyTextBox myTextBox6;
        private TpvControls.MylblSubscript mylblSubscript8;
        private TpvControls.MyTextBox myTextBox7;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt1;
        private TpvControls.MylblSubscript mylblSubscript9;
        private TpvControls.MyTextBox myTextBox8;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt2;
        private TpvControls.MyTextBox myTextBox9;
        private TpvControls.MyTextBox myTextBox10;
        private TpvControls.MyTextBox myTextBox11;
        private TpvControls.MyTextBox myTextBox12;
        private TpvControls.MyTextBox myTextBox13;
        private TpvControls.MylblSubscript mylblSubscript10;
        private TpvControls.MyTextBox myTextBox14;
        private TpvControls.MyTextBox myTextBox15;
        private TpvControls.MyTextBox myTextBox16;
        private TpvControls.MyTextBox myTextBox17;
        private TpvControls.MylblSubscript mylblSubscript11;
        private TpvControls.MylblSubscript mylblSubscript12;
        private TpvControls.MyTextBox myTextBox18;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD1;
        private TpvControls.MylblSubscript mylblSubscript13;
        private TpvControls.MylblSubscript mylblSubscript14;
        private TpvControls.MylblSubscript mylblSubscript15;
        private TpvControls.MyTextBox myTextBox19;
        private TpvControls.MyTextBox myTextBox20;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD2;
        private TpvControls.MyTextBox myTextBox21;
        private TpvControls.MyTextBox myTextBox22;
        private TpvControls.MyTextBox myTextBox23;
        private TpvControls.MylblSubscript mylblSubscript16;
        private TpvControls.MylblSubscript mylblSubscript17;
        private TpvControls.MylblSubscript mylblSubscript18;
        private TpvControls.MyTextBox myTextBox24;
        private TpvControls.MylblSubscript mylblSubscript19;
        private TpvControls.MylblSubscript mylblSubscript20;
        private TpvControls.MyTextBox myTextBox25;
        private TpvControls.MyTextBox myTextBox26;
        private TpvControls.MyButton myButton3;
        private TpvControls.MyButton myButton4;
        private TpvControls.MyTextBox myTextBox27;
        private TpvControls.MyTextBox myTextBox28;
        private TpvControls.MyTextBox myTextBox29;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD3;
        private TpvControls.MyComboBox myComboBox3;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt3;
        private TpvControls.MyTextBox myTextBox30;
        private TpvControls.MylblSubscript mylblSubscript21;
        private TpvControls.MylblSubscript mylblSubscript22;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt4;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt5;
        private TpvControls.MyTextBox myTextBox31;
        private TpvControls.MyTextBox myTextBox32;
        private TpvControls.MyButton myButton5;
        private TpvControls.MylblSubscript mylblSubscript23;
        private TpvControls.MylblSubscript mylblSubscript24;
        private TpvControls.MylblSubscript mylblSubscript25;
        private TpvControls.MylblSubscript mylblSubscript26;
        private TpvControls.MylblSubscript mylblSubscript27;
        private TpvControls.MylblSubscript mylblSubscript28;
        private TpvControls.MylblSubscript mylblSubscript29;
        private TpvControls.MylblSubscript mylblSubscript30;
        private TpvControls.MylblSubscript mylblSubscript31;
        private TpvControls.MyTextBox myTextBox33;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD4;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD5;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD6;
        private TpvControls.MylblSubscript mylblSubscript32;
        private TpvControls.MyTextBox myTextBox34;
        private TpvControls.MyTextBox myTextBox35;
        private System.Windows.Forms.ToolTip toolTip1;
        private TpvControls.MyTextBox myTextBox36;
        private TpvControls.MylblSubscript mylblSubscript33;
        private TpvControls.MyTextBox myTextBox37;
        private TpvControls.MylblSubscript mylblSubscript34;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private TpvControls.MyTextBox myTextBox38;
        private TpvControls.MylblSubscript mylblSubscript35;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TpvControls.MyDataGridView myDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Label label1;
        private TpvControls.MyTextBox myTextBox39;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt6;
        private TpvControls.MyTextBox myTextBox40;
        private TpvControls.MyTextBox myTextBox41;
        private TpvControls.MylblSubscript mylblSubscript36;
        private TpvControls.MylblSubscript mylblSubscript37;
        private TpvControls.MyGroupBoxMOD myGroupBoxMOD7;
        private TpvControls.MyComboBox myComboBox4;
        private TpvControls.MylblSubscript mylblSubscript38;
        private TpvControls.MyComboBox myComboBox5;
        private TpvControls.MylblSubscript mylblSubscript39;
        private TpvControls.MyComboBox myComboBox6;
        private TpvControls.MylblSubscript mylblSubscript40;
        private TpvControls.MyComboBox myComboBox7;
        private TpvControls.MylblSubscript mylblSubscript41;
        private TpvControls.MyComboBox myComboBox8;
        private TpvControls.MylblSubscript mylblSubscript42;
        private TpvControls.MyComboBox myComboBox9;
        private TpvControls.MylblSubscript mylblSubscript43;
        private TpvControls.MyComboBox myComboBox10;
        private TpvControls.MylblSubscript mylblSubscript44;
        private TpvControls.MyComboBox myComboBox11;
        private TpvControls.MylblSubscript mylblSubscript45;
        private TpvControls.MyComboBox myComboBox12;
        private TpvControls.MylblSubscript mylblSubscript46;
        private TpvControls.MyComboBox myComboBox13;
        private TpvControls.MylblSubscript mylblSubscript47;
        private TpvControls.MyComboBox myComboBox14;
        private TpvControls.MylblSubscript mylblSubscript48;
        private TpvControls.MyTextBox myTextBox42;
        private TpvControls.MylblSubscript mylblSubscript49;
        private TpvControls.MyTextBox myTextBox43;
        private TpvControls.MylblSubscript mylblSubscript50;
        private TpvControls.MyTextBox myTextBox44;
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt7;
        private bool modified;
        private int idTyp = -1;
        private bool firstLoad = true;
        private string lastValue = string.Empty;

        public frmTrObroKoeficienty(int id_Typ)
        {
            InitializeComponent();
            idTyp = id_Typ;
        }

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
    }
}
