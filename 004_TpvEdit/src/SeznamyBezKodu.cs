using System;
using System.Windows.Forms;

namespace TpvEdit
{
    // Seznamy, které otvírá hlavní okno, ale jejichž vlastní kód v prvním commitu není a pro něž
    // první commit neukazuje ani tabulku, ani řádkový editor. Každý je nejmenší třída, kterou
    // volající potřebuje: okno seznamu na vzor sourozenců (frmSeznam) s konstruktorem volajícího,
    // bez dotazu a bez editoru.

    public class frmSvarPolohy : frmSeznam
    {
        public frmSvarPolohy() { this.lblNazev.Text = "Polohy svařování"; }
    }

    public class frmSvarPracnost : frmSeznam
    {
        public frmSvarPracnost() { this.lblNazev.Text = "Pracnost svařování"; }
    }

    public class frmOhybacky_CasVaha : frmSeznam
    {
        public frmOhybacky_CasVaha() { this.lblNazev.Text = "Ohýbačka čas váha"; }
    }

    public class frmVysekavac_Nastroje : frmSeznam
    {
        public frmVysekavac_Nastroje(int id_Typ) { this.id_Typ = id_Typ; this.lblNazev.Text = "Nástroje vysekávače"; }
    }

    public class frmVysekavac_Ustaveni : frmSeznam
    {
        public frmVysekavac_Ustaveni() { this.lblNazev.Text = "Ustavení vysekávače"; }
    }

    public class frmNormativyNatery : frmSeznam
    {
        public frmNormativyNatery(int id_Typ) { this.id_Typ = id_Typ; this.lblNazev.Text = "Normativy nátěrů"; }
    }

    public class frmNormativyTZ : frmSeznam
    {
        public frmNormativyTZ(int id_Typ) { this.id_Typ = id_Typ; this.lblNazev.Text = "Normativy tepelného zpracování"; }
    }

    public class frmKalkulaceKoef : frmSeznam
    {
        public frmKalkulaceKoef() { this.lblNazev.Text = "Koeficienty kalkulace"; }
    }

    public class frmStehovani2Ost : frmSeznam
    {
        public frmStehovani2Ost() { this.lblNazev.Text = "Stehování - ostatní"; }
    }

    public class frmNormativyObrobitelnost : frmSeznam
    {
        public frmNormativyObrobitelnost() { this.lblNazev.Text = "Obrobitelnost"; }
    }

    public class frmTrObroUpinani4 : frmSeznam
    {
        public frmTrObroUpinani4(int id_Typ) { this.id_Typ = id_Typ; this.lblNazev.Text = "Upínání"; }
    }

    public class frmVrtaniOdjehleni : frmSeznam
    {
        public frmVrtaniOdjehleni(int id_Typ) { this.id_Typ = id_Typ; this.lblNazev.Text = "Vrtání - odjehlení"; }
    }

    public class frmDratorez_Mat : frmSeznam
    {
        public frmDratorez_Mat(string kod, string nazev) { this.typK = kod; this.lblNazev.Text = nazev; }
    }

    /// <summary>Výběr profilu: volající (frmKalkVykony_EditV9) čte po OK vybraný řádek
    /// dataGridView1 se sloupci Hmotnost, Profil, Rozmer.</summary>
    public class frmProfily : frmSeznam
    {
        public frmProfily() : this(false) { }

        public frmProfily(bool vyber)
        {
            this.lblNazev.Text = "Profily";
            Sloupec("Profil", "Profil");
            Sloupec("Rozmer", "Rozměr");
            Sloupec("Hmotnost", "Hmotnost", true);
            this.vyber = vyber;
            if (vyber) { this.btnNovy.Text = "Vybrat"; }
        }

        private bool vyber;

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            if (vyber) { this.DialogResult = DialogResult.OK; return; }
            base.toolStripMenuItemNovy_Click(sender, e);
        }
    }
}
