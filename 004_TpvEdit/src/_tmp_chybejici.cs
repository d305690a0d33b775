// DOČASNÉ (jen pro ověření v slotu edit; před odevzdáním smazat): typy jádra a tpv_m, které díl potřebuje.
namespace tpv
{
    public class frmVypocetHm : System.Windows.Forms.Form { public double VychDelkaPr; public double Vysledek; }
    public class frmHledatMat : System.Windows.Forms.Form { public frmHledatMat(string a, object b, bool c) { } public double Id; }
    public class frmObrabeni : System.Windows.Forms.Form { public frmObrabeni(string a) { } }
}
