namespace TpvEdit
{
  partial class frmKalk_PopisVypoctu
  {
    private System.ComponentModel.IContainer components = null;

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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalk_PopisVypoctu));
      this.dgvVypocty = new TpvControls.MyDataGridView();
      this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ColNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ColPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ColPopisOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ColInPumpMenu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.ColInPumpMenuOLD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.ColDisplayForUser = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.ColInCalcMenu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.ColInCalcMenuOLD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.btbStorno = new TpvControls.MyButton();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.btnOK = new TpvControls.MyButton();
      this.lblTitle = new TpvControls.MylblGradient();
      ((System.ComponentModel.ISupportInitialize)(this.dgvVypocty)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // dgvVypocty
      // 
      this.dgvVypocty.AllowUserToAddRows = false;
      this.dgvVypocty.AllowUserToDeleteRows = false;
      this.dgvVypocty.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
      this.dgvVypocty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvVypocty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvVypocty.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgvVypocty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvVypocty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColID,
            this.ColNazev,
            this.ColPopis,
            this.ColPopisOLD,
            this.ColInPumpMenu,
            this.ColInPumpMenuOLD,
            this.ColDisplayForUser,
            this.ColInCalcMenu,
            this.ColInCalcMenuOLD});
      this.dgvVypocty.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
      this.dgvVypocty.CustomSelectionBackColor = System.Drawing.Color.Silver;
      this.dgvVypocty.CustomSelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvVypocty.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvVypocty.DrawString = "";
      this.dgvVypocty.Location = new System.Drawing.Point(0, 52);
      this.dgvVypocty.MultiSelect = false;
      this.dgvVypocty.Name = "dgvVypocty";
      this.dgvVypocty.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvVypocty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvVypocty.Size = new System.Drawing.Size(530, 508);
      this.dgvVypocty.TabIndex = 0;
      this.dgvVypocty.UseAlternateRowsCellsStyle = true;
      this.dgvVypocty.UseBorderSelectedCell = false;
      this.dgvVypocty.UseBorderSelectedRow = true;
      this.dgvVypocty.UseClearSelection = false;
      this.dgvVypocty.UseCustomSelection = false;
      this.dgvVypocty.UsePaintBackground = false;
      // 
      // ColID
      // 
      this.ColID.DataPropertyName = "ID";
      this.ColID.HeaderText = "ID";
      this.ColID.Name = "ColID";
      this.ColID.ReadOnly = true;
      this.ColID.Visible = false;
      // 
      // ColNazev
      // 
      this.ColNazev.DataPropertyName = "nazev";
      this.ColNazev.HeaderText = "Název";
      this.ColNazev.Name = "ColNazev";
      this.ColNazev.ReadOnly = true;
      // 
      // ColPopis
      // 
      this.ColPopis.DataPropertyName = "popis";
      this.ColPopis.HeaderText = "Popis";
      this.ColPopis.Name = "ColPopis";
      // 
      // ColPopisOLD
      // 
      this.ColPopisOLD.DataPropertyName = "popisOLD";
      this.ColPopisOLD.HeaderText = "PopisOLD";
      this.ColPopisOLD.Name = "ColPopisOLD";
      this.ColPopisOLD.ReadOnly = true;
      this.ColPopisOLD.Visible = false;
      // 
      // ColInPumpMenu
      // 
      this.ColInPumpMenu.DataPropertyName = "ZobrzPlnitPomocniUzivatel";
      this.ColInPumpMenu.HeaderText = "Zobrazit uživateli";
      this.ColInPumpMenu.Name = "ColInPumpMenu";
      // 
      // ColInPumpMenuOLD
      // 
      this.ColInPumpMenuOLD.DataPropertyName = "ZobrzPlnitPomocniUzivatelOLD";
      this.ColInPumpMenuOLD.HeaderText = "Zobrazit uživateli OLD";
      this.ColInPumpMenuOLD.Name = "ColInPumpMenuOLD";
      this.ColInPumpMenuOLD.ReadOnly = true;
      this.ColInPumpMenuOLD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.ColInPumpMenuOLD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.ColInPumpMenuOLD.Visible = false;
      // 
      // ColDisplayForUser
      // 
      this.ColDisplayForUser.DataPropertyName = "ZobrazitUzivateli";
      this.ColDisplayForUser.HeaderText = "Zobrazit";
      this.ColDisplayForUser.Name = "ColDisplayForUser";
      this.ColDisplayForUser.ReadOnly = true;
      this.ColDisplayForUser.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.ColDisplayForUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.ColDisplayForUser.Visible = false;
      // 
      // ColInCalcMenu
      // 
      this.ColInCalcMenu.DataPropertyName = "ZobrzPlnitPomocniMistokalkulace";
      this.ColInCalcMenu.HeaderText = "Zobrazit v místě kalkulace";
      this.ColInCalcMenu.Name = "ColInCalcMenu";
      // 
      // ColInCalcMenuOLD
      // 
      this.ColInCalcMenuOLD.DataPropertyName = "ZobrzPlnitPomocniMistokalkulaceOLD";
      this.ColInCalcMenuOLD.HeaderText = "Zobrazit v místě kalkulace OLD";
      this.ColInCalcMenuOLD.Name = "ColInCalcMenuOLD";
      this.ColInCalcMenuOLD.ReadOnly = true;
      this.ColInCalcMenuOLD.Visible = false;
      // 
      // btbStorno
      // 
      this.btbStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btbStorno.BackColor = System.Drawing.Color.Gainsboro;
      this.btbStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btbStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btbStorno.ImageIndex = 1;
      this.btbStorno.ImageList = this.imageList1;
      this.btbStorno.Location = new System.Drawing.Point(429, 566);
      this.btbStorno.Name = "btbStorno";
      this.btbStorno.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
            | TpvControls.Corners.BottomLeft)
            | TpvControls.Corners.BottomRight)));
      this.btbStorno.Size = new System.Drawing.Size(101, 23);
      this.btbStorno.TabIndex = 20;
      this.btbStorno.Text = "Storno";
      this.btbStorno.Click += new System.EventHandler(this.btbStorno_Click);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "ok");
      this.imageList1.Images.SetKeyName(1, "storno");
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
      this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOK.ImageIndex = 0;
      this.btnOK.ImageList = this.imageList1;
      this.btnOK.Location = new System.Drawing.Point(322, 566);
      this.btnOK.Name = "btnOK";
      this.btnOK.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
            | TpvControls.Corners.BottomLeft)
            | TpvControls.Corners.BottomRight)));
      this.btnOK.Size = new System.Drawing.Size(101, 23);
      this.btnOK.TabIndex = 19;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // lblTitle
      // 
      this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
      this.lblTitle.Barva2 = System.Drawing.Color.Black;
      this.lblTitle.BarvaPera = System.Drawing.Color.Black;
      this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTitle.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblTitle.ForeColor = System.Drawing.Color.White;
      this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitle.Location = new System.Drawing.Point(0, 0);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(530, 49);
      this.lblTitle.TabIndex = 21;
      this.lblTitle.Text = "Popis výpočtů";
      this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // frmKalk_PopisVypoctu
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btbStorno;
      this.ClientSize = new System.Drawing.Size(530, 592);
      this.Controls.Add(this.btbStorno);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.lblTitle);
      this.Controls.Add(this.dgvVypocty);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(546, 631);
      this.Name = "frmKalk_PopisVypoctu";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "Popis výpočtů";
      this.Load += new System.EventHandler(this.frmKalk_PopisVypoctu_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgvVypocty)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      this.ResumeLayout(false);
    }

    private TpvControls.MyDataGridView dgvVypocty;
    private TpvControls.MyButton btbStorno;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private TpvControls.MyButton btnOK;
    private TpvControls.MylblGradient lblTitle;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColNazev;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColPopis;
    private System.Windows.Forms.DataGridViewTextBoxColumn ColPopisOLD;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ColInPumpMenu;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ColInPumpMenuOLD;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ColDisplayForUser;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ColInCalcMenu;
    private System.Windows.Forms.DataGridViewCheckBoxColumn ColInCalcMenuOLD;
  }
}
