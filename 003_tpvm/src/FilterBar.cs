public sealed partial class FilterBar : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Starts at -1 and changes only through SetSelectedIndex, which stores any value
        /// unchecked; it is separate from comboBox_producto's own SelectedIndex.
        /// </summary>
        private int selectedIndex = -1;
        public FilterBar()
        {
            InitializeComponent();
            this.label15.Parent = this;
            this.label15.Font = new System.Drawing.Font(this.label15.Font.FontFamily, 8.25f);
            this.label15.BackColor = System.Drawing.Color.Transparent;
            // With Opaque set, WinForms skips painting this control's background, so together with
            // the transparent extended style below, whatever lies behind the bar stays visible.
            this.SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, false);
        }

        public int GetSelectedIndex()
        {
            return this.selectedIndex;
        }

        public void SetSelectedIndex(int index)
        {
            this.selectedIndex = index;
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // 0x20 is the Win32 WS_EX_TRANSPARENT extended style, which makes the window paint
                // after the sibling windows beneath it.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        private void comboBox_producto_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void button_anadirProducto_Click(object sender, System.EventArgs e)
        {
        }

        private void button_cerrarTicket_Click(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, and only when it was
            // created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
