namespace TpvEdit
{
    partial class frmZavitnikyEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZavitnikyEdit));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.mybClose = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mybSave = new TpvControls.MyButton();
            this.mytbRR = new TpvControls.MyTextBox();
            this.mytbName = new TpvControls.MyTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 88);
            this.label1.Name = c._2020132712;
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = c._2020099336;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 62);
            this.label2.Name = c._2020132771;
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = c._2020141356;
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font(c._2020132399, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = c._2020132922;
            this.mylblGradient1.Size = new System.Drawing.Size(460, 46);
            this.mylblGradient1.TabIndex = 24;
            this.mylblGradient1.Text = c._2020132922;
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mybClose
            // 
            this.mybClose.BackColor = System.Drawing.Color.Gainsboro;
            this.mybClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mybClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mybClose.ImageIndex = 1;
            this.mybClose.ImageList = this.imageList1;
            this.mybClose.Location = new System.Drawing.Point(347, 94);
            this.mybClose.Name = c._2020132227;
            this.mybClose.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.mybClose.Size = new System.Drawing.Size(101, 23);
            this.mybClose.TabIndex = 8;
            this.mybClose.Text = c._2020132243;
            this.mybClose.Click += new System.EventHandler(this.mybClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c._2020131979)));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, c._2020131904);
            this.imageList1.Images.SetKeyName(1, c._2020133055);
            this.imageList1.Images.SetKeyName(2, c._2020141347);
            this.imageList1.Images.SetKeyName(3, c._2020133037);
            // 
            // mybSave
            // 
            this.mybSave.BackColor = System.Drawing.Color.Gainsboro;
            this.mybSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mybSave.ImageIndex = 0;
            this.mybSave.ImageList = this.imageList1;
            this.mybSave.Location = new System.Drawing.Point(347, 62);
            this.mybSave.Name = c._2020132286;
            this.mybSave.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.mybSave.Size = new System.Drawing.Size(101, 23);
            this.mybSave.TabIndex = 7;
            this.mybSave.Text = c._2020132274;
            this.mybSave.Click += new System.EventHandler(this.mybBSave_Click);
            // 
            // mytbRR
            // 
            this.mytbRR.BorderColor = System.Drawing.Color.Black;
            this.mytbRR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mytbRR.EnableNegativeNumber = false;
            this.mytbRR.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.mytbRR.Location = new System.Drawing.Point(192, 86);
            this.mytbRR.MaxDblValue = double.MaxValue;
            this.mytbRR.MaxValue = int.MaxValue;
            this.mytbRR.Name = c._2020099383;
            this.mytbRR.Size = new System.Drawing.Size(134, 20);
            this.mytbRR.TabIndex = 1;
            this.mytbRR.UseAsNumericTextBox = true;
            this.mytbRR.WaterMarkColor = System.Drawing.Color.Gray;
            this.mytbRR.WaterMarkText = string.Empty;
            // 
            // mytbName
            // 
            this.mytbName.BorderColor = System.Drawing.Color.Black;
            this.mytbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mytbName.EnableNegativeNumber = false;
            this.mytbName.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.mytbName.Location = new System.Drawing.Point(192, 60);
            this.mytbName.MaxDblValue = double.MaxValue;
            this.mytbName.MaxValue = int.MaxValue;
            this.mytbName.Name = c._2020142802;
            this.mytbName.Size = new System.Drawing.Size(134, 20);
            this.mytbName.TabIndex = 0;
            this.mytbName.UseAsNumericTextBox = false;
            this.mytbName.WaterMarkColor = System.Drawing.Color.Gray;
            this.mytbName.WaterMarkText = string.Empty;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 135);
            this.statusStrip1.Name = c._2020140740;
            this.statusStrip1.Size = new System.Drawing.Size(460, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = c._2020140740;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = c._2020140753;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
            this.toolStripStatusLabel1.Text = c._2020099807;
            // 
            // frmZavitnikyEdit
            // 
            this.AcceptButton = this.mybSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mybClose;
            this.ClientSize = new System.Drawing.Size(460, 157);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.mybClose);
            this.Controls.Add(this.mybSave);
            this.Controls.Add(this.mytbRR);
            this.Controls.Add(this.mytbName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = c._2020303256;
            this.ShowInTaskbar = false;
            this.Text = c._2020303344;
            this.Load += new System.EventHandler(this.frmZavitnikyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton mybClose;
        private TpvControls.MyButton mybSave;
        private TpvControls.MyTextBox mytbRR;
        private TpvControls.MyTextBox mytbName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
