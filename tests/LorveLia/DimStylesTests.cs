using System.Linq;
using System.Windows.Forms;
using LorveLia;
using LorveLia.Entities;
using LorveLia.Tables;
using Xunit;

namespace tpv.Tests
{
    [Collection("LorveLia")]
    public class DimStylesTests
    {
        [Fact]
        public void DialogKotovacichStyluSeOtevreNaNovemVykresuAStandardZustane()
        {
            var control = new LorveLiaControl();
            control.NewDrawing();
            control.DXF.AddEntity(new Line(new Vector2(0, 0), new Vector2(100, 0)));
            control.DXF.DimensionStyles["Standard"].TextHeight = 3.5f;
            control.DXF.DimensionStyles.Add(new DimensionStyle("ISO-25") { TextHeight = 2.5f });

            // While the dialog is open: its list of styles is read, ISO-25 is chosen, then OK.
            string[] nabidka = null;
            // ShowDimStyles is modal and blocks this thread. A WinForms timer ticks inside the
            // dialog's message loop and drives it.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // Ticks return until the modal form is open. The timer stops before the click so
                // that it acts only once.
                if (dialog == null) return;
                timer.Stop();
                ComboBox styly = dialog.Controls.OfType<ComboBox>().First();
                nabidka = styly.Items.Cast<string>().ToArray();
                styly.SelectedItem = "ISO-25";
                dialog.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
            };
            timer.Start();
            // The finally block stops the timer even if the dialog throws, so no stray tick
            // reaches a later test.
            try { control.ShowDimStyles(); } finally { timer.Stop(); }

            Assert.Equal(new[] { "Standard", "ISO-25" }, nabidka);
            Assert.Equal(3.5f, control.DXF.DimensionStyles["Standard"].TextHeight);
            Assert.Equal(2.5f, control.DXF.DimensionStyles["ISO-25"].TextHeight);
            // Choosing ISO-25 and pressing OK makes it the current DimStyle, while both styles
            // keep their text heights.
            Assert.Equal("ISO-25", control.DXF.DrawingVariables.DimStyle);
        }
    }
}
