namespace TpvEdit {
  using System;
  using System.Windows.Forms;
  
  
  public class frmDratorezNorm : frmBaseEdit {
    
    private System.ComponentModel.IContainer components;
    
    private TpvControls.MyDataGridView grdData;
    
    private TpvControls.MyComboBox lkDl;
    
    private System.Windows.Forms.Label label1;
    
    private TpvControls.MylblGradient MylblGradient2;
    
    private System.Windows.Forms.ImageList ImageList;
    
    private TpvControls.MyButton btnClose;
    
    private TpvControls.MyButton btnSave;
    
    private TpvControls.MyComboBox lkLok;
    
    private System.Windows.Forms.Label label2;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn ID_Dratovani;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn Jmeno_lokace;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn Jmeno_zarizeni;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn Popis;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn Merna_jednotka;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn Norma;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn NormaText;
    
    private System.Windows.Forms.DataGridViewTextBoxColumn Edited;
    
    private bool Edited1;
    
    private bool MainFormLoaded = true;
    
    private string Old_Value = string.Empty;
    
    private TpvControls.MyComboBox lkVar;
    
    private System.Windows.Forms.Label label3;
    
    private TpvControls.MyButton btnImport;
    
    public frmDratorezNorm() {
      InitializeComponent();
    }
    
    protected override void Dispose(bool disposing) {
      if ((disposing && (components != null))) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDratorezNorm));
      this.grdData = new TpvControls.MyDataGridView();
      this.ID_Dratovani = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Jmeno_lokace = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Jmeno_zarizeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Popis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Merna_jednotka = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Norma = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NormaText = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Edited = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.lkDl = new TpvControls.MyComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.MylblGradient2 = new TpvControls.MylblGradient();
      this.ImageList = new System.Windows.Forms.ImageList(this.components);
      this.btnClose = new TpvControls.MyButton();
      this.btnSave = new TpvControls.MyButton();
      this.lkLok = new TpvControls.MyComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.lkVar = new TpvControls.MyComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.btnImport = new TpvControls.MyButton();
      ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
      this.SuspendLayout();
      // 
      // grdData
      // 
      this.grdData.AllowUserToAddRows = false;
      this.grdData.AllowUserToDeleteRows = false;
      this.grdData.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
      this.grdData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.grdData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                  | System.Windows.Forms.AnchorStyles.Left) 
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grdData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grdData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_Dratovani,
            this.Jmeno_lokace,
            this.Jmeno_zarizeni,
            this.Popis,
            this.Merna_jednotka,
            this.Norma,
            this.NormaText,
            this.Edited});
      this.grdData.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
      this.grdData.CustomSelectionBackColor = System.Drawing.Color.Silver;
      this.grdData.CustomSelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
      this.grdData.DrawString = "V seznamu naleznete všechny položky, které měly být podle dle nastaveného datumu " +
          "vydratovány. Jako filtr lze nastavit i Typ lokace.";
      this.grdData.Location = new System.Drawing.Point(12, 125);
      this.grdData.MultiSelect = false;
      this.grdData.Name = "grdData";
      this.grdData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.grdData.Size = new System.Drawing.Size(777, 366);
      this.grdData.TabIndex = 2;
      this.grdData.UseAlternateRowsCellsStyle = true;
      this.grdData.UseBorderSelectedCell = false;
      this.grdData.UseBorderSelectedRow = true;
      this.grdData.UseClearSelection = false;
      this.grdData.UseCustomSelection = false;
      this.grdData.UsePaintBackground = false;
      this.grdData.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.grdData_CellBeginEdit);
      this.grdData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler((object sender, DataGridViewCellEventArgs e)  => {
        string esVal = this.grdData[this.Norma.Name, e.RowIndex].FormattedValue.ToString();
        if (fce.IsDouble2(this.Old_Value, 0) != fce.IsDouble2(esVal, 0))
        {
          this.Edited1 = true;
          this.grdData[this.Edited.Name, e.RowIndex].Value = "Y";
          this.btnSave.Visible = true;
        }
      });
      this.grdData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdData_CellValidating);

      // 
      // ID_Dratovani
      // 
      this.ID_Dratovani.DataPropertyName = "ID_Dratovani";
      this.ID_Dratovani.HeaderText = "ID_Dratovani";
      this.ID_Dratovani.Name = "ID_Dratovani";
      this.ID_Dratovani.ReadOnly = true;
      this.ID_Dratovani.Visible = false;
      // 
      // Jmeno_lokace
      // 
      this.Jmeno_lokace.DataPropertyName = "Jmeno_lokace";
      this.Jmeno_lokace.HeaderText = "Lokace";
      this.Jmeno_lokace.Name = "Jmeno_lokace";
      this.Jmeno_lokace.ReadOnly = true;
      // 
      // Jmeno_zarizeni
      // 
      this.Jmeno_zarizeni.DataPropertyName = "Jmeno_zarizeni";
      this.Jmeno_zarizeni.HeaderText = "Zařízení";
      this.Jmeno_zarizeni.Name = "Jmeno_zarizeni";
      this.Jmeno_zarizeni.ReadOnly = true;
      // 
      // Popis
      // 
      this.Popis.DataPropertyName = "Popis";
      this.Popis.HeaderText = "Popis";
      this.Popis.Name = "Popis";
      this.Popis.ReadOnly = true;
      // 
      // Merna_jednotka
      // 
      this.Merna_jednotka.DataPropertyName = "Merna_jednotka";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Merna_jednotka.DefaultCellStyle = dataGridViewCellStyle3;
      this.Merna_jednotka.HeaderText = "Jedn.";
      this.Merna_jednotka.Name = "Merna_jednotka";
      this.Merna_jednotka.ReadOnly = true;
      // 
      // Norma
      // 
      this.Norma.DataPropertyName = "NormaValue";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Format = "n2";
      dataGridViewCellStyle4.NullValue = null;
      this.Norma.DefaultCellStyle = dataGridViewCellStyle4;
      this.Norma.HeaderText = "Norma";
      this.Norma.Name = "Norma";
      // 
      // NormaText
      // 
      this.NormaText.DataPropertyName = "Norma";
      this.NormaText.HeaderText = "NormaText";
      this.NormaText.Name = "NormaText";
      this.NormaText.ReadOnly = true;
      this.NormaText.Visible = false;
      // 
      // Edited
      // 
      this.Edited.HeaderText = "Edited";
      this.Edited.Name = "Edited";
      this.Edited.ReadOnly = true;
      this.Edited.Visible = false;
      // 
      // lkDl
      // 
      this.lkDl.BorderColor = System.Drawing.Color.Black;
      this.lkDl.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.lkDl.CrossDisabled = false;
      this.lkDl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.lkDl.FormattingEnabled = true;
      this.lkDl.Location = new System.Drawing.Point(14, 98);
      this.lkDl.Name = "lkDl";
      this.lkDl.Size = new System.Drawing.Size(141, 21);
      this.lkDl.TabIndex = 3;
      this.lkDl.SelectedIndexChanged += new System.EventHandler(this.lkLok_SelectedIndexChanged);
      this.lkDl.MouseDown += new MouseEventHandler(this.myCombo_MouseDown);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 82);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(47, 13);
      this.label1.TabIndex = 4;
      this.label1.Text = "Lokace: ";
      // 
      // MylblGradient2
      // 
      this.MylblGradient2.Barva1 = System.Drawing.Color.DimGray;
      this.MylblGradient2.Barva2 = System.Drawing.Color.Black;
      this.MylblGradient2.BarvaPera = System.Drawing.Color.Black;
      this.MylblGradient2.Dock = System.Windows.Forms.DockStyle.Top;
      this.MylblGradient2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.MylblGradient2.ForeColor = System.Drawing.Color.White;
      this.MylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.MylblGradient2.Location = new System.Drawing.Point(0, 24);
      this.MylblGradient2.Name = "MylblGradient2";
      this.MylblGradient2.Size = new System.Drawing.Size(801, 49);
      this.MylblGradient2.TabIndex = 13;
      this.MylblGradient2.Text = "Normy dratování";
      this.MylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // ImageList
      // 
      this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
      this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
      this.ImageList.Images.SetKeyName(0, "");
      this.ImageList.Images.SetKeyName(1, "Ok");
      this.ImageList.Images.SetKeyName(2, "");
      this.ImageList.Images.SetKeyName(3, "FI16-X26-01R (25B)");
      this.ImageList.Images.SetKeyName(4, "");
      this.ImageList.Images.SetKeyName(5, "");
      this.ImageList.Images.SetKeyName(6, "");
      this.ImageList.Images.SetKeyName(7, "");
      this.ImageList.Images.SetKeyName(8, "Save");
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnClose.ImageIndex = 1;
      this.btnClose.ImageList = this.ImageList;
      this.btnClose.Location = new System.Drawing.Point(636, 37);
      this.btnClose.Name = "btnClose";
      this.btnClose.RoundCorners = TpvControls.Corners.BottomLeft
      | TpvControls.Corners.BottomRight
      | TpvControls.Corners.TopLeft
      | TpvControls.Corners.TopRight;
      this.btnClose.Size = new System.Drawing.Size(153, 23);
      this.btnClose.TabIndex = 15;
      this.btnClose.Text = "Zavřít";
      this.btnClose.Click += new System.EventHandler((object sender, EventArgs e)  => {
        this.Close();
      });

      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.ImageIndex = 8;
      this.btnSave.ImageList = this.ImageList;
      this.btnSave.Location = new System.Drawing.Point(636, 76);
      this.btnSave.Name = "btnSave";
      this.btnSave.RoundCorners = TpvControls.Corners.BottomLeft
      | TpvControls.Corners.BottomRight
      | TpvControls.Corners.TopLeft
      | TpvControls.Corners.TopRight;
      this.btnSave.Size = new System.Drawing.Size(153, 23);
      this.btnSave.TabIndex = 16;
      this.btnSave.Text = "Uložit změny";
      this.btnSave.Visible = false;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // lkLok
      // 
      this.lkLok.BorderColor = System.Drawing.Color.Black;
      this.lkLok.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.lkLok.CrossDisabled = false;
      this.lkLok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.lkLok.FormattingEnabled = true;
      this.lkLok.Location = new System.Drawing.Point(213, 98);
      this.lkLok.Name = "lkLok";
      this.lkLok.Size = new System.Drawing.Size(141, 21);
      this.lkLok.TabIndex = 4;
      this.lkLok.SelectedIndexChanged += new System.EventHandler(this.lkFilter_SelectedIndexChanged);
      this.lkLok.MouseDown += new MouseEventHandler(this.myCombo_MouseDown);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(210, 82);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(30, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Zóna:";
      // 
      // lkVar
      // 
      this.lkVar.BorderColor = System.Drawing.Color.Black;
      this.lkVar.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.lkVar.CrossDisabled = false;
      this.lkVar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.lkVar.FormattingEnabled = true;
      this.lkVar.Location = new System.Drawing.Point(412, 98);
      this.lkVar.Name = "lkVar";
      this.lkVar.Size = new System.Drawing.Size(141, 21);
      this.lkVar.TabIndex = 5;
      this.lkVar.SelectedIndexChanged += new System.EventHandler(this.lkFilter_SelectedIndexChanged);
      this.lkVar.MouseDown += new MouseEventHandler(this.myCombo_MouseDown);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(409, 82);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(69, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "Varianta NV:";
      // 
      // btnImport
      // 
      this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnImport.BackColor = System.Drawing.Color.Gainsboro;
      this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnImport.ImageIndex = 3;
      this.btnImport.ImageList = this.ImageList;
      this.btnImport.Location = new System.Drawing.Point(636, 98);
      this.btnImport.Name = "btnImport";
      this.btnImport.RoundCorners = TpvControls.Corners.BottomLeft
      | TpvControls.Corners.BottomRight
      | TpvControls.Corners.TopLeft
      | TpvControls.Corners.TopRight;
      this.btnImport.Size = new System.Drawing.Size(153, 23);
      this.btnImport.TabIndex = 16;
      this.btnImport.Text = "Importovat normy";
      this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
      // 
      // frmDratorezNorm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(801, 503);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnImport);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.MylblGradient2);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lkVar);
      this.Controls.Add(this.lkLok);
      this.Controls.Add(this.lkDl);
      this.Controls.Add(this.grdData);
      this.MinimumSize = new System.Drawing.Size(745, 520);
      this.Name = "frmDratorezNorm";
      this.Text = "Normy dratování";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((object sender, FormClosingEventArgs e)  => {
        this.grdData.EndEdit();
        if (this.Edited1 == true)
        {
          if (System.Windows.Forms.MessageBox.Show("Neuložené změny. Chcete uložit?", "Otázka ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
          {
            this.btnSave_Click(null, null);
          }
          this.Edited1 = false;
        }
      });
      this.Load += new System.EventHandler((object sender, EventArgs e)  => {
        this.toolStripMenuItemEditace.Visible = false;
        ((System.Windows.Forms.DataGridView)this.grdData).AutoGenerateColumns = false;
        tpv.AdoSQLite sqla = new tpv.AdoSQLite();
        sqla.SetQuery = "SELECT lkt_id, " +
"       lkt_name " +
"  FROM ciselnik_lok_typ " +
" ORDER BY lkt_name;";
        this.lkDl.DataSource = sqla.ReturnDataTable();
        this.lkDl.DisplayMember = "lkt_name";
        this.lkDl.ValueMember = "lkt_id";
        this.lkDl.SelectedIndex = 0;
        this.MainFormLoaded = false;
        this.lkLok_SelectedIndexChanged(null, null);
      });
      this.Controls.SetChildIndex(this.grdData, 0);
      this.Controls.SetChildIndex(this.lkDl, 0);
      this.Controls.SetChildIndex(this.lkLok, 0);
      this.Controls.SetChildIndex(this.lkVar, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.label2, 0);
      this.Controls.SetChildIndex(this.label3, 0);
      this.Controls.SetChildIndex(this.MylblGradient2, 0);
      this.Controls.SetChildIndex(this.btnSave, 0);
      this.Controls.SetChildIndex(this.btnImport, 0);
      this.Controls.SetChildIndex(this.btnClose, 0);
      ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
    
    public void Bazove() {
      this.id_Typ = this.id_Typ;
      this.toolStripMenuItemEditace.Visible = false;
      this.toolStripSeparatorEditace.Visible = false;
      this.toolStripMenuItemNasobit.Visible = false;
      this.toolStripMenuItemOdstranitVse.Visible = true;
    }
    
    private void LoadData() {
      tpv.AdoSQLite sqlSaveDataTree = new tpv.AdoSQLite();
      string S_SQL = "SELECT DATA.norm_id AS id_dratovani," +
                     "      DAT_LOKACE.lok_name AS jmeno_lokace," +
                     "      DAT_lOKACE.id_loc AS id_lokace," +
                     "      DAT_ZAR.loca_name AS jmeno_zarizeni," +
                     "      DATA.loca_id AS id_zarizeni," +
                     "      ciselnik_merne_jednotky.mj_nazev AS merna_jednotka," +
                     "      DATA.norm_text AS norma," +
                     "      DATA.norm_value AS normavalue" +
                     " FROM ciselnik_lok_typ" +
                     " INNER JOIN lokace DAT_LOKACE ON(DAT_lOKACE.type_ID = ciselnik_lok_typ.type_id)" +
                     " INNER JOIN dratovani_normy DATA ON(DAT_lOKACE.id_loc = DATA.loc_id)" +
                     " INNER JOIN lokace DAT_ZAR ON(DATA.loca_id = DAT_ZAR.id_loc)" +
                     " INNER JOIN ciselnik_merne_jednotky ON(DATA.meas_unit = ciselnik_merne_jednotky.mj_id_j)" +
                     " WHERE DAT_LOKACE.type_ID = @ID_Typ";
      if (fce.NullSafeToString(lkLok.SelectedValue) != "0") {
        S_SQL += " AND DAT_LOKACE.zone_id = @ID_Y";
        sqlSaveDataTree.AddParameter("@ID_Y", lkLok.SelectedValue);
      }
      if (fce.NullSafeToString(lkVar.SelectedValue) != "0") {
        S_SQL += " AND DATA.var_nv = @Var_NV";
        sqlSaveDataTree.AddParameter("@Var_NV", lkVar.SelectedValue);
      }
      S_SQL += " ORDER BY DAT_LOKACE.lok_name," +
               "          DAT_ZAR.loca_name;";

      sqlSaveDataTree.SetQuery = S_SQL;
      sqlSaveDataTree.AddParameter("@ID_Typ", lkDl.SelectedValue);
      this.grdData.DataSource = sqlSaveDataTree.ReturnDataTable();
      fce.setColumnsWidth(this.grdData, false, 55, true, false);
    }
    
    private void lkLok_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (this.MainFormLoaded == true)
      {
        return;
      }
        
      this.MainFormLoaded = true;
      this.btnSave.Visible = false;
      tpv.AdoSQLite sqlZony = new tpv.AdoSQLite();
      sqlZony.SetQuery = "SELECT ID_Y, " +
      "       lkt_name_Y" +
      " FROM lok_typ_Y " +
      "WHERE ID_Typ = @ID_Typ;";
      
      sqlZony.AddParameter("@ID_Typ", lkDl.SelectedValue);
      this.lkLok.DataSource = sqlZony.ReturnDataTable();
      this.lkLok.ValueMember = "ID_Y";
      this.lkLok.DisplayMember = "lkt_name_Y";
      if (this.lkLok.Items.Count > 0) {
        this.lkLok.SelectedIndex = 0;
      }
      
      sqlZony.SetQuery = "SELECT ciselnik_var_nv.var_id, " +
                         "       ciselnik_var_nv.var_name" +
                         "  FROM ciselnik_var_nv" +
                         " WHERE ciselnik_var_nv.type_id = @ID_Typ;";
      
      sqlZony.AddParameter("@ID_Typ", lkDl.SelectedValue);
      this.lkVar.DataSource = sqlZony.ReturnDataTable();
      this.lkVar.ValueMember = "var_id";
      this.lkVar.DisplayMember = "var_name";
      if (this.lkVar.Items.Count > 0) {
        this.lkVar.SelectedIndex = 0;
      }
      
      this.MainFormLoaded = false;
      this.LoadData();
    }
    
    private void grdData_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) {
      if ((e.ColumnIndex == this.Norma.Index)) {
        string S_Value = fce.NullSafeToString(e.FormattedValue.ToString());
        if ((!(string.IsNullOrEmpty(S_Value) || (fce.IsDouble(S_Value) == true)))) {
          System.Windows.Forms.MessageBox.Show(tpv.Translate.LngM("Zadána norma není na číslo!", "TranVRatovaniNormySlovnik1"));
          e.Cancel = true;
        }
      }
    }
    
    private void myCombo_MouseDown(object sender, MouseEventArgs e) {
      this.grdData.EndEdit();
      if (Edited1 == true)
      {
        if (MessageBox.Show("Neuložené změny. Chcete uložit?", "Otázka ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          this.btnSave_Click(null, null);
        }
        Edited1 = false;
      }
    }
    
    private void btnSave_Click(object sender, System.EventArgs e) {
      this.grdData.EndEdit();
      tpv.AdoSQLite sqlSaveDataTree = new tpv.AdoSQLite();
      try {
        string S_SQLHis = fce.GetQueryForSaveHistory("dratovani_normy");
        int i_saved = 0;
        for (int i_row = 0; (i_row 
                    <= (this.grdData.Rows.Count - 1)); i_row++) {
          string sqlVal = this.grdData[this.Norma.Name, i_row].FormattedValue.ToString();
          string sqlTextStoVal = this.grdData[this.NormaText.Name, i_row].FormattedValue.ToString();
          double d_sqlVal = fce.IsDouble2(sqlVal, 0);
          double d_esVal = fce.IsDouble2(sqlTextStoVal, 0);
          if ((this.grdData[this.Edited.Name, i_row].FormattedValue.ToString() == "Y")) {
            string idVal = this.grdData[this.ID_Dratovani.Name, i_row].FormattedValue.ToString();

            // Save to history
            sqlSaveDataTree.SetQuery = S_SQLHis;
            sqlSaveDataTree.AddParameter("@ID_Dratovani", idVal);
            sqlSaveDataTree.ExcecuteCommandTransaction();

            // Store new data
            sqlSaveDataTree.SetQuery = "UPDATE dratovani_normy SET norm_value = $NormValue" +
                                       " WHERE norm_id = @ID_Dratovani" +
                                       "  AND (norm_value <> $NormValue" +
                                       ");";
            sqlSaveDataTree.AddParameter("@ID_Dratovani", idVal);
            sqlSaveDataTree.AddParameter("$NormValue", d_sqlVal);
            sqlSaveDataTree.AddParameter("$time_change", DateTime.Now);
            sqlSaveDataTree.AddParameter("$from_PC", Environment.MachineName);
            sqlSaveDataTree.AddParameter("$from_account", Environment.UserName);
            sqlSaveDataTree.AddParameter("$user_account", tpv.App.LogonName);
            
            // Execute
            sqlSaveDataTree.ExcecuteCommandTransaction();
            i_saved = (i_saved + 1);
          }
        }
        
        if ((i_saved > 0)) {
          sqlSaveDataTree.ConfirmTransaction();
        }
        
        Edited1 = false;
        for (int i_row = 0; i_row < this.grdData.Rows.Count; i_row++) {
          this.grdData[this.Edited.Name, i_row].Value = null;
        }
        this.btnSave.Visible = false;
      }
      catch (Exception ex) {
        sqlSaveDataTree.RejectTransaction();
        new tpv.ErrToLog("LokaceGridData-Save; ", ex, true, "Chyba");
      }
    }
    
    private void grdData_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e) {
      this.Old_Value = this.grdData[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
    }

    private void lkFilter_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (this.MainFormLoaded == true)
      {
        return;
      }

      this.LoadData();
    }

    private void btnImport_Click(object sender, System.EventArgs e) {
      if ((!fce.EnableEditForUltimateVersion(true)))
      {
        return;
      }

      int i_row = fce.SelectedRow(this.grdData);
      if ((i_row == -1)) {
        if ((this.grdData.CurrentCell == null)) {
          return;
        }
        else {
          i_row = this.grdData.CurrentCell.RowIndex;
          if ((i_row == -1)) {
            return;
          }
        }
      }

      string rowsId = this.grdData[this.ID_Dratovani.Name, i_row].FormattedValue.ToString();

      tpv.AdoSQLite sqlGetPoint = new tpv.AdoSQLite();
      sqlGetPoint.SetQuery = "SELECT id_Z,id_K,ID_M FROM dratovani_normy WHERE dratovani_normy.norm_id = @ID_Dratovani";
      sqlGetPoint.AddParameter("@ID_Dratovani", rowsId);
      System.Data.DataTable dtPoint = sqlGetPoint.ReturnDataTable();
      int S_ID_Z = int.Parse(dtPoint.Rows[0]["id_Z"].ToString());
      int S_ID_K = int.Parse(dtPoint.Rows[0]["id_K"].ToString());
      int S_ID_M = int.Parse(dtPoint.Rows[0]["ID_M"].ToString());
      frmDratorezNormEdit frmPoint = new frmDratorezNormEdit(S_ID_Z, S_ID_K, S_ID_M);
      frmPoint.ShowDialog();
      if (frmPoint.Zmena) {
        this.LoadData();
      }
    }
  }
}
