partial class RecordListForm
{
	/// <summary>
	/// This method is required for Windows Forms designer support.
	/// Do not change the method contents inside the source code editor. The Forms designer might
	/// not be able to load this method if it was changed manually.
	/// </summary>
	private void InitializeComponent()
	{
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        this.RecordGrid = new TpvControls.MyDataGridView();
        this.cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.mnozstvo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.jednotka_ako = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cena_nakup_bez_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cena_nakup_s_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cena_bez_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cena_s_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hodnota_nak_bez_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.hodnota_nak_s_dph = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // RecordGrid
        // 
        this.RecordGrid.AllowUserToAddRows = false;
        this.RecordGrid.AllowUserToDeleteRows = false;
        this.RecordGrid.AllowUserToResizeColumns = false;
        this.RecordGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.RecordGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.RecordGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.RecordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.RecordGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.cislo,
        this.Column1,
        this.mnozstvo,
        this.jednotka_ako,
        this.cena_nakup_bez_dph,
        this.cena_nakup_s_dph,
        this.cena_bez_dph,
        this.cena_s_dph,
        this.hodnota_nak_bez_dph,
        this.hodnota_nak_s_dph});
        this.RecordGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.RecordGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.RecordGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.RecordGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.RecordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.RecordGrid.DrawString = "";
        this.RecordGrid.Location = new System.Drawing.Point(0, 0);
        this.RecordGrid.MultiSelect = false;
        this.RecordGrid.Name = "tab_vysledky";
        this.RecordGrid.ReadOnly = true;
        this.RecordGrid.RowHeadersVisible = false;
        this.RecordGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.RecordGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.RecordGrid.Size = new System.Drawing.Size(482, 240);
        this.RecordGrid.TabIndex = 6;
        this.RecordGrid.UseAlternateRowsCellsStyle = true;
        this.RecordGrid.UseBorderSelectedCell = false;
        this.RecordGrid.UseBorderSelectedRow = true;
        this.RecordGrid.UseClearSelection = false;
        this.RecordGrid.UseCustomSelection = false;
        this.RecordGrid.UsePaintBackground = false;
        this.RecordGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((a, k) => {
            if (k.RowIndex < 0) {
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        });
        // 
        // cislo
        // 
        this.cislo.DataPropertyName = "cislo";
        this.cislo.HeaderText = "Č. skladu";
        this.cislo.Name = "cislo";
        this.cislo.ReadOnly = true;
        this.cislo.Visible = false;
        // 
        // Column1
        // 
        this.Column1.DataPropertyName = "mnozstvo_na_sklade";
        this.Column1.HeaderText = "Množstvo na sklade";
        this.Column1.Name = "Column1";
        this.Column1.ReadOnly = true;
        // 
        // mnozstvo
        // 
        this.mnozstvo.DataPropertyName = "mnozstvo";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.mnozstvo.DefaultCellStyle = dataGridViewCellStyle3;
        this.mnozstvo.HeaderText = "Množstvo";
        this.mnozstvo.Name = "mnozstvo";
        this.mnozstvo.ReadOnly = true;
        // 
        // jednotka_ako
        // 
        this.jednotka_ako.DataPropertyName = "jednotka_ako";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.jednotka_ako.DefaultCellStyle = dataGridViewCellStyle4;
        this.jednotka_ako.HeaderText = "Jednotka ako";
        this.jednotka_ako.Name = "jednotka_ako";
        this.jednotka_ako.ReadOnly = true;
        // 
        // cena_nakup_bez_dph
        // 
        this.cena_nakup_bez_dph.DataPropertyName = "cena_nakup_bez_dph";
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cena_nakup_bez_dph.DefaultCellStyle = dataGridViewCellStyle5;
        this.cena_nakup_bez_dph.HeaderText = "C. nák. bez DPH";
        this.cena_nakup_bez_dph.Name = "cena_nakup_bez_dph";
        this.cena_nakup_bez_dph.ReadOnly = true;
        // 
        // cena_nakup_s_dph
        // 
        this.cena_nakup_s_dph.DataPropertyName = "cena_nakup_s_dph";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cena_nakup_s_dph.DefaultCellStyle = dataGridViewCellStyle6;
        this.cena_nakup_s_dph.HeaderText = "C. nák. s DPH";
        this.cena_nakup_s_dph.Name = "cena_nakup_s_dph";
        this.cena_nakup_s_dph.ReadOnly = true;
        // 
        // cena_bez_dph
        // 
        this.cena_bez_dph.DataPropertyName = "cena_bez_dph";
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cena_bez_dph.DefaultCellStyle = dataGridViewCellStyle7;
        this.cena_bez_dph.HeaderText = "Cena bez DPH";
        this.cena_bez_dph.Name = "cena_bez_dph";
        this.cena_bez_dph.ReadOnly = true;
        // 
        // cena_s_dph
        // 
        this.cena_s_dph.DataPropertyName = "cena_s_dph";
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cena_s_dph.DefaultCellStyle = dataGridViewCellStyle8;
        this.cena_s_dph.HeaderText = "Cena s DPH";
        this.cena_s_dph.Name = "cena_s_dph";
        this.cena_s_dph.ReadOnly = true;
        // 
        // hodnota_nak_bez_dph
        // 
        this.hodnota_nak_bez_dph.DataPropertyName = "hodnota_nak_bez_dph";
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.hodnota_nak_bez_dph.DefaultCellStyle = dataGridViewCellStyle9;
        this.hodnota_nak_bez_dph.HeaderText = "H. nák. bez DPH";
        this.hodnota_nak_bez_dph.Name = "hodnota_nak_bez_dph";
        this.hodnota_nak_bez_dph.ReadOnly = true;
        // 
        // hodnota_nak_s_dph
        // 
        this.hodnota_nak_s_dph.DataPropertyName = "hodnota_nak_s_dph";
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.hodnota_nak_s_dph.DefaultCellStyle = dataGridViewCellStyle10;
        this.hodnota_nak_s_dph.HeaderText = "H. nák. s DPH";
        this.hodnota_nak_s_dph.Name = "hodnota_nak_s_dph";
        this.hodnota_nak_s_dph.ReadOnly = true;
        // 
        // RecordListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(482, 240);
        this.Controls.Add(this.RecordGrid);
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(498, 279);
        this.Name = "RecordListForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Dvojklikom vyber položku";
        this.Load += new System.EventHandler(this.Form_Load);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler((a, k) => {
            if (k.KeyCode == System.Windows.Forms.Keys.Escape) {
                this.Close();
            }
        });
        ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).EndInit();
        this.ResumeLayout(false);

	}
}
