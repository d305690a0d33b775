using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

public sealed partial class RecordListForm
{
    /// <summary>
    /// Editor of one user of the users list (new user, or the chosen row). Its own code is not in the
    /// first commit; it is written from RecordListForm, which opens it, and the Uzivatel table it lists.
    /// Nested here because tpv_m has an unrelated global class RecordEditForm.
    /// </summary>
    internal sealed class RecordEditForm : Form
    {
        /// <summary>
        /// -1 marks a new user, so Ulozit inserts and requires a password. Any other value updates
        /// the row with that ID.
        /// </summary>
        private readonly int id = -1;
        private readonly TpvControls.MylblGradient lblNadpis = new TpvControls.MylblGradient();
        internal readonly TextBox txtPrijmeni = new TextBox { Name = "txtPrijmeni" };
        internal readonly TextBox txtJmeno = new TextBox { Name = "txtJmeno" };
        internal readonly TextBox txtEmail = new TextBox { Name = "txtEmail" };
        internal readonly TextBox txtTelefon = new TextBox { Name = "txtTelefon" };
        /// <summary>
        /// A password is only entered for a new user. The edit constructor disables this box, and
        /// the update never touches Heslo.
        /// </summary>
        internal readonly TextBox txtHeslo = new TextBox { Name = "txtHeslo", UseSystemPasswordChar = true };
        internal readonly CheckBox chkAdm = new CheckBox { Name = "chkAdm", Text = "ADM" };
        internal readonly CheckBox chkSup = new CheckBox { Name = "chkSup", Text = "SUP" };
        internal readonly CheckBox chkOvl = new CheckBox { Name = "chkOvl", Text = "Ovl" };
        internal readonly CheckBox chkAD = new CheckBox { Name = "chkAD", Text = "AD" };
        internal readonly CheckBox chkAkt = new CheckBox { Name = "chkAkt", Checked = true };
        private readonly TpvControls.MyButton btnUlozit = new TpvControls.MyButton { Name = "btnUlozit" };
        private readonly TpvControls.MyButton btnStorno = new TpvControls.MyButton { Name = "btnStorno", DialogResult = DialogResult.Cancel };

        /// <summary>New user.</summary>
        public RecordEditForm()
        {
            Name = "RecordEditForm";
            Text = Translate.LngM("Nový uživatel", "New user");
            lblNadpis.Text = Text;
            ClientSize = new Size(360, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            lblNadpis.Name = "lblNadpis";
            lblNadpis.Dock = DockStyle.Top;
            lblNadpis.Height = 28;
            // Rows start at 40, below the 28-pixel header, and each Radek call moves down 30.
            // After five rows the check boxes sit at y = 190.
            int y = 40;
            Radek(Translate.LngM("Příjmení (přihlašovací jméno):", "Surname (log-in name):"), txtPrijmeni, ref y);
            Radek(Translate.LngM("Jméno:", "Name:"), txtJmeno, ref y);
            Radek("Email:", txtEmail, ref y);
            Radek(Translate.LngM("Telefon:", "Phone:"), txtTelefon, ref y);
            Radek(Translate.LngM("Heslo:", "Password:"), txtHeslo, ref y);
            chkAkt.Text = Translate.LngM("Aktivní", "Active");
            int x = 12;
            // The check boxes step 68 pixels from x = 12, giving 12, 80, 148, 216 and 284. The
            // last one ends at 350, inside the 360-pixel width.
            foreach (CheckBox c in new[] { chkAdm, chkSup, chkOvl, chkAD, chkAkt })
            {
                c.Location = new Point(x, y);
                c.Width = 66;
                Controls.Add(c);
                x += 68;
            }
            btnUlozit.Text = Translate.LngM("Uložit", "Save");
            btnUlozit.Size = new Size(90, 26);
            btnUlozit.Location = new Point(156, 262);
            // The dialog closes with OK only when saving succeeds. When the form is shown modally,
            // Storno closes it with Cancel through its DialogResult.
            btnUlozit.Click += (s, e) => { if (Ulozit()) { DialogResult = DialogResult.OK; Close(); } };
            btnStorno.Text = Translate.LngM("Storno", "Cancel");
            btnStorno.Size = new Size(90, 26);
            btnStorno.Location = new Point(256, 262);
            Controls.Add(btnUlozit);
            Controls.Add(btnStorno);
            Controls.Add(lblNadpis);
            AcceptButton = btnUlozit;
            CancelButton = btnStorno;
        }

        /// <summary>The user of the chosen row; the other columns are read from the table.</summary>
        public RecordEditForm(int ID, string prijmeni, int cislo, bool isAd, string akt) : this()
        {
            id = ID;
            Text = Translate.LngM("Úprava uživatele", "Edit user");
            lblNadpis.Text = Text;
            txtPrijmeni.Text = prijmeni;
            chkAD.Checked = isAd;
            chkAkt.Checked = AppHelpers.ReturnBoolean(akt, false);
            txtHeslo.Enabled = false;
            AdoSQLite a = new AdoSQLite();
            a.SetQuery = "select Jmeno, Adm, Sup, Ovl, Email, Telefon from Uzivatel where ID = @id";
            a.AddParameter("@id", ID);
            DataTable dt = a.ReturnDataTable();
            // With no row for this ID, the remaining fields stay blank, and a later save updates
            // no row.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txtJmeno.Text = AppHelpers.NullSafeToString(r["Jmeno"]);
            chkAdm.Checked = AppHelpers.ReturnBoolean(r["Adm"], false);
            chkSup.Checked = AppHelpers.ReturnBoolean(r["Sup"], false);
            chkOvl.Checked = AppHelpers.ReturnBoolean(r["Ovl"], false);
            txtEmail.Text = AppHelpers.NullSafeToString(r["Email"]);
            txtTelefon.Text = AppHelpers.NullSafeToString(r["Telefon"]);
        }

        private void Radek(string popis, TextBox t, ref int y)
        {
            Controls.Add(new Label { Text = popis, Location = new Point(12, y + 3), Size = new Size(170, 20) });
            t.Location = new Point(186, y);
            t.Width = 160;
            Controls.Add(t);
            y += 30;
        }

        /// <summary>Writes the user; a new user needs a surname and a password.</summary>
        internal bool Ulozit()
        {
            // The surname is checked and stored trimmed. The password is checked untrimmed, so
            // spaces alone count as a password.
            if (txtPrijmeni.Text.Trim() == string.Empty || (id == -1 && txtHeslo.Text == string.Empty))
            {
                MessageBox.Show(Translate.LngM("Vyplňte příjmení a heslo.", "Fill in the surname and the password."), App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            AdoSQLite a = new AdoSQLite();
            if (id == -1)
            {
                a.SetQuery = "insert into Uzivatel (Prijmeni, Jmeno, Adm, Sup, AD, Ovl, Email, Akt, Telefon, Heslo) values (@Prijmeni, @Jmeno, @Adm, @Sup, @AD, @Ovl, @Email, @Akt, @Telefon, @Heslo)";
                // Only the result of GeneratePasswordHash2 is written to Heslo, never the typed
                // text.
                a.AddParameter("@Heslo", AppHelpers.GeneratePasswordHash2(txtHeslo.Text));
            }
            else
            {
                a.SetQuery = "update Uzivatel set Prijmeni = @Prijmeni, Jmeno = @Jmeno, Adm = @Adm, Sup = @Sup, AD = @AD, Ovl = @Ovl, Email = @Email, Akt = @Akt, Telefon = @Telefon where ID = @ID";
                a.AddParameter("@ID", id);
            }
            a.AddParameter("@Prijmeni", txtPrijmeni.Text.Trim());
            a.AddParameter("@Jmeno", txtJmeno.Text.Trim());
            a.AddParameterAsBoolean("@Adm", chkAdm.Checked);
            a.AddParameterAsBoolean("@Sup", chkSup.Checked);
            a.AddParameterAsBoolean("@AD", chkAD.Checked);
            a.AddParameterAsBoolean("@Ovl", chkOvl.Checked);
            a.AddParameter("@Email", txtEmail.Text.Trim());
            a.AddParameterAsBoolean("@Akt", chkAkt.Checked);
            a.AddParameter("@Telefon", txtTelefon.Text.Trim());
            a.ExecuteCommand();
            return true;
        }
    }
}
