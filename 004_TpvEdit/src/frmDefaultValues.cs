/*
 * Builds a fixed-size settings dialog whose drop-down lists are spread over thirteen pages of a
 * tab control, with a gradient header strip and two image buttons at the right.
 * InitializeComponent creates and places every control and wires the Load and Click handlers. The
 * Load handler then runs one query through AdoSQLite and binds its first result table to
 * myComboBox10 and its second to myComboBox1. It then hands myComboBox1 to fce.SetComboZpusobSteh.
 * The second button closes the form, and the other combo boxes receive no data in this code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit {
    /// <summary>
    /// The designer fields below are all created in InitializeComponent, so no member may be
    /// touched before the constructor has called it.
    /// </summary>
    public class frmDefaultValues : Form {
        /// <summary>
        /// Owns the components created with it, here imageList1, so that Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Placed on tabPage1 and bound in the Load handler to the second table of the query
        /// result.
        /// </summary>
        private TpvControls.MyComboBox myComboBox1;
        private TpvControls.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label3;
        private TpvControls.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TpvControls.MyComboBox myComboBox4;
        private TpvControls.MyComboBox myComboBox5;
        /// <summary>
        /// A read-only box with subscript enabled, shifted by a char offset of -3 and a font-size
        /// change of -2; it sits on tabPage11 as a caption and is kept out of the tab order.
        /// </summary>
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt1;
        private TpvControls.MyComboBox myComboBox6;
        private System.Windows.Forms.Label label6;
        private TpvControls.MyComboBox myComboBox7;
        private TpvControls.MyComboBox myComboBox8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Although declared among the early fields, this box is added to tabPage4 at the top of
        /// its second row (y 62).
        /// </summary>
        private TpvControls.MyComboBox myComboBox9;
        /// <summary>
        /// The tabs are drawn by the owner on the left side at a fixed size of 27 by 250,
        /// multiline, so the page area starts to the right of that strip.
        /// </summary>
        private TpvControls.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Placed on tabPage1 and bound in the Load handler to the first result table, with its
        /// first row preselected.
        /// </summary>
        private TpvControls.MyComboBox myComboBox10;
        private TpvControls.MyComboBox myComboBox11;
        private TpvControls.MyComboBox myComboBox12;
        private TpvControls.MyComboBox myComboBox13;
        private TpvControls.MyComboBox myComboBox14;
        private TpvControls.MyComboBox myComboBox15;
        private TpvControls.MyComboBox myComboBox16;
        private TpvControls.MyComboBox myComboBox17;
        private TpvControls.MyComboBox myComboBox18;
        private TpvControls.MyComboBox myComboBox19;
        private TpvControls.MyComboBox myComboBox20;
        private TpvControls.MyComboBox myComboBox21;
        private TpvControls.MyComboBox myComboBox22;
        private TpvControls.MyComboBox myComboBox23;
        private TpvControls.MyComboBox myComboBox24;
        private TpvControls.MyComboBox myComboBox25;
        private TpvControls.MyComboBox myComboBox26;
        private TpvControls.MyComboBox myComboBox27;
        private TpvControls.MyComboBox myComboBox28;
        private TpvControls.MyComboBox myComboBox29;
        private TpvControls.MyComboBox myComboBox30;
        private TpvControls.MyComboBox myComboBox31;
        /// <summary>
        /// Both of these labels sit below the tab control at y 457 and are created hidden.
        /// </summary>
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private TpvControls.MyComboBox myComboBox32;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private TpvControls.MyComboBox myComboBox33;
        private TpvControls.MyComboBox myComboBox34;
        private TpvControls.MyComboBox myComboBox35;
        private TpvControls.MyComboBox myComboBox36;
        private TpvControls.MyComboBox myComboBox37;
        private TpvControls.MyComboBox myComboBox38;
        private TpvControls.MyComboBox myComboBox39;
        private TpvControls.MyComboBox myComboBox40;
        private TpvControls.MyComboBox myComboBox41;
        private TpvControls.MyComboBox myComboBox42;
        private TpvControls.MyComboBox myComboBox43;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private TpvControls.MyComboBox myComboBox44;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private TpvControls.MyComboBox myComboBox45;
        private TpvControls.MyComboBox myComboBox46;
        private TpvControls.MyComboBox myComboBox47;
        private TpvControls.MyComboBox myComboBox48;
        private TpvControls.MyComboBox myComboBox49;
        private TpvControls.MyComboBox myComboBox50;
        private TpvControls.MyComboBox myComboBox51;
        private TpvControls.MyComboBox myComboBox52;
        private TpvControls.MyComboBox myComboBox53;
        private TpvControls.MyComboBox myComboBox54;
        private TpvControls.MyComboBox myComboBox55;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private TpvControls.MyComboBox myComboBox56;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private TpvControls.MyComboBox myComboBox57;
        private TpvControls.MyComboBox myComboBox58;
        private TpvControls.MyComboBox myComboBox59;
        private TpvControls.MyComboBox myComboBox60;
        private TpvControls.MyComboBox myComboBox61;
        private TpvControls.MyComboBox myComboBox62;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private TpvControls.MyComboBox myComboBox63;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private TpvControls.MyComboBox myComboBox64;
        private TpvControls.MyComboBox myComboBox65;
        private TpvControls.MyComboBox myComboBox66;
        private TpvControls.MyComboBox myComboBox67;
        private TpvControls.MyComboBox myComboBox68;
        private TpvControls.MyComboBox myComboBox69;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private TpvControls.MyComboBox myComboBox70;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private TpvControls.MyComboBox myComboBox71;
        private TpvControls.MyComboBox myComboBox72;
        private TpvControls.MyComboBox myComboBox73;
        private TpvControls.MyComboBox myComboBox74;
        private TpvControls.MyComboBox myComboBox75;
        private TpvControls.MyComboBox myComboBox76;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private TpvControls.MyComboBox myComboBox77;
        private TpvControls.MyComboBox myComboBox78;
        private System.Windows.Forms.Label label80;
        private TpvControls.MyComboBox myComboBox79;
        private TpvControls.MyComboBox myComboBox80;
        private System.Windows.Forms.Label label81;
        private TpvControls.MyComboBox myComboBox81;
        /// <summary>
        /// Has the same subscript settings as myRtbSubSrcipt1, but sits on tabPage13.
        /// </summary>
        private TpvControls.MyRtbSubSrcipt myRtbSubSrcipt2;
        private System.Windows.Forms.Label label82;
        private TpvControls.MyComboBox myComboBox82;
        private TpvControls.MyComboBox myComboBox83;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private TpvControls.MyComboBox myComboBox84;
        private TpvControls.MyComboBox myComboBox85;
        private System.Windows.Forms.Label label85;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton myButton1;
        private TpvControls.MyButton myButton2;
        /// <summary>
        /// Supplies image 0 to myButton1 and image 1 to myButton2, so the resource stream must hold
        /// at least two images.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        public frmDefaultValues() {
            // Only builds and lays out the controls; the database work waits for the Load event,
            // which fires when the form is first shown.
            this.InitializeComponent();
        }

        private void myButton2_Click(object sender, EventArgs e) {
            // No DialogResult is set first, so a caller that used ShowDialog gets
            // DialogResult.Cancel.
            this.Close();
        }

        private void myButton1_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// All the data binding happens here rather than in the constructor, so it runs once, on
        /// the first show.
        /// </summary>
        private void frmDefaultValues_Load(object sender, EventArgs e) {
            // A new AdoSQLite object is created on each load; the query text and the parameter
            // must both be set before ReturnDataSet runs it.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "";
            // The parameter value is the Moduly.Id_Typ member cast from 5.
            ado.AddParameter("", (Moduly.Id_Typ)5);
            // The code indexes Tables[0] and Tables[1] without checks, so the query must return at
            // least two tables, or the indexer throws IndexOutOfRangeException.
            DataSet ds = ado.ReturnDataSet();
            // DataSource is assigned before DisplayMember and ValueMember, so both names are
            // resolved against this table's columns.
            this.myComboBox10.DataSource = ds.Tables[0];
            this.myComboBox10.DisplayMember = "";
            this.myComboBox10.ValueMember = "";
            // This preselects row 0, so the first table needs at least one row; on an empty table
            // the assignment throws ArgumentOutOfRangeException.
            this.myComboBox10.SelectedIndex = 0;
            // No index is chosen here, so the selection is left to the default behavior of the
            // binding and to the fce call below.
            this.myComboBox1.DataSource = ds.Tables[1];
            // The member names come from a column lookup by name, converted with ToString. If the
            // table has no such column, the lookup returns null and the ToString call throws.
            this.myComboBox1.DisplayMember = ds.Tables[1].Columns[""].ToString();
            this.myComboBox1.ValueMember = ds.Tables[1].Columns[""].ToString();
            // This runs after the data source and members are set, so the helper works on the
            // box's bound list.
            fce.SetComboZpusobSteh(this.myComboBox1);
        }

        protected override void Dispose(bool disposing) {
            // Managed components are released only on an explicit dispose, not during
            // finalization; base.Dispose runs in both cases.
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the tab control, every page and the form before any property is
        /// set, and resumed once at the end with PerformLayout. Each page sits at (254, 4) with a
        /// size of 503 by 391. Given the 250-wide tab strip, the control's width of 761 works out
        /// as 761 - 254 - 4 = 503, and its height as 399 - 4 - 4 = 391. Several controls declared
        /// early, such as myComboBox1 through myComboBox9 and label1 through label7, are added to
        /// tabPage1, tabPage4, tabPage10, tabPage11 and tabPage12.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDefaultValues));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TpvControls.MyComboBox();
            this.myComboBox2 = new TpvControls.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myComboBox3 = new TpvControls.MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.myComboBox4 = new TpvControls.MyComboBox();
            this.myComboBox5 = new TpvControls.MyComboBox();
            this.myRtbSubSrcipt1 = new TpvControls.MyRtbSubSrcipt();
            this.myComboBox6 = new TpvControls.MyComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.myComboBox7 = new TpvControls.MyComboBox();
            this.myComboBox8 = new TpvControls.MyComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.myComboBox9 = new TpvControls.MyComboBox();
            this.myTabControl1 = new TpvControls.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.myComboBox10 = new TpvControls.MyComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myComboBox11 = new TpvControls.MyComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.myComboBox12 = new TpvControls.MyComboBox();
            this.myComboBox13 = new TpvControls.MyComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myComboBox14 = new TpvControls.MyComboBox();
            this.myComboBox15 = new TpvControls.MyComboBox();
            this.myComboBox16 = new TpvControls.MyComboBox();
            this.myComboBox17 = new TpvControls.MyComboBox();
            this.myComboBox18 = new TpvControls.MyComboBox();
            this.myComboBox19 = new TpvControls.MyComboBox();
            this.myComboBox20 = new TpvControls.MyComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.myComboBox21 = new TpvControls.MyComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.myComboBox22 = new TpvControls.MyComboBox();
            this.myComboBox23 = new TpvControls.MyComboBox();
            this.myComboBox24 = new TpvControls.MyComboBox();
            this.myComboBox25 = new TpvControls.MyComboBox();
            this.myComboBox26 = new TpvControls.MyComboBox();
            this.myComboBox27 = new TpvControls.MyComboBox();
            this.myComboBox28 = new TpvControls.MyComboBox();
            this.myComboBox29 = new TpvControls.MyComboBox();
            this.myComboBox30 = new TpvControls.MyComboBox();
            this.myComboBox31 = new TpvControls.MyComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.myComboBox32 = new TpvControls.MyComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.myComboBox33 = new TpvControls.MyComboBox();
            this.myComboBox34 = new TpvControls.MyComboBox();
            this.myComboBox35 = new TpvControls.MyComboBox();
            this.myComboBox36 = new TpvControls.MyComboBox();
            this.myComboBox37 = new TpvControls.MyComboBox();
            this.myComboBox38 = new TpvControls.MyComboBox();
            this.myComboBox39 = new TpvControls.MyComboBox();
            this.myComboBox40 = new TpvControls.MyComboBox();
            this.myComboBox41 = new TpvControls.MyComboBox();
            this.myComboBox42 = new TpvControls.MyComboBox();
            this.myComboBox43 = new TpvControls.MyComboBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.myComboBox44 = new TpvControls.MyComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.myComboBox45 = new TpvControls.MyComboBox();
            this.myComboBox46 = new TpvControls.MyComboBox();
            this.myComboBox47 = new TpvControls.MyComboBox();
            this.myComboBox48 = new TpvControls.MyComboBox();
            this.myComboBox49 = new TpvControls.MyComboBox();
            this.myComboBox50 = new TpvControls.MyComboBox();
            this.myComboBox51 = new TpvControls.MyComboBox();
            this.myComboBox52 = new TpvControls.MyComboBox();
            this.myComboBox53 = new TpvControls.MyComboBox();
            this.myComboBox54 = new TpvControls.MyComboBox();
            this.myComboBox55 = new TpvControls.MyComboBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.myComboBox56 = new TpvControls.MyComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.myComboBox57 = new TpvControls.MyComboBox();
            this.myComboBox58 = new TpvControls.MyComboBox();
            this.myComboBox59 = new TpvControls.MyComboBox();
            this.myComboBox60 = new TpvControls.MyComboBox();
            this.myComboBox61 = new TpvControls.MyComboBox();
            this.myComboBox62 = new TpvControls.MyComboBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.myComboBox63 = new TpvControls.MyComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.myComboBox64 = new TpvControls.MyComboBox();
            this.myComboBox65 = new TpvControls.MyComboBox();
            this.myComboBox66 = new TpvControls.MyComboBox();
            this.myComboBox67 = new TpvControls.MyComboBox();
            this.myComboBox68 = new TpvControls.MyComboBox();
            this.myComboBox69 = new TpvControls.MyComboBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.myComboBox70 = new TpvControls.MyComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.myComboBox71 = new TpvControls.MyComboBox();
            this.myComboBox72 = new TpvControls.MyComboBox();
            this.myComboBox73 = new TpvControls.MyComboBox();
            this.myComboBox74 = new TpvControls.MyComboBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.myComboBox75 = new TpvControls.MyComboBox();
            this.myComboBox76 = new TpvControls.MyComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.myComboBox77 = new TpvControls.MyComboBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.myComboBox78 = new TpvControls.MyComboBox();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label80 = new System.Windows.Forms.Label();
            this.myComboBox79 = new TpvControls.MyComboBox();
            this.myComboBox80 = new TpvControls.MyComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.myComboBox81 = new TpvControls.MyComboBox();
            this.myRtbSubSrcipt2 = new TpvControls.MyRtbSubSrcipt();
            this.label82 = new System.Windows.Forms.Label();
            this.myComboBox82 = new TpvControls.MyComboBox();
            this.myComboBox83 = new TpvControls.MyComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.myComboBox84 = new TpvControls.MyComboBox();
            this.myComboBox85 = new TpvControls.MyComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myButton1 = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButton2 = new TpvControls.MyButton();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label1.Location = new System.Drawing.Point(21, 68);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(106, 15);
            this.label1.TabIndex = 120;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label2.Location = new System.Drawing.Point(21, 120);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(57, 15);
            this.label2.TabIndex = 121;
            this.label2.Text = "";
            // 
            // myComboBox1
            // 
            this.myComboBox1.BorderColor = System.Drawing.Color.Black;
            this.myComboBox1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.Location = new System.Drawing.Point(182, 62);
            this.myComboBox1.Name = "";
            this.myComboBox1.Size = new System.Drawing.Size(153, 22);
            this.myComboBox1.TabIndex = 118;
            // 
            // myComboBox2
            // 
            this.myComboBox2.BorderColor = System.Drawing.Color.Black;
            this.myComboBox2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox2.FormattingEnabled = true;
            this.myComboBox2.Location = new System.Drawing.Point(182, 117);
            this.myComboBox2.Name = "";
            this.myComboBox2.Size = new System.Drawing.Size(153, 22);
            this.myComboBox2.TabIndex = 119;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label3.Location = new System.Drawing.Point(21, 93);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(38, 15);
            this.label3.TabIndex = 117;
            this.label3.Text = "";
            // 
            // myComboBox3
            // 
            this.myComboBox3.BorderColor = System.Drawing.Color.Black;
            this.myComboBox3.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox3.FormattingEnabled = true;
            this.myComboBox3.Location = new System.Drawing.Point(182, 90);
            this.myComboBox3.Name = "";
            this.myComboBox3.Size = new System.Drawing.Size(153, 22);
            this.myComboBox3.TabIndex = 116;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label4.Location = new System.Drawing.Point(21, 65);
            this.label4.Name = "";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 107;
            this.label4.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label5.Location = new System.Drawing.Point(21, 37);
            this.label5.Name = "";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 106;
            this.label5.Text = "";
            // 
            // myComboBox4
            // 
            this.myComboBox4.BorderColor = System.Drawing.Color.Black;
            this.myComboBox4.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox4.FormattingEnabled = true;
            this.myComboBox4.Location = new System.Drawing.Point(182, 62);
            this.myComboBox4.Name = "";
            this.myComboBox4.Size = new System.Drawing.Size(153, 22);
            this.myComboBox4.TabIndex = 109;
            // 
            // myComboBox5
            // 
            this.myComboBox5.BorderColor = System.Drawing.Color.Black;
            this.myComboBox5.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox5.FormattingEnabled = true;
            this.myComboBox5.Location = new System.Drawing.Point(182, 34);
            this.myComboBox5.Name = "";
            this.myComboBox5.Size = new System.Drawing.Size(153, 22);
            this.myComboBox5.TabIndex = 108;
            // 
            // myRtbSubSrcipt1
            // 
            this.myRtbSubSrcipt1.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt1.CustomCharOffset = -3;
            this.myRtbSubSrcipt1.CustomFontSize = -2;
            this.myRtbSubSrcipt1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myRtbSubSrcipt1.Location = new System.Drawing.Point(21, 91);
            this.myRtbSubSrcipt1.Name = "";
            this.myRtbSubSrcipt1.ReadOnly = true;
            this.myRtbSubSrcipt1.Size = new System.Drawing.Size(159, 18);
            this.myRtbSubSrcipt1.SubScriptText = "";
            this.myRtbSubSrcipt1.TabIndex = 105;
            this.myRtbSubSrcipt1.TabStop = false;
            this.myRtbSubSrcipt1.Text = "";
            this.myRtbSubSrcipt1.UseSubScript = true;
            // 
            // myComboBox6
            // 
            this.myComboBox6.BorderColor = System.Drawing.Color.Black;
            this.myComboBox6.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox6.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox6.FormattingEnabled = true;
            this.myComboBox6.Location = new System.Drawing.Point(182, 90);
            this.myComboBox6.Name = "";
            this.myComboBox6.Size = new System.Drawing.Size(153, 21);
            this.myComboBox6.TabIndex = 102;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label6.Location = new System.Drawing.Point(21, 119);
            this.label6.Name = "";
            this.label6.Size = new System.Drawing.Size(55, 15);
            this.label6.TabIndex = 104;
            this.label6.Text = "";
            // 
            // myComboBox7
            // 
            this.myComboBox7.BorderColor = System.Drawing.Color.Black;
            this.myComboBox7.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox7.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox7.FormattingEnabled = true;
            this.myComboBox7.Location = new System.Drawing.Point(182, 118);
            this.myComboBox7.Name = "";
            this.myComboBox7.Size = new System.Drawing.Size(153, 21);
            this.myComboBox7.TabIndex = 103;
            // 
            // myComboBox8
            // 
            this.myComboBox8.BorderColor = System.Drawing.Color.Black;
            this.myComboBox8.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox8.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox8.FormattingEnabled = true;
            this.myComboBox8.Location = new System.Drawing.Point(182, 34);
            this.myComboBox8.Name = "";
            this.myComboBox8.Size = new System.Drawing.Size(153, 22);
            this.myComboBox8.TabIndex = 100;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label7.Location = new System.Drawing.Point(21, 37);
            this.label7.Name = "";
            this.label7.Size = new System.Drawing.Size(31, 15);
            this.label7.TabIndex = 98;
            this.label7.Text = "";
            // 
            // myComboBox9
            // 
            this.myComboBox9.BorderColor = System.Drawing.Color.Black;
            this.myComboBox9.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox9.FormattingEnabled = true;
            this.myComboBox9.Location = new System.Drawing.Point(182, 62);
            this.myComboBox9.Name = "";
            this.myComboBox9.Size = new System.Drawing.Size(153, 22);
            this.myComboBox9.TabIndex = 101;
            // 
            // myTabControl1
            // 
            this.myTabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.myTabControl1.Controls.Add(this.tabPage5);
            this.myTabControl1.Controls.Add(this.tabPage6);
            this.myTabControl1.Controls.Add(this.tabPage7);
            this.myTabControl1.Controls.Add(this.tabPage8);
            this.myTabControl1.Controls.Add(this.tabPage9);
            this.myTabControl1.Controls.Add(this.tabPage10);
            this.myTabControl1.Controls.Add(this.tabPage11);
            this.myTabControl1.Controls.Add(this.tabPage12);
            this.myTabControl1.Controls.Add(this.tabPage13);
            this.myTabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.myTabControl1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.myTabControl1.ItemSize = new System.Drawing.Size(27, 250);
            this.myTabControl1.Location = new System.Drawing.Point(12, 55);
            this.myTabControl1.Multiline = true;
            this.myTabControl1.Name = "";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(761, 399);
            this.myTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.myTabControl1.TabIndex = 122;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.myComboBox10);
            this.tabPage1.Controls.Add(this.myComboBox1);
            this.tabPage1.Location = new System.Drawing.Point(254, 4);
            this.tabPage1.Name = "";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(503, 391);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "";
            this.tabPage1.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label8.Location = new System.Drawing.Point(21, 37);
            this.label8.Name = "";
            this.label8.Size = new System.Drawing.Size(56, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "";
            // 
            // myComboBox10
            // 
            this.myComboBox10.BorderColor = System.Drawing.Color.Black;
            this.myComboBox10.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox10.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox10.FormattingEnabled = true;
            this.myComboBox10.Location = new System.Drawing.Point(182, 34);
            this.myComboBox10.Name = "";
            this.myComboBox10.Size = new System.Drawing.Size(153, 22);
            this.myComboBox10.TabIndex = 118;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.myComboBox11);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.myComboBox12);
            this.tabPage2.Controls.Add(this.myComboBox13);
            this.tabPage2.Location = new System.Drawing.Point(254, 4);
            this.tabPage2.Name = "";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(503, 391);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "";
            this.tabPage2.Text = "";
            // 
            // myComboBox11
            // 
            this.myComboBox11.BorderColor = System.Drawing.Color.Black;
            this.myComboBox11.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox11.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox11.FormattingEnabled = true;
            this.myComboBox11.Location = new System.Drawing.Point(182, 34);
            this.myComboBox11.Name = "";
            this.myComboBox11.Size = new System.Drawing.Size(311, 22);
            this.myComboBox11.TabIndex = 116;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label9.Location = new System.Drawing.Point(21, 37);
            this.label9.Name = "";
            this.label9.Size = new System.Drawing.Size(105, 15);
            this.label9.TabIndex = 2;
            this.label9.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label10.Location = new System.Drawing.Point(21, 92);
            this.label10.Name = "";
            this.label10.Size = new System.Drawing.Size(101, 15);
            this.label10.TabIndex = 1;
            this.label10.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label11.Location = new System.Drawing.Point(21, 65);
            this.label11.Name = "";
            this.label11.Size = new System.Drawing.Size(100, 15);
            this.label11.TabIndex = 1;
            this.label11.Text = "";
            // 
            // myComboBox12
            // 
            this.myComboBox12.BorderColor = System.Drawing.Color.Black;
            this.myComboBox12.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox12.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox12.FormattingEnabled = true;
            this.myComboBox12.Location = new System.Drawing.Point(182, 89);
            this.myComboBox12.Name = "";
            this.myComboBox12.Size = new System.Drawing.Size(153, 22);
            this.myComboBox12.TabIndex = 118;
            // 
            // myComboBox13
            // 
            this.myComboBox13.BorderColor = System.Drawing.Color.Black;
            this.myComboBox13.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox13.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox13.FormattingEnabled = true;
            this.myComboBox13.Location = new System.Drawing.Point(182, 62);
            this.myComboBox13.Name = "";
            this.myComboBox13.Size = new System.Drawing.Size(153, 22);
            this.myComboBox13.TabIndex = 118;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.myComboBox14);
            this.tabPage3.Controls.Add(this.myComboBox15);
            this.tabPage3.Controls.Add(this.myComboBox16);
            this.tabPage3.Controls.Add(this.myComboBox17);
            this.tabPage3.Controls.Add(this.myComboBox18);
            this.tabPage3.Controls.Add(this.myComboBox19);
            this.tabPage3.Controls.Add(this.myComboBox20);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Location = new System.Drawing.Point(254, 4);
            this.tabPage3.Name = "";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(503, 391);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "";
            this.tabPage3.Text = "";
            // 
            // myComboBox14
            // 
            this.myComboBox14.BorderColor = System.Drawing.Color.Black;
            this.myComboBox14.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox14.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox14.FormattingEnabled = true;
            this.myComboBox14.Location = new System.Drawing.Point(182, 34);
            this.myComboBox14.Name = "";
            this.myComboBox14.Size = new System.Drawing.Size(311, 22);
            this.myComboBox14.TabIndex = 119;
            // 
            // myComboBox15
            // 
            this.myComboBox15.BorderColor = System.Drawing.Color.Black;
            this.myComboBox15.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox15.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox15.FormattingEnabled = true;
            this.myComboBox15.Location = new System.Drawing.Point(182, 203);
            this.myComboBox15.Name = "";
            this.myComboBox15.Size = new System.Drawing.Size(153, 22);
            this.myComboBox15.TabIndex = 121;
            // 
            // myComboBox16
            // 
            this.myComboBox16.BorderColor = System.Drawing.Color.Black;
            this.myComboBox16.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox16.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox16.FormattingEnabled = true;
            this.myComboBox16.Location = new System.Drawing.Point(182, 175);
            this.myComboBox16.Name = "";
            this.myComboBox16.Size = new System.Drawing.Size(153, 22);
            this.myComboBox16.TabIndex = 121;
            // 
            // myComboBox17
            // 
            this.myComboBox17.BorderColor = System.Drawing.Color.Black;
            this.myComboBox17.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox17.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox17.FormattingEnabled = true;
            this.myComboBox17.Location = new System.Drawing.Point(182, 147);
            this.myComboBox17.Name = "";
            this.myComboBox17.Size = new System.Drawing.Size(153, 22);
            this.myComboBox17.TabIndex = 121;
            // 
            // myComboBox18
            // 
            this.myComboBox18.BorderColor = System.Drawing.Color.Black;
            this.myComboBox18.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox18.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox18.FormattingEnabled = true;
            this.myComboBox18.Location = new System.Drawing.Point(182, 118);
            this.myComboBox18.Name = "";
            this.myComboBox18.Size = new System.Drawing.Size(153, 22);
            this.myComboBox18.TabIndex = 121;
            // 
            // myComboBox19
            // 
            this.myComboBox19.BorderColor = System.Drawing.Color.Black;
            this.myComboBox19.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox19.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox19.FormattingEnabled = true;
            this.myComboBox19.Location = new System.Drawing.Point(182, 90);
            this.myComboBox19.Name = "";
            this.myComboBox19.Size = new System.Drawing.Size(153, 22);
            this.myComboBox19.TabIndex = 121;
            // 
            // myComboBox20
            // 
            this.myComboBox20.BorderColor = System.Drawing.Color.Black;
            this.myComboBox20.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox20.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox20.FormattingEnabled = true;
            this.myComboBox20.Location = new System.Drawing.Point(182, 62);
            this.myComboBox20.Name = "";
            this.myComboBox20.Size = new System.Drawing.Size(153, 22);
            this.myComboBox20.TabIndex = 120;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label12.Location = new System.Drawing.Point(21, 93);
            this.label12.Name = "";
            this.label12.Size = new System.Drawing.Size(103, 15);
            this.label12.TabIndex = 6;
            this.label12.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label13.Location = new System.Drawing.Point(21, 37);
            this.label13.Name = "";
            this.label13.Size = new System.Drawing.Size(102, 15);
            this.label13.TabIndex = 5;
            this.label13.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label14.Location = new System.Drawing.Point(21, 65);
            this.label14.Name = "";
            this.label14.Size = new System.Drawing.Size(116, 15);
            this.label14.TabIndex = 4;
            this.label14.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label15.Location = new System.Drawing.Point(21, 206);
            this.label15.Name = "";
            this.label15.Size = new System.Drawing.Size(151, 15);
            this.label15.TabIndex = 4;
            this.label15.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label16.Location = new System.Drawing.Point(21, 178);
            this.label16.Name = "";
            this.label16.Size = new System.Drawing.Size(139, 15);
            this.label16.TabIndex = 3;
            this.label16.Text = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label17.Location = new System.Drawing.Point(21, 150);
            this.label17.Name = "";
            this.label17.Size = new System.Drawing.Size(101, 15);
            this.label17.TabIndex = 4;
            this.label17.Text = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label18.Location = new System.Drawing.Point(21, 121);
            this.label18.Name = "";
            this.label18.Size = new System.Drawing.Size(100, 15);
            this.label18.TabIndex = 3;
            this.label18.Text = "";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.myComboBox21);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.myComboBox22);
            this.tabPage4.Controls.Add(this.myComboBox23);
            this.tabPage4.Controls.Add(this.myComboBox24);
            this.tabPage4.Controls.Add(this.myComboBox25);
            this.tabPage4.Controls.Add(this.myComboBox26);
            this.tabPage4.Controls.Add(this.myComboBox27);
            this.tabPage4.Controls.Add(this.myComboBox28);
            this.tabPage4.Controls.Add(this.myComboBox29);
            this.tabPage4.Controls.Add(this.myComboBox30);
            this.tabPage4.Controls.Add(this.myComboBox31);
            this.tabPage4.Controls.Add(this.myComboBox9);
            this.tabPage4.Location = new System.Drawing.Point(254, 4);
            this.tabPage4.Name = "";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(503, 391);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label19.Location = new System.Drawing.Point(21, 37);
            this.label19.Name = "";
            this.label19.Size = new System.Drawing.Size(138, 15);
            this.label19.TabIndex = 7;
            this.label19.Text = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label21.Location = new System.Drawing.Point(21, 317);
            this.label21.Name = "";
            this.label21.Size = new System.Drawing.Size(67, 15);
            this.label21.TabIndex = 6;
            this.label21.Text = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label22.Location = new System.Drawing.Point(21, 289);
            this.label22.Name = "";
            this.label22.Size = new System.Drawing.Size(90, 15);
            this.label22.TabIndex = 6;
            this.label22.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label23.Location = new System.Drawing.Point(21, 261);
            this.label23.Name = "";
            this.label23.Size = new System.Drawing.Size(65, 15);
            this.label23.TabIndex = 6;
            this.label23.Text = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label24.Location = new System.Drawing.Point(21, 205);
            this.label24.Name = "";
            this.label24.Size = new System.Drawing.Size(34, 15);
            this.label24.TabIndex = 6;
            this.label24.Text = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label25.Location = new System.Drawing.Point(21, 348);
            this.label25.Name = "";
            this.label25.Size = new System.Drawing.Size(62, 15);
            this.label25.TabIndex = 6;
            this.label25.Text = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label26.Location = new System.Drawing.Point(21, 233);
            this.label26.Name = "";
            this.label26.Size = new System.Drawing.Size(101, 15);
            this.label26.TabIndex = 6;
            this.label26.Text = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label27.Location = new System.Drawing.Point(21, 177);
            this.label27.Name = "";
            this.label27.Size = new System.Drawing.Size(49, 15);
            this.label27.TabIndex = 6;
            this.label27.Text = "";
            // 
            // myComboBox21
            // 
            this.myComboBox21.BorderColor = System.Drawing.Color.Black;
            this.myComboBox21.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox21.FormattingEnabled = true;
            this.myComboBox21.Location = new System.Drawing.Point(182, 34);
            this.myComboBox21.Name = "";
            this.myComboBox21.Size = new System.Drawing.Size(153, 22);
            this.myComboBox21.TabIndex = 118;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label28.Location = new System.Drawing.Point(21, 149);
            this.label28.Name = "";
            this.label28.Size = new System.Drawing.Size(29, 15);
            this.label28.TabIndex = 6;
            this.label28.Text = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label29.Location = new System.Drawing.Point(21, 121);
            this.label29.Name = "";
            this.label29.Size = new System.Drawing.Size(85, 15);
            this.label29.TabIndex = 6;
            this.label29.Text = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label30.Location = new System.Drawing.Point(21, 93);
            this.label30.Name = "";
            this.label30.Size = new System.Drawing.Size(32, 15);
            this.label30.TabIndex = 6;
            this.label30.Text = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label20.Location = new System.Drawing.Point(21, 65);
            this.label20.Name = "";
            this.label20.Size = new System.Drawing.Size(80, 15);
            this.label20.TabIndex = 6;
            this.label20.Text = "";
            // 
            // myComboBox22
            // 
            this.myComboBox22.BorderColor = System.Drawing.Color.Black;
            this.myComboBox22.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox22.FormattingEnabled = true;
            this.myComboBox22.Location = new System.Drawing.Point(182, 342);
            this.myComboBox22.Name = "";
            this.myComboBox22.Size = new System.Drawing.Size(153, 22);
            this.myComboBox22.TabIndex = 101;
            // 
            // myComboBox23
            // 
            this.myComboBox23.BorderColor = System.Drawing.Color.Black;
            this.myComboBox23.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox23.FormattingEnabled = true;
            this.myComboBox23.Location = new System.Drawing.Point(182, 314);
            this.myComboBox23.Name = "";
            this.myComboBox23.Size = new System.Drawing.Size(153, 22);
            this.myComboBox23.TabIndex = 101;
            // 
            // myComboBox24
            // 
            this.myComboBox24.BorderColor = System.Drawing.Color.Black;
            this.myComboBox24.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox24.FormattingEnabled = true;
            this.myComboBox24.Location = new System.Drawing.Point(182, 286);
            this.myComboBox24.Name = "";
            this.myComboBox24.Size = new System.Drawing.Size(153, 22);
            this.myComboBox24.TabIndex = 101;
            // 
            // myComboBox25
            // 
            this.myComboBox25.BorderColor = System.Drawing.Color.Black;
            this.myComboBox25.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox25.FormattingEnabled = true;
            this.myComboBox25.Location = new System.Drawing.Point(182, 258);
            this.myComboBox25.Name = "";
            this.myComboBox25.Size = new System.Drawing.Size(153, 22);
            this.myComboBox25.TabIndex = 101;
            // 
            // myComboBox26
            // 
            this.myComboBox26.BorderColor = System.Drawing.Color.Black;
            this.myComboBox26.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox26.FormattingEnabled = true;
            this.myComboBox26.Location = new System.Drawing.Point(182, 230);
            this.myComboBox26.Name = "";
            this.myComboBox26.Size = new System.Drawing.Size(153, 22);
            this.myComboBox26.TabIndex = 101;
            // 
            // myComboBox27
            // 
            this.myComboBox27.BorderColor = System.Drawing.Color.Black;
            this.myComboBox27.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox27.FormattingEnabled = true;
            this.myComboBox27.Location = new System.Drawing.Point(182, 202);
            this.myComboBox27.Name = "";
            this.myComboBox27.Size = new System.Drawing.Size(153, 22);
            this.myComboBox27.TabIndex = 101;
            // 
            // myComboBox28
            // 
            this.myComboBox28.BorderColor = System.Drawing.Color.Black;
            this.myComboBox28.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox28.FormattingEnabled = true;
            this.myComboBox28.Location = new System.Drawing.Point(182, 174);
            this.myComboBox28.Name = "";
            this.myComboBox28.Size = new System.Drawing.Size(153, 22);
            this.myComboBox28.TabIndex = 101;
            // 
            // myComboBox29
            // 
            this.myComboBox29.BorderColor = System.Drawing.Color.Black;
            this.myComboBox29.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox29.FormattingEnabled = true;
            this.myComboBox29.Location = new System.Drawing.Point(182, 146);
            this.myComboBox29.Name = "";
            this.myComboBox29.Size = new System.Drawing.Size(153, 22);
            this.myComboBox29.TabIndex = 101;
            // 
            // myComboBox30
            // 
            this.myComboBox30.BorderColor = System.Drawing.Color.Black;
            this.myComboBox30.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox30.FormattingEnabled = true;
            this.myComboBox30.Location = new System.Drawing.Point(182, 118);
            this.myComboBox30.Name = "";
            this.myComboBox30.Size = new System.Drawing.Size(153, 22);
            this.myComboBox30.TabIndex = 101;
            // 
            // myComboBox31
            // 
            this.myComboBox31.BorderColor = System.Drawing.Color.Black;
            this.myComboBox31.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox31.FormattingEnabled = true;
            this.myComboBox31.Location = new System.Drawing.Point(182, 90);
            this.myComboBox31.Name = "";
            this.myComboBox31.Size = new System.Drawing.Size(153, 22);
            this.myComboBox31.TabIndex = 101;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.label35);
            this.tabPage5.Controls.Add(this.label36);
            this.tabPage5.Controls.Add(this.label37);
            this.tabPage5.Controls.Add(this.label38);
            this.tabPage5.Controls.Add(this.label39);
            this.tabPage5.Controls.Add(this.label40);
            this.tabPage5.Controls.Add(this.label41);
            this.tabPage5.Controls.Add(this.label42);
            this.tabPage5.Controls.Add(this.myComboBox32);
            this.tabPage5.Controls.Add(this.label43);
            this.tabPage5.Controls.Add(this.label44);
            this.tabPage5.Controls.Add(this.label45);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Controls.Add(this.myComboBox33);
            this.tabPage5.Controls.Add(this.myComboBox34);
            this.tabPage5.Controls.Add(this.myComboBox35);
            this.tabPage5.Controls.Add(this.myComboBox36);
            this.tabPage5.Controls.Add(this.myComboBox37);
            this.tabPage5.Controls.Add(this.myComboBox38);
            this.tabPage5.Controls.Add(this.myComboBox39);
            this.tabPage5.Controls.Add(this.myComboBox40);
            this.tabPage5.Controls.Add(this.myComboBox41);
            this.tabPage5.Controls.Add(this.myComboBox42);
            this.tabPage5.Controls.Add(this.myComboBox43);
            this.tabPage5.Location = new System.Drawing.Point(254, 4);
            this.tabPage5.Name = "";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(503, 391);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label35.Location = new System.Drawing.Point(21, 37);
            this.label35.Name = "";
            this.label35.Size = new System.Drawing.Size(138, 15);
            this.label35.TabIndex = 130;
            this.label35.Text = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label36.Location = new System.Drawing.Point(21, 317);
            this.label36.Name = "";
            this.label36.Size = new System.Drawing.Size(67, 15);
            this.label36.TabIndex = 125;
            this.label36.Text = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label37.Location = new System.Drawing.Point(21, 289);
            this.label37.Name = "";
            this.label37.Size = new System.Drawing.Size(90, 15);
            this.label37.TabIndex = 127;
            this.label37.Text = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label38.Location = new System.Drawing.Point(21, 261);
            this.label38.Name = "";
            this.label38.Size = new System.Drawing.Size(65, 15);
            this.label38.TabIndex = 129;
            this.label38.Text = "";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label39.Location = new System.Drawing.Point(21, 205);
            this.label39.Name = "";
            this.label39.Size = new System.Drawing.Size(34, 15);
            this.label39.TabIndex = 128;
            this.label39.Text = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label40.Location = new System.Drawing.Point(21, 348);
            this.label40.Name = "";
            this.label40.Size = new System.Drawing.Size(62, 15);
            this.label40.TabIndex = 124;
            this.label40.Text = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label41.Location = new System.Drawing.Point(21, 233);
            this.label41.Name = "";
            this.label41.Size = new System.Drawing.Size(101, 15);
            this.label41.TabIndex = 120;
            this.label41.Text = "";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label42.Location = new System.Drawing.Point(21, 177);
            this.label42.Name = "";
            this.label42.Size = new System.Drawing.Size(49, 15);
            this.label42.TabIndex = 119;
            this.label42.Text = "";
            // 
            // myComboBox32
            // 
            this.myComboBox32.BorderColor = System.Drawing.Color.Black;
            this.myComboBox32.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox32.FormattingEnabled = true;
            this.myComboBox32.Location = new System.Drawing.Point(182, 34);
            this.myComboBox32.Name = "";
            this.myComboBox32.Size = new System.Drawing.Size(153, 22);
            this.myComboBox32.TabIndex = 142;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label43.Location = new System.Drawing.Point(21, 149);
            this.label43.Name = "";
            this.label43.Size = new System.Drawing.Size(29, 15);
            this.label43.TabIndex = 123;
            this.label43.Text = "";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label44.Location = new System.Drawing.Point(21, 121);
            this.label44.Name = "";
            this.label44.Size = new System.Drawing.Size(85, 15);
            this.label44.TabIndex = 122;
            this.label44.Text = "";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label45.Location = new System.Drawing.Point(21, 93);
            this.label45.Name = "";
            this.label45.Size = new System.Drawing.Size(32, 15);
            this.label45.TabIndex = 126;
            this.label45.Text = "";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label46.Location = new System.Drawing.Point(21, 65);
            this.label46.Name = "";
            this.label46.Size = new System.Drawing.Size(80, 15);
            this.label46.TabIndex = 121;
            this.label46.Text = "";
            // 
            // myComboBox33
            // 
            this.myComboBox33.BorderColor = System.Drawing.Color.Black;
            this.myComboBox33.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox33.FormattingEnabled = true;
            this.myComboBox33.Location = new System.Drawing.Point(182, 342);
            this.myComboBox33.Name = "";
            this.myComboBox33.Size = new System.Drawing.Size(153, 22);
            this.myComboBox33.TabIndex = 137;
            // 
            // myComboBox34
            // 
            this.myComboBox34.BorderColor = System.Drawing.Color.Black;
            this.myComboBox34.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox34.FormattingEnabled = true;
            this.myComboBox34.Location = new System.Drawing.Point(182, 314);
            this.myComboBox34.Name = "";
            this.myComboBox34.Size = new System.Drawing.Size(153, 22);
            this.myComboBox34.TabIndex = 139;
            // 
            // myComboBox35
            // 
            this.myComboBox35.BorderColor = System.Drawing.Color.Black;
            this.myComboBox35.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox35.FormattingEnabled = true;
            this.myComboBox35.Location = new System.Drawing.Point(182, 286);
            this.myComboBox35.Name = "";
            this.myComboBox35.Size = new System.Drawing.Size(153, 22);
            this.myComboBox35.TabIndex = 141;
            // 
            // myComboBox36
            // 
            this.myComboBox36.BorderColor = System.Drawing.Color.Black;
            this.myComboBox36.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox36.FormattingEnabled = true;
            this.myComboBox36.Location = new System.Drawing.Point(182, 258);
            this.myComboBox36.Name = "";
            this.myComboBox36.Size = new System.Drawing.Size(153, 22);
            this.myComboBox36.TabIndex = 140;
            // 
            // myComboBox37
            // 
            this.myComboBox37.BorderColor = System.Drawing.Color.Black;
            this.myComboBox37.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox37.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox37.FormattingEnabled = true;
            this.myComboBox37.Location = new System.Drawing.Point(182, 230);
            this.myComboBox37.Name = "";
            this.myComboBox37.Size = new System.Drawing.Size(153, 22);
            this.myComboBox37.TabIndex = 138;
            // 
            // myComboBox38
            // 
            this.myComboBox38.BorderColor = System.Drawing.Color.Black;
            this.myComboBox38.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox38.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox38.FormattingEnabled = true;
            this.myComboBox38.Location = new System.Drawing.Point(182, 202);
            this.myComboBox38.Name = "";
            this.myComboBox38.Size = new System.Drawing.Size(153, 22);
            this.myComboBox38.TabIndex = 132;
            // 
            // myComboBox39
            // 
            this.myComboBox39.BorderColor = System.Drawing.Color.Black;
            this.myComboBox39.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox39.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox39.FormattingEnabled = true;
            this.myComboBox39.Location = new System.Drawing.Point(182, 174);
            this.myComboBox39.Name = "";
            this.myComboBox39.Size = new System.Drawing.Size(153, 22);
            this.myComboBox39.TabIndex = 131;
            // 
            // myComboBox40
            // 
            this.myComboBox40.BorderColor = System.Drawing.Color.Black;
            this.myComboBox40.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox40.FormattingEnabled = true;
            this.myComboBox40.Location = new System.Drawing.Point(182, 146);
            this.myComboBox40.Name = "";
            this.myComboBox40.Size = new System.Drawing.Size(153, 22);
            this.myComboBox40.TabIndex = 133;
            // 
            // myComboBox41
            // 
            this.myComboBox41.BorderColor = System.Drawing.Color.Black;
            this.myComboBox41.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox41.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox41.FormattingEnabled = true;
            this.myComboBox41.Location = new System.Drawing.Point(182, 118);
            this.myComboBox41.Name = "";
            this.myComboBox41.Size = new System.Drawing.Size(153, 22);
            this.myComboBox41.TabIndex = 135;
            // 
            // myComboBox42
            // 
            this.myComboBox42.BorderColor = System.Drawing.Color.Black;
            this.myComboBox42.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox42.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox42.FormattingEnabled = true;
            this.myComboBox42.Location = new System.Drawing.Point(182, 90);
            this.myComboBox42.Name = "";
            this.myComboBox42.Size = new System.Drawing.Size(153, 22);
            this.myComboBox42.TabIndex = 134;
            // 
            // myComboBox43
            // 
            this.myComboBox43.BorderColor = System.Drawing.Color.Black;
            this.myComboBox43.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox43.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox43.FormattingEnabled = true;
            this.myComboBox43.Location = new System.Drawing.Point(182, 62);
            this.myComboBox43.Name = "";
            this.myComboBox43.Size = new System.Drawing.Size(153, 22);
            this.myComboBox43.TabIndex = 136;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.label47);
            this.tabPage6.Controls.Add(this.label48);
            this.tabPage6.Controls.Add(this.label49);
            this.tabPage6.Controls.Add(this.label50);
            this.tabPage6.Controls.Add(this.label51);
            this.tabPage6.Controls.Add(this.label52);
            this.tabPage6.Controls.Add(this.label53);
            this.tabPage6.Controls.Add(this.label54);
            this.tabPage6.Controls.Add(this.myComboBox44);
            this.tabPage6.Controls.Add(this.label55);
            this.tabPage6.Controls.Add(this.label56);
            this.tabPage6.Controls.Add(this.label57);
            this.tabPage6.Controls.Add(this.label58);
            this.tabPage6.Controls.Add(this.myComboBox45);
            this.tabPage6.Controls.Add(this.myComboBox46);
            this.tabPage6.Controls.Add(this.myComboBox47);
            this.tabPage6.Controls.Add(this.myComboBox48);
            this.tabPage6.Controls.Add(this.myComboBox49);
            this.tabPage6.Controls.Add(this.myComboBox50);
            this.tabPage6.Controls.Add(this.myComboBox51);
            this.tabPage6.Controls.Add(this.myComboBox52);
            this.tabPage6.Controls.Add(this.myComboBox53);
            this.tabPage6.Controls.Add(this.myComboBox54);
            this.tabPage6.Controls.Add(this.myComboBox55);
            this.tabPage6.Location = new System.Drawing.Point(254, 4);
            this.tabPage6.Name = "";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(503, 391);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label47.Location = new System.Drawing.Point(21, 37);
            this.label47.Name = "";
            this.label47.Size = new System.Drawing.Size(138, 15);
            this.label47.TabIndex = 130;
            this.label47.Text = "";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label48.Location = new System.Drawing.Point(21, 317);
            this.label48.Name = "";
            this.label48.Size = new System.Drawing.Size(67, 15);
            this.label48.TabIndex = 125;
            this.label48.Text = "";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label49.Location = new System.Drawing.Point(21, 289);
            this.label49.Name = "";
            this.label49.Size = new System.Drawing.Size(90, 15);
            this.label49.TabIndex = 127;
            this.label49.Text = "";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label50.Location = new System.Drawing.Point(21, 261);
            this.label50.Name = "";
            this.label50.Size = new System.Drawing.Size(65, 15);
            this.label50.TabIndex = 129;
            this.label50.Text = "";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label51.Location = new System.Drawing.Point(21, 205);
            this.label51.Name = "";
            this.label51.Size = new System.Drawing.Size(34, 15);
            this.label51.TabIndex = 128;
            this.label51.Text = "";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label52.Location = new System.Drawing.Point(21, 348);
            this.label52.Name = "";
            this.label52.Size = new System.Drawing.Size(62, 15);
            this.label52.TabIndex = 124;
            this.label52.Text = "";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label53.Location = new System.Drawing.Point(21, 233);
            this.label53.Name = "";
            this.label53.Size = new System.Drawing.Size(101, 15);
            this.label53.TabIndex = 120;
            this.label53.Text = "";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label54.Location = new System.Drawing.Point(21, 177);
            this.label54.Name = "";
            this.label54.Size = new System.Drawing.Size(49, 15);
            this.label54.TabIndex = 119;
            this.label54.Text = "";
            // 
            // myComboBox44
            // 
            this.myComboBox44.BorderColor = System.Drawing.Color.Black;
            this.myComboBox44.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox44.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox44.FormattingEnabled = true;
            this.myComboBox44.Location = new System.Drawing.Point(182, 34);
            this.myComboBox44.Name = "";
            this.myComboBox44.Size = new System.Drawing.Size(153, 22);
            this.myComboBox44.TabIndex = 142;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label55.Location = new System.Drawing.Point(21, 149);
            this.label55.Name = "";
            this.label55.Size = new System.Drawing.Size(29, 15);
            this.label55.TabIndex = 123;
            this.label55.Text = "";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label56.Location = new System.Drawing.Point(21, 121);
            this.label56.Name = "";
            this.label56.Size = new System.Drawing.Size(85, 15);
            this.label56.TabIndex = 122;
            this.label56.Text = "";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label57.Location = new System.Drawing.Point(21, 93);
            this.label57.Name = "";
            this.label57.Size = new System.Drawing.Size(32, 15);
            this.label57.TabIndex = 126;
            this.label57.Text = "";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label58.Location = new System.Drawing.Point(21, 65);
            this.label58.Name = "";
            this.label58.Size = new System.Drawing.Size(80, 15);
            this.label58.TabIndex = 121;
            this.label58.Text = "";
            // 
            // myComboBox45
            // 
            this.myComboBox45.BorderColor = System.Drawing.Color.Black;
            this.myComboBox45.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox45.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox45.FormattingEnabled = true;
            this.myComboBox45.Location = new System.Drawing.Point(182, 342);
            this.myComboBox45.Name = "";
            this.myComboBox45.Size = new System.Drawing.Size(153, 22);
            this.myComboBox45.TabIndex = 137;
            // 
            // myComboBox46
            // 
            this.myComboBox46.BorderColor = System.Drawing.Color.Black;
            this.myComboBox46.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox46.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox46.FormattingEnabled = true;
            this.myComboBox46.Location = new System.Drawing.Point(182, 314);
            this.myComboBox46.Name = "";
            this.myComboBox46.Size = new System.Drawing.Size(153, 22);
            this.myComboBox46.TabIndex = 139;
            // 
            // myComboBox47
            // 
            this.myComboBox47.BorderColor = System.Drawing.Color.Black;
            this.myComboBox47.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox47.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox47.FormattingEnabled = true;
            this.myComboBox47.Location = new System.Drawing.Point(182, 286);
            this.myComboBox47.Name = "";
            this.myComboBox47.Size = new System.Drawing.Size(153, 22);
            this.myComboBox47.TabIndex = 141;
            // 
            // myComboBox48
            // 
            this.myComboBox48.BorderColor = System.Drawing.Color.Black;
            this.myComboBox48.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox48.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox48.FormattingEnabled = true;
            this.myComboBox48.Location = new System.Drawing.Point(182, 258);
            this.myComboBox48.Name = "";
            this.myComboBox48.Size = new System.Drawing.Size(153, 22);
            this.myComboBox48.TabIndex = 140;
            // 
            // myComboBox49
            // 
            this.myComboBox49.BorderColor = System.Drawing.Color.Black;
            this.myComboBox49.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox49.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox49.FormattingEnabled = true;
            this.myComboBox49.Location = new System.Drawing.Point(182, 230);
            this.myComboBox49.Name = "";
            this.myComboBox49.Size = new System.Drawing.Size(153, 22);
            this.myComboBox49.TabIndex = 138;
            // 
            // myComboBox50
            // 
            this.myComboBox50.BorderColor = System.Drawing.Color.Black;
            this.myComboBox50.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox50.FormattingEnabled = true;
            this.myComboBox50.Location = new System.Drawing.Point(182, 202);
            this.myComboBox50.Name = "";
            this.myComboBox50.Size = new System.Drawing.Size(153, 22);
            this.myComboBox50.TabIndex = 132;
            // 
            // myComboBox51
            // 
            this.myComboBox51.BorderColor = System.Drawing.Color.Black;
            this.myComboBox51.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox51.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox51.FormattingEnabled = true;
            this.myComboBox51.Location = new System.Drawing.Point(182, 174);
            this.myComboBox51.Name = "";
            this.myComboBox51.Size = new System.Drawing.Size(153, 22);
            this.myComboBox51.TabIndex = 131;
            // 
            // myComboBox52
            // 
            this.myComboBox52.BorderColor = System.Drawing.Color.Black;
            this.myComboBox52.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox52.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox52.FormattingEnabled = true;
            this.myComboBox52.Location = new System.Drawing.Point(182, 146);
            this.myComboBox52.Name = "";
            this.myComboBox52.Size = new System.Drawing.Size(153, 22);
            this.myComboBox52.TabIndex = 133;
            // 
            // myComboBox53
            // 
            this.myComboBox53.BorderColor = System.Drawing.Color.Black;
            this.myComboBox53.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox53.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox53.FormattingEnabled = true;
            this.myComboBox53.Location = new System.Drawing.Point(182, 118);
            this.myComboBox53.Name = "";
            this.myComboBox53.Size = new System.Drawing.Size(153, 22);
            this.myComboBox53.TabIndex = 135;
            // 
            // myComboBox54
            // 
            this.myComboBox54.BorderColor = System.Drawing.Color.Black;
            this.myComboBox54.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox54.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox54.FormattingEnabled = true;
            this.myComboBox54.Location = new System.Drawing.Point(182, 90);
            this.myComboBox54.Name = "";
            this.myComboBox54.Size = new System.Drawing.Size(153, 22);
            this.myComboBox54.TabIndex = 134;
            // 
            // myComboBox55
            // 
            this.myComboBox55.BorderColor = System.Drawing.Color.Black;
            this.myComboBox55.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox55.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox55.FormattingEnabled = true;
            this.myComboBox55.Location = new System.Drawing.Point(182, 62);
            this.myComboBox55.Name = "";
            this.myComboBox55.Size = new System.Drawing.Size(153, 22);
            this.myComboBox55.TabIndex = 136;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.label59);
            this.tabPage7.Controls.Add(this.label60);
            this.tabPage7.Controls.Add(this.label61);
            this.tabPage7.Controls.Add(this.myComboBox56);
            this.tabPage7.Controls.Add(this.label62);
            this.tabPage7.Controls.Add(this.label63);
            this.tabPage7.Controls.Add(this.label64);
            this.tabPage7.Controls.Add(this.label65);
            this.tabPage7.Controls.Add(this.myComboBox57);
            this.tabPage7.Controls.Add(this.myComboBox58);
            this.tabPage7.Controls.Add(this.myComboBox59);
            this.tabPage7.Controls.Add(this.myComboBox60);
            this.tabPage7.Controls.Add(this.myComboBox61);
            this.tabPage7.Controls.Add(this.myComboBox62);
            this.tabPage7.Location = new System.Drawing.Point(254, 4);
            this.tabPage7.Name = "";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(503, 391);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label59.Location = new System.Drawing.Point(21, 37);
            this.label59.Name = "";
            this.label59.Size = new System.Drawing.Size(138, 15);
            this.label59.TabIndex = 130;
            this.label59.Text = "";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label60.Location = new System.Drawing.Point(21, 205);
            this.label60.Name = "";
            this.label60.Size = new System.Drawing.Size(34, 15);
            this.label60.TabIndex = 128;
            this.label60.Text = "";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label61.Location = new System.Drawing.Point(21, 177);
            this.label61.Name = "";
            this.label61.Size = new System.Drawing.Size(49, 15);
            this.label61.TabIndex = 119;
            this.label61.Text = "";
            // 
            // myComboBox56
            // 
            this.myComboBox56.BorderColor = System.Drawing.Color.Black;
            this.myComboBox56.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox56.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox56.FormattingEnabled = true;
            this.myComboBox56.Location = new System.Drawing.Point(182, 34);
            this.myComboBox56.Name = "";
            this.myComboBox56.Size = new System.Drawing.Size(153, 22);
            this.myComboBox56.TabIndex = 142;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label62.Location = new System.Drawing.Point(21, 149);
            this.label62.Name = "";
            this.label62.Size = new System.Drawing.Size(29, 15);
            this.label62.TabIndex = 123;
            this.label62.Text = "";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label63.Location = new System.Drawing.Point(21, 121);
            this.label63.Name = "";
            this.label63.Size = new System.Drawing.Size(85, 15);
            this.label63.TabIndex = 122;
            this.label63.Text = "";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label64.Location = new System.Drawing.Point(21, 93);
            this.label64.Name = "";
            this.label64.Size = new System.Drawing.Size(32, 15);
            this.label64.TabIndex = 126;
            this.label64.Text = "";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label65.Location = new System.Drawing.Point(21, 65);
            this.label65.Name = "";
            this.label65.Size = new System.Drawing.Size(80, 15);
            this.label65.TabIndex = 121;
            this.label65.Text = "";
            // 
            // myComboBox57
            // 
            this.myComboBox57.BorderColor = System.Drawing.Color.Black;
            this.myComboBox57.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox57.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox57.FormattingEnabled = true;
            this.myComboBox57.Location = new System.Drawing.Point(182, 202);
            this.myComboBox57.Name = "";
            this.myComboBox57.Size = new System.Drawing.Size(153, 22);
            this.myComboBox57.TabIndex = 132;
            // 
            // myComboBox58
            // 
            this.myComboBox58.BorderColor = System.Drawing.Color.Black;
            this.myComboBox58.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox58.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox58.FormattingEnabled = true;
            this.myComboBox58.Location = new System.Drawing.Point(182, 174);
            this.myComboBox58.Name = "";
            this.myComboBox58.Size = new System.Drawing.Size(153, 22);
            this.myComboBox58.TabIndex = 131;
            // 
            // myComboBox59
            // 
            this.myComboBox59.BorderColor = System.Drawing.Color.Black;
            this.myComboBox59.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox59.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox59.FormattingEnabled = true;
            this.myComboBox59.Location = new System.Drawing.Point(182, 146);
            this.myComboBox59.Name = "";
            this.myComboBox59.Size = new System.Drawing.Size(153, 22);
            this.myComboBox59.TabIndex = 133;
            // 
            // myComboBox60
            // 
            this.myComboBox60.BorderColor = System.Drawing.Color.Black;
            this.myComboBox60.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox60.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox60.FormattingEnabled = true;
            this.myComboBox60.Location = new System.Drawing.Point(182, 118);
            this.myComboBox60.Name = "";
            this.myComboBox60.Size = new System.Drawing.Size(153, 22);
            this.myComboBox60.TabIndex = 135;
            // 
            // myComboBox61
            // 
            this.myComboBox61.BorderColor = System.Drawing.Color.Black;
            this.myComboBox61.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox61.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox61.FormattingEnabled = true;
            this.myComboBox61.Location = new System.Drawing.Point(182, 90);
            this.myComboBox61.Name = "";
            this.myComboBox61.Size = new System.Drawing.Size(153, 22);
            this.myComboBox61.TabIndex = 134;
            // 
            // myComboBox62
            // 
            this.myComboBox62.BorderColor = System.Drawing.Color.Black;
            this.myComboBox62.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox62.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox62.FormattingEnabled = true;
            this.myComboBox62.Location = new System.Drawing.Point(182, 62);
            this.myComboBox62.Name = "";
            this.myComboBox62.Size = new System.Drawing.Size(153, 22);
            this.myComboBox62.TabIndex = 136;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage8.Controls.Add(this.label66);
            this.tabPage8.Controls.Add(this.label67);
            this.tabPage8.Controls.Add(this.label68);
            this.tabPage8.Controls.Add(this.myComboBox63);
            this.tabPage8.Controls.Add(this.label69);
            this.tabPage8.Controls.Add(this.label70);
            this.tabPage8.Controls.Add(this.label71);
            this.tabPage8.Controls.Add(this.label72);
            this.tabPage8.Controls.Add(this.myComboBox64);
            this.tabPage8.Controls.Add(this.myComboBox65);
            this.tabPage8.Controls.Add(this.myComboBox66);
            this.tabPage8.Controls.Add(this.myComboBox67);
            this.tabPage8.Controls.Add(this.myComboBox68);
            this.tabPage8.Controls.Add(this.myComboBox69);
            this.tabPage8.Location = new System.Drawing.Point(254, 4);
            this.tabPage8.Name = "";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(503, 391);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label66.Location = new System.Drawing.Point(21, 37);
            this.label66.Name = "";
            this.label66.Size = new System.Drawing.Size(138, 15);
            this.label66.TabIndex = 130;
            this.label66.Text = "";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label67.Location = new System.Drawing.Point(21, 205);
            this.label67.Name = "";
            this.label67.Size = new System.Drawing.Size(34, 15);
            this.label67.TabIndex = 128;
            this.label67.Text = "";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label68.Location = new System.Drawing.Point(21, 177);
            this.label68.Name = "";
            this.label68.Size = new System.Drawing.Size(49, 15);
            this.label68.TabIndex = 119;
            this.label68.Text = "";
            // 
            // myComboBox63
            // 
            this.myComboBox63.BorderColor = System.Drawing.Color.Black;
            this.myComboBox63.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox63.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox63.FormattingEnabled = true;
            this.myComboBox63.Location = new System.Drawing.Point(182, 34);
            this.myComboBox63.Name = "";
            this.myComboBox63.Size = new System.Drawing.Size(153, 22);
            this.myComboBox63.TabIndex = 142;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label69.Location = new System.Drawing.Point(21, 149);
            this.label69.Name = "";
            this.label69.Size = new System.Drawing.Size(29, 15);
            this.label69.TabIndex = 123;
            this.label69.Text = "";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label70.Location = new System.Drawing.Point(21, 121);
            this.label70.Name = "";
            this.label70.Size = new System.Drawing.Size(85, 15);
            this.label70.TabIndex = 122;
            this.label70.Text = "";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label71.Location = new System.Drawing.Point(21, 93);
            this.label71.Name = "";
            this.label71.Size = new System.Drawing.Size(32, 15);
            this.label71.TabIndex = 126;
            this.label71.Text = "";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label72.Location = new System.Drawing.Point(21, 65);
            this.label72.Name = "";
            this.label72.Size = new System.Drawing.Size(80, 15);
            this.label72.TabIndex = 121;
            this.label72.Text = "";
            // 
            // myComboBox64
            // 
            this.myComboBox64.BorderColor = System.Drawing.Color.Black;
            this.myComboBox64.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox64.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox64.FormattingEnabled = true;
            this.myComboBox64.Location = new System.Drawing.Point(182, 202);
            this.myComboBox64.Name = "";
            this.myComboBox64.Size = new System.Drawing.Size(153, 22);
            this.myComboBox64.TabIndex = 132;
            // 
            // myComboBox65
            // 
            this.myComboBox65.BorderColor = System.Drawing.Color.Black;
            this.myComboBox65.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox65.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox65.FormattingEnabled = true;
            this.myComboBox65.Location = new System.Drawing.Point(182, 174);
            this.myComboBox65.Name = "";
            this.myComboBox65.Size = new System.Drawing.Size(153, 22);
            this.myComboBox65.TabIndex = 131;
            // 
            // myComboBox66
            // 
            this.myComboBox66.BorderColor = System.Drawing.Color.Black;
            this.myComboBox66.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox66.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox66.FormattingEnabled = true;
            this.myComboBox66.Location = new System.Drawing.Point(182, 146);
            this.myComboBox66.Name = "";
            this.myComboBox66.Size = new System.Drawing.Size(153, 22);
            this.myComboBox66.TabIndex = 133;
            // 
            // myComboBox67
            // 
            this.myComboBox67.BorderColor = System.Drawing.Color.Black;
            this.myComboBox67.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox67.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox67.FormattingEnabled = true;
            this.myComboBox67.Location = new System.Drawing.Point(182, 118);
            this.myComboBox67.Name = "";
            this.myComboBox67.Size = new System.Drawing.Size(153, 22);
            this.myComboBox67.TabIndex = 135;
            // 
            // myComboBox68
            // 
            this.myComboBox68.BorderColor = System.Drawing.Color.Black;
            this.myComboBox68.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox68.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox68.FormattingEnabled = true;
            this.myComboBox68.Location = new System.Drawing.Point(182, 90);
            this.myComboBox68.Name = "";
            this.myComboBox68.Size = new System.Drawing.Size(153, 22);
            this.myComboBox68.TabIndex = 134;
            // 
            // myComboBox69
            // 
            this.myComboBox69.BorderColor = System.Drawing.Color.Black;
            this.myComboBox69.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox69.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox69.FormattingEnabled = true;
            this.myComboBox69.Location = new System.Drawing.Point(182, 62);
            this.myComboBox69.Name = "";
            this.myComboBox69.Size = new System.Drawing.Size(153, 22);
            this.myComboBox69.TabIndex = 136;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage9.Controls.Add(this.label73);
            this.tabPage9.Controls.Add(this.label74);
            this.tabPage9.Controls.Add(this.myComboBox70);
            this.tabPage9.Controls.Add(this.label75);
            this.tabPage9.Controls.Add(this.label76);
            this.tabPage9.Controls.Add(this.label77);
            this.tabPage9.Controls.Add(this.myComboBox71);
            this.tabPage9.Controls.Add(this.myComboBox72);
            this.tabPage9.Controls.Add(this.myComboBox73);
            this.tabPage9.Controls.Add(this.myComboBox74);
            this.tabPage9.Location = new System.Drawing.Point(254, 4);
            this.tabPage9.Name = "";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(503, 391);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label73.Location = new System.Drawing.Point(21, 37);
            this.label73.Name = "";
            this.label73.Size = new System.Drawing.Size(138, 15);
            this.label73.TabIndex = 130;
            this.label73.Text = "";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label74.Location = new System.Drawing.Point(21, 149);
            this.label74.Name = "";
            this.label74.Size = new System.Drawing.Size(34, 15);
            this.label74.TabIndex = 128;
            this.label74.Text = "";
            // 
            // myComboBox70
            // 
            this.myComboBox70.BorderColor = System.Drawing.Color.Black;
            this.myComboBox70.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox70.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox70.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox70.FormattingEnabled = true;
            this.myComboBox70.Location = new System.Drawing.Point(182, 34);
            this.myComboBox70.Name = "";
            this.myComboBox70.Size = new System.Drawing.Size(153, 22);
            this.myComboBox70.TabIndex = 142;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label75.Location = new System.Drawing.Point(21, 121);
            this.label75.Name = "";
            this.label75.Size = new System.Drawing.Size(85, 15);
            this.label75.TabIndex = 122;
            this.label75.Text = "";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label76.Location = new System.Drawing.Point(21, 93);
            this.label76.Name = "";
            this.label76.Size = new System.Drawing.Size(32, 15);
            this.label76.TabIndex = 126;
            this.label76.Text = "";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label77.Location = new System.Drawing.Point(21, 65);
            this.label77.Name = "";
            this.label77.Size = new System.Drawing.Size(80, 15);
            this.label77.TabIndex = 121;
            this.label77.Text = "";
            // 
            // myComboBox71
            // 
            this.myComboBox71.BorderColor = System.Drawing.Color.Black;
            this.myComboBox71.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox71.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox71.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox71.FormattingEnabled = true;
            this.myComboBox71.Location = new System.Drawing.Point(182, 146);
            this.myComboBox71.Name = "";
            this.myComboBox71.Size = new System.Drawing.Size(153, 22);
            this.myComboBox71.TabIndex = 132;
            // 
            // myComboBox72
            // 
            this.myComboBox72.BorderColor = System.Drawing.Color.Black;
            this.myComboBox72.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox72.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox72.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox72.FormattingEnabled = true;
            this.myComboBox72.Location = new System.Drawing.Point(182, 118);
            this.myComboBox72.Name = "";
            this.myComboBox72.Size = new System.Drawing.Size(153, 22);
            this.myComboBox72.TabIndex = 135;
            // 
            // myComboBox73
            // 
            this.myComboBox73.BorderColor = System.Drawing.Color.Black;
            this.myComboBox73.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox73.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox73.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox73.FormattingEnabled = true;
            this.myComboBox73.Location = new System.Drawing.Point(182, 90);
            this.myComboBox73.Name = "";
            this.myComboBox73.Size = new System.Drawing.Size(153, 22);
            this.myComboBox73.TabIndex = 134;
            // 
            // myComboBox74
            // 
            this.myComboBox74.BorderColor = System.Drawing.Color.Black;
            this.myComboBox74.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox74.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox74.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox74.FormattingEnabled = true;
            this.myComboBox74.Location = new System.Drawing.Point(182, 62);
            this.myComboBox74.Name = "";
            this.myComboBox74.Size = new System.Drawing.Size(153, 22);
            this.myComboBox74.TabIndex = 136;
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage10.Controls.Add(this.myComboBox4);
            this.tabPage10.Controls.Add(this.myComboBox5);
            this.tabPage10.Controls.Add(this.label5);
            this.tabPage10.Controls.Add(this.label4);
            this.tabPage10.Location = new System.Drawing.Point(254, 4);
            this.tabPage10.Name = "";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(503, 391);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "";
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage11.Controls.Add(this.myComboBox75);
            this.tabPage11.Controls.Add(this.myComboBox76);
            this.tabPage11.Controls.Add(this.label78);
            this.tabPage11.Controls.Add(this.label79);
            this.tabPage11.Controls.Add(this.label31);
            this.tabPage11.Controls.Add(this.myComboBox77);
            this.tabPage11.Controls.Add(this.myComboBox7);
            this.tabPage11.Controls.Add(this.label6);
            this.tabPage11.Controls.Add(this.myComboBox6);
            this.tabPage11.Controls.Add(this.myRtbSubSrcipt1);
            this.tabPage11.Location = new System.Drawing.Point(254, 4);
            this.tabPage11.Name = "";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(503, 391);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "";
            // 
            // myComboBox75
            // 
            this.myComboBox75.BorderColor = System.Drawing.Color.Black;
            this.myComboBox75.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox75.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox75.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox75.FormattingEnabled = true;
            this.myComboBox75.Location = new System.Drawing.Point(182, 62);
            this.myComboBox75.Name = "";
            this.myComboBox75.Size = new System.Drawing.Size(153, 21);
            this.myComboBox75.TabIndex = 113;
            // 
            // myComboBox76
            // 
            this.myComboBox76.BorderColor = System.Drawing.Color.Black;
            this.myComboBox76.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox76.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox76.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox76.FormattingEnabled = true;
            this.myComboBox76.Location = new System.Drawing.Point(182, 34);
            this.myComboBox76.Name = "";
            this.myComboBox76.Size = new System.Drawing.Size(153, 21);
            this.myComboBox76.TabIndex = 112;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label78.Location = new System.Drawing.Point(21, 37);
            this.label78.Name = "";
            this.label78.Size = new System.Drawing.Size(79, 13);
            this.label78.TabIndex = 110;
            this.label78.Text = "";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label79.Location = new System.Drawing.Point(21, 65);
            this.label79.Name = "";
            this.label79.Size = new System.Drawing.Size(75, 13);
            this.label79.TabIndex = 111;
            this.label79.Text = "";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label31.Location = new System.Drawing.Point(21, 147);
            this.label31.Name = "";
            this.label31.Size = new System.Drawing.Size(63, 15);
            this.label31.TabIndex = 13;
            this.label31.Text = "";
            // 
            // myComboBox77
            // 
            this.myComboBox77.BorderColor = System.Drawing.Color.Black;
            this.myComboBox77.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox77.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox77.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox77.FormattingEnabled = true;
            this.myComboBox77.Location = new System.Drawing.Point(182, 146);
            this.myComboBox77.Name = "";
            this.myComboBox77.Size = new System.Drawing.Size(153, 21);
            this.myComboBox77.TabIndex = 103;
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage12.Controls.Add(this.label32);
            this.tabPage12.Controls.Add(this.myComboBox78);
            this.tabPage12.Controls.Add(this.myComboBox8);
            this.tabPage12.Controls.Add(this.label2);
            this.tabPage12.Controls.Add(this.label7);
            this.tabPage12.Controls.Add(this.myComboBox2);
            this.tabPage12.Controls.Add(this.myComboBox3);
            this.tabPage12.Controls.Add(this.label3);
            this.tabPage12.Location = new System.Drawing.Point(254, 4);
            this.tabPage12.Name = "";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(503, 391);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label32.Location = new System.Drawing.Point(21, 65);
            this.label32.Name = "";
            this.label32.Size = new System.Drawing.Size(80, 15);
            this.label32.TabIndex = 20;
            this.label32.Text = "";
            // 
            // myComboBox78
            // 
            this.myComboBox78.BorderColor = System.Drawing.Color.Black;
            this.myComboBox78.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox78.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox78.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox78.FormattingEnabled = true;
            this.myComboBox78.Location = new System.Drawing.Point(182, 62);
            this.myComboBox78.Name = "";
            this.myComboBox78.Size = new System.Drawing.Size(153, 22);
            this.myComboBox78.TabIndex = 100;
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage13.Controls.Add(this.label80);
            this.tabPage13.Controls.Add(this.myComboBox79);
            this.tabPage13.Controls.Add(this.myComboBox80);
            this.tabPage13.Controls.Add(this.label81);
            this.tabPage13.Controls.Add(this.myComboBox81);
            this.tabPage13.Controls.Add(this.myRtbSubSrcipt2);
            this.tabPage13.Controls.Add(this.label82);
            this.tabPage13.Controls.Add(this.myComboBox82);
            this.tabPage13.Controls.Add(this.myComboBox83);
            this.tabPage13.Controls.Add(this.label83);
            this.tabPage13.Controls.Add(this.label84);
            this.tabPage13.Controls.Add(this.myComboBox84);
            this.tabPage13.Controls.Add(this.myComboBox85);
            this.tabPage13.Controls.Add(this.label85);
            this.tabPage13.Location = new System.Drawing.Point(254, 4);
            this.tabPage13.Name = "";
            this.tabPage13.Size = new System.Drawing.Size(503, 391);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label80.Location = new System.Drawing.Point(21, 147);
            this.label80.Name = "";
            this.label80.Size = new System.Drawing.Size(63, 15);
            this.label80.TabIndex = 130;
            this.label80.Text = "";
            // 
            // myComboBox79
            // 
            this.myComboBox79.BorderColor = System.Drawing.Color.Black;
            this.myComboBox79.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox79.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox79.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox79.FormattingEnabled = true;
            this.myComboBox79.Location = new System.Drawing.Point(182, 146);
            this.myComboBox79.Name = "";
            this.myComboBox79.Size = new System.Drawing.Size(153, 21);
            this.myComboBox79.TabIndex = 133;
            // 
            // myComboBox80
            // 
            this.myComboBox80.BorderColor = System.Drawing.Color.Black;
            this.myComboBox80.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox80.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox80.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox80.FormattingEnabled = true;
            this.myComboBox80.Location = new System.Drawing.Point(182, 118);
            this.myComboBox80.Name = "";
            this.myComboBox80.Size = new System.Drawing.Size(153, 21);
            this.myComboBox80.TabIndex = 132;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label81.Location = new System.Drawing.Point(21, 119);
            this.label81.Name = "";
            this.label81.Size = new System.Drawing.Size(55, 15);
            this.label81.TabIndex = 134;
            this.label81.Text = "";
            // 
            // myComboBox81
            // 
            this.myComboBox81.BorderColor = System.Drawing.Color.Black;
            this.myComboBox81.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox81.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox81.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox81.FormattingEnabled = true;
            this.myComboBox81.Location = new System.Drawing.Point(182, 90);
            this.myComboBox81.Name = "";
            this.myComboBox81.Size = new System.Drawing.Size(153, 21);
            this.myComboBox81.TabIndex = 131;
            // 
            // myRtbSubSrcipt2
            // 
            this.myRtbSubSrcipt2.BackColor = System.Drawing.SystemColors.Control;
            this.myRtbSubSrcipt2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myRtbSubSrcipt2.CustomCharOffset = -3;
            this.myRtbSubSrcipt2.CustomFontSize = -2;
            this.myRtbSubSrcipt2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myRtbSubSrcipt2.Location = new System.Drawing.Point(21, 91);
            this.myRtbSubSrcipt2.Name = "";
            this.myRtbSubSrcipt2.ReadOnly = true;
            this.myRtbSubSrcipt2.Size = new System.Drawing.Size(159, 18);
            this.myRtbSubSrcipt2.SubScriptText = "";
            this.myRtbSubSrcipt2.TabIndex = 135;
            this.myRtbSubSrcipt2.TabStop = false;
            this.myRtbSubSrcipt2.Text = "";
            this.myRtbSubSrcipt2.UseSubScript = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label82.Location = new System.Drawing.Point(21, 65);
            this.label82.Name = "";
            this.label82.Size = new System.Drawing.Size(80, 15);
            this.label82.TabIndex = 122;
            this.label82.Text = "";
            // 
            // myComboBox82
            // 
            this.myComboBox82.BorderColor = System.Drawing.Color.Black;
            this.myComboBox82.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox82.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox82.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox82.FormattingEnabled = true;
            this.myComboBox82.Location = new System.Drawing.Point(182, 62);
            this.myComboBox82.Name = "";
            this.myComboBox82.Size = new System.Drawing.Size(153, 22);
            this.myComboBox82.TabIndex = 125;
            // 
            // myComboBox83
            // 
            this.myComboBox83.BorderColor = System.Drawing.Color.Black;
            this.myComboBox83.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox83.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox83.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox83.FormattingEnabled = true;
            this.myComboBox83.Location = new System.Drawing.Point(182, 34);
            this.myComboBox83.Name = "";
            this.myComboBox83.Size = new System.Drawing.Size(153, 22);
            this.myComboBox83.TabIndex = 124;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label83.Location = new System.Drawing.Point(21, 203);
            this.label83.Name = "";
            this.label83.Size = new System.Drawing.Size(57, 15);
            this.label83.TabIndex = 129;
            this.label83.Text = "";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label84.Location = new System.Drawing.Point(21, 37);
            this.label84.Name = "";
            this.label84.Size = new System.Drawing.Size(31, 15);
            this.label84.TabIndex = 123;
            this.label84.Text = "";
            // 
            // myComboBox84
            // 
            this.myComboBox84.BorderColor = System.Drawing.Color.Black;
            this.myComboBox84.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox84.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox84.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox84.FormattingEnabled = true;
            this.myComboBox84.Location = new System.Drawing.Point(182, 201);
            this.myComboBox84.Name = "";
            this.myComboBox84.Size = new System.Drawing.Size(153, 22);
            this.myComboBox84.TabIndex = 128;
            // 
            // myComboBox85
            // 
            this.myComboBox85.BorderColor = System.Drawing.Color.Black;
            this.myComboBox85.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.myComboBox85.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox85.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.myComboBox85.FormattingEnabled = true;
            this.myComboBox85.Location = new System.Drawing.Point(182, 173);
            this.myComboBox85.Name = "";
            this.myComboBox85.Size = new System.Drawing.Size(153, 22);
            this.myComboBox85.TabIndex = 126;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.label85.Location = new System.Drawing.Point(21, 176);
            this.label85.Name = "";
            this.label85.Size = new System.Drawing.Size(38, 15);
            this.label85.TabIndex = 127;
            this.label85.Text = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(669, 457);
            this.label33.Name = "";
            this.label33.Size = new System.Drawing.Size(34, 13);
            this.label33.TabIndex = 123;
            this.label33.Text = "";
            this.label33.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(717, 457);
            this.label34.Name = "";
            this.label34.Size = new System.Drawing.Size(40, 13);
            this.label34.TabIndex = 123;
            this.label34.Text = "";
            this.label34.Visible = false;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "";
            this.mylblGradient1.Size = new System.Drawing.Size(887, 46);
            this.mylblGradient1.TabIndex = 119;
            this.mylblGradient1.Text = "";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 0;
            this.myButton1.ImageList = this.imageList1;
            this.myButton1.Location = new System.Drawing.Point(779, 59);
            this.myButton1.Name = "";
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 124;
            this.myButton1.Text = "";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 1;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new System.Drawing.Point(779, 88);
            this.myButton2.Name = "";
            this.myButton2.RoundCorners = TpvControls.Corners.All;
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 124;
            this.myButton2.Text = "";
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // frmDefaultValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 472);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.myTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDefaultValues_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
