// The dialogs the control opens (properties, palette, dimension style selector, input, entity
// viewer, about, registration) and the helpers KeyDecoder, UnitHelper and Pdf2Image are not in
// the first commit; each is the smallest form its callers need.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LorveLia
{
    /// <summary>Shows the properties of a drawing object (or of the object with ObjectHandle).</summary>
    internal class PropertiesForm : Form
    {
        /// <summary>
        /// When set, this takes precedence: ObjectHandle is used only while myobject is null.
        /// </summary>
        public object myobject;
        public string ObjectHandle = "";
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public PropertiesForm()
        {
            Size = new Size(420, 520);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grid);
            Load += (s, e) =>
            {
                // The handle lookup needs a handle and a drawing on myDXF; without them the grid
                // shows nothing.
                if (myobject == null && !string.IsNullOrEmpty(ObjectHandle) && LorveLiaControl.myDXF?.DXF != null)
                    myobject = LorveLiaControl.myDXF.DXF.GetObjectByHandle(ObjectHandle);
                grid.SelectedObject = myobject;
            };
        }
    }

    /// <summary>Shows a block of text about an entity.</summary>
    internal class EntityViewer : Form
    {
        public Label labelData = new Label { Dock = DockStyle.Top, Height = 40 };
        public TextBox textBoxData = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9) };
        public EntityViewer()
        {
            Size = new Size(520, 480);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(textBoxData);
            // The label is added after the Fill text box so that it docks first and takes the top
            // strip; in the reverse order the text box would cover it.
            Controls.Add(labelData);
        }
    }

    /// <summary>Asks for one line of text (or a number when ForceNumeric).</summary>
    internal class InputDialog : Form
    {
        public Label label1 = new Label { Left = 12, Top = 12, Width = 300 };
        public TextBox textBox1 = new TextBox { Left = 12, Top = 36, Width = 300 };
        public Button ButtonOk = new Button { Left = 156, Top = 70, Width = 75, DialogResult = DialogResult.OK, Text = "OK" };
        public Button ButtonCancel = new Button { Left = 237, Top = 70, Width = 75, DialogResult = DialogResult.Cancel, Text = "Cancel" };
        public bool ForceNumeric;
        public InputDialog()
        {
            ClientSize = new Size(324, 106);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { label1, textBox1, ButtonOk, ButtonCancel });
            AcceptButton = ButtonOk; CancelButton = ButtonCancel;
            textBox1.KeyPress += (s, e) =>
            {
                // This filters only typed characters (digits, '.', ',', '-' and control keys).
                // Callers still parse the text, and both separators get through.
                if (ForceNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-') e.Handled = true;
            };
        }
    }

    /// <summary>Picks an ACI colour from the 255 palette colours, ByLayer or ByBlock.</summary>
    internal class PaletteForm : Form
    {
        public AciColor selectedColor = AciColor.Default;
        public Color ControlForeColor = Color.White;
        public Button ButtonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 75 };
        public Button ButtonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Width = 75 };
        public Label labelIndColor = new Label { Width = 90 };
        public Label labelRGB = new Label { Width = 40 };
        public Label labelColor = new Label { Width = 50 };
        public Button buttonByLayer = new Button { Text = "ByLayer", Width = 75 };
        public Button buttonByBlock = new Button { Text = "ByBlock", Width = 75 };
        readonly Label value = new Label { Width = 160 };
        readonly Panel swatch = new Panel { Width = 40, Height = 20, BorderStyle = BorderStyle.FixedSingle };
        /// <summary>
        /// The palette is 24 columns by 11 rows of 14-pixel cells, which is 264 cells for the 255
        /// colours.
        /// </summary>
        const int Cell = 14;

        public PaletteForm()
        {
            // The width is 24 * 14 + 24 = 360 pixels; the extra 120 pixels of height hold the
            // labels and buttons under the palette.
            ClientSize = new Size(24 * Cell + 24, 11 * Cell + 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            var palette = new Panel { Left = 12, Top = 12, Width = 24 * Cell, Height = 11 * Cell };
            palette.Paint += (s, e) =>
            {
                // Index 0 is never drawn; indexes 1 to 255 fill the cells in row order.
                for (short i = 1; i < 256; i++)
                {
                    var r = CellRect(i);
                    using (var b = new SolidBrush(AciColor.IndexToColor(i))) e.Graphics.FillRectangle(b, r);
                    if (i == selectedColor.Index) e.Graphics.DrawRectangle(Pens.White, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            };
            palette.MouseClick += (s, e) =>
            {
                // Cells do not overlap, so at most one index matches a click.
                for (short i = 1; i < 256; i++) if (CellRect(i).Contains(e.Location)) { Select(AciColor.FromCadIndex(i)); palette.Invalidate(); }
            };
            int y = palette.Bottom + 10;
            labelIndColor.SetBounds(12, y + 3, 90, 20); value.SetBounds(104, y + 3, 160, 20); swatch.SetBounds(270, y, 40, 20);
            labelRGB.SetBounds(12, y + 28, 40, 20); labelColor.SetBounds(60, y + 28, 60, 20);
            buttonByLayer.SetBounds(12, y + 55, 75, 25); buttonByBlock.SetBounds(92, y + 55, 75, 25);
            ButtonOk.SetBounds(ClientSize.Width - 168, y + 55, 75, 25); ButtonCancel.SetBounds(ClientSize.Width - 88, y + 55, 75, 25);
            buttonByLayer.Click += (s, e) => Select(AciColor.FromCadIndex(AciColor.ByLayer));
            buttonByBlock.Click += (s, e) => Select(AciColor.FromCadIndex(AciColor.ByBlock));
            Controls.AddRange(new Control[] { palette, labelIndColor, value, swatch, labelRGB, labelColor, buttonByLayer, buttonByBlock, ButtonOk, ButtonCancel });
            AcceptButton = ButtonOk; CancelButton = ButtonCancel;
            AciColor start = null;
            // The starting colour is captured at Load, after the caller has set selectedColor.
            Load += (s, e) => { start = selectedColor; Select(selectedColor); };
            // Closing other than with OK restores the colour the dialog opened with, undoing
            // palette, ByLayer or ByBlock picks.
            FormClosing += (s, e) => { if (DialogResult != DialogResult.OK) selectedColor = start ?? selectedColor; };
        }

        static Rectangle CellRect(short i)
        {
            // Index 1 is at (0,0), index 25 starts row 2 at (0,14), and index 255 is column 14,
            // row 10, at (196,140).
            int k = i - 1;
            return new Rectangle((k % 24) * Cell, (k / 24) * Cell, Cell, Cell);
        }

        void Select(AciColor c)
        {
            selectedColor = c;
            value.Text = c.ToString();
            // ByLayer and ByBlock have no colour of their own, so the swatch and the RGB text show
            // ControlForeColor.
            var col = c.IsByLayer || c.IsByBlock ? ControlForeColor : c.ToColor();
            swatch.BackColor = col;
            labelColor.Text = col.R + "," + col.G + "," + col.B;
        }
    }

    /// <summary>Lists the dimension styles of the drawing and sets the current one.</summary>
    internal class DimStyleSelector : Form
    {
        public ComboBox ComboBox1 = new ComboBox { Left = 12, Top = 12, Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        public LorveLiaControl lorveLiaControl1;
        public List<string> blocks = new List<string>();
        public string currentDimStyle = "";
        public DimStyleSelector()
        {
            // myDXF is saved before and restored after creating the preview control, so the dialog
            // leaves the shared value as it found it.
            var keep = LorveLiaControl.myDXF;
            lorveLiaControl1 = new LorveLiaControl { Left = 12, Top = 44, Width = 260, Height = 160 };
            LorveLiaControl.myDXF = keep;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 116, Top = 214, Width = 75 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 197, Top = 214, Width = 75 };
            ClientSize = new Size(284, 250);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { ComboBox1, lorveLiaControl1, ok, cancel });
            AcceptButton = ok; CancelButton = cancel;
            // A preset style name not in the list falls back to the first item; an empty list
            // leaves nothing selected.
            Load += (s, e) => { int i = ComboBox1.Items.IndexOf(currentDimStyle); if (i >= 0) ComboBox1.SelectedIndex = i; else if (ComboBox1.Items.Count > 0) ComboBox1.SelectedIndex = 0; };
            // This tracks every selection change, so after Cancel it holds the last style picked,
            // not the preset one.
            ComboBox1.SelectedIndexChanged += (s, e) => currentDimStyle = ComboBox1.Text;
        }
    }

    /// <summary>About the control. Cancel asks the control to register.</summary>
    internal class AboutBox : Form
    {
        public AboutBox()
        {
            Text = "About";
            ClientSize = new Size(320, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            var label = new Label { Left = 12, Top = 12, Width = 296, Height = 60, Text = "LorveLia " + typeof(AboutBox).Assembly.GetName().Version + Environment.NewLine + (LorveLiaControl.myDXF != null && LorveLiaControl.myDXF.IsRegistered ? "Registered" : "Not registered") };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 152, Top = 90, Width = 75 };
            // Register closes with Cancel, which is how callers tell it from OK. No CancelButton
            // is set, so Escape does not produce that result.
            var reg = new Button { Text = "Register", DialogResult = DialogResult.Cancel, Left = 233, Top = 90, Width = 75 };
            Controls.AddRange(new Control[] { label, ok, reg });
            AcceptButton = ok;
        }
    }

    /// <summary>Registration of the control: takes a serial and an activation code and stores
    /// them (values sc and ac) under the key Global.IsRegistered reads. Nothing here makes a code.</summary>
    internal class RegistrationForm : Form
    {
        readonly TextBox serial = new TextBox { Left = 120, Top = 12, Width = 200 };
        readonly TextBox code = new TextBox { Left = 120, Top = 42, Width = 200 };
        public RegistrationForm()
        {
            Text = "Registration";
            ClientSize = new Size(332, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 164, Top = 76, Width = 75 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 245, Top = 76, Width = 75 };
            Controls.AddRange(new Control[] { new Label { Text = "Serial", Left = 12, Top = 15, Width = 100 }, serial,
                new Label { Text = "Activation code", Left = 12, Top = 45, Width = 100 }, code, ok, cancel });
            AcceptButton = ok; CancelButton = cancel;
            FormClosing += (s, e) =>
            {
                // Only OK writes to the registry.
                if (DialogResult != DialogResult.OK) return;
                // A failed registry write is ignored and the dialog still closes with OK.
                try
                {
                    string key = Decrypt("");
                    Registry.SetValue(key, "sc", serial.Text.Trim());
                    Registry.SetValue(key, "ac", code.Text.Trim());
                }
                catch (Exception) { }
            };
        }

        /// <summary>The registry key path of the registration. Its encrypted text is not in the
        /// first commit and the callers pass a blank payload, so the path is what they pass.</summary>
        public string Decrypt(string payload) => payload ?? "";
    }

    /// <summary>Reads the Windows product id from the registry ("" where there is none).</summary>
    internal static class KeyDecoder
    {
        public static string GetWindowsProductKeyFromRegistry()
        {
            // A missing key or value, or any read error, gives "".
            try { return Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductId", "") as string ?? ""; }
            catch (Exception) { return ""; }
        }
    }

    /// <summary>Conversion between drawing units ($INSUNITS).</summary>
    internal static class UnitHelper
    {
        static double Meters(DrawingUnits u)
        {
            switch (u)
            {
                case DrawingUnits.Inches: return 0.0254;
                case DrawingUnits.Feet: return 0.3048;
                case DrawingUnits.Miles: return 1609.344;
                case DrawingUnits.Millimeters: return 0.001;
                case DrawingUnits.Centimeters: return 0.01;
                case DrawingUnits.Meters: return 1;
                case DrawingUnits.Kilometers: return 1000;
                case DrawingUnits.Microinches: return 0.0000000254;
                case DrawingUnits.Mils: return 0.0000254;
                case DrawingUnits.Yards: return 0.9144;
                case DrawingUnits.Angstroms: return 1e-10;
                case DrawingUnits.Nanometers: return 1e-9;
                case DrawingUnits.Microns: return 1e-6;
                case DrawingUnits.Decimeters: return 0.1;
                // An unlisted or unitless value gives 0, which ConversionFactor turns into a
                // factor of 1.
                default: return 0;
            }
        }
        /// <summary>Factor from one unit to another; unitless on either side gives 1.</summary>
        public static double ConversionFactor(DrawingUnits from, DrawingUnits to)
        {
            double a = Meters(from), b = Meters(to);
            // For example, Inches to Millimeters is 0.0254 / 0.001 = 25.4.
            return a == 0 || b == 0 ? 1 : a / b;
        }
    }

    /// <summary>Renders the pages of a PDF underlay to images. No PDF renderer is part of the
    /// program, so no page images are made and underlays show as their frames.</summary>
    internal static class Pdf2Image
    {
        public static List<string> Convert(string pdfFile, string outputPath) => new List<string>();
    }
}
