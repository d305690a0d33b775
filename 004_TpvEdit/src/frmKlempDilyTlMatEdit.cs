/*
 * Runs a small dialog that adds or edits one KlempMatTlum row holding a TloustDo value and a
 * Prorez value. The parameterless constructor leaves id_DilyTl at -1, which puts the dialog in add
 * mode. The three-argument constructor stores the row ID and fills the text boxes, which switches
 * btnSave_Click to update mode. On save, both fields must pass fce.IsDouble. An insert runs as a
 * single command. An update first copies the row through fce.GetQueryForSaveHistory, then changes
 * it, both inside one transaction. After a successful save the action is logged and the dialog
 * closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace TpvEdit
{
	public class frmKlempDilyTlMatEdit : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private TpvControls.MylblGradient lblGradient;
		private TpvControls.MyButton btnSave;
		private TpvControls.MyButton btnCancel;
		private TpvControls.MyTextBox txtProrez;
		private TpvControls.MyTextBox txtTloust;
		private System.Windows.Forms.Label lblProrezSt;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.ImageList imageList1;

		/// <summary>
		/// -1 means add mode; any other value is the ID of the KlempMatTlum row that btnSave_Click
		/// updates.
		/// </summary>
		int id_DilyTl = -1;


		
		public frmKlempDilyTlMatEdit()
		{
			InitializeComponent();
			
			lblGradient.Text = "Тлумаче матрицы - додати матрицу";
			// Index 2 of imageList1 is the key "addicon2.ico"; the edit constructor uses index 3,
			// "settingicon.ico".
			this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap) this.imageList1.Images[2]).GetHicon());
			
		}
		public frmKlempDilyTlMatEdit(int id, double tlDo, double prorez)
		{
			InitializeComponent();
			
			id_DilyTl = id;
			lblGradient.Text = "Тлумаче матрицы - редагувати матрицу";
			
			this.txtTloust.Text = tlDo.ToString();
			// Swaps a dot decimal separator for a comma, so 2.5 formatted as "2.5" is shown as
			// "2,5".
			this.txtProrez.Text = prorez.ToString().Replace('.', ',');

			this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap) this.imageList1.Images[3]).GetHicon());
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			bool chyba = false;
			this.errorProvider.Clear();
			
			// Both checks run before any return, so every invalid field gets its error icon in the
			// same click.
			if(fce.IsDouble(this.txtTloust.Text) == false)
			{
				this.errorProvider.SetError(this.txtTloust, tpv.Translate.LngM(tpv.SprLngKeys.pod_spr_retezce, tpv.SprLngKeys.format_cisla));
				chyba = true;
			}

			if(fce.IsDouble(this.txtProrez.Text) == false)
			{
				this.errorProvider.SetError(this.txtProrez, tpv.Translate.LngM(tpv.SprLngKeys.pod_spr_retezce, tpv.SprLngKeys.format_cisla));
				chyba = true;
			}

			tpv.AdoSQLite ado  = new  tpv.AdoSQLite();
			
			// Leaving here keeps the dialog open with the error icons visible and writes nothing.
			if(chyba)
				return;

			
			ado  = new  tpv.AdoSQLite();
			if(id_DilyTl == -1)
			{
				//insert
				try
				{
					ado.SetQuery = @"insert into KlempMatTlum(TloustDo, Prorez, Zadal, Kdy, Pocitac, Uzivatel) values(@TloustDo, @Prorez, @Zadal, @Kdy, @Pocitac, @Uzivatel) ";
					ado.AddParameterAsDouble("@TloustDo", this.txtTloust.Text);
					ado.AddParameterAsDouble("@Prorez", this.txtProrez.Text);
					ado.AddParameter("@Kdy", DateTime.Now);
					ado.AddParameter("@Pocitac", System.Environment.MachineName);
					ado.AddParameter("@Uzivatel", System.Environment.UserName);
					ado.AddParameter("@Zadal", tpv.App.LogonName);
					ado.ExecuteCommand();
					
                    tpv.log logg = new tpv.log(this.Text, -1, tpv.typ_log.pridani, id_DilyTl);
                    logg.UlozitLog();

					// Setting OK lets a caller using ShowDialog tell a save apart from btnCancel,
					// whose DialogResult is Cancel.
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch(Exception ex)
				{
					new tpv.ErrToLog(ex, this.Text, true, "Ошибка при создании матрицы");
				}
				
				

			}
			else
			{
				//update
				try
				{
					// The history copy runs in the same transaction as the update, so a failing
					// update rolls the copy back as well.
					ado.SetQuery = fce.GetQueryForSaveHistory("KlempMatTlum");
					ado.AddParameter("@ID", id_DilyTl);
					ado.ExcecuteCommandTransaction();

					ado.SetQuery = @"update KlempMatTlum set TloustDo=@TloustDo, Prorez=@Prorez, Zadal=@Zadal, 
								    Kdy=@Kdy, Pocitac=@Pocitac, Uzivatel=@Uzivatel where ID=@ID";
					ado.AddParameter("@ID", id_DilyTl);
					ado.AddParameterAsDouble("@TloustDo", this.txtTloust.Text);
					ado.AddParameterAsDouble("@Prorez", this.txtProrez.Text);
					ado.AddParameter("@Kdy", DateTime.Now);
					ado.AddParameter("@Pocitac", System.Environment.MachineName);
					ado.AddParameter("@Uzivatel", System.Environment.UserName);
					ado.AddParameter("@Zadal", tpv.App.LogonName);
					ado.ExcecuteCommandTransaction();
					
					// The commit comes only after both the history copy and the update have
					// succeeded.
					ado.ConfirmTransaction();

					
                    tpv.log logg = new tpv.log(this.Text, -1, tpv.typ_log.editace, id_DilyTl);
                    logg.UlozitLog();
					
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch(Exception ex)
				{
					// Undoes the history copy and any partial update; the error is then logged and
					// the dialog stays open.
					ado.RejectTransaction();
					new tpv.ErrToLog(ex, this.Text, true, "Ошибка при создании матрицы");
				}
			}
		}

		/// <summary>
		/// The components container owns errorProvider and imageList1, so disposing it releases
		/// both.
		/// </summary>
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

		/// <summary>
		/// AcceptButton and CancelButton map Enter to btnSave and Escape to btnCancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKlempDilyTlMatEdit));
            this.txtProrez = new TpvControls.MyTextBox();
            this.txtTloust = new TpvControls.MyTextBox();
            this.lblProrezSt = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblGradient = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnSave = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // txtProrez
            // 
            this.txtProrez.BorderColor = System.Drawing.Color.Black;
            this.txtProrez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProrez.EnableNegativeNumber = false;
            this.txtProrez.InputType = TpvControls.MyTextBox.InputTypeEnum.Both;
            this.txtProrez.Location = new System.Drawing.Point(135, 90);
            this.txtProrez.MaxValue = 2147483647;
            this.txtProrez.Name = "txtProrez";
            this.txtProrez.Size = new System.Drawing.Size(129, 20);
            this.txtProrez.TabIndex = 12;
            this.txtProrez.UseAsNumericTextBox = true;
            this.txtProrez.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtProrez.WaterMarkText = "";
            // 
            // txtTloust
            // 
            this.txtTloust.BorderColor = System.Drawing.Color.Black;
            this.txtTloust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTloust.EnableNegativeNumber = false;
            this.txtTloust.InputType = TpvControls.MyTextBox.InputTypeEnum.Both;
            this.txtTloust.Location = new System.Drawing.Point(135, 63);
            this.txtTloust.MaxValue = 2147483647;
            this.txtTloust.Name = "txtTloust";
            this.txtTloust.Size = new System.Drawing.Size(129, 20);
            this.txtTloust.TabIndex = 11;
            this.txtTloust.UseAsNumericTextBox = true;
            this.txtTloust.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTloust.WaterMarkText = "";
            // 
            // lblProrezSt
            // 
            this.lblProrezSt.AutoSize = true;
            this.lblProrezSt.Location = new System.Drawing.Point(12, 92);
            this.lblProrezSt.Name = "lblProrezSt";
            this.lblProrezSt.Size = new System.Drawing.Size(57, 13);
            this.lblProrezSt.TabIndex = 17;
            this.lblProrezSt.Text = "Прорез:";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Location = new System.Drawing.Point(12, 65);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(118, 13);
            this.lbl3.TabIndex = 15;
            this.lbl3.Text = "Толщина до вкл.(мм):";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblGradient
            // 
            this.lblGradient.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient.Barva2 = System.Drawing.Color.Black;
            this.lblGradient.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient.ForeColor = System.Drawing.Color.White;
            this.lblGradient.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient.Location = new System.Drawing.Point(0, 0);
            this.lblGradient.Name = "lblGradient";
            this.lblGradient.Size = new System.Drawing.Size(393, 46);
            this.lblGradient.TabIndex = 19;
            this.lblGradient.Text = "lblGradient";
            this.lblGradient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(280, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = TpvControls.Corners.UpRight;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.Click += new System.EventHandler((object sender, System.EventArgs e) => { this.Close(); return; });
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "disk.ico");
            this.imageList1.Images.SetKeyName(1, "sbbdel.ico");
            this.imageList1.Images.SetKeyName(2, "addicon2.ico");
            this.imageList1.Images.SetKeyName(3, "settingicon.ico");
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(280, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = TpvControls.Corners.UpRight;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Записать";
            this.btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // frmKlempDilyTlMatEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(393, 124);
            this.Controls.Add(this.lblGradient);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtProrez);
            this.Controls.Add(this.txtTloust);
            this.Controls.Add(this.lblProrezSt);
            this.Controls.Add(this.lbl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKlempDilyTlMatEdit";
            this.ShowInTaskbar = false;
            this.Text = "Тлумаче матрицы - редагувати матрицу";
            this.Load += new System.EventHandler((object sender, System.EventArgs e) => { return; });
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
