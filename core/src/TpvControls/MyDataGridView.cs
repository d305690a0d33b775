using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TpvControls
{
    /// <summary>Grid of the program: alternate rows in CustomBackColorForAlternateRow, selection in the
    /// custom colours, a frame round the selected row or the current cell, the selection cleared after
    /// binding, a shaded empty area, and DrawString shown in the middle while the grid has no rows.</summary>
    public class MyDataGridView : DataGridView
    {
        private string drawString = string.Empty;

        public MyDataGridView()
        {
            CustomBackColorForAlternateRow = Color.Gainsboro;
            CustomSelectionBackColor = Color.Silver;
            CustomSelectionForeColor = Color.Black;
            // Double buffering keeps the overlays drawn in OnPaint from flickering.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        [DefaultValue(false)] public bool UseBorderSelectedRow { get; set; }
        [DefaultValue(false)] public bool UseBorderSelectedCell { get; set; }
        [DefaultValue(false)] public bool UseAlternateRowsCellsStyle { get; set; }
        [DefaultValue(false)] public bool UseClearSelection { get; set; }
        [DefaultValue(false)] public bool UseCustomSelection { get; set; }
        [DefaultValue(false)] public bool UsePaintBackground { get; set; }
        public Color CustomBackColorForAlternateRow { get; set; }
        public Color CustomSelectionBackColor { get; set; }
        public Color CustomSelectionForeColor { get; set; }

        /// <summary>Text shown in the middle of the grid while it has no rows.</summary>
        [DefaultValue("")]
        public string DrawString
        {
            get { return drawString; }
            set { drawString = value ?? string.Empty; Invalidate(); }
        }

        private bool JePrazdny
        {
            // A grid that holds only the placeholder row for new entries also counts as empty.
            get { return Rows.Count == 0 || (Rows.Count == 1 && Rows[0].IsNewRow); }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.CellStyle != null)
            {
                // Rows at odd indexes (1, 3, 5, ...) get the alternate colour.
                if (UseAlternateRowsCellsStyle && e.RowIndex % 2 == 1)
                    e.CellStyle.BackColor = CustomBackColorForAlternateRow;
                if (UseCustomSelection)
                {
                    e.CellStyle.SelectionBackColor = CustomSelectionBackColor;
                    e.CellStyle.SelectionForeColor = CustomSelectionForeColor;
                }
            }
            // The colours are set before the base call, so CellFormatting handlers still see them
            // and can override them.
            base.OnCellFormatting(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // This runs after the base call, so DataBindingComplete handlers run before the
            // selection that binding made is cleared.
            if (UseClearSelection) ClearSelection();
        }

        /// <summary>
        /// Repainting on row changes keeps the empty-grid text and the shaded area in step with the
        /// row count.
        /// </summary>
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e) { base.OnRowsAdded(e); Invalidate(); }
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e) { base.OnRowsRemoved(e); Invalidate(); }
        /// <summary>
        /// The frames are painted over the cells in OnPaint, so a change of selection needs a full
        /// repaint only when frames are in use.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e) { base.OnSelectionChanged(e); if (UseBorderSelectedRow || UseBorderSelectedCell) Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The empty area starts below the last displayed row, or below the headers when no row
            // is displayed. The scan runs from the end and stops at the first displayed row it
            // finds.
            int spodek = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            for (int i = Rows.Count - 1; i >= 0; i--)
            {
                if (!Rows[i].Displayed) continue;
                spodek = Math.Max(spodek, GetRowDisplayRectangle(i, false).Bottom);
                break;
            }
            Rectangle volno = new Rectangle(0, spodek, ClientSize.Width, ClientSize.Height - spodek);
            // The horizontal scroll bar covers the bottom of the client area, so that strip is
            // left out.
            if (HorizontalScrollBar.Visible) volno.Height -= HorizontalScrollBar.Height;
            // LinearGradientBrush throws on a rectangle with no width or height, hence the size
            // check.
            if (UsePaintBackground && volno.Height > 1 && volno.Width > 1)
            {
                using (LinearGradientBrush b = new LinearGradientBrush(volno, BackgroundColor, Color.White, LinearGradientMode.Vertical))
                    g.FillRectangle(b, volno);
            }
            if (JePrazdny && drawString.Length > 0 && volno.Height > 0)
            {
                TextRenderer.DrawText(g, drawString, Font, volno, SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            }
            if (UseBorderSelectedRow)
            {
                foreach (DataGridViewRow row in SelectedRows)
                {
                    if (!row.Displayed) continue;
                    Rectangle r = GetRowDisplayRectangle(row.Index, true);
                    using (Pen p = new Pen(Color.Black, 2))
                        g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                }
            }
            if (UseBorderSelectedCell && CurrentCell != null && CurrentCell.Displayed)
            {
                Rectangle r = GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, true);
                using (Pen p = new Pen(Color.Black, 2))
                    g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
            }
        }

        /// <summary>Sets the column widths (the program's one rule, tpv.ValueHelpers.setColumnsWidth).</summary>
        public void setColumnsWidth(bool hlavicky, int minSirka, bool podleObsahu, bool vyplnit)
        {
            tpv.ValueHelpers.setColumnsWidth(this, hlavicky, minSirka, podleObsahu, vyplnit);
        }
    }

    /// <summary>Text column whose visibility the user may change and the program saves (EnableHidden).</summary>
    public class MyDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        [DefaultValue(false)]
        public bool EnableHidden { get; set; }

        public override object Clone()
        {
            MyDataGridViewTextBoxColumn c = (MyDataGridViewTextBoxColumn)base.Clone();
            // The base Clone copies only the built-in column properties. Without this line, copies
            // of the column would lose EnableHidden.
            c.EnableHidden = EnableHidden;
            return c;
        }
    }
}
