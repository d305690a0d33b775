namespace TpvEdit
{
  partial class frmBrKotEdit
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrKotEdit));
      this.lblSirka = new System.Windows.Forms.Label();
      this.lblPrijCena = new System.Windows.Forms.Label();
      this.lblNazev = new System.Windows.Forms.Label();
      this.mylblGradient1 = new TpvControls.MylblGradient();
      this.btnZrusit = new TpvControls.MyButton();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.btnUlozit = new TpvControls.MyButton();
      this.numSirka = new TpvControls.MyTextBox();
      this.numPrijCena = new TpvControls.MyTextBox();
      this.txtNazev = new TpvControls.MyTextBox();
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.lblAP_Hlaz = new System.Windows.Forms.Label();
      this.lblRR_Hrub = new System.Windows.Forms.Label();
      this.numAP_Hlaz = new TpvControls.MyTextBox();
      this.numRR_Hrub = new TpvControls.MyTextBox();
      this.lblAP_Hrub = new System.Windows.Forms.Label();
      this.numAP_Hrub = new TpvControls.MyTextBox();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.numRR_Hlaz = new TpvControls.MyTextBox();
      this.numF_Hrub = new TpvControls.MyTextBox();
      this.numF_Hlaz = new TpvControls.MyTextBox();
      this.lblRR_Hlaz = new System.Windows.Forms.Label();
      this.lblF_Hrub = new System.Windows.Forms.Label();
      this.lblF_Hlaz = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.statusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblSirka
      // 
      this.lblSirka.AutoSize = true;
      this.lblSirka.Location = new System.Drawing.Point(8, 114);
      this.lblSirka.Name = "lblSirka";
      this.lblSirka.Size = new System.Drawing.Size(104, 13);
      this.lblSirka.TabIndex = 21;
      this.lblSirka.Text = "";
      // 
      // lblPrijCena
      // 
      this.lblPrijCena.AutoSize = true;
      this.lblPrijCena.Location = new System.Drawing.Point(8, 88);
      this.lblPrijCena.Name = "lblPrijCena";
      this.lblPrijCena.Size = new System.Drawing.Size(110, 13);
      this.lblPrijCena.TabIndex = 22;
      this.lblPrijCena.Text = "";
      // 
      // lblNazev
      // 
      this.lblNazev.AutoSize = true;
      this.lblNazev.Location = new System.Drawing.Point(8, 62);
      this.lblNazev.Name = "lblNazev";
      this.lblNazev.Size = new System.Drawing.Size(41, 13);
      this.lblNazev.TabIndex = 23;
      this.lblNazev.Text = "";
      // 
      // mylblGradient1
      // 
      this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
      this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
      this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
      this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
      this.mylblGradient1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.mylblGradient1.ForeColor = System.Drawing.Color.White;
      this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
      this.mylblGradient1.Name = "mylblGradient1";
      this.mylblGradient1.Size = new System.Drawing.Size(552, 46);
      this.mylblGradient1.TabIndex = 24;
      this.mylblGradient1.Text = "mylblGradient1";
      this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnZrusit
      // 
      this.btnZrusit.BackColor = System.Drawing.Color.Gainsboro;
      this.btnZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnZrusit.ImageIndex = 1;
      this.btnZrusit.ImageList = this.imageList1;
      this.btnZrusit.Location = new System.Drawing.Point(439, 94);
      this.btnZrusit.Name = "btnZrusit";
      this.btnZrusit.RoundCorners = TpvControls.Corners.All;
      this.btnZrusit.Size = new System.Drawing.Size(101, 23);
      this.btnZrusit.TabIndex = 10;
      this.btnZrusit.Text = "";
      this.btnZrusit.Click += new System.EventHandler(this.btnZrusit_Click);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "image0");
      this.imageList1.Images.SetKeyName(1, "image1");
      this.imageList1.Images.SetKeyName(2, "image2");
      this.imageList1.Images.SetKeyName(3, "image3");
      // 
      // btnUlozit
      // 
      this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
      this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnUlozit.ImageIndex = 0;
      this.btnUlozit.ImageList = this.imageList1;
      this.btnUlozit.Location = new System.Drawing.Point(439, 62);
      this.btnUlozit.Name = "btnUlozit";
      this.btnUlozit.RoundCorners = TpvControls.Corners.All;
      this.btnUlozit.Size = new System.Drawing.Size(101, 23);
      this.btnUlozit.TabIndex = 9;
      this.btnUlozit.Text = "";
      this.btnUlozit.Click += new System.EventHandler(this.btnulozit_Click);
      // 
      // numSirka
      // 
      this.numSirka.BorderColor = System.Drawing.Color.Black;
      this.numSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numSirka.EnableNegativeNumber = false;
      this.numSirka.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numSirka.Location = new System.Drawing.Point(282, 112);
      this.numSirka.MaxDblValue = double.MaxValue;
      this.numSirka.MaxValue = int.MaxValue;
      this.numSirka.Name = "numSirka";
      this.numSirka.Size = new System.Drawing.Size(134, 20);
      this.numSirka.TabIndex = 2;
      this.numSirka.UseAsNumericTextBox = true;
      this.numSirka.WaterMarkColor = System.Drawing.Color.Gray;
      this.numSirka.WaterMarkText = "";
      // 
      // numPrijCena
      // 
      this.numPrijCena.BorderColor = System.Drawing.Color.Black;
      this.numPrijCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numPrijCena.EnableNegativeNumber = false;
      this.numPrijCena.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numPrijCena.Location = new System.Drawing.Point(282, 86);
      this.numPrijCena.MaxDblValue = double.MaxValue;
      this.numPrijCena.MaxValue = int.MaxValue;
      this.numPrijCena.Name = "numPrijCena";
      this.numPrijCena.Size = new System.Drawing.Size(134, 20);
      this.numPrijCena.TabIndex = 1;
      this.numPrijCena.UseAsNumericTextBox = true;
      this.numPrijCena.WaterMarkColor = System.Drawing.Color.Gray;
      this.numPrijCena.WaterMarkText = "";
      // 
      // txtNazev
      // 
      this.txtNazev.BorderColor = System.Drawing.Color.Black;
      this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtNazev.EnableNegativeNumber = false;
      this.txtNazev.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.txtNazev.Location = new System.Drawing.Point(282, 60);
      this.txtNazev.MaxDblValue = double.MaxValue;
      this.txtNazev.MaxValue = int.MaxValue;
      this.txtNazev.Name = "txtNazev";
      this.txtNazev.Size = new System.Drawing.Size(134, 20);
      this.txtNazev.TabIndex = 0;
      this.txtNazev.UseAsNumericTextBox = false;
      this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
      this.txtNazev.WaterMarkText = "";
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
      this.statusStrip1.Location = new System.Drawing.Point(0, 302);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(552, 22);
      this.statusStrip1.SizingGrip = false;
      this.statusStrip1.TabIndex = 30;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(286, 17);
      this.toolStripStatusLabel1.Text = "";
      // 
      // lblAP_Hlaz
      // 
      this.lblAP_Hlaz.AutoSize = true;
      this.lblAP_Hlaz.Location = new System.Drawing.Point(8, 166);
      this.lblAP_Hlaz.Name = "lblAP_Hlaz";
      this.lblAP_Hlaz.Size = new System.Drawing.Size(104, 13);
      this.lblAP_Hlaz.TabIndex = 22;
      this.lblAP_Hlaz.Text = "";
      // 
      // lblRR_Hrub
      // 
      this.lblRR_Hrub.AutoSize = true;
      this.lblRR_Hrub.Location = new System.Drawing.Point(8, 192);
      this.lblRR_Hrub.Name = "lblRR_Hrub";
      this.lblRR_Hrub.Size = new System.Drawing.Size(215, 13);
      this.lblRR_Hrub.TabIndex = 21;
      this.lblRR_Hrub.Text = "";
      // 
      // numAP_Hlaz
      // 
      this.numAP_Hlaz.BorderColor = System.Drawing.Color.Black;
      this.numAP_Hlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numAP_Hlaz.EnableNegativeNumber = false;
      this.numAP_Hlaz.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numAP_Hlaz.Location = new System.Drawing.Point(282, 164);
      this.numAP_Hlaz.MaxDblValue = double.MaxValue;
      this.numAP_Hlaz.MaxValue = int.MaxValue;
      this.numAP_Hlaz.Name = "numAP_Hlaz";
      this.numAP_Hlaz.Size = new System.Drawing.Size(134, 20);
      this.numAP_Hlaz.TabIndex = 4;
      this.numAP_Hlaz.UseAsNumericTextBox = true;
      this.numAP_Hlaz.WaterMarkColor = System.Drawing.Color.Gray;
      this.numAP_Hlaz.WaterMarkText = "";
      // 
      // numRR_Hrub
      // 
      this.numRR_Hrub.BorderColor = System.Drawing.Color.Black;
      this.numRR_Hrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numRR_Hrub.EnableNegativeNumber = false;
      this.numRR_Hrub.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numRR_Hrub.Location = new System.Drawing.Point(282, 190);
      this.numRR_Hrub.MaxDblValue = double.MaxValue;
      this.numRR_Hrub.MaxValue = int.MaxValue;
      this.numRR_Hrub.Name = "numRR_Hrub";
      this.numRR_Hrub.Size = new System.Drawing.Size(134, 20);
      this.numRR_Hrub.TabIndex = 5;
      this.numRR_Hrub.UseAsNumericTextBox = true;
      this.numRR_Hrub.WaterMarkColor = System.Drawing.Color.Gray;
      this.numRR_Hrub.WaterMarkText = "";
      // 
      // lblAP_Hrub
      // 
      this.lblAP_Hrub.AutoSize = true;
      this.lblAP_Hrub.Location = new System.Drawing.Point(8, 140);
      this.lblAP_Hrub.Name = "lblAP_Hrub";
      this.lblAP_Hrub.Size = new System.Drawing.Size(118, 13);
      this.lblAP_Hrub.TabIndex = 22;
      this.lblAP_Hrub.Text = "";
      // 
      // numAP_Hrub
      // 
      this.numAP_Hrub.BorderColor = System.Drawing.Color.Black;
      this.numAP_Hrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numAP_Hrub.EnableNegativeNumber = false;
      this.numAP_Hrub.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numAP_Hrub.Location = new System.Drawing.Point(282, 138);
      this.numAP_Hrub.MaxDblValue = double.MaxValue;
      this.numAP_Hrub.MaxValue = int.MaxValue;
      this.numAP_Hrub.Name = "numAP_Hrub";
      this.numAP_Hrub.Size = new System.Drawing.Size(134, 20);
      this.numAP_Hrub.TabIndex = 3;
      this.numAP_Hrub.UseAsNumericTextBox = true;
      this.numAP_Hrub.WaterMarkColor = System.Drawing.Color.Gray;
      this.numAP_Hrub.WaterMarkText = "";
      // 
      // numRR_Hlaz
      // 
      this.numRR_Hlaz.BorderColor = System.Drawing.Color.Black;
      this.numRR_Hlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numRR_Hlaz.EnableNegativeNumber = false;
      this.numRR_Hlaz.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numRR_Hlaz.Location = new System.Drawing.Point(282, 216);
      this.numRR_Hlaz.MaxDblValue = double.MaxValue;
      this.numRR_Hlaz.MaxValue = int.MaxValue;
      this.numRR_Hlaz.Name = "numRR_Hlaz";
      this.numRR_Hlaz.Size = new System.Drawing.Size(134, 20);
      this.numRR_Hlaz.TabIndex = 6;
      this.numRR_Hlaz.UseAsNumericTextBox = true;
      this.numRR_Hlaz.WaterMarkColor = System.Drawing.Color.Gray;
      this.numRR_Hlaz.WaterMarkText = "";
      // 
      // numF_Hrub
      // 
      this.numF_Hrub.BorderColor = System.Drawing.Color.Black;
      this.numF_Hrub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numF_Hrub.EnableNegativeNumber = false;
      this.numF_Hrub.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numF_Hrub.Location = new System.Drawing.Point(282, 242);
      this.numF_Hrub.MaxDblValue = double.MaxValue;
      this.numF_Hrub.MaxValue = int.MaxValue;
      this.numF_Hrub.Name = "numF_Hrub";
      this.numF_Hrub.Size = new System.Drawing.Size(134, 20);
      this.numF_Hrub.TabIndex = 7;
      this.numF_Hrub.UseAsNumericTextBox = true;
      this.numF_Hrub.WaterMarkColor = System.Drawing.Color.Gray;
      this.numF_Hrub.WaterMarkText = "";
      // 
      // numF_Hlaz
      // 
      this.numF_Hlaz.BorderColor = System.Drawing.Color.Black;
      this.numF_Hlaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.numF_Hlaz.EnableNegativeNumber = false;
      this.numF_Hlaz.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
      this.numF_Hlaz.Location = new System.Drawing.Point(282, 268);
      this.numF_Hlaz.MaxDblValue = double.MaxValue;
      this.numF_Hlaz.MaxValue = int.MaxValue;
      this.numF_Hlaz.Name = "numF_Hlaz";
      this.numF_Hlaz.Size = new System.Drawing.Size(134, 20);
      this.numF_Hlaz.TabIndex = 8;
      this.numF_Hlaz.UseAsNumericTextBox = true;
      this.numF_Hlaz.WaterMarkColor = System.Drawing.Color.Gray;
      this.numF_Hlaz.WaterMarkText = "";
      // 
      // lblRR_Hlaz
      // 
      this.lblRR_Hlaz.AutoSize = true;
      this.lblRR_Hlaz.Location = new System.Drawing.Point(8, 218);
      this.lblRR_Hlaz.Name = "lblRR_Hlaz";
      this.lblRR_Hlaz.Size = new System.Drawing.Size(204, 13);
      this.lblRR_Hlaz.TabIndex = 21;
      this.lblRR_Hlaz.Text = "";
      // 
      // lblF_Hrub
      // 
      this.lblF_Hrub.AutoSize = true;
      this.lblF_Hrub.Location = new System.Drawing.Point(8, 244);
      this.lblF_Hrub.Name = "lblF_Hrub";
      this.lblF_Hrub.Size = new System.Drawing.Size(230, 13);
      this.lblF_Hrub.TabIndex = 21;
      this.lblF_Hrub.Text = "";
      // 
      // lblF_Hlaz
      // 
      this.lblF_Hlaz.AutoSize = true;
      this.lblF_Hlaz.Location = new System.Drawing.Point(8, 270);
      this.lblF_Hlaz.Name = "lblF_Hlaz";
      this.lblF_Hlaz.Size = new System.Drawing.Size(216, 13);
      this.lblF_Hlaz.TabIndex = 21;
      this.lblF_Hlaz.Text = "";
      // 
      // frmBrKotEdit
      // 
      this.AcceptButton = this.btnUlozit;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnZrusit;
      this.ClientSize = new System.Drawing.Size(552, 324);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.mylblGradient1);
      this.Controls.Add(this.btnZrusit);
      this.Controls.Add(this.btnUlozit);
      this.Controls.Add(this.numF_Hlaz);
      this.Controls.Add(this.numF_Hrub);
      this.Controls.Add(this.numRR_Hlaz);
      this.Controls.Add(this.numRR_Hrub);
      this.Controls.Add(this.numAP_Hrub);
      this.Controls.Add(this.numAP_Hlaz);
      this.Controls.Add(this.numSirka);
      this.Controls.Add(this.lblF_Hlaz);
      this.Controls.Add(this.lblF_Hrub);
      this.Controls.Add(this.lblRR_Hlaz);
      this.Controls.Add(this.lblRR_Hrub);
      this.Controls.Add(this.numPrijCena);
      this.Controls.Add(this.lblAP_Hrub);
      this.Controls.Add(this.lblSirka);
      this.Controls.Add(this.lblAP_Hlaz);
      this.Controls.Add(this.txtNazev);
      this.Controls.Add(this.lblPrijCena);
      this.Controls.Add(this.lblNazev);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmBrKotEdit";
      this.ShowInTaskbar = false;
      this.Text = "";
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private TpvControls.MylblGradient mylblGradient1;
    private TpvControls.MyButton btnZrusit;
    private TpvControls.MyButton btnUlozit;
    private TpvControls.MyTextBox numSirka;
    private TpvControls.MyTextBox numPrijCena;
    private System.Windows.Forms.Label lblSirka;
    private TpvControls.MyTextBox txtNazev;
    private System.Windows.Forms.Label lblPrijCena;
    private System.Windows.Forms.Label lblNazev;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private TpvControls.MyTextBox numRR_Hrub;
    private TpvControls.MyTextBox numAP_Hlaz;
    private System.Windows.Forms.Label lblRR_Hrub;
    private System.Windows.Forms.Label lblAP_Hlaz;
    private TpvControls.MyTextBox numAP_Hrub;
    private System.Windows.Forms.Label lblAP_Hrub;
    private System.Windows.Forms.ToolTip toolTip1;
    private TpvControls.MyTextBox numF_Hlaz;
    private TpvControls.MyTextBox numF_Hrub;
    private TpvControls.MyTextBox numRR_Hlaz;
    private System.Windows.Forms.Label lblF_Hlaz;
    private System.Windows.Forms.Label lblF_Hrub;
    private System.Windows.Forms.Label lblRR_Hlaz;
  }
}
