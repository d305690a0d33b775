using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit {
	partial class frmStrihaniProfSirkaMat_Edit {

		private IContainer components;
		private TpvControls.MyButton btnCancel;
		private ImageList imageList;
		private TpvControls.MyTextBox txtKoeficient;
		private TpvControls.MylblGradient lblGradient;
		private ErrorProvider errorProvider;
		private TpvControls.MyButton btnSave;
		private TpvControls.MyTextBox txtTlloustka;
		private Label lblKoeficient;
		private Label lblTloustka;

		#region Windows Form Designer generated code

		private void InitializeComponents() {
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager( typeof( frmStrihaniProfSirkaMat_Edit ) );
			this.btnCancel = new TpvControls.MyButton();
			this.imageList = new ImageList( this.components );
			this.txtKoeficient = new TpvControls.MyTextBox();
			this.lblGradient = new TpvControls.MylblGradient();
			this.errorProvider = new ErrorProvider( this.components );
			this.btnSave = new TpvControls.MyButton();
			this.txtTlloustka = new TpvControls.MyTextBox();
			this.lblKoeficient = new Label();
			this.lblTloustka = new Label();
			( ( ISupportInitialize )this.errorProvider ).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = Color.Gainsboro;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCancel.ImageIndex = 1;
			this.btnCancel.ImageList = this.imageList;
			this.btnCancel.Location = new Point( 280, 96 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
			this.btnCancel.Size = new Size( 101, 23 );
			this.btnCancel.TabIndex = 24;
			this.btnCancel.Text = "Storno";
			this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
			// 
			// imageList
			// 
			this.imageList.ImageStream = ( ImageListStreamer )resources.GetObject( "imageList.ImageStream" );
			this.imageList.TransparentColor = Color.Transparent;
			this.imageList.Images.SetKeyName( 0, "save16" );
			this.imageList.Images.SetKeyName( 1, "cancel16" );
			this.imageList.Images.SetKeyName( 2, "add16" );
			this.imageList.Images.SetKeyName( 3, "edit16" );
			// 
			// txtKoeficient
			// 
			this.txtKoeficient.BorderColor = Color.Black;
			this.txtKoeficient.BorderStyle = BorderStyle.FixedSingle;
			this.txtKoeficient.EnableNegativeNumber = false;
			this.txtKoeficient.Format = string.Empty;
			this.txtKoeficient.FormatForValue = "N2";
			this.txtKoeficient.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
			this.txtKoeficient.Location = new Point( 135, 94 );
			this.txtKoeficient.MaxDblValue = double.MaxValue;
			this.txtKoeficient.MaxValue = int.MaxValue;
			this.txtKoeficient.Name = "txtKoeficient";
			this.txtKoeficient.Size = new Size( 129, 20 );
			this.txtKoeficient.TabIndex = 21;
			this.txtKoeficient.UseAsNumericTextBox = true;
			this.txtKoeficient.WaterMarkColor = Color.Gray;
			this.txtKoeficient.WaterMarkText = string.Empty;
			// 
			// lblGradient
			// 
			this.lblGradient.Barva1 = Color.DimGray;
			this.lblGradient.Barva2 = Color.Black;
			this.lblGradient.BarvaPera = Color.Black;
			this.lblGradient.Dock = DockStyle.Top;
			this.lblGradient.Font = new Font( "Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte )( 238 ) ) );
			this.lblGradient.ForeColor = Color.White;
			this.lblGradient.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblGradient.Location = new Point( 0, 0 );
			this.lblGradient.Name = "lblGradient";
			this.lblGradient.Size = new Size( 391, 46 );
			this.lblGradient.TabIndex = 26;
			this.lblGradient.Text = "Střihání profilových šířek - materiál";
			this.lblGradient.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// btnSave
			// 
			this.btnSave.BackColor = Color.Gainsboro;
			this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSave.ImageIndex = 0;
			this.btnSave.ImageList = this.imageList;
			this.btnSave.Location = new Point( 280, 64 );
			this.btnSave.Name = "btnSave";
			this.btnSave.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
			this.btnSave.Size = new Size( 101, 23 );
			this.btnSave.TabIndex = 22;
			this.btnSave.Text = "Uložit";
			this.btnSave.Click += new EventHandler( this.btnSave_Click );
			// 
			// txtTlloustka
			// 
			this.txtTlloustka.BorderColor = Color.Black;
			this.txtTlloustka.BorderStyle = BorderStyle.FixedSingle;
			this.txtTlloustka.EnableNegativeNumber = false;
			this.txtTlloustka.Format = string.Empty;
			this.txtTlloustka.FormatForValue = "N2";
			this.txtTlloustka.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
			this.txtTlloustka.Location = new Point( 135, 67 );
			this.txtTlloustka.MaxDblValue = double.MaxValue;
			this.txtTlloustka.MaxValue = int.MaxValue;
			this.txtTlloustka.Name = "txtTlloustka";
			this.txtTlloustka.Size = new Size( 129, 20 );
			this.txtTlloustka.TabIndex = 20;
			this.txtTlloustka.UseAsNumericTextBox = true;
			this.txtTlloustka.WaterMarkColor = Color.Gray;
			this.txtTlloustka.WaterMarkText = string.Empty;
			// 
			// lblKoeficient
			// 
			this.lblKoeficient.AutoSize = true;
			this.lblKoeficient.Location = new Point( 12, 96 );
			this.lblKoeficient.Name = "lblKoeficient";
			this.lblKoeficient.Size = new Size( 57, 13 );
			this.lblKoeficient.TabIndex = 25;
			this.lblKoeficient.Text = "Koeficient:";
			// 
			// lblTloustka
			// 
			this.lblTloustka.AutoSize = true;
			this.lblTloustka.Location = new Point( 12, 69 );
			this.lblTloustka.Name = "lblTloustka";
			this.lblTloustka.Size = new Size( 118, 13 );
			this.lblTloustka.TabIndex = 23;
			this.lblTloustka.Text = "Tloušťka materiálu do:";
			// 
			// frmStrihaniProfSirkaMat_Edit
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size( 391, 122 );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.txtKoeficient );
			this.Controls.Add( this.lblGradient );
			this.Controls.Add( this.btnSave );
			this.Controls.Add( this.txtTlloustka );
			this.Controls.Add( this.lblKoeficient );
			this.Controls.Add( this.lblTloustka );
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStrihaniProfSirkaMat_Edit";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Střihání profilových šířek - materiál";
			( ( ISupportInitialize )this.errorProvider ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion
	}
}
