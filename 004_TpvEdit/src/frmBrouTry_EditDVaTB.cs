/*
 * Edits one number stored in row ID 1 of the Brousek table. The caller passes a type code and the
 * current value, and Load shows that value in the text box. OK checks that the text is a double
 * and writes it to the DbaFarba column when the code is "D", or to TifBarva otherwise. It then
 * closes the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
	public class frmBrouTry_EditDVaTB : System.Windows.Forms.Form
	{
		
		private double value;
		/// <summary>
		/// Only the exact string "D" selects DbaFarba; any other code, including the empty default,
		/// updates TifBarva.
		/// </summary>
		string typ = string.Empty;
		private void frmBrouTry_EditDVaTB_Load(object sender, System.EventArgs e)
		{
			tbValue.Text = this.value.ToString();
		}
		
		private void btOKClick(object sender, System.EventArgs e)
		{
			
			errorProvider1.Clear();
			int error = 0;
			if (!fce.IsDouble(tbValue.Text))
			{
				errorProvider1.SetError(tbValue, Translate.LngM("Není dvojitý integer!!!!", "Is not an double !!!"));
				error++;
			}
			if(error > 0) return;
			
			try
			{
				AdoSQLite ado = new AdoSQLite();
				if(typ == "D")
					ado.SetQuery = "update Brousek set DbaFarba = @value where ID = 1 " ;
				else
					ado.SetQuery = "update Brousek set TifBarva = @value where ID = 1 " ;
				ado.AddParameterAsDouble("@value", tbValue.Text);
				ado.ExecuteCommand();
				
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				// A failed update is logged and the dialog stays open with no DialogResult set, so
				// the user can retry or cancel.
				new ErrToLog("Edit brousku - update", ex, true);
			}
		}
		
		private void btStornoClick(object sender, System.EventArgs e)
		{
			this.Close();
		}
		

		System.ComponentModel.IContainer components;
		private TpvControls.MylblGradient lbl_Nadpis;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip toolTip1;
		private TpvControls.MyButton btStorno;
		private TpvControls.MyButton btOK;
		private TpvControls.MyTextBox tbValue;
		private System.Windows.Forms.Label lbl_Jednotky;
		private TpvControls.MylblSubscript lbl_SubScript;
		private TpvControls.MyComboBox tbTifVarinata;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		public frmBrouTry_EditDVaTB(string typ, double value)
		{
			InitializeComponent();
			// Both fields are set after InitializeComponent but before the Load event fires, which
			// is when tbValue receives the value.
			this.typ = typ;
			this.value = value;
		}
		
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrouTry_EditDVaTB));
			this.lbl_Nadpis = new TpvControls.MylblGradient();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btStorno = new TpvControls.MyButton();
			this.btOK = new TpvControls.MyButton();
			this.tbValue = new TpvControls.MyTextBox();
			this.lbl_Jednotky = new System.Windows.Forms.Label();
			this.lbl_SubScript = new TpvControls.MylblSubscript();
			this.tbTifVarinata = new TpvControls.MyComboBox();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_Nadpis
			// 
			this.lbl_Nadpis.Barva1 = System.Drawing.Color.DimGray;
			this.lbl_Nadpis.Barva2 = System.Drawing.Color.Black;
			this.lbl_Nadpis.BarvaPera = System.Drawing.Color.Black;
			this.lbl_Nadpis.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_Nadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbl_Nadpis.ForeColor = System.Drawing.Color.White;
			this.lbl_Nadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lbl_Nadpis.Location = new System.Drawing.Point(0, 0);
			this.lbl_Nadpis.Name = "lbl_Nadpis";
			this.lbl_Nadpis.Size = new System.Drawing.Size(467, 49);
			this.lbl_Nadpis.TabIndex = 13;
			this.lbl_Nadpis.Text = "Editace hodnoty brousku";
			this.lbl_Nadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "add.png");
			this.imageList1.Images.SetKeyName(1, "storno.png");
			this.imageList1.Images.SetKeyName(2, "delete.png");
			this.imageList1.Images.SetKeyName(3, "edit.png");
			this.imageList1.Images.SetKeyName(4, "refresh.png");
			this.imageList1.Images.SetKeyName(5, "calc.png");
			// 
			// btStorno
			// 
			this.btStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btStorno.ImageIndex = 1;
			this.btStorno.ImageList = this.imageList1;
			this.btStorno.Location = new System.Drawing.Point(350, 94);
			this.btStorno.Name = "btStorno";
			this.btStorno.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
			this.btStorno.Size = new System.Drawing.Size(101, 23);
			this.btStorno.TabIndex = 15;
			this.btStorno.Text = "Storno";
			this.btStorno.Click += new System.EventHandler(this.btStornoClick);
			// 
			// btOK
			// 
			this.btOK.BackColor = System.Drawing.Color.Gainsboro;
			this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btOK.ImageIndex = 3;
			this.btOK.ImageList = this.imageList1;
			this.btOK.Location = new System.Drawing.Point(350, 65);
			this.btOK.Name = "btOK";
			this.btOK.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
			this.btOK.Size = new System.Drawing.Size(101, 23);
			this.btOK.TabIndex = 16;
			this.btOK.Text = "Uložit";
			this.btOK.Click += new System.EventHandler(this.btOKClick);
			// 
			// tbValue
			// 
			this.tbValue.BorderColor = System.Drawing.Color.Black;
			this.tbValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbValue.EnableNegativeNumber = false;
			this.tbValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.tbValue.Format = "";
			this.tbValue.FormatForValue = "0.00";
			this.tbValue.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
			this.tbValue.Location = new System.Drawing.Point(165, 65);
			this.tbValue.MaxDblValue = 1.7976931348623157E+308D;
			this.tbValue.MaxValue = 2147483647;
			this.tbValue.Name = "tbValue";
			this.tbValue.Size = new System.Drawing.Size(143, 20);
			this.tbValue.TabIndex = 21;
			this.tbValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbValue.UseAsNumericTextBox = false;
			this.tbValue.WaterMarkColor = System.Drawing.Color.Gray;
			this.tbValue.WaterMarkText = "";
			// 
			// lbl_Jednotky
			// 
			this.lbl_Jednotky.AutoSize = true;
			this.lbl_Jednotky.Location = new System.Drawing.Point(24, 99);
			this.lbl_Jednotky.Name = "lbl_Jednotky";
			this.lbl_Jednotky.Size = new System.Drawing.Size(47, 13);
			this.lbl_Jednotky.TabIndex = 19;
			this.lbl_Jednotky.Text = "Varianta:";
			this.lbl_Jednotky.Visible = false;
			// 
			// lbl_SubScript
			// 
			this.lbl_SubScript.EndText = ":";
			this.lbl_SubScript.Location = new System.Drawing.Point(24, 65);
			this.lbl_SubScript.Name = "lbl_SubScript";
			this.lbl_SubScript.Size = new System.Drawing.Size(128, 23);
			this.lbl_SubScript.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbl_SubScript.SubScriptText = "VA";
			this.lbl_SubScript.SuperScript = false;
			this.lbl_SubScript.TabIndex = 20;
			this.lbl_SubScript.Text = "D";
			// 
			// tbTifVarinata
			// 
			this.tbTifVarinata.BorderColor = System.Drawing.Color.Black;
			this.tbTifVarinata.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.tbTifVarinata.CrossDisabled = false;
			this.tbTifVarinata.FormattingEnabled = true;
			this.tbTifVarinata.Location = new System.Drawing.Point(165, 96);
			this.tbTifVarinata.Name = "tbTifVarinata";
			this.tbTifVarinata.Size = new System.Drawing.Size(143, 21);
			this.tbTifVarinata.TabIndex = 22;
			this.tbTifVarinata.Visible = false;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// frmBrouTry_EditDVaTB
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btStorno;
			this.ClientSize = new System.Drawing.Size(467, 129);
			this.Controls.Add(this.tbTifVarinata);
			this.Controls.Add(this.tbValue);
			this.Controls.Add(this.lbl_Jednotky);
			this.Controls.Add(this.lbl_SubScript);
			this.Controls.Add(this.btStorno);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.lbl_Nadpis);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBrouTry_EditDVaTB";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Editace hodnoty brousku";
			this.Load += new System.EventHandler(this.frmBrouTry_EditDVaTB_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
