/*
 * Shows the preview picture and defines a helper that finds where a control's client area starts
 * on screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace tpv_m
{
    public sealed partial class frmTolerance : Form
    {
        private void ShowPreview()
        {
            previewPicture.Visible = true;
        }

        private sealed class ScreenLocator
        {
            public Point ScreenLocation;
            public Control SourceControl;

            public ScreenLocator()
            {
            }

            /// <summary>
            /// SourceControl must be assigned before this is called.
            /// </summary>
            public void ComputeScreenLocation()
            {
                ScreenLocation = SourceControl.PointToScreen(Point.Empty);
            }
        }
    }
}
