using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using Xunit;

namespace tpv.Tests
{
    [Collection("TpvControls")]
    public class MyDataGridViewTests
    {
        /// <summary>
        /// The form is shown and its messages pumped so that the grid has its handle and final size
        /// before DrawToBitmap.
        /// </summary>
        private static Bitmap Vykresli(string drawString, bool sRadkem)
        {
            using (Form f = new Form { ClientSize = new Size(300, 200), ShowInTaskbar = false })
            {
                MyDataGridView dgv = new MyDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, DrawString = drawString };
                dgv.Columns.Add("a", "A");
                if (sRadkem) dgv.Rows.Add("x");
                f.Controls.Add(dgv);
                f.Show();
                Application.DoEvents();
                Bitmap bmp = new Bitmap(dgv.Width, dgv.Height);
                dgv.DrawToBitmap(bmp, new Rectangle(0, 0, dgv.Width, dgv.Height));
                f.Close();
                return bmp;
            }
        }

        /// <summary>
        /// Assumes both bitmaps are the same size, which holds because both come from the same
        /// 300×200 form.
        /// </summary>
        private static bool Stejne(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void EmptyGridShowsDrawStringAndAFilledOneDoesNot()
        {
            // With no rows, the text changes the picture. With one row, it must leave the picture
            // unchanged.
            Assert.False(Stejne(Vykresli("Žádné záznamy", false), Vykresli("", false)));
            Assert.True(Stejne(Vykresli("Žádné záznamy", true), Vykresli("", true)));
        }
    }
}
