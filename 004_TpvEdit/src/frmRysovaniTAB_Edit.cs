/*
 * Dialog that adds or edits one row, a method text (Zpusob) and a time value (Cas), in table
 * RysovaniTA or RysovaniTB, chosen by the bTA flag. The one-argument constructor opens it for a
 * new row. The four-argument constructor fills the boxes from an existing row's id. Saving
 * validates the input and checks that no other row has the same method text. It then inserts, or
 * saves history and updates, writes a log entry and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
	public class frmRysovaniTAB_Edit : Form
	{
		IContainer components;
		ErrorProvider errorProvider1;

		/// <summary>
		/// -1 means a new row, so saving inserts instead of updating.
		/// </summary>
		int m_id = -1;
		private Label label1;
		private Label label2;
		private MylblGradient mylblGradient1;
		private MyButton myButton2;
		private MyButton myButton1;
		private MyTextBox myTextBox2;
		private MyTextBox myTextBox1;
		/// <summary>
		/// True targets RysovaniTA, false targets RysovaniTB, both for the duplicate check and for
		/// the save.
		/// </summary>
		private bool m_bTA = true;

		public frmRysovaniTAB_Edit(bool bTA)
		{
			InitializeComponent();
			mylblGradient1.Text = Translate.LngM("Nová hranice výkresu", "New drawing boundary");
			// The new-row dialog uses image 2 of imageList1 as its icon; the edit constructor uses
			// image 3.
			this.Icon = Icon.FromHandle((imageList1.Images[2] as Bitmap).GetHicon());
			m_bTA = bTA;
		}


		public frmRysovaniTAB_Edit(bool bTA, int id, String zpusob, Double cas)
		{
			InitializeComponent();

			m_bTA = bTA;

			this.m_id = id;
			myTextBox1.Text = zpusob;
			myTextBox2.Text = cas.ToString();

			mylblGradient1.Text = Translate.LngM("Editovat hranici výkresu", "Edit drawing boundary");
			this.Icon = Icon.FromHandle((imageList1.Images[3] as Bitmap).GetHicon());
		}
		void frmRysovaniTAB_Edit_Load(object sender, EventArgs e)
		{
		}
		void butCancel_Click(object sender, EventArgs e)
		{
			// myButton2 also has DialogResult Cancel, so ShowDialog returns Cancel.
			this.Close();
		}

		void myButton1_Click(object sender, EventArgs e)
		{
			// Every check runs and sets its own error before the single return, so all problems
			// show at once.
			bool bChyba = false;
			errorProvider1.Clear();

			if (!fce.IsDouble(myTextBox2.Text))
			{
				errorProvider1.SetError(myTextBox2, Translate.LngM("Zadejte číselnou hodnotu", "Enter a numeric value"));
				bChyba = true;
			}
			if (myTextBox1.Text.Trim().Length == 0)
			{
				errorProvider1.SetError(myTextBox1, Translate.LngM("Zadejte způsob", "Enter the method"));
				bChyba = true;
			}

			// The table name is one of two fixed strings; user text goes in only through
			// parameters.
			String tabulka = "RysovaniTA";
			if (!m_bTA)
				tabulka = "RysovaniTB";

			AdoSQLite dt = new AdoSQLite();
			// ID <> @id keeps an edited row from matching itself when its method is unchanged;
			// with m_id = -1 every existing row is compared.
			dt.SetQuery = "SELECT COUNT(*) FROM " + tabulka + " WHERE Zpusob = @zpusob AND ID <> @id";
			dt.AddParameter("@zpusob", myTextBox1.Text);
			dt.AddParameter("@id", m_id);
			int pocet = dt.ReturnIntOneValue();
			if (pocet > 0)
			{
				errorProvider1.SetError(myTextBox1, Translate.LngM("Tento způsob již existuje", "This method already exists"));
				bChyba = true;
			}

			if (bChyba)
				return;

			dt = new AdoSQLite();
			if (m_id == -1)
			{
				try
				{
					if (m_bTA)
						dt.SetQuery = "INSERT INTO RysovaniTA (Zpusob, Cas, Datum, PC, Uzivatel, Logon) VALUES (@zpusob, @cas, @datum, @pc, @uzivatel, @logon)";
					else
						dt.SetQuery = "INSERT INTO RysovaniTB (Zpusob, Cas, Datum, PC, Uzivatel, Logon) VALUES (@zpusob, @cas, @datum, @pc, @uzivatel, @logon)";
					dt.AddParameter("@ID", m_id);
					dt.AddParameter("@zpusob", myTextBox1.Text);
					dt.AddParameterAsDouble("@cas", myTextBox2.Text);
					dt.AddParameter("@datum", DateTime.Now);
					dt.AddParameter("@pc", Environment.MachineName);
					dt.AddParameter("@uzivatel", Environment.UserName);
					dt.AddParameter("@logon", App.LogonName);
					dt.ExecuteCommand();

					log lg = new log(this.Text, -1, 6, m_id);
					lg.UlozitLog();

					// DialogResult is set before Close so the caller's ShowDialog sees OK only
					// after a successful save.
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch (Exception ex)
				{
					// On failure the error is logged and the dialog stays open for another try.
					new ErrToLog(ex, this.Text, true, "myButton1_Click");
				}
			}
			else
			{
				try
				{
					// The history query runs first, while the row still holds its old values, and
					// in the same transaction as the update that overwrites them.
					dt.SetQuery = fce.GetQueryForSaveHistory(tabulka + " WHERE ID = @ID");
					dt.AddParameter("@ID", m_id);
					dt.ExcecuteCommandTransaction();

					if (m_bTA)
						dt.SetQuery = "UPDATE RysovaniTA SET Zpusob = @zpusob, Cas = @cas, Datum = @datum, PC = @pc, Uzivatel = @uzivatel, Logon = @logon WHERE ID = @ID";
					else
						dt.SetQuery = "UPDATE RysovaniTB SET Zpusob = @zpusob, Cas = @cas, Datum = @datum, PC = @pc, Uzivatel = @uzivatel, Logon = @logon WHERE ID = @ID";
					dt.AddParameter("@ID", m_id);
					dt.AddParameter("@zpusob", myTextBox1.Text);
					dt.AddParameterAsDouble("@cas", myTextBox2.Text);
					dt.AddParameter("@datum", DateTime.Now);
					dt.AddParameter("@pc", Environment.MachineName);
					dt.AddParameter("@uzivatel", Environment.UserName);
					dt.AddParameter("@logon", App.LogonName);
					dt.ExcecuteCommandTransaction();
					// Confirmed only after both commands succeed; any exception goes to
					// RejectTransaction instead.
					dt.ConfirmTransaction();

					log lg = new log(this.Text, -1, 5, m_id);
					lg.UlozitLog();

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
				catch (Exception ex)
				{
					dt.RejectTransaction();
					new ErrToLog(ex, this.Text, true, "myButton1_Click");
				}
			}
		}


		/// <summary>
		/// Disposes the components container, which owns the error providers and image lists.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private ErrorProvider errorProvider2;
		private ImageList imageList1;
		private ImageList imageList2;

		#region Windows Form Designer generated code
		/// <summary>
		/// myTextBox2 is the numeric time box with negatives disabled; AcceptButton and
		/// CancelButton map Enter to save and Esc to cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRysovaniTAB_Edit));
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.mylblGradient1 = new TpvControls.MylblGradient();
			this.myButton2 = new TpvControls.MyButton();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.myButton1 = new TpvControls.MyButton();
			this.myTextBox2 = new TpvControls.MyTextBox();
			this.myTextBox1 = new TpvControls.MyTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");

			// 
			// errorProvider2
			// 
			this.errorProvider2.ContainerControl = this;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 91);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Cas [prac.h]";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "Způsob:";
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
			this.mylblGradient1.Size = new System.Drawing.Size(418, 46);
			this.mylblGradient1.TabIndex = 21;
			this.mylblGradient1.Text = "Nová hranice výkresu";
			this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// myButton2
			// 
			this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
			this.myButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.myButton2.ImageIndex = 1;
			this.myButton2.ImageList = this.imageList2;
			this.myButton2.Location = new System.Drawing.Point(303, 92);
			this.myButton2.Name = "myButton2";
			this.myButton2.RoundCorners = TpvControls.Corners.All;
			this.myButton2.Size = new System.Drawing.Size(101, 23);
			this.myButton2.TabIndex = 20;
			this.myButton2.Text = "Zrušit";
			this.myButton2.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "");
			this.imageList2.Images.SetKeyName(1, "");
			this.imageList2.Images.SetKeyName(2, "");
			this.imageList2.Images.SetKeyName(3, "");
			// 
			// myButton1
			// 
			this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
			this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.myButton1.ImageIndex = 0;
			this.myButton1.ImageList = this.imageList2;
			this.myButton1.Location = new System.Drawing.Point(303, 63);
			this.myButton1.Name = "myButton1";
			this.myButton1.RoundCorners = TpvControls.Corners.All;
			this.myButton1.Size = new System.Drawing.Size(101, 23);
			this.myButton1.TabIndex = 19;
			this.myButton1.Text = "Uložit";
			this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
			// 
			// myTextBox2
			// 
			this.myTextBox2.BorderColor = System.Drawing.Color.Black;
			this.myTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.myTextBox2.EnableNegativeNumber = false;
			this.myTextBox2.Format = "";
			this.myTextBox2.FormatForValue = "N1";
			this.myTextBox2.InputType = TpvControls.MyTextBox.InputTypeEnum.it_all;
			this.myTextBox2.Location = new System.Drawing.Point(122, 89);
			this.myTextBox2.MaxDblValue = 1.7976931348623157E+308D;
			this.myTextBox2.MaxValue = 2147483647;
			this.myTextBox2.Name = "myTextBox2";
			this.myTextBox2.Size = new System.Drawing.Size(151, 20);
			this.myTextBox2.TabIndex = 18;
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
			this.myTextBox1.Format = "";
			this.myTextBox1.FormatForValue = "N1";
			this.myTextBox1.InputType = TpvControls.MyTextBox.InputTypeEnum.it_all;
			this.myTextBox1.Location = new System.Drawing.Point(122, 63);
			this.myTextBox1.MaxDblValue = 1.7976931348623157E+308D;
			this.myTextBox1.MaxValue = 2147483647;
			this.myTextBox1.Name = "myTextBox1";
			this.myTextBox1.Size = new System.Drawing.Size(151, 20);
			this.myTextBox1.TabIndex = 17;
			this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.myTextBox1.UseAsNumericTextBox = false;
			this.myTextBox1.WaterMarkColor = System.Drawing.Color.Gray;
			this.myTextBox1.WaterMarkText = "";
			// 
			// frmRysovaniTAB_Edit
			// 
			this.AcceptButton = this.myButton1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.myButton2;
			this.ClientSize = new System.Drawing.Size(418, 129);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mylblGradient1);
			this.Controls.Add(this.myButton2);
			this.Controls.Add(this.myButton1);
			this.Controls.Add(this.myTextBox2);
			this.Controls.Add(this.myTextBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRysovaniTAB_Edit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nová hranice výkresu";
			this.Load += new System.EventHandler(this.frmRysovaniTAB_Edit_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
