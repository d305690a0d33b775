using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    [Collection("App.Jazyk")]
    public class TranslateLocalizationTests
    {
        [Fact]
        public void Localization_GivesControlsTheTextsOfTheLanguage()
        {
            int puvodni = App.Jazyk;
            // The language 2 file is written in the program's data folder and deleted in finally.
            string soubor = Path.Combine(ValueHelpers.pathToFile(), "lngM_2.xml");
            try
            {
                // The key is the form name and control name joined by a dot.
                new XmlConfig("lngM_2").SetValue("frmLokTest.btnUlozit", "Save");
                using (Form f = new Form { Name = "frmLokTest" })
                {
                    Button b = new Button { Name = "btnUlozit", Text = "Uložit" };
                    Label l = new Label { Name = "lblBez", Text = "Bez překladu" };
                    f.Controls.Add(b);
                    f.Controls.Add(l);

                    // Language 0 leaves the designed texts unchanged.
                    App.Jazyk = 0;
                    new Localization(f, new ToolTip());
                    Assert.Equal("Uložit", b.Text);

                    App.Jazyk = 2;
                    new Localization(f, new ToolTip());
                    Assert.Equal("Save", b.Text);
                    // A control without an entry keeps its own text.
                    Assert.Equal("Bez překladu", l.Text);
                }
            }
            finally
            {
                App.Jazyk = puvodni;
                File.Delete(soubor);
            }
        }
    }
}
