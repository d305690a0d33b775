using System;
using System.Drawing;
using System.Windows.Forms;

// Formuláře jádra (namespace tpv), které díly otvírají jako tpv.X, ale které v prvním commitu
// nejsou. Jsou v jádře, protože je volá TpvEdit i tpv_m (tpv_m odkazuje na TpvEdit, ne naopak).
// Zde je v nejmenší podobě, kterou volající (frmFrezaEdit) čte; frmVypocetHm a frmHledatMat jsou vedle.
namespace tpv
{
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
