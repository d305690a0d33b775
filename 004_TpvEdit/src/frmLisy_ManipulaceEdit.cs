/*
 * A fixed-size dialog edits one row of the MANIPULACE table: width, length, weight and two times
 * are typed into numeric text boxes and saved with the save button. The parameterless constructor
 * opens it for a new row and leaves ManID at -1, while the six-argument constructor fills the
 * boxes and keeps the row's OID. On save, all five boxes are checked first, then ManID chooses
 * between an INSERT and an UPDATE preceded by a history save in one transaction. Either path
 * writes a log entry and closes with DialogResult.OK; exceptions go to ErrToLog and keep the
 * dialog open.
 */
using tpv;

namespace TpvEdit
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using TpvControls;
   
	public class frmLisy_ManipulaceEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// -1 marks a new row; any other value is the OID used by the history query and the
		/// UPDATE's WHERE clause.
		/// </summary>
		int ManID =-1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList;
		private TpvControls.MylblGradient mylblGradient1;
		private TpvControls.MyButton myButton2;
		private TpvControls.MyButton myButton1;
		private TpvControls.MyTextBox tbCasOdDmov;
		private TpvControls.MyTextBox tbDelka;
		private TpvControls.MyTextBox tbHmotnost;
		private System.Windows.Forms.ErrorProvider errProvider;
		private TpvControls.MyTextBox tbCasDoDmov;
		private TpvControls.MyTextBox tbSirka;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		
		public frmLisy_ManipulaceEdit()
		{
			InitializeComponent();
			this.mylblGradient1.Text="MANIPULACE;ADD_MANI_HEADER_The_new_lift_manipulation";
			this.Icon=System.Drawing.Icon.FromHandle(((Bitmap)this.imageList.Images[2]).GetHicon());
		}

		/// <summary>
		/// Values are shown with double.ToString(), which formats by the current culture, and are
		/// parsed again on save; casM fills tbCasDoDmov and casO fills tbCasOdDmov.
		/// </summary>
		public frmLisy_ManipulaceEdit(int id, double sirka, double delka, double hmotnost, double casM, double casO)
		{
			InitializeComponent();
			ManID=id;
			this.tbHmotnost.Text=hmotnost.ToString();
			this.tbDelka.Text=delka.ToString();
			this.tbSirka.Text=sirka.ToString();
			this.tbCasDoDmov.Text=casM.ToString();
			this.tbCasOdDmov.Text=casO.ToString();
			this.mylblGradient1.Text="MANIPULACE;ADD_MANI_HEADER__Update_lift_manipu";
			this.Icon=System.Drawing.Icon.FromHandle(((Bitmap)this.imageList.Images[3]).GetHicon());
		}

		private void myButton1_Click(object sender, System.EventArgs e)
		{
			bool errfound=false;
			// Clearing first removes marks left by an earlier click on fields that are now valid.
			errProvider.Clear();
			// Each box is checked before returning, so one click marks every invalid field instead
			// of stopping at the first.
			if(!fce.IsDouble(tbHmotnost.Text))
			{
				errProvider.SetError(tbHmotnost,Translate.LngM("LANG_GLOBAL_ERROR_WRONG_VALUE","COMMON_LBLCHECK_INVALIDVALUE"));
				errfound=true;
			}
			if(!fce.IsDouble(tbDelka.Text))
			{
				errProvider.SetError(tbDelka,Translate.LngM("LANG_GLOBAL_ERROR_WRONG_VALUE","COMMON_LBLCHECK_INVALIDVALUE"));
				errfound=true;
			}
			if(!fce.IsDouble(tbSirka.Text))
			{
				errProvider.SetError(tbSirka,Translate.LngM("LANG_GLOBAL_ERROR_WRONG_VALUE","COMMON_LBLCHECK_INVALIDVALUE"));
				errfound=true;
			}
			if(!fce.IsDouble(tbCasDoDmov.Text))
			{
				errProvider.SetError(tbCasDoDmov,Translate.LngM("LANG_GLOBAL_ERROR_WRONG_VALUE","COMMON_LBLCHECK_INVALIDVALUE"));
				errfound=true;
			}
			if(!fce.IsDouble(tbCasOdDmov.Text))
			{
				errProvider.SetError(tbCasOdDmov,Translate.LngM("LANG_GLOBAL_ERROR_WRONG_VALUE","COMMON_LBLCHECK_INVALIDVALUE"));
				errfound=true;
			}
			if(errfound) {return;}
			AdoSQLite cmd=new AdoSQLite();
			if(ManID==-1){
				try
				{
					// OPRED is written only here; the UPDATE below leaves it unchanged.
					cmd.SetQuery="INSERT INTO MANIPULACE(HMOTNOST,DELKA,SIRKA,CASDODVOS,CASODVOS,DATEUPDATE,PCNAME,WNAME,OPRED) VALUES(?,?,?,?,?,?,?,?,?);";
					cmd.AddParameterAsDouble("HMOTNOST",tbHmotnost.Text);
					cmd.AddParameterAsDouble("DELKA",tbDelka.Text);
					cmd.AddParameterAsDouble("SIRKA",tbSirka.Text);
					cmd.AddParameterAsDouble("CASDODVOS",tbCasDoDmov.Text);
					cmd.AddParameterAsDouble("CASODVOS",tbCasOdDmov.Text);
					cmd.AddParameter("DATEUPDATE",DateTime.Now);
					cmd.AddParameter("PCNAME",Environment.MachineName);
					cmd.AddParameter("WNAME",Environment.UserName);
					cmd.AddParameter("OPRED",App.LogonName);
					cmd.ExecuteCommand();
					//logovani
					var log=new tpv.log(this.Text,14,6,ManID);
					log.UlozitLog();
				
					// Setting DialogResult lets the caller tell a saved row from Storno, whose
					// button carries DialogResult.Cancel.
					DialogResult=DialogResult.OK;
					this.Close();

				}
				catch(Exception x)
				{
					new ErrToLog(x,this.Text,true,"LANG_GLOBAL_ERROR");
				}

			}
			else
			{
				try{
					// The history query runs first in the same transaction with the row's OID, so
					// the old state is saved; a failure in either command reaches
					// RejectTransaction and undoes both.
					cmd.SetQuery =fce.GetQueryForSaveHistory("MANIPULACE");
					cmd.AddParameter("OID",ManID);
					cmd.ExcecuteCommandTransaction();
					cmd.SetQuery="UPDATE MANIPULACE SET HMOTNOST = ?,DELKA = ?,SIRKA = ?,CASDODVOS = ?,CASODVOS = ?,DATEUPDATE = ?,PCNAME = ?,WNAME = ? WHERE OID = ?;";
					// The ? placeholders bind in the order the parameters are added, so OID comes
					// last, as its placeholder does.
					cmd.AddParameterAsDouble("HMOTNOST",tbHmotnost.Text);
					cmd.AddParameterAsDouble("DELKA",tbDelka.Text);
					cmd.AddParameterAsDouble("SIRKA",tbSirka.Text);
					cmd.AddParameterAsDouble("CASDODVOS",tbCasDoDmov.Text);
					cmd.AddParameterAsDouble("CASODVOS",tbCasOdDmov.Text);
					cmd.AddParameter("DATEUPDATE",DateTime.Now);
					cmd.AddParameter("PCNAME",Environment.MachineName);
					cmd.AddParameter("WNAME",Environment.UserName);
					cmd.AddParameter("OID",ManID);
					cmd.ExcecuteCommandTransaction();
					// Confirmed only after both commands have run without an exception.
					cmd.ConfirmTransaction();
					//logovani
						
					var log=new tpv.log(this.Text,14,5,ManID);
					log.UlozitLog();
					DialogResult=DialogResult.OK;
					this.Close();
				
				}
				catch(Exception x)
				{
					cmd.RejectTransaction();
					new ErrToLog(x,this.Text,true,"LANG_GLOBAL_ERROR");
				}
			}
			
		}

		/// <summary>
		/// The designer also sets this button as CancelButton, so Esc closes the dialog with
		/// DialogResult.Cancel.
		/// </summary>
		private void myButton2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Disposing components also frees imageList and errProvider, which were created in that
		/// container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Tab order 0 to 4 runs width, length, weight, time to, time from; AcceptButton makes
		/// Enter run the save handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLisy_ManipulaceEdit));
			this.imageList = new System.Windows.Forms.ImageList( this.components );
			this.mylblGradient1 = new TpvControls.MylblGradient();
			this.myButton2 = new TpvControls.MyButton();
			this.myButton1 = new TpvControls.MyButton();
			this.tbCasDoDmov = new TpvControls.MyTextBox();
			this.tbDelka = new TpvControls.MyTextBox();
			this.tbHmotnost = new TpvControls.MyTextBox();
			this.errProvider = new System.Windows.Forms.ErrorProvider( this.components );
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.tbSirka = new TpvControls.MyTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tbCasOdDmov = new TpvControls.MyTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "2019-03-25_6-26-34.png");
			this.imageList.Images.SetKeyName(1, "2019-03-25_6-28-11.png");
			this.imageList.Images.SetKeyName(2, "2019-03-25_8-08-24.png");
			this.imageList.Images.SetKeyName(3, "programm-wechseln.ico");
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
			this.mylblGradient1.Size = new System.Drawing.Size(486, 46);
			this.mylblGradient1.TabIndex = 39;
			this.mylblGradient1.Text = "mylblGradient1";
			this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// myButton2
			// 
			this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
			this.myButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.myButton2.ImageIndex = 1;
			this.myButton2.ImageList = this.imageList;
			this.myButton2.Location = new System.Drawing.Point(372, 163);
			this.myButton2.Name = "myButton2";
			this.myButton2.RoundCorners = ((TpvControls.Corners)(15));
			this.myButton2.Size = new System.Drawing.Size(101, 23);
			this.myButton2.TabIndex = 6;
			this.myButton2.Text = "Storno";
			this.myButton2.Click += new System.EventHandler( this.myButton2_Click);
			// 
			// myButton1
			// 
			this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
			this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.myButton1.ImageIndex = 0;
			this.myButton1.ImageList = this.imageList;
			this.myButton1.Location = new System.Drawing.Point(372, 65);
			this.myButton1.Name = "myButton1";
			this.myButton1.RoundCorners = ((TpvControls.Corners)(15));
			this.myButton1.Size = new System.Drawing.Size(101, 23);
			this.myButton1.TabIndex = 5;
			this.myButton1.Text = "Uložit";
			this.myButton1.Click += new System.EventHandler( this.myButton1_Click);
			// 
			// tbCasDoDmov
			// 
			this.tbCasDoDmov.BorderColor = System.Drawing.Color.Black;
			this.tbCasDoDmov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbCasDoDmov.EnableNegativeNumber = false;
			this.tbCasDoDmov.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
			this.tbCasDoDmov.Location = new System.Drawing.Point(208, 141);
			this.tbCasDoDmov.MaxDblValue = 1.7976931348623157E+308;
			this.tbCasDoDmov.MaxValue = 2147483647;
			this.tbCasDoDmov.Name = "tbCasodDM";
			this.tbCasDoDmov.Size = new System.Drawing.Size(145, 20);
			this.tbCasDoDmov.TabIndex = 3;
			this.tbCasDoDmov.UseAsNumericTextBox = true;
			this.tbCasDoDmov.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbCasDoDmov.WaterMarkText = "";
			// 
			// tbDelka
			// 
			this.tbDelka.BorderColor = System.Drawing.Color.Black;
			this.tbDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbDelka.EnableNegativeNumber = false;
			this.tbDelka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
			this.tbDelka.Location = new System.Drawing.Point(208, 89);
			this.tbDelka.MaxDblValue = 1.7976931348623157E+308;
			this.tbDelka.MaxValue = 2147483647;
			this.tbDelka.Name = "tbDelka";
			this.tbDelka.Size = new System.Drawing.Size(145, 20);
			this.tbDelka.TabIndex = 1;
			this.tbDelka.UseAsNumericTextBox = true;
			this.tbDelka.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbDelka.WaterMarkText = "";
			// 
			// tbHmotnost
			// 
			this.tbHmotnost.BorderColor = System.Drawing.Color.Black;
			this.tbHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbHmotnost.EnableNegativeNumber = false;
			this.tbHmotnost.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
			this.tbHmotnost.Location = new System.Drawing.Point(208, 115);
			this.tbHmotnost.MaxDblValue = 1.7976931348623157E+308;
			this.tbHmotnost.MaxValue = 2147483647;
			this.tbHmotnost.Name = "tbHmotnost";
			this.tbHmotnost.Size = new System.Drawing.Size(145, 20);
			this.tbHmotnost.TabIndex = 2;
			this.tbHmotnost.UseAsNumericTextBox = true;
			this.tbHmotnost.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbHmotnost.WaterMarkText = "";
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 91);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 13);
			this.label4.TabIndex = 37;
			this.label4.Text = "Délka (í/I):";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 143);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(177, 13);
			this.label6.TabIndex = 36;
			this.label6.Text = "Čas do dvojice (min/min):";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 117);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 13);
			this.label7.TabIndex = 38;
			this.label7.Text = "Hmotnost (kg):";
			// 
			// tbSirka
			// 
			this.tbSirka.BorderColor = System.Drawing.Color.Black;
			this.tbSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSirka.EnableNegativeNumber = false;
			this.tbSirka.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
			this.tbSirka.Location = new System.Drawing.Point(208, 63);
			this.tbSirka.MaxDblValue = 1.7976931348623157E+308;
			this.tbSirka.MaxValue = 2147483647;
			this.tbSirka.Name = "tbSirka";
			this.tbSirka.Size = new System.Drawing.Size(145, 20);
			this.tbSirka.TabIndex = 0;
			this.tbSirka.UseAsNumericTextBox = true;
			this.tbSirka.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbSirka.WaterMarkText = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 38;
			this.label3.Text = "Šířka (í/I):";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 169);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(179, 13);
			this.label5.TabIndex = 36;
			this.label5.Text = "Čas od dvojice (min/min):";
			// 
			// tbCasOdDmov
			// 
			this.tbCasOdDmov.BorderColor = System.Drawing.Color.Black;
			this.tbCasOdDmov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbCasOdDmov.EnableNegativeNumber = false;
			this.tbCasOdDmov.InputType = TpvControls.MyTextBox.InputTypeEnum.Standard;
			this.tbCasOdDmov.Location = new System.Drawing.Point(208, 167);
			this.tbCasOdDmov.MaxDblValue = 1.7976931348623157E+308;
			this.tbCasOdDmov.MaxValue = 2147483647;
			this.tbCasOdDmov.Name = "tbCasOdDmov";
			this.tbCasOdDmov.Size = new System.Drawing.Size(145, 20);
			this.tbCasOdDmov.TabIndex = 4;
			this.tbCasOdDmov.UseAsNumericTextBox = true;
			this.tbCasOdDmov.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbCasOdDmov.WaterMarkText = "";
			// 
			// frmLisy_ManipulaceEdit
			// 
			this.AcceptButton = this.myButton1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.myButton2;
			this.ClientSize = new System.Drawing.Size(486, 198);
			this.Controls.Add(this.mylblGradient1);
			this.Controls.Add(this.myButton2);
			this.Controls.Add(this.myButton1);
			this.Controls.Add(this.tbCasOdDmov);
			this.Controls.Add(this.tbCasDoDmov);
			this.Controls.Add(this.tbDelka);
			this.Controls.Add(this.tbSirka);
			this.Controls.Add(this.tbHmotnost);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label7);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLisy_ManipulaceEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Lisy-Manipulace";
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
