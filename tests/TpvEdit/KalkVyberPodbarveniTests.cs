using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Podbarvení kalkulace: frm_Kalk_VyberPodbarveni čte a ukládá jediný řádek KalkColors.</summary>
    [Collection("TpvEdit databaze")]
    public class KalkVyberPodbarveniTests
    {
        [Fact]
        public void Formular_NactePodbarveniAUlozenouBarvuZnovuNacte()
        {
            frm_Kalk_VyberPodbarveni f = new frm_Kalk_VyberPodbarveni();
            TpvEditDb.Volej(f, "frm_Kalk_VyberPodbarveni_Load", null, null);
            // In the starting data, colouring is switched off.
            Assert.False(TpvEditDb.Pole<CheckBox>(f, "chkPouzitPodbarveni").Checked);

            // uložení (cmdUloz_Click za bránou): UPDATE bez WHERE přepíše jediný řádek
            AdoSQLite ado = new AdoSQLite();
            // With no WHERE this updates every row. The row count check below shows the table
            // holds exactly one.
            ado.SetQuery = "UPDATE KalkColors SET UsePodbarveni=@UsePodbarveni,BallsPri=@BallsPri,BallsDole=@BallsDole,BallsNahore=@BallsNahore,KlicePri=@KlicePri,KliceDole=@KliceDole,KliceNahore=@KliceNahore";
            ado.AddParameterAsBoolean("@UsePodbarveni", true);
            // Colours are stored as ARGB integers written as text.
            ado.AddParameter("@BallsPri", Color.Yellow.ToArgb().ToString());
            foreach (string s in new[] { "@BallsDole", "@BallsNahore", "@KlicePri", "@KliceDole", "@KliceNahore" })
                ado.AddParameter(s, SystemColors.Window.ToArgb().ToString());
            ado.ExecuteCommand();
            // The update must not add a row.
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT * FROM KalkColors").Rows.Count);

            frm_Kalk_VyberPodbarveni znovu = new frm_Kalk_VyberPodbarveni();
            TpvEditDb.Volej(znovu, "frm_Kalk_VyberPodbarveni_Load", null, null);
            Assert.True(TpvEditDb.Pole<CheckBox>(znovu, "chkPouzitPodbarveni").Checked);
            // The form shows the saved BallsPri colour as the back colour of txtMaterial_Klice.
            Assert.Equal(Color.Yellow.ToArgb(), TpvEditDb.Pole<MyTextBox>(znovu, "txtMaterial_Klice").BackColor.ToArgb());
        }
    }
}
