using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TpvControls;
using tpv;


namespace TpvEdit
{
    partial class frmReznaRychlost
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (frmReznaRychlost));
            this.objLb_Vyrobce2 = new System.Windows.Forms.Label();
            this.temp = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.btnOk = new TpvControls.MyButton();
            this.btnCancel = new TpvControls.MyButton();
            this.Txt_ObjemMl = new TpvControls.MyTextBox();
            this.Txt_Delka = new TpvControls.MyTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlsslbKurz = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // objLb_Vyrobce2
            // 
            this.objLb_Vyrobce2.AutoSize = true;
            this.objLb_Vyrobce2.Location = new System.Drawing.Point(12, 89);
            this.objLb_Vyrobce2.Name = "objLb_Vyrobce2";
            this.objLb_Vyrobce2.Size = new System.Drawing.Size(114, 13);
            this.objLb_Vyrobce2.TabIndex = 24;
            this.objLb_Vyrobce2.Text = "Řezná rychlost vnější:";
            // 
            // temp
            // 
            this.temp.AutoSize = true;
            this.temp.Location = new System.Drawing.Point(12, 60);
            this.temp.Name = "temp";
            this.temp.Size = new System.Drawing.Size(112, 13);
            this.temp.TabIndex = 27;
            this.temp.Text = "Řezná rychlost vnitřní:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.bmp");
            this.imageList1.Images.SetKeyName(1, "back.ico");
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
            this.mylblGradient1.Size = new System.Drawing.Size(417, 46);
            this.mylblGradient1.TabIndex = 28;
            this.mylblGradient1.Text = "Řezné rychlosti";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.ImageIndex = 1;
            this.btnOk.ImageList = this.imageList1;
            this.btnOk.Location = new System.Drawing.Point(304, 87);
            this.btnOk.Name = "btnOk";
            this.btnOk.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.LeftTop | TpvControls.Corners.RightTop) | TpvControls.Corners.LeftBottom) | TpvControls.Corners.RightBottom)));
            this.btnOk.Size = new System.Drawing.Size(101, 23);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "&Zpět";
            this.btnOk.Click += new System.EventHandler( (a, e) => { Close(); } );
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 0;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(304, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.LeftTop | TpvControls.Corners.RightTop) | TpvControls.Corners.LeftBottom) | TpvControls.Corners.RightBottom)));
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "&Uložit";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // Txt_ObjemMl
            // 
            this.Txt_ObjemMl.BorderColor = System.Drawing.Color.Black;
            this.Txt_ObjemMl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_ObjemMl.EnableNegativeNumber = false;
            this.Txt_ObjemMl.InputType = TpvControls.MyTextBox.InputTypeEnum.IntegerOnly;
            this.Txt_ObjemMl.Location = new System.Drawing.Point(144, 87);
            this.Txt_ObjemMl.Name = "Txt_ObjemMl";
            this.Txt_ObjemMl.Size = new System.Drawing.Size(133, 20);
            this.Txt_ObjemMl.TabIndex = 21;
            this.Txt_ObjemMl.UseAsNumericTextBox = true;
            this.Txt_ObjemMl.WaterMarkColor = System.Drawing.Color.Gray;
            this.Txt_ObjemMl.WaterMarkText = "";
            // 
            // Txt_Delka
            // 
            this.Txt_Delka.BorderColor = System.Drawing.Color.Black;
            this.Txt_Delka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Txt_Delka.EnableNegativeNumber = false;
            this.Txt_Delka.InputType = TpvControls.MyTextBox.InputTypeEnum.IntegerOnly;
            this.Txt_Delka.Location = new System.Drawing.Point(144, 58);
            this.Txt_Delka.Name = "Txt_Delka";
            this.Txt_Delka.Size = new System.Drawing.Size(133, 20);
            this.Txt_Delka.TabIndex = 20;
            this.Txt_Delka.UseAsNumericTextBox = true;
            this.Txt_Delka.WaterMarkColor = System.Drawing.Color.Gray;
            this.Txt_Delka.WaterMarkText = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsslbKurz});
            this.statusStrip1.Location = new System.Drawing.Point(0, 124);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(417, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlsslbKurz
            // 
            this.tlsslbKurz.Name = "tlsslbKurz";
            this.tlsslbKurz.Size = new System.Drawing.Size(375, 17);
            this.tlsslbKurz.Text = "Doporučujeme nastavit pro alte a brasu 500 a pro mosaz 400";
            // 
            // frmReznaRychlost
            // 
            this.AcceptButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(417, 146);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Txt_ObjemMl);
            this.Controls.Add(this.Txt_Delka);
            this.Controls.Add(this.objLb_Vyrobce2);
            this.Controls.Add(this.temp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReznaRychlost";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Řezné rychlosti";
            this.Load += new System.EventHandler(this.FrmReznaRychlost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label objLb_Vyrobce2;
        private Label temp;
        private MyButton btnOk;
        private MyButton btnCancel;
        private MyTextBox Txt_ObjemMl;
        private MyTextBox Txt_Delka;
        private ErrorProvider errorProvider1;
        private ImageList imageList1;
        private MylblGradient mylblGradient1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tlsslbKurz;
    }
}
