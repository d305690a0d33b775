using System;
using System.Drawing;
using System.Windows.Forms;

// Formuláře jádra (namespace tpv), které díly otvírají jako tpv.X, ale které v prvním commitu
// nejsou. Jsou v jádře, protože je volá TpvEdit i tpv_m (tpv_m odkazuje na TpvEdit, ne naopak).
// Zde jsou v nejmenší podobě, kterou volající (frmKalkVykony_EditV9, frmFrezaEdit) čtou.
namespace tpv
{
    /// <summary>Výpočet hmotnosti: vlastní kód není v prvním commitu; uživatel zadá výsledek, OK ho vrátí ve Vysledek.</summary>
    public class frmVypocetHm : Form
    {
        private readonly NumericUpDown numVysledek = new NumericUpDown { DecimalPlaces = 4, Maximum = 1000000000, Location = new Point(12, 12), Width = 160, Name = "numVysledek" };
        public double Vysledek;
        public double VychDelkaPr;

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
            Text = "frmVypocetHm";
        }
    }

    /// <summary>Hledání materiálu: vlastní kód (a jeho dotaz) není v prvním commitu; seznam je prázdný a Id zůstává -1.</summary>
    public class frmHledatMat : Form
    {
        public double Id = -1;

        public frmHledatMat(string typ, string hodnota, bool rozsirene)
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Name = "btnVybrat" };
            Controls.Add(new TpvControls.MyDataGridView { Name = "myDataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false });
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(500, 400);
            Text = "frmHledatMat";
        }
    }

    /// <summary>Okno s popisem obrábění, které otvírá frmFrezaEdit; vlastní kód není v prvním commitu: okno s titulkem.</summary>
    public class frmObrabeni : Form
    {
        public frmObrabeni(string titulek)
        {
            Text = titulek;
            ClientSize = new Size(400, 300);
        }
    }
}
