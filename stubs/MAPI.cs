// Replaces the MAPI mail helper the main form uses to send a file by e-mail. There is no mail host here:
// SendMailPopup only tells the user that no mail client is available.
using System.Collections.Generic;
using System.Windows.Forms;

namespace tpv
{
    public class MAPI
    {
        private readonly List<string> attachments = new List<string>();
        private readonly List<string> recipients = new List<string>();

        public bool AddAttachment(string path)
        {
            attachments.Add(path);
            return true;
        }

        public bool AddRecipientTo(string address)
        {
            recipients.Add(address);
            return true;
        }

        public int SendMailPopup(string subject, string body)
        {
            MessageBox.Show("Na tomto počítači není k dispozici žádný poštovní klient.\n" + string.Join("; ", recipients),
                subject, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return 0;
        }
    }
}
