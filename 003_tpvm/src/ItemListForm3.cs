/*
 * Shows a list of ValueHolder items in a grid with five right-aligned numeric columns. The
 * constructor stores the list and InitializeComponent builds the columns, then the Load handler
 * fills one row per item in list order and styles cells. The lowest second value is bold green and
 * any positive fourth value bold red. Grid row i always matches list item i, which the styling
 * relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemListForm3 : tpv.frmBaseFiltered
{
    private System.ComponentModel.IContainer components;

    private DataGridViewTextBoxColumn columnFirst;

    private DataGridViewTextBoxColumn columnSecond;

    private DataGridViewTextBoxColumn columnCount;

    private DataGridViewTextBoxColumn columnThird;

    private DataGridViewTextBoxColumn columnFourth;

    private List<ValueHolder> items = new List<ValueHolder>();

    public ItemListForm3(List<ValueHolder> values)
    {
        InitializeComponent();
        // The caller's list is kept by reference, not copied, so the grid shows its contents as of
        // Load.
        items = values;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle firstStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle secondStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle countStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle thirdStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle fourthStyle = new DataGridViewCellStyle();
        columnFirst = new DataGridViewTextBoxColumn();
        columnSecond = new DataGridViewTextBoxColumn();
        columnCount = new DataGridViewTextBoxColumn();
        columnThird = new DataGridViewTextBoxColumn();
        columnFourth = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)dataGridView1).BeginInit();
        panel1.SuspendLayout();
        ((ISupportInitialize)dt).BeginInit();
        base.SuspendLayout();
        dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        DataGridViewColumnCollection gridColumns = dataGridView1.Columns;
        DataGridViewColumn[] newColumns = new DataGridViewColumn[]
        {
            columnFirst,
            columnSecond,
            columnCount,
            columnThird,
            columnFourth
        };
        gridColumns.AddRange(newColumns);
        rowStyle.SelectionBackColor = Color.Silver;
        rowStyle.SelectionForeColor = Color.Black;
        dataGridView1.RowsDefaultCellStyle = rowStyle;
        dataGridView1.Size = new Size(783, 414);
        dataGridView1.UseBorderSelectedCell = true;
        dataGridView1.UseClearSelection = true;
        dataGridView1.UseCustomSelection = true;
        dataGridView1.CellPainting += this.dataGridView1_CellPainting;
        mylblGradient3.Location = new Point(130, -24);
        mylblGradient3.Size = new Size(919, 27);
        panel1.Size = new Size(792, 423);
        columnFirst.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        columnFirst.DataPropertyName = StringResolver.ResolveString(-1194319845);
        firstStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        firstStyle.Format = StringResolver.ResolveString(-1194230072);
        columnFirst.DefaultCellStyle = firstStyle;
        columnFirst.HeaderText = StringResolver.ResolveString(-1194211791);
        columnFirst.Name = StringResolver.ResolveString(-1194198556);
        columnSecond.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        columnSecond.DataPropertyName = StringResolver.ResolveString(-1194178781);
        secondStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        secondStyle.Format = StringResolver.ResolveString(-1194230072);
        columnSecond.DefaultCellStyle = secondStyle;
        columnSecond.HeaderText = StringResolver.ResolveString(-1194178594);
        columnSecond.Name = StringResolver.ResolveString(-1194178581);
        columnCount.DataPropertyName = StringResolver.ResolveString(-1194178662);
        countStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        countStyle.Format = StringResolver.ResolveString(-1194243899);
        columnCount.DefaultCellStyle = countStyle;
        columnCount.HeaderText = StringResolver.ResolveString(-1194178668);
        columnCount.Name = StringResolver.ResolveString(-1194178639);
        columnCount.Width = 80;
        columnThird.DataPropertyName = StringResolver.ResolveString(-1194178649);
        thirdStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        thirdStyle.Format = StringResolver.ResolveString(-1194230072);
        columnThird.DefaultCellStyle = thirdStyle;
        columnThird.HeaderText = StringResolver.ResolveString(-1194178985);
        columnThird.Name = StringResolver.ResolveString(-1194178966);
        columnThird.Width = 120;
        columnFourth.DataPropertyName = StringResolver.ResolveString(-1194179042);
        fourthStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        fourthStyle.Format = StringResolver.ResolveString(-1194230072);
        columnFourth.DefaultCellStyle = fourthStyle;
        columnFourth.HeaderText = StringResolver.ResolveString(-1194179059);
        columnFourth.Name = StringResolver.ResolveString(-1194178874);
        columnFourth.Width = 150;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(792, 469);
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        this.MinimumSize = new Size(784, 433);
        base.Name = StringResolver.ResolveString(-1194178839);
        base.ShowIcon = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194178926);
        base.Load += OnFormLoad;
        ((ISupportInitialize)dataGridView1).EndInit();
        panel1.ResumeLayout(false);
        ((ISupportInitialize)dt).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // FillGrid must run before the styling loop below, because that loop indexes Rows[i],
        // which exist only after FillGrid adds them.
        VytvorSloupce(false, false);
        dataGridView1.AutoGenerateColumns = false;
        FillGrid();
        arrRect = new Rectangle[dataGridView1.Columns.Count];
        toolStripMenuItemOdstranit.Visible = false;
        toolStripMenuItemOtevrit.Visible = false;
        nazevModuluToolStripMenuItem.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194296198), StringResolver.ResolveString(-1194232187)) + StringResolver.ResolveString(-1194211997);
        DataGridViewCellStyle minimumStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle positiveStyle = new DataGridViewCellStyle();
        minimumStyle.ForeColor = Color.Green;
        minimumStyle.Font = new Font(dataGridView1.Font, FontStyle.Bold);
        positiveStyle.ForeColor = Color.Red;
        positiveStyle.Font = new Font(dataGridView1.Font, FontStyle.Bold);
        // Computed once, so every row tied at the minimum turns green; an empty list yields
        // double.MaxValue and the loop never runs.
        double minimum = GetMinimumSecondValue(items);
        for (int i = 0; i < items.Count; i++)
        {
            ValueHolder item = items[i];
            if (item.GetSecondValue() == minimum)
            {
                dataGridView1.Rows[i].Cells[columnSecond.Index].Style = minimumStyle;
            }
            if (item.GetFourthValue() > 0.0)
            {
                dataGridView1.Rows[i].Cells[columnFourth.Index].Style = positiveStyle;
            }
        }
    }

    protected override void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
    }

    /// <summary>
    /// Scans for the smallest second value from double.MaxValue down, e.g. 5, 2, 7 gives 2; an
    /// empty list returns double.MaxValue.
    /// </summary>
    private double GetMinimumSecondValue(List<ValueHolder> values)
    {
        double minimum = double.MaxValue;
        for (int i = 0; i < values.Count; i++)
        {
            ValueHolder item = values[i];
            if (item.GetSecondValue() < minimum)
            {
                minimum = item.GetSecondValue();
            }
        }
        return minimum;
    }

    private void FillGrid()
    {
        // The guard is needed because Rows.Add(int) rejects a count below one.
        if (items.Count > 0)
        {
            dataGridView1.Rows.Add(items.Count);
        }
        for (int i = 0; i < items.Count; i++)
        {
            // Cells are set by column Index, not position, so reordering columns in
            // InitializeComponent keeps values in the right columns.
            dataGridView1.Rows[i].Cells[columnFirst.Index].Value = items[i].GetFirstValue();
            dataGridView1.Rows[i].Cells[columnThird.Index].Value = items[i].GetThirdValue();
            dataGridView1.Rows[i].Cells[columnFourth.Index].Value = items[i].GetFourthValue();
            dataGridView1.Rows[i].Cells[columnCount.Index].Value = items[i].GetCount();
            dataGridView1.Rows[i].Cells[columnSecond.Index].Value = items[i].GetSecondValue();
        }
    }

    private DataTable CreateTable(List<ValueHolder> values)
    {
        DataTable table = new DataTable();
        // Builds five untyped columns; each row holds the whole ValueHolder in its first column
        // only.
        int columnTotal = 5;
        for (int i = 0; i < columnTotal; i++)
        {
            table.Columns.Add();
        }
        foreach (ValueHolder value in values)
        {
            DataRowCollection rows = table.Rows;
            object[] rowValues = new object[]
            {
                value
            };
            rows.Add(rowValues);
        }
        return table;
    }

    private DataTable CreateTableFromRows(List<string[]> rows)
    {
        DataTable table = new DataTable();
        // The width is the longest row, e.g. rows of lengths 2 and 4 give four columns, and
        // shorter rows leave their trailing cells unset.
        int columnTotal = 0;
        foreach (string[] row in rows)
        {
            if (row.Length > columnTotal)
            {
                columnTotal = row.Length;
            }
        }
        for (int i = 0; i < columnTotal; i++)
        {
            table.Columns.Add();
        }
        foreach (string[] row in rows)
        {
            table.Rows.Add(row);
        }
        return table;
    }
}
