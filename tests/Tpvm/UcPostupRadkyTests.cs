using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// List postupu kalkulace (ucPostup): vyřazené řádky (sloupec col_EnableRow) se přeškrtnou
    /// a zešednou, zahrnuté řádky zůstanou beze změny.
    /// </summary>
    public class UcPostupRadkyTests
    {
        [Fact]
        public void VyrazenyRadek_JedinyPreskrtnuty()
        {
            tpv_m.Kalkulace.ucPostup u = new tpv_m.Kalkulace.ucPostup("CZK", new ItemDetails(), new ItemDetails(), false, false);
            DataGridView g = TpvEditDb.Pole<DataGridView>(u, "dgvOperace");
            // Without this, the new-row placeholder would be an extra row.
            g.AllowUserToAddRows = false;
            g.Rows.Add(2);
            // Only row 1 is excluded; row 0 must stay without strikeout.
            g.Rows[0].Cells["col_EnableRow"].Value = true;
            g.Rows[1].Cells["col_EnableRow"].Value = false;

            u.ApplyDisabledRowStyle();

            // Font is null when the row style was never changed, which also counts as not struck
            // out.
            Assert.True(g.Rows[0].DefaultCellStyle.Font == null || !g.Rows[0].DefaultCellStyle.Font.Strikeout);
            Assert.True(g.Rows[1].DefaultCellStyle.Font.Strikeout);
            Assert.Equal(Color.Gray, g.Rows[1].DefaultCellStyle.ForeColor);
        }
    }
}
