using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    public class LicenceGateTests
    {
        [Fact]
        public void UnregisteredCopy_GatesRefuse()
        {
            // Empty codes leave the global licence state as demo, which every gate below reads.
            AppSettings.GetTypeOfLicence4(string.Empty, string.Empty);

            Assert.Equal(clsVersion.Verze.DemoVersion.ToString(), AppSettings.App_TypeOfLicence);
            Assert.Equal(string.Empty, ValueHelpers.RegistrationUser());
            Assert.False(ValueHelpers.IsRegistry(ModulyProg.ModulyProgramu.Kalkulace.ToString()));
            Assert.Equal(0, ValueHelpers.IsRegistryModule2(ModulyProg.ModulyProgramu.Kalkulace.ToString()));
            Assert.False(ValueHelpers.EnableEditForUltimateVersion(false));
            Assert.False(ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, false));
            // Demo refuses writing but still allows reading.
            Assert.True(ValueHelpers.CheckPermission(App.TypOpravneni.Cteni, 10, false));
        }

        [Fact]
        public void StoredCodeThatCannotBeVerified_StaysDemo()
        {
            // A stored code that fails verification stays demo and yields an empty Key.
            AppSettings.GetTypeOfLicence4("ABCDEFGHIJKLMNOPQRSTUVWXYZ012345", string.Empty);
            Assert.Equal(clsVersion.Verze.DemoVersion.ToString(), AppSettings.App_TypeOfLicence);
            Assert.False(AppSettings.App_IsUltimate);
            Assert.Equal(string.Empty, new checkTPV365Key("ABCDEFGHIJKLMNOPQRSTUVWXYZ012345").Key);
        }

        [Fact]
        public void HlaskaPocRadku_LimitsRowsOfUnregisteredModule()
        {
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false };
            dgv.Columns.Add("a", "a");
            dgv.Rows.Add(9);
            // 9 rows against a limit of 10 gives true; at 10 rows it turns false.
            Assert.True(ValueHelpers.HlaskaPocRadku("Kalkulace", dgv, 10, true, 0));
            dgv.Rows.Add(1);
            Assert.False(ValueHelpers.HlaskaPocRadku("Kalkulace", dgv, 10, true, 0));
        }
    }
}
