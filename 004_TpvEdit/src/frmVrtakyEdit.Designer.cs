namespace TpvEdit
{
  partial class frmVrtakyEdit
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVrtakyEdit));
      this.lblPosuv = new System.Windows.Forms.Label();
      this.lblRychlost = new System.Windows.Forms.Label();
      this.lblNazev = new System.Windows.Forms.Label();
      this.lbl = new TpvControls.MylblGradient();
      this.btnZrusit = new TpvControls.MyButton();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.btnUlozit = new TpvControls.MyButton();
      this.txtPosuv = new TpvControls.MyTextBox();
      this.txtRychlost = new TpvControls.MyTextBox();
      this.txtNazev = new TpvControls.MyTextBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.statusStrip = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblRozsahMax = new System.Windows.Forms.Label();
      this.lblMaxDelka = new System.Windows.Forms.Label();
      this.txtRozsahMax = new TpvControls.MyTextBox();
      this.txtMaxDelka = new TpvControls.MyTextBox();
      this.lblJednotka = new System.Windows.Forms.Label();
      this.lblVzorecPosuv = new System.Windows.Forms.Label();
      this.txtVzorecPosuv = new TpvControls.MyTextBox();
      this.lblRozsahMin = new System.Windows.Forms.Label();
      this.txtRozsahMin = new TpvControls.MyTextBox();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.cmbStroje = new TpvControls.MyComboBox();
      this.lblStroj = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.statusStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblPosuv
      // 
      this.lblPosuv.AutoSize = true;
      this.lblPosuv.Location = new System.Drawing.Point(8, 114);
      this.lblPosuv.Name = "lblPosuv";
      this.lblPosuv.Size = new System.Drawing.Size(82, 13);
      this.lblPosuv.TabIndex = 21;
      this.lblPosuv.Text = "Posuv:";
      // 
      // lblRychlost
      // 
      this.lblRychlost.AutoSize = true;
      this.lblRychlost.Location = new System.Drawing.Point(8, 88);
      this.lblRychlost.Name = "lblRychlost";
      this.lblRychlost.Size = new System.Drawing.Size(118, 13);
      this.lblRychlost.TabIndex = 22;
      this.lblRychlost.Text = "Rychlost řezu:";
      // 
      // lblNazev
      // 
      this.lblNazev.AutoSize = true;
      this.lblNazev.Location = new System.Drawing.Point(8, 62);
      this.lblNazev.Name = "lblNazev";
      this.lblNazev.Size = new System.Drawing.Size(41, 13);
      this.lblNazev.TabIndex = 23;
      this.lblNazev.Text = "Název:";
      // 
      // lbl
      // 
      this.lbl.Barva1 = System.Drawing.Color.DimGray;
      this.lbl.Barva2 = System.Drawing.Color.Black;
      this.lbl.BarvaPera = System.Drawing.Color.Black;
      this.lbl.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lbl.ForeColor = System.Drawing.Color.White;
      this.lbl.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lbl.Location = new System.Drawing.Point(0, 0);
      this.lbl.Name = "lbl";
      this.lbl.Size = new System.Drawing.Size(460, 46);
      this.lbl.TabIndex = 24;
      this.lbl.Text = "lbl";
      this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnZrusit
      // 
      this.btnZrusit.BackColor = System.Drawing.Color.Gainsboro;
      this.btnZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnZrusit.ImageIndex = 1;
      this.btnZrusit.ImageList = this.imageList;
      this.btnZrusit.Location = new System.Drawing.Point(347, 94);
      this.btnZrusit.Name = "btnZrusit";
      this.btnZrusit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
      this.btnZrusit.Size = new System.Drawing.Size(101, 23);
      this.btnZrusit.TabIndex = 9;
      this.btnZrusit.Text = "Zrušit";
      this.btnZrusit.Click += new System.EventHandler(this.btnZrusit_Click);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "save");
      this.imageList.Images.SetKeyName(1, "cancel");
      this.imageList.Images.SetKeyName(2, "new");
      this.imageList.Images.SetKeyName(3, "edit");
      // 
      // btnUlozit
      // 
      this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
      this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnUlozit.ImageIndex = 0;
      this.btnUlozit.ImageList = this.imageList;
      this.btnUlozit.Location = new System.Drawing.Point(347, 62);
      this.btnUlozit.Name = "btnUlozit";
      this.btnUlozit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
      this.btnUlozit.Size = new System.Drawing.Size(101, 23);
      this.btnUlozit.TabIndex = 8;
      this.btnUlozit.Text = "Uložit";
      this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
      // 
      // txtPosuv
      // 
      this.txtPosuv.BorderColor = System.Drawing.Color.Black;
      this.txtPosuv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtPosuv.EnableNegativeNumber = false;
      this.txtPosuv.Format = string.Empty;
      this.txtPosuv.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
      this.txtPosuv.Location = new System.Drawing.Point(192, 112);
      this.txtPosuv.MaxDblValue = double.MaxValue;
      this.txtPosuv.MaxValue = int.MaxValue;
      this.txtPosuv.Name = "txtPosuv";
      this.txtPosuv.Size = new System.Drawing.Size(134, 20);
      this.txtPosuv.TabIndex = 2;
      this.txtPosuv.UseAsNumericTextBox = true;
      this.txtPosuv.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtPosuv.WaterMarkText = string.Empty;
      // 
      // txtRychlost
      // 
      this.txtRychlost.BorderColor = System.Drawing.Color.Black;
      this.txtRychlost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtRychlost.EnableNegativeNumber = false;
      this.txtRychlost.Format = string.Empty;
      this.txtRychlost.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
      this.txtRychlost.Location = new System.Drawing.Point(192, 86);
      this.txtRychlost.MaxDblValue = double.MaxValue;
      this.txtRychlost.MaxValue = int.MaxValue;
      this.txtRychlost.Name = "txtRychlost";
      this.txtRychlost.Size = new System.Drawing.Size(134, 20);
      this.txtRychlost.TabIndex = 1;
      this.txtRychlost.UseAsNumericTextBox = true;
      this.txtRychlost.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtRychlost.WaterMarkText = string.Empty;
      // 
      // txtNazev
      // 
      this.txtNazev.BorderColor = System.Drawing.Color.Black;
      this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtNazev.EnableNegativeNumber = false;
      this.txtNazev.Format = string.Empty;
      this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
      this.txtNazev.Location = new System.Drawing.Point(192, 60);
      this.txtNazev.MaxDblValue = double.MaxValue;
      this.txtNazev.MaxValue = int.MaxValue;
      this.txtNazev.Name = "txtNazev";
      this.txtNazev.Size = new System.Drawing.Size(134, 20);
      this.txtNazev.TabIndex = 0;
      this.txtNazev.UseAsNumericTextBox = false;
      this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtNazev.WaterMarkText = string.Empty;
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // statusStrip
      // 
      this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
      this.statusStrip.Location = new System.Drawing.Point(0, 295);
      this.statusStrip.Name = "statusStrip";
      this.statusStrip.Size = new System.Drawing.Size(460, 22);
      this.statusStrip.SizingGrip = false;
      this.statusStrip.TabIndex = 30;
      this.statusStrip.Text = "statusStrip";
      // 
      // toolStripStatusLabel
      // 
      this.toolStripStatusLabel.Name = "toolStripStatusLabel";
      this.toolStripStatusLabel.Size = new System.Drawing.Size(375, 17);
      this.toolStripStatusLabel.Text = string.Empty;
      // 
      // lblRozsahMax
      // 
      this.lblRozsahMax.AutoSize = true;
      this.lblRozsahMax.Location = new System.Drawing.Point(8, 166);
      this.lblRozsahMax.Name = "lblRozsahMax";
      this.lblRozsahMax.Size = new System.Drawing.Size(118, 13);
      this.lblRozsahMax.TabIndex = 22;
      this.lblRozsahMax.Text = "Rozsah do:";
      // 
      // lblMaxDelka
      // 
      this.lblMaxDelka.AutoSize = true;
      this.lblMaxDelka.Location = new System.Drawing.Point(8, 192);
      this.lblMaxDelka.Name = "lblMaxDelka";
      this.lblMaxDelka.Size = new System.Drawing.Size(130, 13);
      this.lblMaxDelka.TabIndex = 21;
      this.lblMaxDelka.Text = "Max. délka:";
      // 
      // txtRozsahMax
      // 
      this.txtRozsahMax.BorderColor = System.Drawing.Color.Black;
      this.txtRozsahMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtRozsahMax.EnableNegativeNumber = false;
      this.txtRozsahMax.Format = string.Empty;
      this.txtRozsahMax.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
      this.txtRozsahMax.Location = new System.Drawing.Point(192, 164);
      this.txtRozsahMax.MaxDblValue = double.MaxValue;
      this.txtRozsahMax.MaxValue = int.MaxValue;
      this.txtRozsahMax.Name = "txtRozsahMax";
      this.txtRozsahMax.Size = new System.Drawing.Size(134, 20);
      this.txtRozsahMax.TabIndex = 4;
      this.txtRozsahMax.UseAsNumericTextBox = true;
      this.txtRozsahMax.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtRozsahMax.WaterMarkText = string.Empty;
      // 
      // txtMaxDelka
      // 
      this.txtMaxDelka.BorderColor = System.Drawing.Color.Black;
      this.txtMaxDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtMaxDelka.EnableNegativeNumber = false;
      this.txtMaxDelka.Format = string.Empty;
      this.txtMaxDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
      this.txtMaxDelka.Location = new System.Drawing.Point(192, 190);
      this.txtMaxDelka.MaxDblValue = double.MaxValue;
      this.txtMaxDelka.MaxValue = int.MaxValue;
      this.txtMaxDelka.Name = "txtMaxDelka";
      this.txtMaxDelka.Size = new System.Drawing.Size(134, 20);
      this.txtMaxDelka.TabIndex = 5;
      this.txtMaxDelka.UseAsNumericTextBox = true;
      this.txtMaxDelka.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtMaxDelka.WaterMarkText = string.Empty;
      // 
      // lblJednotka
      // 
      this.lblJednotka.AutoSize = true;
      this.lblJednotka.Location = new System.Drawing.Point(332, 192);
      this.lblJednotka.Name = "lblJednotka";
      this.lblJednotka.Size = new System.Drawing.Size(95, 13);
      this.lblJednotka.TabIndex = 21;
      this.lblJednotka.Text = string.Empty;
      // 
      // lblVzorecPosuv
      // 
      this.lblVzorecPosuv.AutoSize = true;
      this.lblVzorecPosuv.Location = new System.Drawing.Point(8, 245);
      this.lblVzorecPosuv.Name = "lblVzorecPosuv";
      this.lblVzorecPosuv.Size = new System.Drawing.Size(137, 13);
      this.lblVzorecPosuv.TabIndex = 21;
      this.lblVzorecPosuv.Text = "Vzorec pro posuv:";
      // 
      // txtVzorecPosuv
      // 
      this.txtVzorecPosuv.BorderColor = System.Drawing.Color.Black;
      this.txtVzorecPosuv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtVzorecPosuv.EnableNegativeNumber = false;
      this.txtVzorecPosuv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.txtVzorecPosuv.Format = string.Empty;
      this.txtVzorecPosuv.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
      this.txtVzorecPosuv.Location = new System.Drawing.Point(192, 243);
      this.txtVzorecPosuv.MaxDblValue = double.MaxValue;
      this.txtVzorecPosuv.MaxValue = int.MaxValue;
      this.txtVzorecPosuv.Multiline = true;
      this.txtVzorecPosuv.Name = "txtVzorecPosuv";
      this.txtVzorecPosuv.Size = new System.Drawing.Size(256, 41);
      this.txtVzorecPosuv.TabIndex = 7;
      this.txtVzorecPosuv.Text = "$Doba - $Posuv";
      this.toolTip.SetToolTip(this.txtVzorecPosuv, "$Posuv, $Doba, $MatSMakem");
      this.txtVzorecPosuv.UseAsNumericTextBox = false;
      this.txtVzorecPosuv.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtVzorecPosuv.WaterMarkText = string.Empty;
      // 
      // lblRozsahMin
      // 
      this.lblRozsahMin.AutoSize = true;
      this.lblRozsahMin.Location = new System.Drawing.Point(8, 140);
      this.lblRozsahMin.Name = "lblRozsahMin";
      this.lblRozsahMin.Size = new System.Drawing.Size(115, 13);
      this.lblRozsahMin.TabIndex = 22;
      this.lblRozsahMin.Text = "Rozsah od:";
      // 
      // txtRozsahMin
      // 
      this.txtRozsahMin.BorderColor = System.Drawing.Color.Black;
      this.txtRozsahMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtRozsahMin.EnableNegativeNumber = false;
      this.txtRozsahMin.Format = string.Empty;
      this.txtRozsahMin.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
      this.txtRozsahMin.Location = new System.Drawing.Point(192, 138);
      this.txtRozsahMin.MaxDblValue = double.MaxValue;
      this.txtRozsahMin.MaxValue = int.MaxValue;
      this.txtRozsahMin.Name = "txtRozsahMin";
      this.txtRozsahMin.Size = new System.Drawing.Size(134, 20);
      this.txtRozsahMin.TabIndex = 3;
      this.txtRozsahMin.UseAsNumericTextBox = true;
      this.txtRozsahMin.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtRozsahMin.WaterMarkText = string.Empty;
      // 
      // cmbStroje
      // 
      this.cmbStroje.BorderColor = System.Drawing.Color.Black;
      this.cmbStroje.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
      this.cmbStroje.CrossDisabled = false;
      this.cmbStroje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStroje.FormattingEnabled = true;
      this.cmbStroje.Location = new System.Drawing.Point(192, 216);
      this.cmbStroje.Name = "cmbStroje";
      this.cmbStroje.Size = new System.Drawing.Size(134, 21);
      this.cmbStroje.TabIndex = 6;
      // 
      // lblStroj
      // 
      this.lblStroj.AutoSize = true;
      this.lblStroj.Location = new System.Drawing.Point(8, 219);
      this.lblStroj.Name = "lblStroj";
      this.lblStroj.Size = new System.Drawing.Size(106, 13);
      this.lblStroj.TabIndex = 21;
      this.lblStroj.Text = "Stroj:";
      // 
      // frmVrtakyEdit
      // 
      this.AcceptButton = this.btnUlozit;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnZrusit;
      this.ClientSize = new System.Drawing.Size(460, 317);
      this.Controls.Add(this.cmbStroje);
      this.Controls.Add(this.statusStrip);
      this.Controls.Add(this.lbl);
      this.Controls.Add(this.btnZrusit);
      this.Controls.Add(this.btnUlozit);
      this.Controls.Add(this.txtVzorecPosuv);
      this.Controls.Add(this.txtMaxDelka);
      this.Controls.Add(this.txtRozsahMin);
      this.Controls.Add(this.txtRozsahMax);
      this.Controls.Add(this.txtPosuv);
      this.Controls.Add(this.lblVzorecPosuv);
      this.Controls.Add(this.lblJednotka);
      this.Controls.Add(this.lblStroj);
      this.Controls.Add(this.lblMaxDelka);
      this.Controls.Add(this.txtRychlost);
      this.Controls.Add(this.lblRozsahMin);
      this.Controls.Add(this.lblPosuv);
      this.Controls.Add(this.lblRozsahMax);
      this.Controls.Add(this.txtNazev);
      this.Controls.Add(this.lblRychlost);
      this.Controls.Add(this.lblNazev);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmVrtakyEdit";
      this.ShowInTaskbar = false;
      this.Text = "Vrták";
      this.Load += new System.EventHandler(this.frmVrtakyEdit_Load);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.statusStrip.ResumeLayout(false);
      this.statusStrip.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private TpvControls.MylblGradient lbl;
    private TpvControls.MyButton btnZrusit;
    private TpvControls.MyButton btnUlozit;
    private TpvControls.MyTextBox txtPosuv;
    private TpvControls.MyTextBox txtRychlost;
    private System.Windows.Forms.Label lblPosuv;
    private TpvControls.MyTextBox txtNazev;
    private System.Windows.Forms.Label lblRychlost;
    private System.Windows.Forms.Label lblNazev;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
    private TpvControls.MyTextBox txtMaxDelka;
    private TpvControls.MyTextBox txtRozsahMax;
    private System.Windows.Forms.Label lblMaxDelka;
    private System.Windows.Forms.Label lblRozsahMax;
    private System.Windows.Forms.Label lblJednotka;
    private TpvControls.MyTextBox txtVzorecPosuv;
    private System.Windows.Forms.Label lblVzorecPosuv;
    private TpvControls.MyTextBox txtRozsahMin;
    private System.Windows.Forms.Label lblRozsahMin;
    private System.Windows.Forms.ToolTip toolTip;
    private TpvControls.MyComboBox cmbStroje;
    private System.Windows.Forms.Label lblStroj;
  }
}
