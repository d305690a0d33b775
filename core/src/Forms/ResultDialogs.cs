using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    // frmVypocetHm: the weight calculator dialog that other forms open to get one number back.
    // Its own code is not in the first commit: the user enters the result, OK returns it in Vysledek.
    public class frmVypocetHm : Form
    {
        protected readonly NumericUpDown numVysledek = new NumericUpDown { DecimalPlaces = 4, Maximum = 1000000000, Location = new Point(12, 12), Width = 160, Name = "numVysledek" };
        public double Vysledek;
        public double VychDelkaPr;
        /// <summary>Description of what was computed (empty until the user confirms).</summary>
        public string Popis = string.Empty;
        public TabControl myTabControl1 = new TabControl { Name = "myTabControl1", Visible = false };
        public ComboBox cboProfil = new ComboBox(), cboProfilOst = new ComboBox(), cboProfilRozmer = new ComboBox();
        public TextBox txtPTl = new TextBox(), txtPlDelka = new TextBox(), txtPlSirka = new TextBox(), txtPlocha = new TextBox(), txtProfilDelka = new TextBox(),
            txtProfilOstDelka = new TextBox(), txtProfilOstR1 = new TextBox(), txtProfilOstR2 = new TextBox(), txtTl_Hm = new TextBox();

        public frmVypocetHm()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 44), Name = "btnOK" };
            Button storno = new Button { Text = "Storno", DialogResult = DialogResult.Cancel, Location = new Point(97, 44), Name = "btnStorno" };
            ok.Click += delegate { Vysledek = (double)numVysledek.Value; };
            Controls.AddRange(new Control[] { numVysledek, ok, storno });
            AcceptButton = ok;
            CancelButton = storno;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(190, 80);
            Name = GetType().Name;
            Text = Name;
        }

        public frmVypocetHm(int typ) : this()
        {
        }
    }

    // frmVypocetPlochy: the area calculator dialog; its own code is not in the first commit
    // (as frmVypocetHm: the user enters the result, OK returns it in Vysledek).
    public class frmVypocetPlochy : frmVypocetHm
    {
    }

    // frmObrob: the machining-time helper window opened from the weight calculation; its own code
    // is not in the first commit.
    public class frmObrob : frmVypocetHm
    {
        public Label lblObrob = new Label { Name = "lblObrob", Location = new Point(12, 80), AutoSize = true };

        public frmObrob(int typ) : base(typ)
        {
            Controls.Add(lblObrob);
        }
    }
}
