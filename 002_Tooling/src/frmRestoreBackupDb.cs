// frmRestoreBackupDb: obnova databáze ze zálohy. Vlastní kód okna není v prvním commitu; podle volajícího
// (hlavní okno, Obnovit databázi ze zálohy) nahradí hlavní databázi vypocty-baza.mdb její zálohou
// vypocty-baza_bak.mdb vedle programu (Launcher ji vyžaduje). Předchozí databázi ponechá vedle jako .old.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using tpv;

/// <summary>
/// Modal dialog that ends with DialogResult.OK only after Obnovit succeeds. The Storno button and
/// Esc end it with Cancel.
/// </summary>
public sealed class frmRestoreBackupDb : Form
{
    private readonly TpvControls.MylblGradient lblNadpis = new TpvControls.MylblGradient();
    private readonly Label lblInfo = new Label();
    private readonly TpvControls.MyButton btnObnovit = new TpvControls.MyButton();
    private readonly TpvControls.MyButton btnStorno = new TpvControls.MyButton();

    /// <summary>Složka s databází (vedle programu).</summary>
    internal string Adresar = AppDomain.CurrentDomain.BaseDirectory;

    public frmRestoreBackupDb()
    {
        Name = "frmRestoreBackupDb";
        Text = Translate.LngM("Obnova databáze ze zálohy", "Restore the database from its backup");
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(440, 170);
        lblNadpis.Name = "lblNadpis";
        lblNadpis.Dock = DockStyle.Top;
        lblNadpis.Height = 28;
        lblNadpis.Text = Text;
        lblInfo.Name = "lblInfo";
        lblInfo.Location = new Point(12, 40);
        lblInfo.Size = new Size(416, 80);
        lblInfo.Text = string.Format(Translate.LngM("Databáze {0} bude nahrazena zálohou {1}. Současná databáze zůstane uložena jako {0}.old.",
            "The database {0} will be replaced by its backup {1}. The current database is kept as {0}.old."), AdoSQLite.DbFileName, "vypocty-baza_bak.mdb");
        btnObnovit.Name = "btnObnovit";
        btnObnovit.Text = Translate.LngM("Obnovit", "Restore");
        btnObnovit.Size = new Size(90, 26);
        btnObnovit.Location = new Point(238, 132);
        // On a failed restore the dialog stays open, so the user can read the message and cancel.
        btnObnovit.Click += (s, e) => { if (Obnovit()) { DialogResult = DialogResult.OK; Close(); } };
        btnStorno.Name = "btnStorno";
        btnStorno.Text = Translate.LngM("Storno", "Cancel");
        btnStorno.Size = new Size(90, 26);
        btnStorno.Location = new Point(338, 132);
        btnStorno.DialogResult = DialogResult.Cancel;
        Controls.AddRange(new Control[] { lblInfo, btnObnovit, btnStorno, lblNadpis });
        CancelButton = btnStorno;
    }

    /// <summary>Zkopíruje zálohu přes hlavní databázi; chybějící záloha nebo chyba zápisu se ohlásí.</summary>
    internal bool Obnovit()
    {
        // Adresar can be changed before Obnovit is called. Both paths are built from it at call
        // time, not in the constructor.
        string baze = Path.Combine(Adresar, AdoSQLite.DbFileName);
        string zaloha = Path.Combine(Adresar, "vypocty-baza_bak.mdb");
        try
        {
            // A zero-length backup is treated as missing, so an empty file never overwrites the
            // database.
            if (!File.Exists(zaloha) || new FileInfo(zaloha).Length == 0)
            {
                MessageBox.Show(string.Format(Translate.LngM("Soubor: {0} neexistuje!", "File: {0} does not exist!"), zaloha), App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The .old copy is made before the overwrite and replaces any earlier .old. With no
            // current database, no .old is written. If this copy throws, the main database is left
            // untouched.
            if (File.Exists(baze)) File.Copy(baze, baze + ".old", true);
            // If only this copy fails, the .old file still holds the previous database.
            File.Copy(zaloha, baze, true);
            MessageBox.Show(Translate.LngM("Databáze byla obnovena ze zálohy.", "The database was restored from its backup."), App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        catch (Exception ex)
        {
            // Any IO error ends up here, and returning false keeps the dialog open.
            new ErrToLog(ex, true, App.NAZEV);
            return false;
        }
    }
}
