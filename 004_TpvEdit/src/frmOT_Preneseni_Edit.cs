/*
 * Dialog for adding or editing one ot_preneseni row holding distance, mass and time. The
 * parameterless constructor opens it for a new entry and leaves _id at -1, while the other
 * constructor preloads the three values and the row id. On save, btnUlozit_Click validates all
 * three boxes as numbers and then branches on _id. A new entry is inserted; an existing row has a
 * history statement and an UPDATE run in one transaction. Either way an audit log entry is written
 * and the form closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TpvControls;
using NCalc;
using System.Data.Common;
namespace TpvEdit {
	public class frmOT_Preneseni_Edit : Form {

		private IContainer components;
		private MylblGradient lpHlavicka;
		private MyButton btnStorno;
		private MyButton btnUlozit;
		private MyTextBox tbCas;
		private MyTextBox tbVzdalenost;
		private MyTextBox tbHmotnost;
		private Label label1;
		private Label label2;
		private Label label3;
		private ImageList imageList1;
		private ErrorProvider errorProvider1;
		/// <summary>
		/// A value of -1 marks a new record, and btnUlozit_Click relies on it to choose INSERT over
		/// UPDATE.
		/// </summary>
		private int _id = -1;
		public frmOT_Preneseni_Edit() {
			InitializeComponent();
			this.lpHlavicka.Text = "Další OT Přenesení";
			// The window icon comes from image index 2 for a new entry; the editing constructor
			// uses index 3.
			this.Icon = Icon.FromHandle((this.imageList1.Images[2] as Bitmap).GetHicon());

		}
		public frmOT_Preneseni_Edit(int id, double vzdalenost, double hmotnost, double cas) {
			InitializeComponent();
			this._id = id;
			// The numbers are shown as default double.ToString text and must pass fce.IsDouble
			// again before they can be saved.
			this.tbVzdalenost.Text = vzdalenost.ToString();
			this.tbHmotnost.Text = hmotnost.ToString();
			this.tbCas.Text = cas.ToString();
			this.lpHlavicka.Text = "Editace OT Přenesení";
			this.Icon = Icon.FromHandle((this.imageList1.Images[3] as Bitmap).GetHicon());
		}

		protected override void Dispose( bool disposing ) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	
 
		#region Windows Form Designer code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOT_Preneseni_Edit));
			this.lpHlavicka = new TpvControls.MylblGradient();
			this.btnStorno = new TpvControls.MyButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnUlozit = new TpvControls.MyButton();
			this.tbCas = new TpvControls.MyTextBox();
			this.tbVzdalenost = new TpvControls.MyTextBox();
			this.tbHmotnost = new TpvControls.MyTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// lpHlavicka
			// 
			this.lpHlavicka.Barva1 = System.Drawing.Color.DimGray;
			this.lpHlavicka.Barva2 = System.Drawing.Color.Black;
			this.lpHlavicka.BarvaPera = System.Drawing.Color.Black;
			this.lpHlavicka.Dock = System.Windows.Forms.DockStyle.Top;
			this.lpHlavicka.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lpHlavicka.ForeColor = System.Drawing.Color.White;
			this.lpHlavicka.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lpHlavicka.Location = new System.Drawing.Point(0, 0);
			this.lpHlavicka.Name = "lpHlavicka";
			this.lpHlavicka.Size = new System.Drawing.Size(414, 46);
			this.lpHlavicka.TabIndex = 39;
			this.lpHlavicka.Text = "lpHlavicka";
			this.lpHlavicka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnStorno
			// 
			this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStorno.ImageIndex = 1;
			this.btnStorno.ImageList = this.imageList1;
			this.btnStorno.Location = new System.Drawing.Point(308, 109);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight | TpvControls.Corners.TopRight));
			this.btnStorno.Size = new System.Drawing.Size(101, 23);
			this.btnStorno.TabIndex = 4;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += delegate(object sender, EventArgs e) {
				
				this.Close();
			};
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ecl.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "accept16x16.png");
			this.imageList1.Images.SetKeyName(1, "cancel.png");
			this.imageList1.Images.SetKeyName(2, "add.png");
			this.imageList1.Images.SetKeyName(3, "edit.png");
			// 
			// btnUlozit
			// 
			this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUlozit.ImageIndex = 0;
			this.btnUlozit.ImageList = this.imageList1;
			this.btnUlozit.Location = new System.Drawing.Point(308, 60);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.TopLeft | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight | TpvControls.Corners.TopRight));
			this.btnUlozit.Size = new System.Drawing.Size(101, 23);
			this.btnUlozit.TabIndex = 3;
			this.btnUlozit.Text = "Uložit";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// tbCas
			// 
			this.tbCas.BorderColor = System.Drawing.Color.Black;
			this.tbCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbCas.EnableNegativeNumber = false;
			this.tbCas.InputType = TpvControls.MyTextBox.InputTypeEnum.MyTextBox;
			this.tbCas.Location = new System.Drawing.Point(144, 112);
			this.tbCas.Name = "tbKod";
			this.tbCas.Size = new System.Drawing.Size(145, 20);
			this.tbCas.TabIndex = 2;
			this.tbCas.UseAsNumericTextBox = true;
			this.tbCas.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbCas.WaterMarkText = "";
			// 
			// tbVzdalenost
			// 
			this.tbVzdalenost.BorderColor = System.Drawing.Color.Black;
			this.tbVzdalenost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbVzdalenost.EnableNegativeNumber = false;
			this.tbVzdalenost.InputType = TpvControls.MyTextBox.InputTypeEnum.MyTextBox;
			this.tbVzdalenost.Location = new System.Drawing.Point(144, 60);
			this.tbVzdalenost.Name = "tbSkladKodCtvrt";
			this.tbVzdalenost.Size = new System.Drawing.Size(145, 20);
			this.tbVzdalenost.TabIndex = 0;
			this.tbVzdalenost.UseAsNumericTextBox = true;
			this.tbVzdalenost.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbVzdalenost.WaterMarkText = "";
			// 
			// tbHmotnost
			// 
			this.tbHmotnost.BorderColor = System.Drawing.Color.Black;
			this.tbHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbHmotnost.EnableNegativeNumber = false;
			this.tbHmotnost.InputType = TpvControls.MyTextBox.InputTypeEnum.MyTextBox;
			this.tbHmotnost.Location = new System.Drawing.Point(144, 86);
			this.tbHmotnost.Name = "tbSkladKodCelyText";
			this.tbHmotnost.Size = new System.Drawing.Size(145, 20);
			this.tbHmotnost.TabIndex = 1;
			this.tbHmotnost.UseAsNumericTextBox = true;
			this.tbHmotnost.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbHmotnost.WaterMarkText = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(97, 13);
			this.label1.TabIndex = 37;
			this.label1.Text = "Vzdálenost";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 114);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 36;
			this.label2.Text = "Čas";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(94, 13);
			this.label3.TabIndex = 38;
			this.label3.Text = "Hmotnost";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// frmOT_Preneseni_Edit
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(414, 139);
			this.Controls.Add(this.lpHlavicka);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.tbCas);
			this.Controls.Add(this.tbVzdalenost);
			this.Controls.Add(this.tbHmotnost);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOT_Preneseni_Edit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "OT - přenesení ze a do";
			this.Load += new System.EventHandler(delegate(object sender, EventArgs e) {

			});
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void btnUlozit_Click(object sender, EventArgs e) {
			// All three checks run before returning, so every invalid box gets its own error
			// marker, not just the first one.
			bool _cancel = false;
			this.errorProvider1.Clear();

			if (fce.IsDouble(this.tbHmotnost.Text) == false) {				
				this.errorProvider1.SetError(this.tbHmotnost, tpv.Translate.LngM("MCZTD_REQ_TXT", "MCZTD_VALID_NUM_INFO_TXT"));
				_cancel = true;
			}
			if (fce.IsDouble(this.tbVzdalenost.Text) == false) {
				this.errorProvider1.SetError(this.tbVzdalenost, tpv.Translate.LngM("MCZTD_REQ_TXT", "MCZTD_VALID_NUM_INFO_TXT"));
				_cancel = true;
			}
			if (fce.IsDouble(this.tbCas.Text) == false) {
				this.errorProvider1.SetError(this.tbCas, tpv.Translate.LngM("MCZTD_REQ_TXT", "MCZTD_VALID_NUM_INFO_TXT"));
				_cancel = true;
			}

			//uprava polozky 
			tpv.AdoSQLite ado_edit = new tpv.AdoSQLite();
	

			if (_cancel) {
				return;
			}
			ado_edit = new tpv.AdoSQLite();
			// This branch covers a new entry, which runs as a single command with no transaction.
			if (_id == -1) {
				
				try {

					ado_edit.SetQuery = "INSERT INTO ot_preneseni (hmotnost ,vzdalenost ,cas ,zmeneno ,pocitac ,uzivatel ,prihlaseny) VALUES (@hmotnost ,@vzdalenost ,@cas ,@zmeneno ,@pocitac ,@uzivatel ,@prihlaseny)";

					ado_edit.AddParameterAsDouble("hmotnost", this.tbHmotnost.Text);
					ado_edit.AddParameterAsDouble("vzdalenost", this.tbVzdalenost.Text);
					ado_edit.AddParameterAsDouble("cas", this.tbCas.Text);

					ado_edit.AddParameter("zmeneno", System.DateTime.Now);
					ado_edit.AddParameter("pocitac", System.Environment.MachineName);
					ado_edit.AddParameter("uzivatel", System.Environment.UserName);
					ado_edit.AddParameter("prihlaseny", tpv.App.LogonName);

					ado_edit.ExecuteCommand();

					// On this path _id is still -1, so the log entry carries -1 as its id.
					tpv.log log = new tpv.log(this.Text, 16, 6, this._id);
					log.UlozitLog();


					// Setting OK lets a caller of ShowDialog see that the save succeeded. On an
					// exception the form stays open.
					this.DialogResult = DialogResult.OK;
					this.Close();
								
				} catch (Exception ex) {
					new tpv.ErrToLog(ex, this.Text, true, "EXCEPTION");
				}
			} else {
				try {
					// The history statement takes @id and runs in the same transaction as the
					// UPDATE, so both are kept or both are discarded.
					ado_edit.SetQuery = fce.GetQueryForSaveHistory("ot_preneseni");

					ado_edit.AddParameter("id", this._id);

					ado_edit.ExcecuteCommandTransaction();


					ado_edit.SetQuery = "UPDATE ot_preneseni SET hmotnost=@hmotnost ,vzdalenost=@vzdalenost ,cas=@cas ,zmeneno=@zmeneno ,pocitac=@pocitac ,uzivatel=@uzivatel WHERE id = @id";

					ado_edit.AddParameter("id", this._id);
					ado_edit.AddParameterAsDouble("hmotnost", this.tbHmotnost.Text);
					ado_edit.AddParameterAsDouble("vzdalenost", this.tbVzdalenost.Text);
					ado_edit.AddParameterAsDouble("cas", this.tbCas.Text);

					ado_edit.AddParameter("zmeneno", System.DateTime.Now);
					ado_edit.AddParameter("pocitac", System.Environment.MachineName);
					ado_edit.AddParameter("uzivatel", System.Environment.UserName);

					ado_edit.ExcecuteCommandTransaction();
					// Both commands are committed only here, after each has run without throwing.
					ado_edit.ConfirmTransaction();
					tpv.log log = new tpv.log(this.Text, 16, 5, this._id);
					log.UlozitLog();

					this.DialogResult = DialogResult.OK;
					this.Close();
									
				} catch (Exception ex) {
					// If either command throws, this rolls back both before the error is logged
					// and the form stays open.
					ado_edit.RejectTransaction();
					new tpv.ErrToLog(ex, this.Text, true, "EXCEPTION");
				}
			}
		}

	}//class
}//namespace
