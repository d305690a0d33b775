using System;
using System.Windows.Forms;

namespace TpvEdit
{
    // Členy, které InitializeComponent v frmTrObroKoeficienty.InitializeComponent.Designer.cs volá, ale které první
    // commit nemá (jeho logika v .cs a .Save.cs používá jiná jména polí a zůstává mimo build). Jsou to
    // nejmenší členy, které ten designer potřebuje: příznaky stavu a obslužné metody; načtení a
    // uložení nastavení skrývají skryté texty (c.al), takže formulář se otevře bez dat.
    public partial class frmTrObroKoeficienty
    {
        private bool isLoading = true;
        private bool isChanged = false;
        private string cellValueBeforeEdit = string.Empty;

        /// <summary>Klíč typu nastavení: typ obrábění, se kterým byl formulář otevřen.</summary>
        private int typeKey
        {
            get { return idTyp; }
        }

        private void frmTrObroKoeficienty_Load(object sender, EventArgs e)
        {
            isLoading = false;
            isChanged = false;
        }

        private void LoadSelectedSettings()
        {
            isChanged = false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.frmTrObroKoeficienty_Load(sender, e);
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void cboSettings_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void cboMealRates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoading) { isChanged = true; }
        }

        private void dgvRates_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isLoading) { isChanged = true; }
        }
    }
}
