using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    public class SettingsXmlTests : IDisposable
    {
        /// <summary>
        /// A unique directory per test, removed in Dispose if it was created.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "tpv-core1-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void Setting_WrittenThenReadBack()
        {
            cXML xml = new cXML { Path = _dir, FileName = "User.xml" };
            xml.WriteValue("PL9Vyp-frm-1-cbo", "12");
            // A second write replaces the value for the same key; reading through a new instance
            // proves it reached the file.
            xml.WriteValue("PL9Vyp-frm-1-cbo", "13");

            cXML znovu = new cXML { Path = _dir, FileName = "User.xml" };
            Assert.Equal("13", znovu.GetValueFromNod("PL9Vyp-frm-1-cbo"));
            // A missing key gives null here.
            Assert.Null(znovu.GetValueFromNod("chybi"));
        }

        [Fact]
        public void UserXmlSetting_WrittenThenReadBack()
        {
            // The user XML is shared between runs, so the key is made unique.
            string key = "SettingsXmlTests-" + Guid.NewGuid().ToString("N");
            AppSettings.WriteValueToUserXML(key, "True");
            Assert.Equal("True", AppSettings.GetValueFromUserXML(key));
            // Unlike cXML, a missing key gives an empty string.
            Assert.Equal(string.Empty, AppSettings.GetValueFromUserXML(key + "-chybi"));
        }

        [Fact]
        public void saveAndLoadFrm_RestoresControlValues()
        {
            Form form = new Form { Name = "frmTest" };
            TextBox txt = new TextBox { Name = "txtDelka", Text = "125" };
            CheckBox chk = new CheckBox { Name = "chkPrirez", Checked = true };
            form.Controls.Add(txt);
            form.Controls.Add(chk);

            saveAndLoadFrm s = new saveAndLoadFrm { Path = _dir };
            s.SaveFormControls(form);
            // Clearing before loading proves the values come back from the saved file.
            txt.Text = string.Empty;
            chk.Checked = false;
            new saveAndLoadFrm { Path = _dir }.LoadFormControls(form);

            Assert.Equal("125", txt.Text);
            Assert.True(chk.Checked);
        }

        [Fact]
        public void SaveSettingsToXML_MissingKey_GivesDefault()
        {
            // _dir is never created in this test, so the file is absent and the default must be
            // returned.
            SaveSettingsToXML s = new SaveSettingsToXML(Path.Combine(_dir, "editorLocation.xml"));
            Assert.Equal("vychozi", s.GetSetting("klic", "vychozi"));
        }
    }
}
