// Example host of the DXF viewer control: a form with LorveLiaControl that opens the DXF file
// named on the command line.  Usage: LorveLiaExample.exe drawing.dxf
using System;
using System.Windows.Forms;
using LorveLia;

namespace LorveLiaExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "LorveLia", Width = 900, Height = 650 };
            var viewer = new LorveLiaControl { Dock = DockStyle.Fill };
            form.Controls.Add(viewer);
            if (args.Length > 0)
                form.Shown += (s, e) =>
                {
                    form.Text = "LorveLia - " + args[0];
                    if (viewer.ReadDXF(args[0], true)) viewer.ZoomCenter();
                    else MessageBox.Show("Cannot read " + args[0], form.Text);
                };
            Application.Run(form);
        }
    }
}
