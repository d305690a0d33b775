partial class SelectionForm
{
	/// <summary>
	/// Designer variable used to keep track of non-visual components.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	
	/// <summary>
	/// This method is required for Windows Forms designer support.
	/// Do not change the method contents inside the source code editor. The Forms designer might
	/// not be able to load this method if it was changed manually.
	/// </summary>
	private void InitializeComponent()
	{
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        this.PagesGrid = new TpvControls.MyDataGridView();
        this.cislo_sklad = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nazov = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.mj = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.plu_hlavn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cislo_cen = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.plu1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.plu2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.plu3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.plu4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.nase_cislo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.PagesGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // PagesGrid
        // 
        this.PagesGrid.AllowUserToAddRows = false;
        this.PagesGrid.AllowUserToDeleteRows = false;
        this.PagesGrid.AllowUserToResizeColumns = false;
        this.PagesGrid.AllowUserToResizeRows = false;
        this.PagesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.PagesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.PagesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.cislo_sklad,
        this.nazov,
        this.mj,
        this.plu_hlavn,
        this.cislo_cen,
        this.Column1,
        this.Column2,
        this.plu1,
        this.plu2,
        this.plu3,
        this.plu4,
        this.nase_cislo});
        this.PagesGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.PagesGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.PagesGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.PagesGrid.DefaultCellStyle = dataGridViewCellStyle1;
        this.PagesGrid.Location = new System.Drawing.Point(12, 12);
        this.PagesGrid.MultiSelect = false;
        this.PagesGrid.Name = "tab_vysledky";
        this.PagesGrid.ReadOnly = true;
        this.PagesGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.PagesGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
        this.PagesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.PagesGrid.Size = new System.Drawing.Size(946, 394);
        this.PagesGrid.TabIndex = 0;
        this.PagesGrid.UseAlternateRowsCellsStyle = true;
        this.PagesGrid.UseBorderSelectedCell = false;
        this.PagesGrid.UseBorderSelectedRow = true;
        this.PagesGrid.UseClearSelection = false;
        this.PagesGrid.UseCustomSelection = false;
        this.PagesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((sender, e) => {
            int riadok = tpv.ValueHelpers.SelectedRow(this.PagesGrid);
            if (riadok == -1)
                return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        });
        this.PagesGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler((sender, e) => {
            
        });
        // 
        // cislo_sklad
        // 
        this.cislo_sklad.HeaderText = "Št. skladu";
        this.cislo_sklad.Name = "cislo_sklad";
        this.cislo_sklad.ReadOnly = true;
        this.cislo_sklad.Visible = false;
        // 
        // nazov
        // 
        this.nazov.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.nazov.DataPropertyName = "nazov";
        this.nazov.HeaderText = "Názov";
        this.nazov.Name = "nazov";
        this.nazov.ReadOnly = true;
        // 
        // mj
        // 
        this.mj.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.mj.DataPropertyName = "mj";
        this.mj.HeaderText = "MJ";
        this.mj.Name = "mj";
        this.mj.ReadOnly = true;
        // 
        // plu_hlavn
        // 
        this.plu_hlavn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.plu_hlavn.DataPropertyName = "plu_hlavn";
        this.plu_hlavn.HeaderText = "PLÚ hlavné";
        this.plu_hlavn.Name = "plu_hlavn";
        this.plu_hlavn.ReadOnly = true;
        // 
        // cislo_cen
        // 
        this.cislo_cen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.cislo_cen.DataPropertyName = "cislo_cen";
        this.cislo_cen.HeaderText = "Cenník";
        this.cislo_cen.Name = "cislo_cen";
        this.cislo_cen.ReadOnly = true;
        // 
        // Column1
        // 
        this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Column1.DataPropertyName = "cena_s_dph";
        this.Column1.HeaderText = "Cena s DPH";
        this.Column1.Name = "Column1";
        this.Column1.ReadOnly = true;
        // 
        // Column2
        // 
        this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Column2.DataPropertyName = "cena_bez_dph";
        this.Column2.HeaderText = "Cena bez DPH";
        this.Column2.Name = "Column2";
        this.Column2.ReadOnly = true;
        // 
        // plu1
        // 
        this.plu1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.plu1.DataPropertyName = "plu1";
        this.plu1.HeaderText = "Pomcené PLU 1";
        this.plu1.Name = "plu1";
        this.plu1.ReadOnly = true;
        // 
        // plu2
        // 
        this.plu2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.plu2.DataPropertyName = "plu2";
        this.plu2.HeaderText = "Pomcené PLU 2";
        this.plu2.Name = "plu2";
        this.plu2.ReadOnly = true;
        // 
        // plu3
        // 
        this.plu3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.plu3.DataPropertyName = "plu3";
        this.plu3.HeaderText = "Pomcené PLU 3";
        this.plu3.Name = "plu3";
        this.plu3.ReadOnly = true;
        // 
        // plu4
        // 
        this.plu4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.plu4.DataPropertyName = "plu4";
        this.plu4.HeaderText = "Pomcené PLU 4";
        this.plu4.Name = "plu4";
        this.plu4.ReadOnly = true;
        // 
        // nase_cislo
        // 
        this.nase_cislo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.nase_cislo.DataPropertyName = "nase_cislo";
        this.nase_cislo.HeaderText = "Naše číslo";
        this.nase_cislo.Name = "nase_cislo";
        this.nase_cislo.ReadOnly = true;
        // 
        // SelectionForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(968, 418);
        this.Controls.Add(this.PagesGrid);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SelectionForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Výber zo skladu";
        this.Load += new System.EventHandler(this.SelectionForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.PagesGrid)).EndInit();
        this.ResumeLayout(false);

	}

    private void SelectionForm_Load(object sender, System.EventArgs e)
    {
        this.PagesGrid.AutoGenerateColumns = false;
        
        tpv.AdoSQLite q = new tpv.AdoSQLite();
        q.SetConnStringToSaveDb(false, false);
        q.SetQuery = "SELECT * FROM sklad ORDER BY nazov";
        this.PagesGrid.DataSource = q.ReturnDataTable();
        
        tpv.Pismo.ZmenaPisma(this);
    }
}
