// frmLogin: přihlášení uživatele programu. Vlastní kód okna není v prvním commitu; je napsán podle
// volajících: ověří jméno (Příjmení v tabulce Uzivatel) a heslo (GeneratePasswordHash2) a nastaví
// App.LogonName a App.Opravneni. Launcher ji otevírá při spuštění, hlavní okno tlačítkem Přihlásit.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Login dialog. It closes with OK only when Prihlasit has found an active user and filled
    /// App.LogonName and App.Opravneni.
    /// </summary>
    public class frmLogin : Form
    {
        /// <summary>Argumenty spuštění pro tvůrce (P0tApp jméno [P0tApp heslo]): přihlásí bez ukázání okna.</summary>
        public string[] argumentyF;

        private readonly TpvControls.MylblGradient lblNadpis = new TpvControls.MylblGradient();
        private readonly Label lblJmeno = new Label();
        private readonly Label lblHeslo = new Label();
        internal readonly TextBox txtJmeno = new TextBox();
        internal readonly TextBox txtHeslo = new TextBox();
        private readonly Label lblChyba = new Label();
        private readonly TpvControls.MyButton btnPrihlasit = new TpvControls.MyButton();
        private readonly TpvControls.MyButton btnStorno = new TpvControls.MyButton();

        public frmLogin()
        {
            Name = "frmLogin";
            Text = Translate.LngM("Přihlášení", "Log in");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(330, 170);

            lblNadpis.Name = "lblNadpis";
            lblNadpis.Dock = DockStyle.Top;
            lblNadpis.Height = 28;
            lblNadpis.Text = Translate.LngM("Přihlášení uživatele", "User log in");
            lblJmeno.Name = "lblJmeno";
            lblJmeno.Text = Translate.LngM("Uživatel:", "User:");
            lblJmeno.Location = new Point(12, 46);
            lblJmeno.Size = new Size(90, 20);
            txtJmeno.Name = "txtJmeno";
            txtJmeno.Location = new Point(110, 43);
            txtJmeno.Width = 205;
            lblHeslo.Name = "lblHeslo";
            lblHeslo.Text = Translate.LngM("Heslo:", "Password:");
            lblHeslo.Location = new Point(12, 76);
            lblHeslo.Size = new Size(90, 20);
            txtHeslo.Name = "txtHeslo";
            txtHeslo.Location = new Point(110, 73);
            txtHeslo.Width = 205;
            txtHeslo.UseSystemPasswordChar = true;
            lblChyba.Name = "lblChyba";
            lblChyba.ForeColor = Color.DarkRed;
            lblChyba.Location = new Point(12, 102);
            lblChyba.Size = new Size(303, 20);
            btnPrihlasit.Name = "btnPrihlasit";
            btnPrihlasit.Text = Translate.LngM("Přihlásit", "Log in");
            btnPrihlasit.Location = new Point(124, 130);
            btnPrihlasit.Size = new Size(90, 26);
            btnPrihlasit.Click += (s, e) => { if (Prihlasit()) { DialogResult = DialogResult.OK; Close(); } };
            btnStorno.Name = "btnStorno";
            btnStorno.Text = Translate.LngM("Storno", "Cancel");
            btnStorno.Location = new Point(225, 130);
            btnStorno.Size = new Size(90, 26);
            btnStorno.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { lblJmeno, txtJmeno, lblHeslo, txtHeslo, lblChyba, btnPrihlasit, btnStorno, lblNadpis });
            AcceptButton = btnPrihlasit;
            CancelButton = btnStorno;
            Load += frmLogin_Load;
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Expected layout: index 1 is the name and index 3 the password. With fewer than two
            // arguments the form waits for manual entry.
            if (argumentyF == null || argumentyF.Length < 2) return;
            txtJmeno.Text = argumentyF[1];
            // Only exactly four arguments set the password. With three or five the password box
            // keeps its text, so the login is tried with an empty password.
            if (argumentyF.Length == 4) txtHeslo.Text = argumentyF[3];
            // On failure the form is made fully opaque so the error text and the input boxes can
            // be seen.
            if (Prihlasit())
            {
                DialogResult = DialogResult.OK;
                // Close is posted with BeginInvoke so that it runs after the Load handler has
                // returned.
                BeginInvoke((MethodInvoker)Close);
            }
            else
                Opacity = 1;
        }

        /// <summary>Ověří jméno a heslo v tabulce Uzivatel; při shodě nastaví App.LogonName a oprávnění.</summary>
        internal bool Prihlasit()
        {
            AdoSQLiteUsers ado = new AdoSQLiteUsers();
            // The name must match Prijmeni exactly after trimming. Heslo must hold the
            // GeneratePasswordHash2 output, because only the hash is compared.
            ado.SetQuery = "select ID, Prijmeni, Adm, Sup, Ovl, Akt from Uzivatel where Prijmeni = @jmeno and Heslo = @heslo";
            ado.AddParameter("@jmeno", txtJmeno.Text.Trim());
            // The password is hashed without trimming, so leading or trailing spaces change the
            // hash.
            ado.AddParameter("@heslo", ValueHelpers.GeneratePasswordHash2(txtHeslo.Text));
            DataTable dt = ado.ReturnDataTable();
            // A failed query (null) and a wrong name or password produce the same message.
            if (dt == null || dt.Rows.Count == 0)
            {
                lblChyba.Text = Translate.LngM("Neplatné jméno nebo heslo.", "Invalid user name or password.");
                return false;
            }
            // If several rows share the name and hash, only the first is used.
            DataRow r = dt.Rows[0];
            // A missing or non-boolean Akt value counts as disabled, so such a user cannot log in.
            if (!ValueHelpers.ReturnBoolean(r["Akt"], false))
            {
                lblChyba.Text = Translate.LngM("Uživatel je vypnutý.", "The user is disabled.");
                return false;
            }
            App.LogonName = ValueHelpers.NullSafeToString(r["Prijmeni"]);
            App.Opravneni.IsAdmin = ValueHelpers.ReturnBoolean(r["Adm"], false);
            App.Opravneni.IsSA = ValueHelpers.ReturnBoolean(r["Sup"], false);
            // The single Ovl flag grants all three edit permissions together.
            bool ovl = ValueHelpers.ReturnBoolean(r["Ovl"], false);
            App.Opravneni.ModifyRecord = ovl;
            App.Opravneni.EnableEditKalk = ovl;
            App.Opravneni.EnableEditMat = ovl;
            // The role table is replaced with an empty one on every login, so nothing carries over
            // from a previous user.
            App.Opravneni.TabulkyRole = new DataTable();
            return true;
        }
    }
}
