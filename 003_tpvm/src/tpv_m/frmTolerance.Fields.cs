using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PresentationControls;
using TpvControls;
using tpv;

namespace tpv_m
{
    // Field declarations of frmTolerance (not in the first commit): the controls its InitializeComponent
    // creates, typed as it creates them, and the members its code uses.
    public sealed partial class frmTolerance
    {
        /// <summary>
        /// This is one of three ErrorProvider fields, with nominalSizeErrorProvider and
        /// tolerancePoleErrorProvider. Each provider keeps its own error marks, so setting or
        /// clearing an error on one leaves the other two as they are. All controls are internal, so
        /// other types in this assembly can reach them by name, and renaming a field breaks those
        /// uses.
        /// </summary>
        internal System.Windows.Forms.ErrorProvider oxx;
        internal System.Windows.Forms.MenuStrip mainMenu;
        internal System.Windows.Forms.ToolStripMenuItem ozi;
        internal System.Windows.Forms.ToolStripMenuItem oxz;
        internal System.Windows.Forms.ToolStripMenuItem oya;
        internal System.Windows.Forms.ToolStripMenuItem oyi;
        internal System.Windows.Forms.ToolStripMenuItem ozj;
        internal System.Windows.Forms.ToolStripMenuItem ozk;
        internal System.Windows.Forms.ToolStripMenuItem ozn;
        internal System.Windows.Forms.ToolStripMenuItem ozl;
        internal System.Windows.Forms.ToolStripMenuItem ozm;
        internal System.Windows.Forms.ToolStripMenuItem ozg;
        internal System.Windows.Forms.ToolStripMenuItem oyg;
        internal System.Windows.Forms.ToolStripMenuItem oyb;
        internal System.Windows.Forms.ToolStripMenuItem ozh;
        internal System.Windows.Forms.DataGridView printGrid;
        internal System.Windows.Forms.DataGridViewTextBoxColumn oyj;
        internal System.Windows.Forms.DataGridViewTextBoxColumn oyk;
        internal System.Windows.Forms.DataGridViewTextBoxColumn oyl;
        internal System.Windows.Forms.ContextMenuStrip oym;
        internal System.Windows.Forms.ToolStripMenuItem oyn;
        internal System.Windows.Forms.ToolStripSeparator oyo;
        internal System.Windows.Forms.ToolStripMenuItem oyp;
        internal System.Windows.Forms.ToolStripMenuItem oze;
        internal System.Windows.Forms.ToolStripSeparator oyq;
        internal System.Windows.Forms.ToolStripMenuItem ozf;
        internal System.Windows.Forms.ToolStripMenuItem oyr;
        internal System.Windows.Forms.ToolStripMenuItem oys;
        internal System.Windows.Forms.ToolStripMenuItem oyt;
        internal System.Windows.Forms.ToolStripSeparator oyu;
        internal System.Windows.Forms.ToolStripMenuItem oyv;
        internal System.Windows.Forms.ToolStripMenuItem oyw;
        internal System.Windows.Forms.ToolStripMenuItem oyx;
        internal System.Windows.Forms.ToolStripSeparator oyy;
        internal System.Windows.Forms.ToolStripMenuItem oyz;
        internal System.Windows.Forms.ToolStripMenuItem oza;
        internal System.Windows.Forms.ToolStripSeparator ozb;
        internal System.Windows.Forms.ToolStripMenuItem ozc;
        internal System.Windows.Forms.ToolStripMenuItem ozd;
        internal TpvControls.MylblGradient oyc;
        internal TpvControls.MylblGradient oyd;
        internal TpvControls.MyGroupBoxMOD oxc;
        internal System.Windows.Forms.PictureBox previewPicture;
        internal System.Windows.Forms.PictureBox pct;
        internal TpvControls.MyTextBox pcu;
        internal TpvControls.MyTextBox oxf;
        internal System.Windows.Forms.Label oxg;
        internal TpvControls.MyTextBox oxh;
        internal TpvControls.MyTextBox oxi;
        internal System.Windows.Forms.Label oxj;
        internal System.Windows.Forms.Label oxk;
        internal System.Windows.Forms.Label oxl;
        internal System.Windows.Forms.Label oxm;
        internal System.Windows.Forms.PictureBox oxn;
        internal TpvControls.MyTextBox oxo;
        internal System.Windows.Forms.Label pcv;
        internal System.Windows.Forms.Label pcw;
        internal System.Windows.Forms.Label oxp;
        internal System.Windows.Forms.Label oxq;
        internal System.Windows.Forms.Label oxr;
        internal System.Windows.Forms.Label oxs;
        internal TpvControls.MyTextBox oxt;
        internal TpvControls.MyTextBox oxu;
        internal TpvControls.MyTextBox pcx;
        internal TpvControls.MyTextBox pcy;
        internal TpvControls.MyTextBox oxv;
        internal TpvControls.MyTextBox oxw;
        internal TpvControls.MyTextBox oxd;
        internal TpvControls.MyTextBox oxe;
        internal TpvControls.MyButton ozo;
        internal TpvControls.MyGroupBoxMOD owt;
        internal TpvControls.MyButton pan;
        internal TpvControls.MyButton oyf;
        internal TpvControls.MyButton owu;
        internal TpvControls.MyComboBox cmbTolSoucast;
        internal TpvControls.MyComboBox cmbTolCharakteristika;
        internal System.Windows.Forms.Label owx;
        internal System.Windows.Forms.Label owy;
        internal TpvControls.MyTextBox owz;
        internal System.Windows.Forms.Label oxa;
        internal System.Windows.Forms.Label oxb;
        internal TpvControls.MyGroupBoxMOD ozp;
        internal TpvControls.MyButton pao;
        internal System.Windows.Forms.Label ozq;
        internal System.Windows.Forms.Label ozr;
        internal System.Windows.Forms.Label ozs;
        internal TpvControls.MyButton ozt;
        internal System.Windows.Forms.Label ozu;
        internal TpvControls.MyTextBox ozv;
        internal TpvControls.MyTextBox ozw;
        internal TpvControls.MyTextBox ozx;
        internal TpvControls.MyTextBox ozy;
        internal System.Windows.Forms.Label ozz;
        internal TpvControls.MyGroupBoxMOD paa;
        internal TpvControls.MyButton pap;
        internal System.Windows.Forms.Label pab;
        internal System.Windows.Forms.Label pac;
        internal System.Windows.Forms.Label pad;
        internal TpvControls.MyButton pae;
        internal System.Windows.Forms.Label paf;
        internal TpvControls.MyTextBox pag;
        internal TpvControls.MyTextBox pah;
        internal TpvControls.MyTextBox pai;
        internal TpvControls.MyTextBox paj;
        internal System.Windows.Forms.Label pak;
        internal TpvControls.MyDataGridView pbc;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbd;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbe;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbf;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbg;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbh;
        internal TpvControls.MyButton paq;
        internal System.Windows.Forms.Label par;
        internal System.Windows.Forms.Label pas;
        internal System.Windows.Forms.Label pat;
        internal System.Windows.Forms.Label pau;
        internal System.Windows.Forms.Label pav;
        internal System.Windows.Forms.Label paw;
        internal System.Windows.Forms.Label pax;
        internal System.Windows.Forms.Label pay;
        internal System.Windows.Forms.Label paz;
        internal System.Windows.Forms.Label pba;
        internal TpvControls.MyTextBox pbb;
        internal System.Windows.Forms.ErrorProvider nominalSizeErrorProvider;
        internal System.Windows.Forms.ErrorProvider tolerancePoleErrorProvider;
        internal TpvControls.MyTabControl toleranceTabs;
        internal System.Windows.Forms.TabPage pbj;
        internal System.Windows.Forms.TabPage pbk;
        internal System.Windows.Forms.TabPage pbl;
        internal System.Windows.Forms.TabPage pbz;
        internal TpvControls.MyDataGridView pca;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pcn;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pco;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pcp;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pcq;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pcr;
        internal System.Windows.Forms.Label pcb;
        internal TpvControls.MyButton pcc;
        internal TpvControls.MyTextBox pcd;
        internal System.Windows.Forms.Label pce;
        internal System.Windows.Forms.Label pcf;
        internal System.Windows.Forms.Label pcg;
        internal System.Windows.Forms.Label pch;
        internal System.Windows.Forms.Label pci;
        internal System.Windows.Forms.Label pcj;
        internal System.Windows.Forms.Label pck;
        internal System.Windows.Forms.Label pcl;
        internal System.Windows.Forms.Label pcm;
        internal System.Windows.Forms.TabPage pbm;
        internal TpvControls.MyDataGridView pbn;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbu;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbv;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbw;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbx;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pby;
        internal TpvControls.MyButton pbo;
        internal System.Windows.Forms.Label pbp;
        internal TpvControls.MyTextBox pbq;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbr;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbs;
        internal System.Windows.Forms.DataGridViewTextBoxColumn pbt;
        /// <summary>
        /// A single ToolTip can carry texts for any number of controls through SetToolTip, so this
        /// one instance can serve the whole form.
        /// </summary>
        internal System.Windows.Forms.ToolTip pcs;
        internal System.ComponentModel.Container components;
        internal System.Windows.Forms.ImageList oye;

        // Members its code uses that are not in the first commit. The tolerance calculation
        // itself (Count) and the obfuscated helpers pda…pdz are among them: they do nothing here.
        private readonly int owq = (int)Moduly.Id_Typ.Tolerance;

        /// <summary>
        /// InitializeComponent has to run before anything reads the control fields, because they
        /// stay null until it assigns them.
        /// </summary>
        public frmTolerance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Count() calls this with null for both sender and e, so the handler must not depend on
        /// either argument.
        /// </summary>
        private void Count(object sender, EventArgs e) { }
        private void Count() { Count(null, null); }
        private void pda(object sender, EventArgs e) { }
        private void peq(object sender, EventArgs e) { }
        private void pdz(object sender, EventArgs e) { }
        private void pde(object sender, EventArgs e) { }
        private void pdf() { }
        private void pdr() { }
        /// <summary>
        /// The result is always null, so any caller that uses it has to accept null.
        /// </summary>
        private ToolStripMenuItem pdw() { return null; }

        // Keys of the texts this form translates; a token made from the name alone.
        private const string LngEquationMin2 = "LngEquationMin2", LngFoto = "LngFoto", LngHazani = "LngHazani", LngHodnota = "LngHodnota",
            LngKdoNevyplnilToSelhal = "LngKdoNevyplnilToSelhal", LngLibovolne = "LngLibovolne", LngPolomerKrajnihoZaobleni = "LngPolomerKrajnihoZaobleni",
            LngPoukaznost = "LngPoukaznost", LngPovolitePrepsaniJiz = "LngPovolitePrepsaniJiz", LngTolHa = "LngTolHa",
            LngTolerovanyRozmerPrHZ = "LngTolerovanyRozmerPrHZ", LngVAL = "LngVAL", LngVALKoef = "LngVALKoef", LngValueMin05 = "LngValueMin05";

        private static class Mesg
        {
            /// <summary>
            /// This key follows the same rule as the keys above, with the value equal to the
            /// constant's name.
            /// </summary>
            internal const string LngCaution = "LngCaution";
        }
        /// <summary>
        /// This returns the components field itself rather than a copy of it. It reads null until
        /// that field is assigned and always matches it afterwards.
        /// </summary>
        private System.ComponentModel.IContainer ows { get { return components; } }
        private void pdl(object sender, EventArgs e) { }
        private void pdm(object sender, EventArgs e) { }
        private void pdn(object sender, EventArgs e) { }
        private void pdo(object sender, EventArgs e) { }
        private void pdp(object sender, EventArgs e) { }
        private void pds(object sender, EventArgs e) { }
        private void pdt(object sender, EventArgs e) { }
        private void pdu(object sender, EventArgs e) { }
        private void pef(object sender, EventArgs e) { }
        private void peg(object sender, EventArgs e) { }
        private void pej(object sender, EventArgs e) { }
        private void pek(object sender, EventArgs e) { }
        private void pel(object sender, EventArgs e) { }
        private void pen(object sender, EventArgs e) { }
        private void peo(object sender, EventArgs e) { }
        /// <summary>
        /// Neither key-press handler sets e.Handled, so every key press reaches the control as
        /// typed.
        /// </summary>
        private void peh(object sender, KeyPressEventArgs e) { }
        private void pei(object sender, KeyPressEventArgs e) { }
    }
}
