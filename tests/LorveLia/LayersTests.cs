/*
 * Renders a sample drawing, counts the pixels in the text layer's colour, hides that layer through
 * the modal layers dialog and renders again. ShowLayers blocks until the dialog closes, so a
 * WinForms timer that ticks inside the dialog's message loop does the clicking. The assertions run
 * only after ShowLayers returns.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorveLia;
using Xunit;

namespace tpv.Tests
{
    [Collection("LorveLia")]
    public class LayersTests
    {
        /// <summary>Counts the pixels of the control's picture of the drawing that are mostly of
        /// the colour's strongest channel (lines are smoothed, so shades count too).</summary>
        static int Pixels(LorveLiaControl control, Color color)
        {
            Bitmap image = control.Image;
            int n = 0;
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < image.Height; y++)
                {
                    Color c = image.GetPixel(x, y);
                    int[] px = { c.R, c.G, c.B }, want = { color.R, color.G, color.B };
                    // The target channel is the colour's largest one, or the first one on a tie.
                    // For green (0,255,0), k is 1. A pixel (20,150,30) counts, since 150 > 60 and
                    // both 20 and 30 are below 150/3 = 50. A pixel (100,150,30) does not count.
                    int k = System.Array.IndexOf(want, want.Max());
                    if (px[k] > 60 && px.Where((v, i) => i != k).All(v => v < px[k] / 3)) n++;
                }
            return n;
        }

        [Fact]
        public void SwitchingALayerOffInTheLayersDialogHidesItsEntities()
        {
            var control = new LorveLiaControl { Size = new Size(400, 300) };
            Assert.True(control.ReadDXF(DxfReadTests.Sample(), false));
            control.ZoomCenter();
            Color green = AciColor.FromCadIndex(3).ToColor();   // the colour of layer POPISY, the text
            Assert.True(Pixels(control, green) > 0);

            // While the dialog is open: a click on the "On" cell (column 2) of POPISY, then OK.
            var timer = new Timer { Interval = 300 };
            // Ticks that come before the dialog opens find no modal form and return. The timer
            // stops on the first hit, so the clicks happen only once.
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                DataGridView grid = dialog.Controls.OfType<DataGridView>().First();
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "POPISY").Index;
                // OnCellClick is protected, so reflection raises the click directly with column 2
                // and the row found for POPISY.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, row) });
                dialog.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
            };
            timer.Start();
            // Returns only after the timer has pressed OK, so the layer flags and pixel counts
            // below already reflect the dialog's change.
            control.ShowLayers();

            Assert.False(control.DXF.Layers["POPISY"].IsVisible);
            Assert.True(control.DXF.Layers["KONTURA"].IsVisible);
            Assert.Equal(0, Pixels(control, green));
            Assert.True(Pixels(control, AciColor.FromCadIndex(1).ToColor()) > 0);
        }
    }
}
