// frmAdvertisement11: the offer of the registered program that an unregistered copy shows after the
// start (MainForm.ShowAdvertisement). Its own code is not in the first commit: "Registrovat" closes it
// with OK, and the main window then opens the licence dialog again; "Zavřít" closes it.
using System.Drawing;
using System.Windows.Forms;
using tpv;

public sealed class frmAdvertisement11 : Form
{
    private readonly TpvControls.MylblGradient lblNadpis = new TpvControls.MylblGradient();
    private readonly Label lblText = new Label();
    private readonly TpvControls.MyButton btnRegistrovat = new TpvControls.MyButton();
    private readonly TpvControls.MyButton btnZavrit = new TpvControls.MyButton();

    public frmAdvertisement11()
    {
        Name = "frmAdvertisement11";
        Text = App.NAZEV;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        ShowInTaskbar = false;
        ClientSize = new Size(440, 180);
        lblNadpis.Name = "lblNadpis";
        lblNadpis.Dock = DockStyle.Top;
        lblNadpis.Height = 28;
        lblNadpis.Text = Translate.LngM("Neregistrovaná verze", "Unregistered version");
        lblText.Name = "lblText";
        lblText.Location = new Point(12, 40);
        lblText.Size = new Size(416, 90);
        lblText.Text = Translate.LngM("Používáte neregistrovanou kopii programu. Moduly a editace tabulek jsou dostupné po registraci.",
            "You are using an unregistered copy of the program. The modules and the editing of tables are available once it is registered.");
        btnRegistrovat.Name = "btnRegistrovat";
        btnRegistrovat.Text = Translate.LngM("Registrovat", "Register");
        btnRegistrovat.Size = new Size(100, 26);
        btnRegistrovat.Location = new Point(218, 142);
        btnRegistrovat.DialogResult = DialogResult.OK;
        btnZavrit.Name = "btnZavrit";
        btnZavrit.Text = Translate.LngM("Zavřít", "Close");
        btnZavrit.Size = new Size(100, 26);
        btnZavrit.Location = new Point(328, 142);
        btnZavrit.DialogResult = DialogResult.Cancel;
        Controls.AddRange(new Control[] { lblText, btnRegistrovat, btnZavrit, lblNadpis });
        CancelButton = btnZavrit;
    }
}
