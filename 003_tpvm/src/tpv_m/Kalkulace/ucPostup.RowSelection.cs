/*
 * Manages row selection in the operations grid, the appending of an empty row and the reset of the
 * edited operation. SelectRow clears the previous selection before marking a row. The click
 * handlers flag pending changes on the control or on its host form.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace tpv_m.Kalkulace
{
    public sealed partial class ucPostup : UserControl
    {
        /// <summary>
        /// Nastavení fokusu na definovaný řádek obsahující operaci resp. skupinu operací.
        /// </summary>
        /// <param name="nIndex">Index řádku, resp. -1 pro řádek aktuální buňky</param>
        private void SelectRow(int nIndex)
        {
            int nPocetRadku = dgvOperace.Rows.Count;
            DataGridViewCell aktualniBunka;

            if (nPocetRadku > 0)
            {
                dgvOperace.ClearSelection();
                // An index past the end is clamped to the last row, so with 5 rows an index of 9
                // selects row 4.
                if (nIndex >= nPocetRadku) { nIndex = nPocetRadku - 1; }
                if (nIndex != -1)
                {
                    dgvOperace.Rows[nIndex].Selected = true;
                }
                else
                {
                    // With -1 the row of the current cell is selected. Without a current cell the
                    // grid is left with no selection, because it was already cleared.
                    aktualniBunka = dgvOperace.CurrentCell;
                    if (aktualniBunka != null)
                    {
                        dgvOperace.Rows[aktualniBunka.RowIndex].Selected = true;
                    }
                }
            }
        }


        private void OnAddRowClick(object sender, EventArgs e)
        {
            dgvOperace.Rows.Add();
            HasChanges = true;
            MessageBox.Show(dgvOperace.Rows.Count.ToString());
        }

        internal void OnResetClick(object sender, EventArgs e)
        {
            this.EditOperation(-1, false);
            // The parent form is flagged only when it is a frmKalkulace. Otherwise only the reset
            // takes place.
            if (ParentForm is frmKalkulace) ((frmKalkulace)ParentForm).DataChanged = true;
        }
    }
}
