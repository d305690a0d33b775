// frmHlaska: the notice that a function belongs to the registered program (shown by the main window
// for the registration link and for a second window of a module in an unregistered copy, and by
// 003's modules with a message number). Its own code is not in the first commit.
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
    public class frmHlaska : Form
    {
        private readonly TpvControls.MylblGradient lblNadpis = new TpvControls.MylblGradient();
        private readonly Label lblText = new Label();
        private readonly TpvControls.MyButton btnOK = new TpvControls.MyButton();

        /// <param name="msgId">číslo hlášení od volajícího (0 obecné); text je pro všechna čísla týž</param>
        public frmHlaska(int msgId = 0)
        {
            Name = "frmHlaska";
            Text = App.NAZEV;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 170);

            lblNadpis.Name = "lblNadpis";
            lblNadpis.Dock = DockStyle.Top;
            lblNadpis.Height = 28;
            lblNadpis.Text = Translate.LngM("Neregistrovaná verze", "Unregistered version");

            lblText.Name = "lblText";
            lblText.Location = new Point(12, 40);
            lblText.Size = new Size(396, 80);
            lblText.Text = Translate.LngM("Tato možnost je dostupná jen v registrované verzi programu. Pro její použití program zaregistrujte.",
                "This option is available only in the registered version of the program. Register the program to use it.");

            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Size = new Size(90, 26);
            btnOK.Location = new Point(318, 132);
            btnOK.DialogResult = DialogResult.OK;

            Controls.Add(lblText);
            Controls.Add(btnOK);
            Controls.Add(lblNadpis);
            AcceptButton = btnOK;
        }

        /// <param name="text">hlášení, které volající sám předá (místo obecného textu)</param>
        public frmHlaska(string text) : this(0)
        {
            lblText.Text = text;
        }
    }
}
