using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Obsluha soustruhu: frm_Vrtani_ObsluhaSoustruhu(15), jak ho otvírá hlavní okno; seznam čte
    /// QM_TableObsluhaSoustruhu, úprava hodnoty zapisuje do QM_TableKonstandy.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ObsluhaSoustruhuTests
    {
        [Fact]
        public void Seznam_OtevreTyp15AUpravenouHodnotuZnovuNacte()
        {
            frm_Vrtani_ObsluhaSoustruhu f = new frm_Vrtani_ObsluhaSoustruhu(15);
            TpvEditDb.Volej(f, "OnLoad", System.EventArgs.Empty);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(f, "myDataGridView1");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("15", TpvEditDb.Bunka(f, "myDataGridView1", "Column1", 0));

            // úprava (btnAdd_Click za bránou a za InputBoxem): historie a nová hodnota parametru id_Typ
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = ValueHelpers.GetQueryForSaveHistory("QM_TableKonstandy");
            ado.AddParameter("i_parId", 15);
            ado.ExcecuteCommandTransaction();
            ado.SetQuery = "INSERT INTO QM_TableKonstandy (IdParametru,DatumOd,Hodnota,Date_time,enviorement," +
                "UserName,LogonUserName) " +
                "VALUES (@i_parId,@dt_datumOd,@dt_hodnota,@datum,@TplDmIp,@UserSys,@logUser)";
            ado.AddParameter("i_parId", 15);
            ado.AddParameterAsDouble("dt_hodnota", "2,5");
            ado.AddParameter("datum", System.DateTime.Now);
            ado.ExcecuteCommandTransaction();
            ado.ConfirmTransaction();

            // znovu otevřený seznam ukáže uloženou hodnotu
            TpvEditDb.Volej(f, "NactiGrid");
            Assert.Equal(2.5, double.Parse(TpvEditDb.Bunka(f, "myDataGridView1", "Column3", 0)));
        }
    }
}
