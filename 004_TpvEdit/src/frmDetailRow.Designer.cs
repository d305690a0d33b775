using System;
using System.Collections.Generic;
using TpvControls;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using tpv;


namespace TpvEdit
{
    public class frmDetailRow:Form
    {
        private IContainer components;
        private MyDataGridView myDataGridView1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel PreviousRecord;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel NextRecord;
        private Button buttonOK;
        private DataGridViewTextBoxColumn Nazev;
        private DataGridViewTextBoxColumn Hodnota;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;

        DataGridViewRow dr;
        DataGridView dataGridView;
        int FirstIndex = -1;
        int rowIndex = -1;

        public frmDetailRow(DataGridViewRow row)
        {
            InitializeComponent();
            dr = row;
            dataGridView = row.DataGridView;
            rowIndex = row.Index;
            FirstIndex = dataGridView.FirstDisplayedScrollingRowIndex;
            FillGridRow(dr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.PreviousRecord = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.NextRecord = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hodnota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nazev,
            this.Hodnota,
            this.Column1, 
            this.Column2,
            this.Column3});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView1.DrawString = global::TpvEdit.Properties.Resources.DrawString;
            this.myDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.myDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(343, 287);
            this.myDataGridView1.TabIndex = 0;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = true;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = true;
            this.myDataGridView1.UseCustomSelection = true;
            this.myDataGridView1.UsePaintBackground = false;           
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PreviousRecord,
            this.toolStripStatusLabel2,
            this.NextRecord});
            this.statusStrip1.Location = new System.Drawing.Point(0, 265);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(343, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // PreviousRecord
            // 
            this.PreviousRecord.IsLink = true;
            this.PreviousRecord.Name = "PreviousRecord";
            this.PreviousRecord.Size = new System.Drawing.Size(78, 17);
            this.PreviousRecord.Text = "PŘEDCHOZÍ (←)";
            this.PreviousRecord.Click += new EventHandler(PreviousRecord_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel2.Text = "         ";
            // 
            // NextRecord
            // 
            this.NextRecord.IsLink = true;
            this.NextRecord.Name = "NextRecord";
            this.NextRecord.Size = new System.Drawing.Size(51, 17);
            this.NextRecord.Text = "DALŠÍ (→)";
            this.NextRecord.Click += new EventHandler(NextRecord_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonOK.Location = new System.Drawing.Point(234, 265);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(79, 22);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "Zavřít (esc)";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(buttonOK_Click);
            this.buttonOK.Visible = false;
            // 
            // Nazev
            // 
            this.Nazev.HeaderText = "Pole";
            this.Nazev.Name = "Nazev";
            this.Nazev.ReadOnly = true;
            // 
            // Hodnota
            // 
            this.Hodnota.HeaderText = "Hodnota";
            this.Hodnota.Name = "Hodnota";
            this.Hodnota.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            this.Column1.Width = 10;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Pole";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Hodnota";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // DetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(343, 287);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.myDataGridView1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "DetailForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detail Formáře";
            this.Load += new EventHandler(DetailForm_Load);
            this.KeyDown += new KeyEventHandler(DetailForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(DetailForm_KeyUp);           
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FillGridRow(DataGridViewRow dr)
        {
            bool isNew = (myDataGridView1.Rows.Count == 0);
            myDataGridView1.Rows.Clear();
            int count = dr.Cells.Count;
            int iterace = 0;
            bool prvni=true;
            if (count > 40)
            {
                Column1.Visible = true;
                Column2.Visible = true;
                Column3.Visible = true;
                this.MinimumSize = new Size(600, 300);
            }
            foreach (DataGridViewCell cell in dr.Cells)
            {
                if (count <= 40)
                {
                    prvni = true;
                }
                else if ((count > 40) && (iterace % 2) == 0)
                {
                    prvni = true;
                }
                else
                {
                    prvni = false;
                }

                Type typSloupce = cell.DataGridView.Columns[cell.ColumnIndex].GetType();
                if (typSloupce == typeof(DataGridViewTextBoxColumn) || typSloupce == typeof(MyDataGridViewTextBoxColumn)
                    || (typSloupce == typeof(DataGridViewCheckBoxColumn) && fce.IsBoolean(cell.FormattedValue.ToString())))
                {
                    iterace++;
                }

                if (cell.DataGridView.Columns[cell.ColumnIndex].GetType() == typeof(DataGridViewTextBoxColumn))
                {
                    if (prvni)
                    {
                        myDataGridView1.Rows.Add();
                        myDataGridView1[0, myDataGridView1.Rows.Count - 1].Value = cell.DataGridView.Columns[cell.ColumnIndex].HeaderText;
                        myDataGridView1[1, myDataGridView1.Rows.Count - 1].Value = cell.FormattedValue.ToString();
                    }
                    else
                    {
                        myDataGridView1[3, myDataGridView1.Rows.Count - 1].Value = cell.DataGridView.Columns[cell.ColumnIndex].HeaderText;
                        myDataGridView1[4, myDataGridView1.Rows.Count - 1].Value = cell.FormattedValue.ToString();
                    }
                }
                else if (cell.DataGridView.Columns[cell.ColumnIndex].GetType() == typeof(MyDataGridViewTextBoxColumn))
                {
                    if (prvni)
                    {
                        myDataGridView1.Rows.Add();
                        myDataGridView1[0, myDataGridView1.Rows.Count - 1].Value = cell.DataGridView.Columns[cell.ColumnIndex].HeaderText;
                        myDataGridView1[1, myDataGridView1.Rows.Count - 1].Value = cell.FormattedValue.ToString();
                    }
                    else
                    {
                        myDataGridView1[3, myDataGridView1.Rows.Count - 1].Value = cell.DataGridView.Columns[cell.ColumnIndex].HeaderText;
                        myDataGridView1[4, myDataGridView1.Rows.Count - 1].Value = cell.FormattedValue.ToString();
                    }
                }
                else if (cell.DataGridView.Columns[cell.ColumnIndex].GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    if (prvni)
                    {
                        string val = cell.FormattedValue.ToString();
                        if (fce.IsBoolean(val))  
                        {
                            myDataGridView1.Rows.Add();
                            myDataGridView1[0, myDataGridView1.Rows.Count - 1].Value = cell.DataGridView.Columns[cell.ColumnIndex].HeaderText == string.Empty ? cell.DataGridView.Columns[cell.ColumnIndex].ToolTipText : cell.DataGridView.Columns[cell.ColumnIndex].HeaderText;
                            myDataGridView1[1, myDataGridView1.Rows.Count - 1].Value = ((bool.Parse(val)) == true) ? "ano / zaškrtnuto" : "ne / nezaškrtnuto";
                        }
                    }
                    else
                    {
                        string val = cell.FormattedValue.ToString();
                        if (fce.IsBoolean(val))
                        {
                            myDataGridView1[3, myDataGridView1.Rows.Count - 1].Value = cell.DataGridView.Columns[cell.ColumnIndex].HeaderText == string.Empty ? cell.DataGridView.Columns[cell.ColumnIndex].ToolTipText : cell.DataGridView.Columns[cell.ColumnIndex].HeaderText;
                            myDataGridView1[4, myDataGridView1.Rows.Count - 1].Value = ((bool.Parse(val)) == true) ? "ano / zaškrtnuto" : "ne / nezaškrtnuto";
                        }
                    }                    
                }
                

            }
            fce.setColumnsWidth(myDataGridView1, false, 55, true, false);

            if (isNew)//pokud jde o nově otevřené okno
            {
                int count_heigth = 40;//počáteční hodnota - tj. okraje plné velikosti okna a zavírací tlačítko + vodorovná lišta        
                foreach (DataGridViewRow myrow in myDataGridView1.Rows)
                {
                    count_heigth += myrow.Height;
                }
                this.Height = count_heigth + 25;
            }            
            int maxHeight = Screen.PrimaryScreen.WorkingArea.Height;
            if (maxHeight < this.Height)
            {
                this.Height = maxHeight;
            }
            dataGridView.Rows[dr.Index].Selected = true;

            if (dr.Index == 0)
            {
                PreviousRecord.Enabled = false;
            }
            else
            {
                PreviousRecord.Enabled = true;
            }
            if (dr.Index == (dataGridView.Rows.Count - 1))
            {
                NextRecord.Enabled = false;
            }
            else
            {
                NextRecord.Enabled = true;
            }
        }

        private void PreviousRecord_Click(object sender, EventArgs e)
        {           
            int index = dr.Index;
            if (index == 0)
            {
                return;
            }
            dr = dataGridView.Rows[index - 1];
            try
            {
                dataGridView.FirstDisplayedScrollingRowIndex = FirstIndex - 1 - rowIndex + index;
            }
            catch
            { }
            FillGridRow(dr);
        }

        private void NextRecord_Click(object sender, EventArgs e)
        {
            int index = dr.Index;
            if (index == (dataGridView.Rows.Count - 1))
            {
                return;
            }
            dr = dataGridView.Rows[index + 1];
            try
            {
                dataGridView.FirstDisplayedScrollingRowIndex = FirstIndex + 1 - rowIndex + index;
            }
            catch
            { }
            FillGridRow(dr);
        }

        private void DetailForm_KeyDown(Object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Left)
            {
                if (PreviousRecord.Enabled == true)
                {
                    PreviousRecord_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                if (NextRecord.Enabled == true)
                {
                    NextRecord_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void DetailForm_Load(object sender, EventArgs e)
        {
            Pismo.ZmenaPisma(this);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DetailForm_KeyUp(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
