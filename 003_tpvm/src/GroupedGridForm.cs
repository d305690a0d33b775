/*
 * Summarizes a source grid grouped by its POST1 column. Each run of consecutive rows with the same
 * POST1 becomes one string of POST1TEXT;IC; pairs, and identical strings are merged with a count.
 * The constructor stores the source grid, and the Load handler fills the form's own grid through
 * NactiHodnoty. NactiHodnoty relies on VratPocetPOST and UlozInfo to keep lstPost, the list of
 * distinct groups with their counts, then expands each group back into one row per pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#region GroupedGridForm
public sealed class GroupedGridForm : tpv.frmBaseFiltered
{
    #region Promenne

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridViewTextBoxColumn cPOSTB1;
    private System.Windows.Forms.DataGridViewTextBoxColumn cPOST1;
    private System.Windows.Forms.DataGridViewTextBoxColumn cIC;
    private System.Windows.Forms.DataGridViewTextBoxColumn cPOCET;
    /// <summary>
    /// Distinct group strings in first-seen order, each with how many POST1 groups produced it;
    /// added to and counted only by VratPocetPOST.
    /// </summary>
    List<ValueHolder3> lstPost = new List<ValueHolder3>();
    /// <summary>
    /// Source grid read during Load; it must have POST1, POST1TEXT and IC columns.
    /// </summary>
    DataGridView dgv;

    #endregion

    #region Konstruktor

    public GroupedGridForm(DataGridView sourceGrid)
    {
        InitializeComponent();
        // Load reads this grid, so it must still hold its rows when the form is shown.
        dgv = sourceGrid;
    }

    #endregion

    #region Metody

    #region Dispose

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region InitializeComponent

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        this.cPOSTB1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cPOST1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cPOCET = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.cPOSTB1,
        this.cPOST1,
        this.cIC,
        this.cPOCET});
        this.dataGridView1.UseAlternateRowsCellsStyle = false;
        // 
        // cPOSTB1
        // 
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cPOSTB1.DefaultCellStyle = dataGridViewCellStyle2;
        this.cPOSTB1.HeaderText = "Poř." + ((char)(10)).ToString() + "üst.";
        this.cPOSTB1.Name = "cPOSTB1";
        // 
        // cPOST1
        // 
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cPOST1.DefaultCellStyle = dataGridViewCellStyle3;
        this.cPOST1.HeaderText = "Poř.";
        this.cPOST1.Name = "cPOST1";
        // 
        // cIC
        // 
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cIC.DefaultCellStyle = dataGridViewCellStyle4;
        this.cIC.HeaderText = "IC";
        this.cIC.Name = "cIC";
        // 
        // cPOCET
        // 
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cPOCET.DefaultCellStyle = dataGridViewCellStyle5;
        this.cPOCET.HeaderText = "Počet záznamů";
        this.cPOCET.Name = "cPOCET";
        // 
        // frmSetIC
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(873, 500);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmSetIC";
        this.ShowIcon = false;
        this.Text = "Doplnění IČ svazků";
        this.Load += new System.EventHandler(this.frmSetIC_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    #region frmSetIC_Load

    void frmSetIC_Load(object sender, EventArgs e)
    {
        VytvorSloupce(false, false);
        dataGridView1.AutoGenerateColumns = false;
        tpv.ValueHelpers.DisableDataGridViewSorting(dataGridView1);
        NactiHodnoty();

        // Sized after the columns are created, so there is one rectangle per column.
        arrRect = new Rectangle[dataGridView1.Columns.Count];
        toolStripMenuItemOdstranit.Visible = false;
        toolStripMenuItemOtevrit.Visible = false;
        nazevModuluToolStripMenuItem.Text = tpv.Translate.LngM("Doplnění IČ svazků", "Doplnění IČ svazků") + ": ???????????????????????????????";

        tpv.Pismo.ZmenaPisma(this);
    }
    #endregion

    #region dataGridView1_CellPainting

    /// <summary>
    /// Empty override, so the base class's painting logic is not run for this grid.
    /// </summary>
    protected override void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
    }
    #endregion

    #region NactiHodnoty
    void NactiHodnoty()
    {
        if (dgv.Rows.Count == 0) return;
        string skupina = dgv["POST1", 0].FormattedValue.ToString();
        if (string.IsNullOrEmpty(skupina)) return;

        #region Předpokladem je že typsvazu je seřazen podle POST1

        string strHlavni = string.Empty;
        // Rows must be sorted by POST1, because only adjacent rows are joined: A,B,A gives two
        // separate A groups. The loop stops at the first row with an empty POST1.
        for (int i = 0; i < dgv.Rows.Count; i++)
        {
            string skupina2 = dgv["POST1", i].FormattedValue.ToString();
            if (skupina2 == string.Empty) break;
            if (skupina2 == skupina)
            {
                skupina = dgv["POST1", i].FormattedValue.ToString();
                strHlavni = strHlavni + dgv["POST1TEXT", i].FormattedValue.ToString() + ";" + dgv["IC", i].FormattedValue.ToString() + ";";
            }
            else
            {
                // POST1 changed, so the finished group is counted before a new string starts from
                // this row.
                VratPocetPOST(strHlavni);
                skupina = dgv["POST1", i].FormattedValue.ToString();
                strHlavni = dgv["POST1TEXT", i].FormattedValue.ToString() + ";" + dgv["IC", i].FormattedValue.ToString() + ";";
            }
        }
        // Counts the last group, which no change of POST1 triggers.
        VratPocetPOST(strHlavni);

        for (int i = 0; i < lstPost.Count; i++)
        {
            string[] arr;
            string h3 = lstPost[i].GetText();
            arr = h3.Split(';');
            // The trailing ';' leaves an empty last element, so arr.Length is odd and j stops at
            // the last text/IC pair. Example: POST1 A,A,B,C,C where A and C both hold x;1 and y;2
            // and B holds x;1 gives x;1;y;2; with count 2 and x;1; with count 1. These show as
            // rows (1,x,1,2), (1,y,2,2) and (2,x,1,1).
            for (int j = 0; j < arr.Length - 1; j += 2)
            {
                dataGridView1.Rows.Add();
                dataGridView1[0, dataGridView1.Rows.Count - 1].Value = i + 1;
                dataGridView1[1, dataGridView1.Rows.Count - 1].Value = arr[j];
                dataGridView1[2, dataGridView1.Rows.Count - 1].Value = arr[j + 1];
                dataGridView1[3, dataGridView1.Rows.Count - 1].Value = lstPost[i].GetNumber();

                #region Nastavim barvu po skupinách
                // Shades every other distinct group, so all rows of one group share a colour.
                if (i % 2 == 0)
                {
                    dataGridView1[0, dataGridView1.Rows.Count - 1].Style.BackColor = System.Drawing.Color.Gainsboro;
                    dataGridView1[1, dataGridView1.Rows.Count - 1].Style.BackColor = System.Drawing.Color.Gainsboro;
                    dataGridView1[2, dataGridView1.Rows.Count - 1].Style.BackColor = System.Drawing.Color.Gainsboro;
                    dataGridView1[3, dataGridView1.Rows.Count - 1].Style.BackColor = System.Drawing.Color.Gainsboro;
                }
                #endregion
            }
        }
        #endregion

        tpv.ValueHelpers.setColumnsWidth(dataGridView1, false, 55, true, false);
    }
    #endregion

    #region VratPocetPOST
    void VratPocetPOST(string pole)
    {
        // An empty string means no row was collected, so nothing is counted.
        if (pole == string.Empty) return;
        // Identical text/IC sequences count as the same group: a match only increments its count.
        int ind = UlozInfo(pole);
        if (ind == -1)
        {
            ValueHolder3 p2 = new ValueHolder3();
            p2.SetText(pole);
            p2.SetNumber(1);
            lstPost.Add(p2);
        }
        else
        {
            ValueHolder3 p3 = lstPost[ind];
            p3.SetNumber(p3.GetNumber() + 1);
        }
    }
    #endregion

    #region UlozInfo
    int UlozInfo(string arr)
    {
        // Linear search by exact string equality; returns the first matching index, or -1 when
        // there is none.
        int ind = -1;
        for (int i = 0; i < lstPost.Count; i++)
        {
            if (lstPost[i].GetText() == arr)
            {
                ind = i;
                break;
            }
        }
        return ind;
    }
    #endregion

    #endregion
}

#endregion
