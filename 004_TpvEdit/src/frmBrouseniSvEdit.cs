/*
 * Creates or edits one row of Brouseni_brousek_sv holding a width, an elevation, a length and a
 * processing time. The one-argument constructor prepares an empty form and the five-argument one
 * prefills the fields; in both, the ID decides later whether OK inserts (ID -1) or updates. Load
 * fills the width and elevation combos from the database. OK checks all four inputs as doubles and
 * rejects a width, elevation and length combination already used by another row. It then writes
 * the row with a change stamp, logs the action and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TpvControls;
using tpv;


namespace TpvEdit
{
	public class frmBrouseniSvEdit : System.Windows.Forms.Form
	{
		private void frmBrouseniSvEdit_Load(object sender, EventArgs e)
		{
			AdoSQLite ado = new AdoSQLite();
			// The width combo lists column 0 of TB_tri; the elevation combo lists the elevations the
			// table already holds (a second query). Both take column 0 of their table as text.
			ado.SetQuery = "select TB_tri_ID, symbol from TB_tri ";
			DataSet ds = ado.ReturnDataSet();
			DataTable dt = ds.Tables[0];
			for(int i = 0; i < dt.Rows.Count; i++)
				cbSirka.Items.Add(dt.Rows[i][0].ToString());
			
			// An empty table leaves the combo with no selection and empty text.
			if(cbSirka.Items.Count > 0)
				cbSirka.SelectedIndex = 0;
			
			ado.SetQuery = "SELECT DISTINCT Prevyseni_BrouseniSV FROM Brouseni_brousek_sv ORDER BY Prevyseni_BrouseniSV";
			DataTable dt1 = ado.ReturnDataTable();
			for(int i = 0; i < dt1.Rows.Count; i++)
				cbPrevy.Items.Add(dt1.Rows[i][0].ToString());
			
			if(cbPrevy.Items.Count > 0)
				cbPrevy.SelectedIndex = 0;
		}
		
		
		private void btOKClick(object sender, System.EventArgs e)
		{
			bool error = false;
			errorProvider1.Clear();
			
			if(!fce.IsDouble(cbSirka.Text))
			{
				errorProvider1.SetError(cbSirka, Translate.LngM("Není dvojitý integer!!!!", "Is not an double !!!") );
				error = true;
			}
			
			if(!fce.IsDouble(cbPrevy.Text))
			{
				errorProvider1.SetError(cbPrevy, Translate.LngM("Není dvojitý integer!!!!", "Is not an double !!!") );
				error = true;
			}
			if(!fce.IsDouble(tbDelkaDo.Text))
			{
				errorProvider1.SetError(tbDelkaDo, Translate.LngM("Není dvojitý integer!!!!", "Is not an double !!!") );
				error = true;
			}
			
			if(!fce.IsDouble(tbCasZpr.Text))
			{
				errorProvider1.SetError(tbCasZpr, Translate.LngM("Není dvojitý integer!!!!", "Is not an double !!!") );
				error = true;
			}
			
			//kontrola, zda je kombinace sirky, prevyseni a delky unikatni
			AdoSQLite ado = new AdoSQLite();
			// Counts other rows with the same width, elevation and length; ID <> @ID leaves the
			// edited row out, so saving it unchanged is not a duplicate. Example: if row 7 holds
			// 10, 2 and 500, editing row 7 with those values counts 0, while any other ID counts
			// 1.
			ado.SetQuery = "select COUNT(*) from Brouseni_brousek_sv where Sirka_BrouseniSV= @Sirka_BrouseniSV AND Prevyseni_BrouseniSV= @Prevyseni_BrouseniSV AND Delka_do_BrouseniSV= @Delka_do_BrouseniSV AND ID <> @ID_BrouseniSV ";
			ado.AddParameterAsDouble("@Sirka_BrouseniSV", cbSirka.Text);
			ado.AddParameterAsDouble("@Prevyseni_BrouseniSV", cbPrevy.Text);
			ado.AddParameterAsDouble("@Delka_do_BrouseniSV", tbDelkaDo.Text);
			ado.AddParameter("@ID_BrouseniSV", ID);
			int pocetStejnych = ado.ReturnIntOneValue();
			if(pocetStejnych > 0)
			{
				error = true;
				// The duplicate message goes on the width combo and replaces any non-double
				// message set there above.
				errorProvider1.SetError(cbSirka, Translate.LngM("Zadaná kombinace šířky, převýšení a délky pro brousÍní svěru se již v databázi nachází.", "Chybně zadané parametry") );
			}
			
			// The count query runs before this return, so it is executed even when one of the four
			// checks has already failed.
			if(error) return;
			ado = new AdoSQLite();
			// ID is -1 only when the caller passed -1 to a constructor; that value inserts, and
			// any other value updates the existing row.
			if(ID == -1)
			{//sviru pro nove brouseni
				try
				{
					ado.SetQuery = "INSERT INTO Brouseni_brousek_sv (ID_Brouseni, Sirka_BrouseniSV, Prevyseni_BrouseniSV,  Delka_do_BrouseniSV, Casove_zpracovani_BrouseniSV, DatumZmeny_BrouseniSV, ObsluhaStroje_BrouseniSV, ObsluhaTabletu_BrouseniSV, ObsluhaSW_BrouseniSV) VALUES(@ID, @Sirka_BrouseniSV, @Prevyseni_BrouseniSV,  @Delka_do_BrouseniSV, @Casove_zpracovani_BrouseniSV, @DatumZmeny_BrouseniSV, @ObsluhaStroje_BrouseniSV, @ObsluhaTabletu_BrouseniSV, @ObsluhaSW_BrouseniSV) ";
					ado.AddParameter("@ID", ID);
					ado.AddParameterAsDouble("@Sirka_BrouseniSV", cbSirka.Text);
					ado.AddParameterAsDouble("@Prevyseni_BrouseniSV", cbPrevy.Text);
					ado.AddParameterAsDouble("@Delka_do_BrouseniSV", tbDelkaDo.Text);
					ado.AddParameterAsDouble("@Casove_zpracovani_BrouseniSV", tbCasZpr.Text);
					// Both branches stamp the row with the current time, machine name, Windows
					// user name and application logon name.
					ado.AddParameter("@DatumZmeny_BrouseniSV", DateTime.Now);
					ado.AddParameter("@ObsluhaStroje_BrouseniSV", Environment.MachineName );
					ado.AddParameter("@ObsluhaTabletu_BrouseniSV", Environment.UserName );
					ado.AddParameter("@ObsluhaSW_BrouseniSV", App.LogonName );
					ado.ExecuteCommand();
					
					log l = new log(this.Text, -1, 6, ID);
					l.UlozitLog();
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch (Exception ex)
				{
					// Insert failures are logged and the dialog stays open with no DialogResult
					// set.
					new ErrToLog(ex, this.Text, true);
				}
				
			}
			else
			{ // edit sviru pro brouseni
				try
				{
					// The history query built for this table runs first with @ID, inside the same
					// transaction as the update below, and ConfirmTransaction commits both
					// together.
					ado.SetQuery = fce.GetQueryForSaveHistory("Brouseni_brousek_sv");
					ado.AddParameter("@ID", ID);
					ado.ExcecuteCommandTransaction();
					
					ado.SetQuery = "update Brouseni_brousek_sv set Sirka_BrouseniSV= @Sirka_BrouseniSV, Prevyseni_BrouseniSV= @Prevyseni_BrouseniSV, Delka_do_BrouseniSV= @Delka_do_BrouseniSV, Casove_zpracovani_BrouseniSV= @Casove_zpracovani_BrouseniSV, DatumZmeny_BrouseniSV= @DatumZmeny_BrouseniSV, ObsluhaStroje_BrouseniSV= @ObsluhaStroje_BrouseniSV, ObsluhaTabletu_BrouseniSV= @ObsluhaTabletu_BrouseniSV, ObsluhaSW_BrouseniSV= @ObsluhaSW_BrouseniSV WHERE ID = @ID ";
					
					ado.AddParameter("@ID", ID);
					ado.AddParameterAsDouble("@Sirka_BrouseniSV", cbSirka.Text);
					ado.AddParameterAsDouble("@Prevyseni_BrouseniSV", cbPrevy.Text);
					ado.AddParameterAsDouble("@Delka_do_BrouseniSV", tbDelkaDo.Text);
					ado.AddParameterAsDouble("@Casove_zpracovani_BrouseniSV", tbCasZpr.Text);
					ado.AddParameter("@DatumZmeny_BrouseniSV", DateTime.Now);
					ado.AddParameter("@ObsluhaStroje_BrouseniSV", Environment.MachineName );
					ado.AddParameter("@ObsluhaTabletu_BrouseniSV", Environment.UserName );
					ado.AddParameter("@ObsluhaSW_BrouseniSV", App.LogonName );
					ado.ExcecuteCommandTransaction();
					ado.ConfirmTransaction();
					
					log l = new log(this.Text, -1, 5, ID);
					l.UlozitLog();
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch (Exception ex)
				{
					// Rolling back here also undoes the history step when the update fails, before
					// the error is logged and the dialog is left open.
					ado.RejectTransaction();
					new ErrToLog(ex, this.Text, true);
				}
			}
		}
		
		private void btStormClick(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Set once by a constructor and read by btOKClick; -1 selects the insert branch.
		/// </summary>
		int ID = -1;
		public frmBrouseniSvEdit(int id)
		{
			InitializeComponent();
			ID = id;
			// This constructor sets its own heading text and takes image 2 of imageList1 for the
			// icon, while the five-argument constructor uses image 3.
			lbl_nadpis.Text = Translate.LngM("Zadejte parametry brousicí svěrky", "Create bull noise parameters");
			this.Icon = Icon.FromHandle( ((Bitmap)this.imageList1.Images[2]).GetHicon() );
		}
		
		public frmBrouseniSvEdit(int id, double sirka, double prevyseni, double delkaDo, double cas)
		{
			InitializeComponent();
			ID = id;
			// The prefilled numbers are converted with ToString, so they appear in the current
			// culture's number format.
			cbSirka.Text = sirka.ToString();
			cbPrevy.Text = prevyseni.ToString();
			tbDelkaDo.Text = delkaDo.ToString();
			tbCasZpr.Text = cas.ToString();
			
			lbl_nadpis.Text = Translate.LngM("Editace parametrů brousicí svěrky", "Edit bull noise parameters");
			this.Icon = Icon.FromHandle( ((Bitmap)this.imageList1.Images[3]).GetHicon() );
		}
		
		private System.ComponentModel.IContainer components;
		private TpvControls.MyComboBox cbPrevy;
		private System.Windows.Forms.Label lblPrevyseni;
		private TpvControls.MylblGradient lbl_nadpis;
		private TpvControls.MyButton btStorno;
		private TpvControls.MyButton btOK;
		private TpvControls.MyTextBox tbCasZpr;
		private TpvControls.MyTextBox tbDelkaDo;
		private System.Windows.Forms.Label lblCas;
		private System.Windows.Forms.Label lblDelka;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private TpvControls.MyComboBox cbSirka;
		private System.Windows.Forms.Label lblSirka;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrouseniSvEdit));
			this.cbPrevy = new TpvControls.MyComboBox();
			this.lblPrevyseni = new System.Windows.Forms.Label();
			this.lbl_nadpis = new TpvControls.MylblGradient();
			this.btStorno = new TpvControls.MyButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btOK = new TpvControls.MyButton();
			this.tbCasZpr = new TpvControls.MyTextBox();
			this.tbDelkaDo = new TpvControls.MyTextBox();
			this.lblCas = new System.Windows.Forms.Label();
			this.lblDelka = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.cbSirka = new TpvControls.MyComboBox();
			this.lblSirka = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// cbPrevy
			// 
			this.cbPrevy.BorderColor = System.Drawing.Color.Black;
			this.cbPrevy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cbPrevy.CrossDisabled = false;
			this.cbPrevy.FormattingEnabled = true;
			this.cbPrevy.Location = new System.Drawing.Point(134, 90);
			this.cbPrevy.Name = "cbPrevy";
			this.cbPrevy.Size = new System.Drawing.Size(156, 21);
			this.cbPrevy.TabIndex = 1;
			// 
			// lblPrevyseni
			// 
			this.lblPrevyseni.AutoSize = true;
			this.lblPrevyseni.Location = new System.Drawing.Point(12, 93);
			this.lblPrevyseni.Name = "lblPrevyseni";
			this.lblPrevyseni.Size = new System.Drawing.Size(99, 13);
			this.lblPrevyseni.TabIndex = 48;
			this.lblPrevyseni.Text = "Převýšení:";
			// 
			// lbl_nadpis
			// 
			this.lbl_nadpis.Barva1 = System.Drawing.Color.DimGray;
			this.lbl_nadpis.Barva2 = System.Drawing.Color.Black;
			this.lbl_nadpis.BarvaPera = System.Drawing.Color.Black;
			this.lbl_nadpis.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_nadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbl_nadpis.ForeColor = System.Drawing.Color.White;
			this.lbl_nadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lbl_nadpis.Location = new System.Drawing.Point(0, 0);
			this.lbl_nadpis.Name = "lbl_nadpis";
			this.lbl_nadpis.Size = new System.Drawing.Size(425, 46);
			this.lbl_nadpis.TabIndex = 45;
			this.lbl_nadpis.Text = "lbl_nadpis";
			this.lbl_nadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btStorno
			// 
			this.btStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btStorno.ImageIndex = 1;
			this.btStorno.ImageList = this.imageList1;
			this.btStorno.Location = new System.Drawing.Point(312, 141);
			this.btStorno.Name = "btStorno";
			this.btStorno.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
			this.btStorno.Size = new System.Drawing.Size(101, 23);
			this.btStorno.TabIndex = 5;
			this.btStorno.Text = "Storno";
			this.btStorno.Click += new System.EventHandler(this.btStormClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "ok.png");
			this.imageList1.Images.SetKeyName(1, "storno.png");
			this.imageList1.Images.SetKeyName(2, "new.png");
			this.imageList1.Images.SetKeyName(3, "edit.png");
			// 
			// btOK
			// 
			this.btOK.BackColor = System.Drawing.Color.Gainsboro;
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btOK.ImageIndex = 0;
			this.btOK.ImageList = this.imageList1;
			this.btOK.Location = new System.Drawing.Point(312, 109);
			this.btOK.Name = "btOK";
			this.btOK.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
			this.btOK.Size = new System.Drawing.Size(101, 23);
			this.btOK.TabIndex = 4;
			this.btOK.Text = "OK";
			this.btOK.Click += new System.EventHandler(this.btOKClick);
			// 
			// tbCasZpr
			// 
			this.tbCasZpr.BorderColor = System.Drawing.Color.Black;
			this.tbCasZpr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbCasZpr.EnableNegativeNumber = false;
			this.tbCasZpr.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
			this.tbCasZpr.Location = new System.Drawing.Point(134, 143);
			this.tbCasZpr.MaxDblValue = 1.7976931348623157E+308D;
			this.tbCasZpr.MaxValue = 2147483647;
			this.tbCasZpr.Name = "tbCasZpr";
			this.tbCasZpr.Size = new System.Drawing.Size(156, 20);
			this.tbCasZpr.TabIndex = 3;
			this.tbCasZpr.UseAsNumericTextBox = true;
			this.tbCasZpr.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbCasZpr.WaterMarkText = "";
			// 
			// tbDelkaDo
			// 
			this.tbDelkaDo.BorderColor = System.Drawing.Color.Black;
			this.tbDelkaDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbDelkaDo.EnableNegativeNumber = false;
			this.tbDelkaDo.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
			this.tbDelkaDo.Location = new System.Drawing.Point(134, 117);
			this.tbDelkaDo.MaxDblValue = 1.7976931348623157E+308D;
			this.tbDelkaDo.MaxValue = 2147483647;
			this.tbDelkaDo.Name = "tbDelkaDo";
			this.tbDelkaDo.Size = new System.Drawing.Size(156, 20);
			this.tbDelkaDo.TabIndex = 2;
			this.tbDelkaDo.UseAsNumericTextBox = false;
			this.tbDelkaDo.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbDelkaDo.WaterMarkText = "";
			// 
			// lblCas
			// 
			this.lblCas.AutoSize = true;
			this.lblCas.Location = new System.Drawing.Point(12, 145);
			this.lblCas.Name = "lblCas";
			this.lblCas.Size = new System.Drawing.Size(74, 13);
			this.lblCas.TabIndex = 42;
			this.lblCas.Text = "Čas zpracování:";
			// 
			// lblDelka
			// 
			this.lblDelka.AutoSize = true;
			this.lblDelka.Location = new System.Drawing.Point(12, 119);
			this.lblDelka.Name = "lblDelka";
			this.lblDelka.Size = new System.Drawing.Size(78, 13);
			this.lblDelka.TabIndex = 40;
			this.lblDelka.Text = "Délka do:";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// cbSirka
			// 
			this.cbSirka.BorderColor = System.Drawing.Color.Black;
			this.cbSirka.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cbSirka.CrossDisabled = false;
			this.cbSirka.FormattingEnabled = true;
			this.cbSirka.Location = new System.Drawing.Point(134, 63);
			this.cbSirka.Name = "cbSirka";
			this.cbSirka.Size = new System.Drawing.Size(156, 21);
			this.cbSirka.TabIndex = 0;
			// 
			// lblSirka
			// 
			this.lblSirka.AutoSize = true;
			this.lblSirka.Location = new System.Drawing.Point(12, 66);
			this.lblSirka.Name = "lblSirka";
			this.lblSirka.Size = new System.Drawing.Size(106, 13);
			this.lblSirka.TabIndex = 40;
			this.lblSirka.Text = "Šířka:";
			// 
			// frmBrouseniSvEdit
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btStorno;
			this.ClientSize = new System.Drawing.Size(425, 178);
			this.Controls.Add(this.cbSirka);
			this.Controls.Add(this.cbPrevy);
			this.Controls.Add(this.lblPrevyseni);
			this.Controls.Add(this.lbl_nadpis);
			this.Controls.Add(this.btStorno);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.tbCasZpr);
			this.Controls.Add(this.tbDelkaDo);
			this.Controls.Add(this.lblCas);
			this.Controls.Add(this.lblSirka);
			this.Controls.Add(this.lblDelka);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBrouseniSvEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Brousicí svěrka";
			this.Load += new System.EventHandler(this.frmBrouseniSvEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
