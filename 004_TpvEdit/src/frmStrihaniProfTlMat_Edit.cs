/*
 * Provides a dialog that validates two numeric fields and saves them to the vypStrihaniProfTlMat
 * table, either as a new row or as an update of an existing one. The parameterless constructor
 * leaves _idb at -1 for insert mode, and the three-argument constructor stores the row id and
 * pre-fills both boxes for editing. Button1Click, wired to the OK button, picks insert or update
 * from _idb. After a successful save it writes a log entry, returns DialogResult.OK and closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;
namespace TpvEdit
{
	/// <summary>
	/// Description of frmStrihaniProfTlMat_Edit.
	/// </summary>
	public class frmStrihaniProfTlMat_Edit : Form
	{
		public frmStrihaniProfTlMat_Edit()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			lblGradient1.Text=Translate.Text(17,12,this);
			// 
			// SetPictures
			// 
			Icon = Icon.FromHandle (((System.Drawing.Bitmap)imageList1.Images[2]).GetHicon ());
		}
		/// <summary>
		/// Row id being edited. The value -1 means OK inserts a new row instead of updating one.
		/// </summary>
		int _idb = -1;
		public frmStrihaniProfTlMat_Edit(int id,double rozmerDo, double koef)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			_idb=id;
			lblGradient1.Text="Edit data";
			txtRozmerDo.Text=rozmerDo.ToString();
			// Only koef has its decimal point swapped for a comma, so 1.5 is shown as "1,5".
			txtKoef.Text= koef.ToString().Replace('.',',');
			// 
			// SetPictures
			// 
			Icon = Icon.FromHandle (((System.Drawing.Bitmap)imageList1.Images[3]).GetHicon ());
		}
		void Button1Click(object sender, EventArgs e)
		{
			bool err = false;
			errorProvider1.Clear();
			
			// Both fields are checked before returning, so every invalid box gets its own error
			// marker in a single click.
			if (!fce.IsDouble(txtRozmerDo.Text)){
		 		errorProvider1.SetError(txtRozmerDo, Translate.LngM(14,32,""));
		 		err = true;
			}
			if (!fce.IsDouble(txtKoef.Text)){
		 		errorProvider1.SetError(txtKoef, Translate.LngM(14,32,""));
		 		err = true;
			}
			AdoSQLite adoSqlLite = new AdoSQLite();
			if (err == true)
				return;
			
			// 
			// New Record
			// 
			
			adoSqlLite= new AdoSQLite();
			if (_idb==-1){
				// create new Record
				try {
					adoSqlLite.SetQuery="INSERT INTO vypStrihaniProfTlMat (rozmerDo,koef,dtb,comp,pouz,own) VALUES(@rozmerDo,@koef,@dtb,@comp,@pouz,@own)";
					adoSqlLite.AddParameterAsDouble("rozmerDo",txtRozmerDo.Text);
					adoSqlLite.AddParameterAsDouble("koef",txtKoef.Text);
					adoSqlLite.AddParameter("dtb", DateTime.Now);
			 		adoSqlLite.AddParameter("comp", Environment.MachineName);
			 		adoSqlLite.AddParameter("pouz", Environment.UserName);
			 		adoSqlLite.AddParameter("own",App.LogonName);
					adoSqlLite.ExecuteCommand();
					// save log
					log log =new log(Text,-1,6,_idb);
					log.UlozitLog();
					
					this.DialogResult=DialogResult.OK;
					Close();
				}catch (Exception ex) {
					// On failure, DialogResult is not set and Close is not reached, so the dialog
					// stays open with the entered values.
					new ErrToLog(ex,Text,true,Translate.Text(13,34));
				}
				
			}else {
				// update
				try {
					// The history query runs first, with only the row id as its parameter, through
					// the same transactional call as the following UPDATE.
					adoSqlLite.SetQuery=fce.GetQueryForSaveHistory("vypStrihaniProfTlMat");
					adoSqlLite.AddParameter("id",_idb);
					adoSqlLite.ExcecuteCommandTransaction();
					
					adoSqlLite.SetQuery="UPDATE vypStrihaniProfTlMat SET rozmerDo=@rozmerDo,koef=@koef,comp=@comp,pouz=@pouz,dtb=@dtb,own=@own WHERE id=@id" ;
					adoSqlLite.AddParameter("id",_idb);
					adoSqlLite.AddParameterAsDouble("rozmerDo",txtRozmerDo.Text);
					adoSqlLite.AddParameterAsDouble("koef",txtKoef.Text);
					adoSqlLite.AddParameter("dtb", DateTime.Now);
			 		adoSqlLite.AddParameter("comp", Environment.MachineName);
			 		adoSqlLite.AddParameter("pouz", Environment.UserName);
			 		adoSqlLite.AddParameter("own",App.LogonName);
					adoSqlLite.ExcecuteCommandTransaction();
					
					// The commit is reached only if both commands succeeded. An exception in
					// either one jumps to the catch block, which rejects the transaction.
					adoSqlLite.ConfirmTransaction();
					
					// save log
					log log =new log(Text,-1,5,_idb);
					log.UlozitLog();
					
					this.DialogResult=DialogResult.OK;
					Close();
				} catch (Exception ex) {
					adoSqlLite.RejectTransaction();
					new ErrToLog(ex,Text,true,Translate.Text(13,34));
				}
				
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStrihaniProfTlMat_Edit));
			this.btnStorno = new TpvControls.MyButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.txtKoef = new TpvControls.MyTextBox();
			this.lblGradient1 = new TpvControls.MylblGradient();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnOK = new TpvControls.MyButton();
			this.txtRozmerDo = new TpvControls.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnStorno
			// 
			this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStorno.ImageIndex = 1;
			this.btnStorno.ImageList = this.imageList1;
			this.btnStorno.Location = new System.Drawing.Point(280, 96);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.RoundCorners = TpvControls.Corners.All;
			this.btnStorno.Size = new System.Drawing.Size(101, 23);
			this.btnStorno.TabIndex = 24;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += new System.EventHandler((object sender, EventArgs e) => { Close(); });
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "OK.png");
			this.imageList1.Images.SetKeyName(1, "Storno.png");
			this.imageList1.Images.SetKeyName(2, "tabulakal_03_128x128.png");
			this.imageList1.Images.SetKeyName(3, "tabulakalEdit_03_128x128.png");
			// 
			// txtKoef
			// 
			this.txtKoef.BorderColor = System.Drawing.Color.Black;
			this.txtKoef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKoef.EnableNegativeNumber = false;
			this.txtKoef.Format = "";
			this.txtKoef.FormatForValue = "#,0.00";
			this.txtKoef.InputType = TpvControls.MyTextBox.InputTypeEnum.doubleType;
			this.txtKoef.Location = new System.Drawing.Point(135, 94);
			this.txtKoef.MaxDblValue = 1.7976931348623157E+308D;
			this.txtKoef.MaxValue = 2147483647;
			this.txtKoef.Name = "txtKoef";
			this.txtKoef.Size = new System.Drawing.Size(129, 20);
			this.txtKoef.TabIndex = 21;
			this.txtKoef.UseAsNumericTextBox = true;
			this.txtKoef.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtKoef.WaterMarkText = "";
			// 
			// lblGradient1
			// 
			this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
			this.lblGradient1.Barva2 = System.Drawing.Color.Black;
			this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
			this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblGradient1.ForeColor = System.Drawing.Color.White;
			this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblGradient1.Location = new System.Drawing.Point(0, 0);
			this.lblGradient1.Name = "lblGradient1";
			this.lblGradient1.Size = new System.Drawing.Size(391, 46);
			this.lblGradient1.TabIndex = 26;
			this.lblGradient1.Text = "Edit data";
			this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.ImageIndex = 0;
			this.btnOK.ImageList = this.imageList1;
			this.btnOK.Location = new System.Drawing.Point(280, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.RoundCorners = TpvControls.Corners.All;
			this.btnOK.Size = new System.Drawing.Size(101, 23);
			this.btnOK.TabIndex = 22;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(Button1Click);
			// 
			// txtRozmerDo
			// 
			this.txtRozmerDo.BorderColor = System.Drawing.Color.Black;
			this.txtRozmerDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRozmerDo.EnableNegativeNumber = false;
			this.txtRozmerDo.Format = "";
			this.txtRozmerDo.FormatForValue = "#,0.00";
			this.txtRozmerDo.InputType = TpvControls.MyTextBox.InputTypeEnum.doubleType;
			this.txtRozmerDo.Location = new System.Drawing.Point(135, 67);
			this.txtRozmerDo.MaxDblValue = 1.7976931348623157E+308D;
			this.txtRozmerDo.MaxValue = 2147483647;
			this.txtRozmerDo.Name = "txtRozmerDo";
			this.txtRozmerDo.Size = new System.Drawing.Size(129, 20);
			this.txtRozmerDo.TabIndex = 20;
			this.txtRozmerDo.UseAsNumericTextBox = true;
			this.txtRozmerDo.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtRozmerDo.WaterMarkText = "";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 96);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 13);
			this.label5.TabIndex = 25;
			this.label5.Text = "Koeficient";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(118, 13);
			this.label3.TabIndex = 23;
			this.label3.Text = "Size tule to (max) [mm]";
			// 
			// frmStrihaniProfTlMat_Edit
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(391, 122);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.txtKoef);
			this.Controls.Add(this.lblGradient1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtRozmerDo);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStrihaniProfTlMat_Edit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit data";
			this.Load += new System.EventHandler((object sender, EventArgs e) => { return; });
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		MyButton btnOK;
		MyButton btnStorno;
		private System.Windows.Forms.ImageList imageList1;
		MyTextBox txtRozmerDo;
		MylblGradient lblGradient1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		MyTextBox txtKoef;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Owns imageList1 and errorProvider1, so Dispose frees them along with the form.
		/// </summary>
		IContainer components;
		#endregion
	}
}
