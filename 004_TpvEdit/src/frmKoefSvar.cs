/*
 * Edits the five coefficients D, S, B, T and E stored in row ID 1 of KoefSvar2. The Load handler
 * reads KoefSvar2 and fills the boxes from its first row. Save runs only if
 * fce.EnableEditForUltimateVersion allows it, all five fields pass fce.IsDouble and the user
 * confirms. It then copies the row to history and updates it in one transaction, logs the edit and
 * closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace TpvEdit
{
	public class frmKoefSvar : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private TpvControls.MylblGradient lblGradient1;
		private TpvControls.MyButton btnCancel;
		private System.Windows.Forms.Label lblS;
		private TpvControls.MyTextBox txtS;
		private TpvControls.MyButton btnSave;
		private System.Windows.Forms.Label lblD;
		private TpvControls.MyTextBox txtD;
		private System.Windows.Forms.Label lblB;
		private System.Windows.Forms.Label lblE;
		private TpvControls.MyTextBox txtB;
		private TpvControls.MyTextBox txtT;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private TpvControls.MyTextBox txtE;
		private System.Windows.Forms.Label lblT;
		private System.Windows.Forms.ImageList imageList1;
		public frmKoefSvar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
 
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Both the Load and the save handlers are attached here as lambdas, so this method holds
		/// all of the form's data access.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKoefSvar));
            this.lblS = new System.Windows.Forms.Label();
            this.lblD = new System.Windows.Forms.Label();
            this.lblB = new System.Windows.Forms.Label();
            this.lblE = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblT = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtE = new TpvControls.MyTextBox();
            this.txtT = new TpvControls.MyTextBox();
            this.txtB = new TpvControls.MyTextBox();
            this.txtD = new TpvControls.MyTextBox();
            this.txtS = new TpvControls.MyTextBox();
            this.btnCancel = new TpvControls.MyButton();
            this.btnSave = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblS
            // 
            this.lblS.AutoSize = true;
            this.lblS.Location = new System.Drawing.Point(13, 67);
            this.lblS.Name = "lblS";
            this.lblS.Size = new System.Drawing.Size(58, 13);
            this.lblS.TabIndex = 7;
            this.lblS.Text = "Защипт. S:";
            // 
            // lblD
            // 
            this.lblD.AutoSize = true;
            this.lblD.Location = new System.Drawing.Point(13, 93);
            this.lblD.Name = "lblD";
            this.lblD.Size = new System.Drawing.Size(62, 13);
            this.lblD.TabIndex = 7;
            this.lblD.Text = "D =";
            // 
            // lblB
            // 
            this.lblB.AutoSize = true;
            this.lblB.Location = new System.Drawing.Point(13, 119);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(119, 13);
            this.lblB.TabIndex = 7;
            this.lblB.Text = "Замыкат. приспос. B:";
            // 
            // lblE
            // 
            this.lblE.AutoSize = true;
            this.lblE.Location = new System.Drawing.Point(13, 171);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(69, 13);
            this.lblE.TabIndex = 7;
            this.lblE.Text = "E( Площадь)";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblT
            // 
            this.lblT.AutoSize = true;
            this.lblT.Location = new System.Drawing.Point(13, 145);
            this.lblT.Name = "lblT";
            this.lblT.Size = new System.Drawing.Size(66, 13);
            this.lblT.TabIndex = 7;
            this.lblT.Text = "T = H+2,5 =";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "disk.ico");
            this.imageList1.Images.SetKeyName(1, "sbbdel.ico");
            // 
            // txtE
            // 
            this.txtE.BorderColor = System.Drawing.Color.Black;
            this.txtE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtE.EnableNegativeNumber = false;
            this.txtE.InputType = TpvControls.MyTextBox.InputTypeEnum.Both;
            this.txtE.Location = new System.Drawing.Point(143, 169);
            this.txtE.Name = "txtE";
            this.txtE.Size = new System.Drawing.Size(120, 20);
            this.txtE.TabIndex = 4;
            this.txtE.UseAsNumericTextBox = true;
            this.txtE.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtE.WaterMarkText = "";
            // 
            // txtT
            // 
            this.txtT.BorderColor = System.Drawing.Color.Black;
            this.txtT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT.EnableNegativeNumber = false;
            this.txtT.InputType = TpvControls.MyTextBox.InputTypeEnum.Both;
            this.txtT.Location = new System.Drawing.Point(143, 143);
            this.txtT.Name = "txtT";
            this.txtT.Size = new System.Drawing.Size(120, 20);
            this.txtT.TabIndex = 3;
            this.txtT.UseAsNumericTextBox = true;
            this.txtT.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtT.WaterMarkText = "";
            // 
            // txtB
            // 
            this.txtB.BorderColor = System.Drawing.Color.Black;
            this.txtB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtB.EnableNegativeNumber = false;
            this.txtB.InputType = TpvControls.MyTextBox.InputTypeEnum.Both;
            this.txtB.Location = new System.Drawing.Point(143, 117);
            this.txtB.Name = "txtB";
            this.txtB.Size = new System.Drawing.Size(120, 20);
            this.txtB.TabIndex = 2;
            this.txtB.UseAsNumericTextBox = true;
            this.txtB.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtB.WaterMarkText = "";
            // 
            // txtD
            // 
            this.txtD.BorderColor = System.Drawing.Color.Black;
            this.txtD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtD.EnableNegativeNumber = false;
            this.txtD.InputType = TpvControls.MyTextBox.InputTypeEnum.Both;
            this.txtD.Location = new System.Drawing.Point(143, 91);
            this.txtD.Name = "txtD";
            this.txtD.Size = new System.Drawing.Size(120, 20);
            this.txtD.TabIndex = 1;
            this.txtD.UseAsNumericTextBox = true;
            this.txtD.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtD.WaterMarkText = "";
            // 
            // txtS
            // 
            this.txtS.BorderColor = System.Drawing.Color.Black;
            this.txtS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtS.EnableNegativeNumber = false;
            this.txtS.InputType = TpvControls.MyTextBox.InputTypeEnum.Both;
            this.txtS.Location = new System.Drawing.Point(143, 65);
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(120, 20);
            this.txtS.TabIndex = 0;
            this.txtS.UseAsNumericTextBox = true;
            this.txtS.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtS.WaterMarkText = "";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(281, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = TpvControls.Corners.UpRight;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.Click += new System.EventHandler((object sender, System.EventArgs e) => {  this.Close(); return; });
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(281, 65);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = TpvControls.Corners.UpRight;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Записать";
            this.btnSave.Click += new System.EventHandler((object sender, System.EventArgs e) => {

				if(fce.EnableEditForUltimateVersion(true) == false)
			return;             

				int chb_errors = 0;
				this.errorProvider.Clear();

				
				if(fce.IsDouble(this.txtD.Text) == false)
				{
					this.errorProvider.SetError(this.txtD, tpv.Translate.LngM(tpv.SprLngKeys.pod_spr_retezce, tpv.SprLngKeys.format_cisla));
					chb_errors ++;
				}
				if(fce.IsDouble(this.txtS.Text) == false)
				{
					this.errorProvider.SetError(this.txtS, tpv.Translate.LngM(tpv.SprLngKeys.pod_spr_retezce, tpv.SprLngKeys.format_cisla));
					chb_errors ++;
				}
				if(fce.IsDouble(this.txtB.Text) == false)
				{
					this.errorProvider.SetError(this.txtB, tpv.Translate.LngM(tpv.SprLngKeys.pod_spr_retezce, tpv.SprLngKeys.format_cisla));
					chb_errors ++;
				}
				if(fce.IsDouble(this.txtT.Text) == false)
				{
					this.errorProvider.SetError(this.txtT, tpv.Translate.LngM(tpv.SprLngKeys.pod_spr_retezce, tpv.SprLngKeys.format_cisla));
					chb_errors ++;
				}
				if(fce.IsDouble(this.txtE.Text) == false)
				{
					this.errorProvider.SetError(this.txtE, tpv.Translate.LngM(tpv.SprLngKeys.pod_spr_retezce, tpv.SprLngKeys.format_cisla));
					chb_errors ++;
				}
				

				
				if(chb_errors > 0) return;

				DialogResult dr = MessageBox.Show(tpv.Translate.LngM(tpv.SprLngKeys.uprav_koef_svar, tpv.SprLngKeys.question_apply), "Ошибка при создании матрицы",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if(dr == DialogResult.No)
					return;


				tpv.AdoSQLite ado = new tpv.AdoSQLite();

				ado.SetQuery = fce.GetQueryForSaveHistory(@"KoefSvar2");
				ado.AddParameter("@ID", 1);
				ado.ExcecuteCommandTransaction();
				
				ado.SetQuery = @"update KoefSvar2 set D=@D, S=@S, B=@B, T=@T, E=@E,
				Zadal=@Zadal, Kdy=@Kdy, Pocitac=@Pocitac, Uzivatel=@Uzivatel where ID=@ID";

				ado.AddParameter("@ID", 1);
				ado.AddParameterAsDouble("@D",this.txtD.Text);				
				ado.AddParameterAsDouble("@S",this.txtS.Text);
				ado.AddParameterAsDouble("@B",this.txtB.Text);
				ado.AddParameterAsDouble("@T",this.txtT.Text);
				ado.AddParameterAsDouble("@E",this.txtE.Text);
				ado.AddParameter("@Kdy", DateTime.Now);
				ado.AddParameter("@Pocitac", System.Environment.MachineName);
				ado.AddParameter("@Uzivatel", System.Environment.UserName);
				ado.AddParameter("@Zadal", tpv.App.LogonName);
						
				ado.ExcecuteCommandTransaction();
			
				ado.ConfirmTransaction();
				
				tpv.log logg = new tpv.log(this.Text , -1, tpv.typ_log.editace , 1);
				logg.UlozitLog();

				this.Close();            

			});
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
			this.lblGradient1.Name = "lblGradient";
			this.lblGradient1.Size = new System.Drawing.Size(390, 49);
			this.lblGradient1.TabIndex = 5;
			this.lblGradient1.Text = "Коеф.упругости";
			this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmKoefSvar
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(390, 198);
			this.Controls.Add(this.txtE);
			this.Controls.Add(this.txtT);
			this.Controls.Add(this.txtB);
			this.Controls.Add(this.txtD);
			this.Controls.Add(this.lblT);
			this.Controls.Add(this.lblE);
			this.Controls.Add(this.txtS);
			this.Controls.Add(this.lblB);
			this.Controls.Add(this.lblD);
			this.Controls.Add(this.lblS);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lblGradient1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmKoefSvar";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Коеффициент упругости от степени защипа";
			this.Load += new System.EventHandler((object sender, System.EventArgs e) => {

				tpv.AdoSQLite ado = new tpv.AdoSQLite();
				ado = new tpv.AdoSQLite();
				ado.SetQuery = @"select * from KoefSvar2";
				DataTable dt  = ado.ReturnDataTable();
				this.txtD.Text = dt.Rows[0]["D"].ToString();
				this.txtS.Text = dt.Rows[0]["S"].ToString();
				this.txtB.Text = dt.Rows[0]["B"].ToString();
				this.txtT.Text = dt.Rows[0]["T"].ToString();
				this.txtE.Text = dt.Rows[0]["E"].ToString();

			});
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
