using System;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Lisy - manipulace: editor frmLisy_ManipulaceEdit (MANIPULACE; UPDATE s hodnotami ? v pořadí přidání).</summary>
    [Collection("TpvEdit databaze")]
    public class LisyManipulaceEditTests
    {
        [Fact]
        public void Uprava_UlozeHodnotyDoSvehoRadku()
        {
            int id = Convert.ToInt32(TpvEditDb.Tabulka("INSERT INTO MANIPULACE (HMOTNOST, DELKA, SIRKA, CASDODVOS, CASODVOS) VALUES (10, 20, 30, 1, 2); SELECT last_insert_rowid()").Rows[0][0]);
            frmLisy_ManipulaceEdit f = new frmLisy_ManipulaceEdit(id, 30, 20, 10, 1, 2);
            TpvEditDb.Pole<MyTextBox>(f, "tbHmotnost").Text = "15";
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(f, "myButton1")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            System.Data.DataRow r = TpvEditDb.Tabulka("SELECT HMOTNOST, DELKA, SIRKA, CASODVOS FROM MANIPULACE WHERE ID = " + id).Rows[0];
            Assert.Equal(15.0, Convert.ToDouble(r[0]));
            Assert.Equal(20.0, Convert.ToDouble(r[1]));
            Assert.Equal(30.0, Convert.ToDouble(r[2]));
            Assert.Equal(2.0, Convert.ToDouble(r[3]));
        }
    }
}
