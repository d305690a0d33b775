namespace TpvEdit
{
    partial class frmOhybacky_CasDelka_Edit
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.Label lblOJ;
        private System.Windows.Forms.Label lblHodnotu;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton myButton2;
        private TpvControls.MyButton myButton1;
        private TpvControls.MyTextBox myTextBox5;
        private TpvControls.MyTextBox myTextBox2;
        private TpvControls.MyTextBox myTextBox1;
        private System.Windows.Forms.Label lblTa;
        private System.Windows.Forms.Label lblTb;
        private TpvControls.MyTextBox myTextBox4;
        private TpvControls.MyTextBox myTextBox3;

        /// <summary>
        /// Uvolní všechny používané prostředky.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný pomocí Návrháře formuláře systému Windows

        /// <summary>
        /// Nezbytná metoda pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOhybacky_CasDelka_Edit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myButton2 = new TpvControls.MyButton();
            this.myButton1 = new TpvControls.MyButton();
            this.myTextBox5 = new TpvControls.MyTextBox();
            this.myTextBox2 = new TpvControls.MyTextBox();
            this.myTextBox1 = new TpvControls.MyTextBox();
            this.lblOJ = new System.Windows.Forms.Label();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblHodnotu = new System.Windows.Forms.Label();
            this.myTextBox4 = new TpvControls.MyTextBox();
            this.lblTa = new System.Windows.Forms.Label();
            this.myTextBox3 = new TpvControls.MyTextBox();
            this.lblTb = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "baseline_save_black_18dp.png");
            this.imageList1.Images.SetKeyName(1, "baseline_cancel_black_18dp.png");
            this.imageList1.Images.SetKeyName(2, "add.png");
            this.imageList1.Images.SetKeyName(3, "edit16.png");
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
            this.mylblGradient1.Size = new System.Drawing.Size(470, 46);
            this.mylblGradient1.TabIndex = 14;
            this.mylblGradient1.Text = "mylblGradient1";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 1;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new System.Drawing.Point(357, 167);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = TpvControls.Corners.All;
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 6;
            this.myButton2.Text = "Zrušit";
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 0;
            this.myButton1.ImageList = this.imageList1;
            this.myButton1.Location = new System.Drawing.Point(357, 66);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 5;
            this.myButton1.Text = "Uložit";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myTextBox5
            // 
            this.myTextBox5.BorderColor = System.Drawing.Color.Black;
            this.myTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox5.EnableNegativeNumber = false;
            this.myTextBox5.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.myTextBox5.Location = new System.Drawing.Point(160, 66);
            this.myTextBox5.MaxDblValue = 1.7976931348623157E+308D;
            this.myTextBox5.MaxValue = 2147483647;
            this.myTextBox5.Name = "myTextBox5";
            this.myTextBox5.Size = new System.Drawing.Size(177, 20);
            this.myTextBox5.TabIndex = 0;
            this.myTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox5.UseAsNumericTextBox = true;
            this.myTextBox5.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox5.WaterMarkText = "";
            // 
            // myTextBox2
            // 
            this.myTextBox2.BorderColor = System.Drawing.Color.Black;
            this.myTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox2.EnableNegativeNumber = false;
            this.myTextBox2.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.myTextBox2.Location = new System.Drawing.Point(160, 92);
            this.myTextBox2.MaxDblValue = 1.7976931348623157E+308D;
            this.myTextBox2.MaxValue = 2147483647;
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new System.Drawing.Size(177, 20);
            this.myTextBox2.TabIndex = 1;
            this.myTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox2.UseAsNumericTextBox = true;
            this.myTextBox2.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox2.WaterMarkText = "";
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderColor = System.Drawing.Color.Black;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox1.EnableNegativeNumber = false;
            this.myTextBox1.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.myTextBox1.Location = new System.Drawing.Point(160, 170);
            this.myTextBox1.MaxDblValue = 1.7976931348623157E+308D;
            this.myTextBox1.MaxValue = 2147483647;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(177, 20);
            this.myTextBox1.TabIndex = 4;
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox1.UseAsNumericTextBox = true;
            this.myTextBox1.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox1.WaterMarkText = "";
            // 
            // lblOJ
            // 
            this.lblOJ.AutoSize = true;
            this.lblOJ.Location = new System.Drawing.Point(12, 68);
            this.lblOJ.Name = "lblOJ";
            this.lblOJ.Size = new System.Drawing.Size(78, 13);
            this.lblOJ.TabIndex = 16;
            this.lblOJ.Text = "Délka rady [cm]";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(12, 94);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(74, 13);
            this.lblNazev.TabIndex = 16;
            this.lblNazev.Text = "TA jeden [min]";
            // 
            // lblHodnotu
            // 
            this.lblHodnotu.AutoSize = true;
            this.lblHodnotu.Location = new System.Drawing.Point(12, 172);
            this.lblHodnotu.Name = "lblHodnotu";
            this.lblHodnotu.Size = new System.Drawing.Size(74, 13);
            this.lblHodnotu.TabIndex = 16;
            this.lblHodnotu.Text = "TB celkem [min]";
            // 
            // myTextBox4
            // 
            this.myTextBox4.BorderColor = System.Drawing.Color.Black;
            this.myTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox4.EnableNegativeNumber = false;
            this.myTextBox4.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.myTextBox4.Location = new System.Drawing.Point(160, 118);
            this.myTextBox4.MaxDblValue = 1.7976931348623157E+308D;
            this.myTextBox4.MaxValue = 2147483647;
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.Size = new System.Drawing.Size(177, 20);
            this.myTextBox4.TabIndex = 2;
            this.myTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox4.UseAsNumericTextBox = true;
            this.myTextBox4.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox4.WaterMarkText = "";
            // 
            // lblTa
            // 
            this.lblTa.AutoSize = true;
            this.lblTa.Location = new System.Drawing.Point(12, 120);
            this.lblTa.Name = "lblTa";
            this.lblTa.Size = new System.Drawing.Size(135, 13);
            this.lblTa.TabIndex = 16;
            this.lblTa.Text = "TA jeden vsetečně [min]";
            // 
            // myTextBox3
            // 
            this.myTextBox3.BorderColor = System.Drawing.Color.Black;
            this.myTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox3.EnableNegativeNumber = false;
            this.myTextBox3.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
            this.myTextBox3.Location = new System.Drawing.Point(160, 144);
            this.myTextBox3.MaxDblValue = 1.7976931348623157E+308D;
            this.myTextBox3.MaxValue = 2147483647;
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.Size = new System.Drawing.Size(177, 20);
            this.myTextBox3.TabIndex = 3;
            this.myTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox3.UseAsNumericTextBox = true;
            this.myTextBox3.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox3.WaterMarkText = "";
            // 
            // lblTb
            // 
            this.lblTb.AutoSize = true;
            this.lblTb.Location = new System.Drawing.Point(12, 146);
            this.lblTb.Name = "lblTb";
            this.lblTb.Size = new System.Drawing.Size(91, 13);
            this.lblTb.TabIndex = 16;
            this.lblTb.Text = "Lemování [min]";
            // 
            // frmOhybacky_CasDelka_Edit
            // 
            this.AcceptButton = this.myButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton2;
            this.ClientSize = new System.Drawing.Size(470, 198);
            this.Controls.Add(this.lblHodnotu);
            this.Controls.Add(this.lblTb);
            this.Controls.Add(this.lblTa);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.lblOJ);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.myTextBox3);
            this.Controls.Add(this.myTextBox4);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.myTextBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOhybacky_CasDelka_Edit";
            this.ShowInTaskbar = false;
            this.Text = "Metoda nanášení POR - editace";
            this.Load += new System.EventHandler(this.frmOhybacky_CasDelka_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
