namespace TpvEdit
{
    partial class frmDrsnotPosuvTriska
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrsnotPosuvTriska));
            this.label26 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mywSaveErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myTbPosuv = new TpvControls.MyTextBox();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.mybtnNew = new TpvControls.MyButton();
            this.mybtnSave = new TpvControls.MyButton();
            this.myTbVrtaniTriska = new TpvControls.MyTextBox();
            this.myTbPrirustek = new TpvControls.MyTextBox();
            this.myTbDelkaTeoretickaGe = new TpvControls.MyTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mywSaveErrorProvider)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 138);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 13);
            this.label26.TabIndex = 26;
            this.label26.Text = "Drsnost (Ra)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Posuv na otáčku";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Poloměr";
            // 
            // mywSaveErrorProvider
            // 
            this.mywSaveErrorProvider.ContainerControl = this;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 88);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(118, 13);
            this.label27.TabIndex = 24;
            this.label27.Text = "Teoretická délka geom.";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "check.png");
            this.imageList1.Images.SetKeyName(1, "cancel-button.png");
            // 
            // myTbPosuv
            // 
            this.myTbPosuv.BorderColor = System.Drawing.Color.Black;
            this.myTbPosuv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTbPosuv.EnableNegativeNumber = false;
            this.myTbPosuv.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.myTbPosuv.Location = new System.Drawing.Point(139, 85);
            this.myTbPosuv.MaxDblValue = 1.7976931348623157E+308D;
            this.myTbPosuv.MaxValue = 2147483647;
            this.myTbPosuv.Name = "myTbPosuv";
            this.myTbPosuv.Size = new System.Drawing.Size(126, 20);
            this.myTbPosuv.TabIndex = 1;
            this.myTbPosuv.UseAsNumericTextBox = true;
            this.myTbPosuv.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTbPosuv.WaterMarkText = "";
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(395, 46);
            this.mylblGradient2.TabIndex = 28;
            this.mylblGradient2.Text = "Zadání nastavení řezu";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mybtnNew
            // 
            this.mybtnNew.BackColor = System.Drawing.Color.Gainsboro;
            this.mybtnNew.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mybtnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mybtnNew.ImageIndex = 1;
            this.mybtnNew.ImageList = this.imageList1;
            this.mybtnNew.Location = new System.Drawing.Point(280, 93);
            this.mybtnNew.Name = "mybtnNew";
            this.mybtnNew.RoundCorners = TpvControls.Corners.All;
            this.mybtnNew.Size = new System.Drawing.Size(101, 23);
            this.mybtnNew.TabIndex = 5;
            this.mybtnNew.Text = "Zrušit";
            this.mybtnNew.Click += new System.EventHandler(this.MybtnNew_Click);
            // 
            // mybtnSave
            // 
            this.mybtnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.mybtnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mybtnSave.ImageIndex = 0;
            this.mybtnSave.ImageList = this.imageList1;
            this.mybtnSave.Location = new System.Drawing.Point(280, 61);
            this.mybtnSave.Name = "mybtnSave";
            this.mybtnSave.RoundCorners = TpvControls.Corners.All;
            this.mybtnSave.Size = new System.Drawing.Size(101, 23);
            this.mybtnSave.TabIndex = 4;
            this.mybtnSave.Text = "Uložit";
            this.mybtnSave.Click += new System.EventHandler(this.MybtnSave_Click);
            // 
            // myTbVrtaniTriska
            // 
            this.myTbVrtaniTriska.BorderColor = System.Drawing.Color.Black;
            this.myTbVrtaniTriska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTbVrtaniTriska.EnableNegativeNumber = false;
            this.myTbVrtaniTriska.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.myTbVrtaniTriska.Location = new System.Drawing.Point(139, 136);
            this.myTbVrtaniTriska.MaxDblValue = 1.7976931348623157E+308D;
            this.myTbVrtaniTriska.MaxValue = 2147483647;
            this.myTbVrtaniTriska.Name = "myTbVrtaniTriska";
            this.myTbVrtaniTriska.Size = new System.Drawing.Size(126, 20);
            this.myTbVrtaniTriska.TabIndex = 3;
            this.myTbVrtaniTriska.UseAsNumericTextBox = true;
            this.myTbVrtaniTriska.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTbVrtaniTriska.WaterMarkText = "";
            // 
            // myTbPrirustek
            // 
            this.myTbPrirustek.BorderColor = System.Drawing.Color.Black;
            this.myTbPrirustek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTbPrirustek.EnableNegativeNumber = false;
            this.myTbPrirustek.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.myTbPrirustek.Location = new System.Drawing.Point(139, 110);
            this.myTbPrirustek.MaxDblValue = 1.7976931348623157E+308D;
            this.myTbPrirustek.MaxValue = 2147483647;
            this.myTbPrirustek.Name = "myTbPrirustek";
            this.myTbPrirustek.Size = new System.Drawing.Size(126, 20);
            this.myTbPrirustek.TabIndex = 2;
            this.myTbPrirustek.UseAsNumericTextBox = true;
            this.myTbPrirustek.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTbPrirustek.WaterMarkText = "";
            // 
            // myTbDelkaTeoretickaGe
            // 
            this.myTbDelkaTeoretickaGe.BorderColor = System.Drawing.Color.Black;
            this.myTbDelkaTeoretickaGe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTbDelkaTeoretickaGe.EnableNegativeNumber = false;
            this.myTbDelkaTeoretickaGe.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
            this.myTbDelkaTeoretickaGe.Location = new System.Drawing.Point(139, 59);
            this.myTbDelkaTeoretickaGe.MaxDblValue = 1.7976931348623157E+308D;
            this.myTbDelkaTeoretickaGe.MaxValue = 2147483647;
            this.myTbDelkaTeoretickaGe.Name = "myTbDelkaTeoretickaGe";
            this.myTbDelkaTeoretickaGe.ReadOnly = true;
            this.myTbDelkaTeoretickaGe.Size = new System.Drawing.Size(126, 20);
            this.myTbDelkaTeoretickaGe.TabIndex = 0;
            this.myTbDelkaTeoretickaGe.UseAsNumericTextBox = false;
            this.myTbDelkaTeoretickaGe.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTbDelkaTeoretickaGe.WaterMarkText = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 167);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(395, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
            this.toolStripStatusLabel1.Text = "Toto nastavení nebude prověřováno, nelze na něj použít pravidla řízení";
            // 
            // frmDrsnotPosuvTriska
            // 
            this.AcceptButton = this.mybtnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mybtnNew;
            this.ClientSize = new System.Drawing.Size(395, 189);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.myTbPosuv);
            this.Controls.Add(this.mylblGradient2);
            this.Controls.Add(this.mybtnNew);
            this.Controls.Add(this.mybtnSave);
            this.Controls.Add(this.myTbVrtaniTriska);
            this.Controls.Add(this.myTbPrirustek);
            this.Controls.Add(this.myTbDelkaTeoretickaGe);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrsnotPosuvTriska";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Drsnost, posuv a pořez";
            this.Load += new System.EventHandler(this.FrmDrsnotPosuvTriska_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mywSaveErrorProvider)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TpvControls.MylblGradient mylblGradient2;
        private TpvControls.MyButton mybtnNew;
        private TpvControls.MyButton mybtnSave;
        private TpvControls.MyTextBox myTbVrtaniTriska;
        private TpvControls.MyTextBox myTbPrirustek;
        private TpvControls.MyTextBox myTbDelkaTeoretickaGe;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ErrorProvider mywSaveErrorProvider;
        private TpvControls.MyTextBox myTbPosuv;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
