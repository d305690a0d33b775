namespace TpvEdit
{
	partial class frmLisy_OhybyEdit
	{
		private System.ComponentModel.IContainer components = null;
		private TpvControls.MyTextBox mySirkaLisu;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private TpvControls.MylblGradient mylblGradient1;
		private TpvControls.MyButton btnStorno;
		private TpvControls.MyButton btnSave;
		private TpvControls.MyTextBox myCasD;
		private TpvControls.MyTextBox myCasP;
		private TpvControls.MyTextBox myDelkaLisu;
		private TpvControls.MyTextBox myTLLisu;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_OhybyEdit));
			this.mySirkaLisu = new TpvControls.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.mylblGradient1 = new TpvControls.MylblGradient();
			this.btnStorno = new TpvControls.MyButton();
			this.btnSave = new TpvControls.MyButton();
			this.myCasD = new TpvControls.MyTextBox();
			this.myCasP = new TpvControls.MyTextBox();
			this.myDelkaLisu = new TpvControls.MyTextBox();
			this.myTLLisu = new TpvControls.MyTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// mySirkaLisu
			// 
			this.mySirkaLisu.BorderColor = System.Drawing.Color.Black;
			this.mySirkaLisu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mySirkaLisu.EnableNegativeNumber = false;
			this.mySirkaLisu.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
			this.mySirkaLisu.Location = new System.Drawing.Point(195, 67);
			this.mySirkaLisu.MaxDblValue = double.MaxValue;
			this.mySirkaLisu.MaxValue = int.MaxValue;
			this.mySirkaLisu.Name = "mySirkaLisu";
			this.mySirkaLisu.Size = new System.Drawing.Size(145, 20);
			this.mySirkaLisu.TabIndex = 0;
			this.mySirkaLisu.UseAsNumericTextBox = true;
			this.mySirkaLisu.WaterMarkColor = System.Drawing.Color.Gray;
			this.mySirkaLisu.WaterMarkText = string.Empty;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(11, 173);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(131, 13);
			this.label5.TabIndex = 47;
			this.label5.Text = "Čas držení:";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "save");
			this.imageList1.Images.SetKeyName(1, "storno");
			this.imageList1.Images.SetKeyName(2, "new");
			this.imageList1.Images.SetKeyName(3, "edit");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 95);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 49;
			this.label2.Text = "Délka lisu:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 147);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(133, 13);
			this.label4.TabIndex = 48;
			this.label4.Text = "Čas pohybu:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 50;
			this.label1.Text = "Šířka lisu:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 121);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(95, 13);
			this.label3.TabIndex = 51;
			this.label3.Text = "Tloušťka lisu:";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// mylblGradient1
			// 
			this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
			this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
			this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
			this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
			this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mylblGradient1.ForeColor = System.Drawing.Color.White;
			this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
			this.mylblGradient1.Name = "mylblGradient1";
			this.mylblGradient1.Size = new System.Drawing.Size(477, 46);
			this.mylblGradient1.TabIndex = 52;
			this.mylblGradient1.Text = "mylblGradient1";
			this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnStorno
			// 
			this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStorno.ImageIndex = 1;
			this.btnStorno.ImageList = this.imageList1;
			this.btnStorno.Location = new System.Drawing.Point(359, 167);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.RoundCorners = TpvControls.Corners.All;
			this.btnStorno.Size = new System.Drawing.Size(101, 23);
			this.btnStorno.TabIndex = 6;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.ImageIndex = 0;
			this.btnSave.ImageList = this.imageList1;
			this.btnSave.Location = new System.Drawing.Point(359, 69);
			this.btnSave.Name = "btnSave";
			this.btnSave.RoundCorners = TpvControls.Corners.All;
			this.btnSave.Size = new System.Drawing.Size(101, 23);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "Uložit";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// myCasD
			// 
			this.myCasD.BorderColor = System.Drawing.Color.Black;
			this.myCasD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.myCasD.EnableNegativeNumber = false;
			this.myCasD.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
			this.myCasD.Location = new System.Drawing.Point(195, 171);
			this.myCasD.MaxDblValue = double.MaxValue;
			this.myCasD.MaxValue = int.MaxValue;
			this.myCasD.Name = "myCasD";
			this.myCasD.Size = new System.Drawing.Size(145, 20);
			this.myCasD.TabIndex = 4;
			this.myCasD.UseAsNumericTextBox = true;
			this.myCasD.WaterMarkColor = System.Drawing.Color.Gray;
			this.myCasD.WaterMarkText = string.Empty;
			// 
			// myCasP
			// 
			this.myCasP.BorderColor = System.Drawing.Color.Black;
			this.myCasP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.myCasP.EnableNegativeNumber = false;
			this.myCasP.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
			this.myCasP.Location = new System.Drawing.Point(195, 145);
			this.myCasP.MaxDblValue = double.MaxValue;
			this.myCasP.MaxValue = int.MaxValue;
			this.myCasP.Name = "myCasP";
			this.myCasP.Size = new System.Drawing.Size(145, 20);
			this.myCasP.TabIndex = 3;
			this.myCasP.UseAsNumericTextBox = true;
			this.myCasP.WaterMarkColor = System.Drawing.Color.Gray;
			this.myCasP.WaterMarkText = string.Empty;
			// 
			// myDelkaLisu
			// 
			this.myDelkaLisu.BorderColor = System.Drawing.Color.Black;
			this.myDelkaLisu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.myDelkaLisu.EnableNegativeNumber = false;
			this.myDelkaLisu.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
			this.myDelkaLisu.Location = new System.Drawing.Point(195, 93);
			this.myDelkaLisu.MaxDblValue = double.MaxValue;
			this.myDelkaLisu.MaxValue = int.MaxValue;
			this.myDelkaLisu.Name = "myDelkaLisu";
			this.myDelkaLisu.Size = new System.Drawing.Size(145, 20);
			this.myDelkaLisu.TabIndex = 1;
			this.myDelkaLisu.UseAsNumericTextBox = true;
			this.myDelkaLisu.WaterMarkColor = System.Drawing.Color.Gray;
			this.myDelkaLisu.WaterMarkText = string.Empty;
			// 
			// myTLLisu
			// 
			this.myTLLisu.BorderColor = System.Drawing.Color.Black;
			this.myTLLisu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.myTLLisu.EnableNegativeNumber = false;
			this.myTLLisu.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
			this.myTLLisu.Location = new System.Drawing.Point(195, 119);
			this.myTLLisu.MaxDblValue = double.MaxValue;
			this.myTLLisu.MaxValue = int.MaxValue;
			this.myTLLisu.Name = "myTLLisu";
			this.myTLLisu.Size = new System.Drawing.Size(145, 20);
			this.myTLLisu.TabIndex = 2;
			this.myTLLisu.UseAsNumericTextBox = true;
			this.myTLLisu.WaterMarkColor = System.Drawing.Color.Gray;
			this.myTLLisu.WaterMarkText = string.Empty;
			// 
			// frmLisy_OhybyEdit
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(477, 209);
			this.Controls.Add(this.mySirkaLisu);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mylblGradient1);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.myCasD);
			this.Controls.Add(this.myCasP);
			this.Controls.Add(this.myDelkaLisu);
			this.Controls.Add(this.myTLLisu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLisy_OhybyEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Geometrie lisu";
			this.Load += new System.EventHandler(this.FrmCategoryEditLoad);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
