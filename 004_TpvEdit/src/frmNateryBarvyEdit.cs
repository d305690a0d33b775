/*
 * Shows a dialog that creates or edits one NR_Povlaky row: name, maximum layer thickness,
 * consumption per m2 and a note, all under the parent id kept in _idZpusob. The constructor taking
 * only a parent id leaves _id at -1 for a new row. The other constructor takes a row id, reads
 * that row's parent id from the database and fills the fields from its arguments. btnOk_Click
 * validates the fields, rejects a name already used under the same parent, then inserts or
 * updates, writes a tpv.log entry and closes with DialogResult.OK.
 */
using System.ComponentModel;
using System.Drawing;
using System;
using System.Windows.Forms;
namespace TpvEdit
{
	public class frmNateryBarvyEdit : Form
	{
		private System.ComponentModel.IContainer components;
		private TpvControls.MylblGradient lblTitle;
		private TpvControls.MyButton btnCancel;
		private TpvControls.MyButton btnOk;
		private TpvControls.MyTextBox txtVydatnost;
		private TpvControls.MyTextBox txtNazev;
		private System.Windows.Forms.Label lblTlVrstvyMax;
		private System.Windows.Forms.Label lblNazev;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.ImageList imageList;
		private TpvControls.MyTextBox txtTlVrstvy;
		private System.Windows.Forms.Label lblTlVrstvy;
		private TpvControls.MyTextBox txtPozn;
		private System.Windows.Forms.Label lblPozn;
		/// <summary>
		/// -1 marks a new row; btnOk_Click then takes the INSERT path instead of the
		/// history-plus-UPDATE path.
		/// </summary>
		private int _id = -1;
		/// <summary>
		/// Parent id that scopes both the duplicate-name check and the inserted row's
		/// NaturyDataSetData_id; the UPDATE never changes it.
		/// </summary>
		private int _idZpusob = -1;
		public frmNateryBarvyEdit(int id_Zpusob)
		{
			this.InitializeComponent();
			this._idZpusob = id_Zpusob;
			this.lblTitle.Text = "Nový nátěr";
			// Image index 2 ("ed_new.ico" in InitializeComponent) becomes the window icon for new
			// rows, and index 3 for edits.
			base.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.imageList.Images[2]).GetHicon());
		}
		public frmNateryBarvyEdit(int id, string NazevB, double VydatnostM2, double TlVrstvy, string Pozn)
		{
			this.InitializeComponent();
			this._id = id;
			tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
			adoSQLite.SetQuery = "SELECT NaturyDataSetData_id FROM NR_Povlaky WHERE id=@id";
			adoSQLite.AddParameter("@id", id);
			// The parent id comes from the stored row, so the duplicate check in btnOk_Click
			// compares only against rows of the same parent.
			this._idZpusob = adoSQLite.ReturnIntOneValue();
			this.lblTitle.Text = "Editace nátěru";
			this.txtNazev.Text = NazevB;
			this.txtVydatnost.Text = VydatnostM2.ToString();
			this.txtTlVrstvy.Text = TlVrstvy.ToString();
			this.txtPozn.Text = Pozn;
			base.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.imageList.Images[3]).GetHicon());
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNateryBarvyEdit));
			this.txtVydatnost = new TpvControls.MyTextBox();
			this.txtNazev = new TpvControls.MyTextBox();
			this.lblTlVrstvyMax = new System.Windows.Forms.Label();
			this.lblNazev = new System.Windows.Forms.Label();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblTitle = new TpvControls.MylblGradient();
			this.btnCancel = new TpvControls.MyButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.btnOk = new TpvControls.MyButton();
			this.lblTlVrstvy = new System.Windows.Forms.Label();
			this.txtTlVrstvy = new TpvControls.MyTextBox();
			this.lblPozn = new System.Windows.Forms.Label();
			this.txtPozn = new TpvControls.MyTextBox();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			base.SuspendLayout();
			this.txtVydatnost.BorderColor = System.Drawing.Color.Black;
			this.txtVydatnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtVydatnost.EnableNegativeNumber = false;
			this.txtVydatnost.Format = "";
			this.txtVydatnost.FormatForValue = "####0.00";
			this.txtVydatnost.InputType = TpvControls.MyTextBox.InputTypeEnum.iteNumeric;
			this.txtVydatnost.Location = new System.Drawing.Point(175, 90);
			this.txtVydatnost.MaxDblValue = 1.7976931348623157E+308;
			this.txtVydatnost.MaxValue = 2147483647;
			this.txtVydatnost.Name = "cet";
			this.txtVydatnost.Size = new System.Drawing.Size(170, 20);
			this.txtVydatnost.TabIndex = 1;
			this.txtVydatnost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVydatnost.UseAsNumericTextBox = true;
			this.txtVydatnost.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtVydatnost.WaterMarkText = "";
			this.txtNazev.BorderColor = System.Drawing.Color.Black;
			this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNazev.EnableNegativeNumber = false;
			this.txtNazev.Format = "";
			this.txtNazev.FormatForValue = "####0.00";
			this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.iteNumeric;
			this.txtNazev.Location = new System.Drawing.Point(175, 63);
			this.txtNazev.MaxDblValue = 1.7976931348623157E+308;
			this.txtNazev.MaxValue = 2147483647;
			this.txtNazev.Name = "ceu";
			this.txtNazev.Size = new System.Drawing.Size(170, 20);
			this.txtNazev.TabIndex = 0;
			this.txtNazev.UseAsNumericTextBox = false;
			this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtNazev.WaterMarkText = "";
			this.lblTlVrstvyMax.AutoSize = true;
			this.lblTlVrstvyMax.Location = new System.Drawing.Point(12, 92);
			this.lblTlVrstvyMax.Name = "ceo";
			this.lblTlVrstvyMax.Size = new System.Drawing.Size(123, 13);
			this.lblTlVrstvyMax.TabIndex = 17;
			this.lblTlVrstvyMax.Text = "Maximální tl. vrstvy (um):";
			this.lblNazev.AutoSize = true;
			this.lblNazev.Location = new System.Drawing.Point(12, 65);
			this.lblNazev.Name = "cep";
			this.lblNazev.Size = new System.Drawing.Size(83, 13);
			this.lblNazev.TabIndex = 15;
			this.lblNazev.Text = "Název nátěru :";
			this.errorProvider.ContainerControl = this;
			this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
			this.lblTitle.Barva2 = System.Drawing.Color.Black;
			this.lblTitle.BarvaPera = System.Drawing.Color.Black;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitle.Location = new System.Drawing.Point(0, 0);
			this.lblTitle.Name = "lbadv";
			this.lblTitle.Size = new System.Drawing.Size(481, 46);
			this.lblTitle.TabIndex = 19;
			this.lblTitle.Text = "lbadv";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.ImageIndex = 1;
			this.btnCancel.ImageList = this.imageList;
			this.btnCancel.Location = new System.Drawing.Point(368, 95);
			this.btnCancel.Name = "cec";
			this.btnCancel.RoundCorners = TpvControls.Corners.All;
			this.btnCancel.Size = new System.Drawing.Size(101, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Zrušit";
			this.btnCancel.Click += delegate(object sender, EventArgs e)
			{
				base.Close();
			};
			this.imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("cey.ImageStream");
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "8.ico");
			this.imageList.Images.SetKeyName(1, "9.ico");
			this.imageList.Images.SetKeyName(2, "ed_new.ico");
			this.imageList.Images.SetKeyName(3, "Icon2.ico");
			this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
			this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOk.ImageIndex = 0;
			this.btnOk.ImageList = this.imageList;
			this.btnOk.Location = new System.Drawing.Point(368, 63);
			this.btnOk.Name = "cer";
			this.btnOk.RoundCorners = TpvControls.Corners.All;
			this.btnOk.Size = new System.Drawing.Size(101, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.lblTlVrstvy.AutoSize = true;
			this.lblTlVrstvy.Location = new System.Drawing.Point(12, 118);
			this.lblTlVrstvy.Name = "ceq";
			this.lblTlVrstvy.Size = new System.Drawing.Size(103, 13);
			this.lblTlVrstvy.TabIndex = 17;
			this.lblTlVrstvy.Text = "Tl. vrstvy doporučená : ";
			this.txtTlVrstvy.BorderColor = System.Drawing.Color.Black;
			this.txtTlVrstvy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTlVrstvy.EnableNegativeNumber = false;
			this.txtTlVrstvy.Format = "";
			this.txtTlVrstvy.FormatForValue = "####0.00";
			this.txtTlVrstvy.InputType = TpvControls.MyTextBox.InputTypeEnum.iteNumeric;
			this.txtTlVrstvy.Location = new System.Drawing.Point(175, 116);
			this.txtTlVrstvy.MaxDblValue = 1.7976931348623157E+308;
			this.txtTlVrstvy.MaxValue = 2147483647;
			this.txtTlVrstvy.Name = "cfs";
			this.txtTlVrstvy.Size = new System.Drawing.Size(170, 20);
			this.txtTlVrstvy.TabIndex = 2;
			this.txtTlVrstvy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTlVrstvy.UseAsNumericTextBox = true;
			this.txtTlVrstvy.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtTlVrstvy.WaterMarkText = "";
			this.lblPozn.AutoSize = true;
			this.lblPozn.Location = new System.Drawing.Point(12, 144);
			this.lblPozn.Name = "cfu";
			this.lblPozn.Size = new System.Drawing.Size(57, 13);
			this.lblPozn.TabIndex = 15;
			this.lblPozn.Text = "Poznámka :";
			this.txtPozn.BorderColor = System.Drawing.Color.Black;
			this.txtPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPozn.EnableNegativeNumber = false;
			this.txtPozn.Format = "";
			this.txtPozn.FormatForValue = "####0.00";
			this.txtPozn.InputType = TpvControls.MyTextBox.InputTypeEnum.iteNumeric;
			this.txtPozn.Location = new System.Drawing.Point(175, 142);
			this.txtPozn.MaxDblValue = 1.7976931348623157E+308;
			this.txtPozn.MaxValue = 2147483647;
			this.txtPozn.Multiline = true;
			this.txtPozn.Name = "cft";
			this.txtPozn.Size = new System.Drawing.Size(170, 40);
			this.txtPozn.TabIndex = 3;
			this.txtPozn.UseAsNumericTextBox = false;
			this.txtPozn.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtPozn.WaterMarkText = "";
			base.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(481, 195);
			base.Controls.Add(this.lblTitle);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.txtTlVrstvy);
			base.Controls.Add(this.txtVydatnost);
			base.Controls.Add(this.lblTlVrstvy);
			base.Controls.Add(this.txtPozn);
			base.Controls.Add(this.txtNazev);
			base.Controls.Add(this.lblPozn);
			base.Controls.Add(this.lblTlVrstvyMax);
			base.Controls.Add(this.lblNazev);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmNateryBarvyEdit";
			base.ShowInTaskbar = false;
			this.Text = "Editace nátěrů barvy";
			base.Load += new System.EventHandler(this.frmNateryBarvyEdit_Load);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private void frmNateryBarvyEdit_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Marks every invalid field at once through errorProvider, then writes nothing to the
		/// database if any field was marked.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			bool hasError = false;
			// Removes marks left from an earlier click, so only the current problems are shown.
			this.errorProvider.Clear();
			if (this.txtNazev.Text.Length == 0)
			{
				this.errorProvider.SetError(this.txtNazev, tpv.Translate.LngF("Pole musí být vyplněno."));
				hasError = true;
			}
			if (!fce.IsDouble(this.txtTlVrstvy.Text))
			{
				this.errorProvider.SetError(this.txtTlVrstvy, tpv.Translate.LngM("Chybná hodnota v poli : ", "Tloušťka vrstvy schozu"));
				hasError = true;
			}
			if (!fce.IsDouble(this.txtVydatnost.Text))
			{
				this.errorProvider.SetError(this.txtVydatnost, tpv.Translate.LngM("Chybná hodnota v poli : ", "Tloušťka vrstvy schozu"));
				hasError = true;
			}
			tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
			if (hasError)
			{
				return;
			}
			// Names must be unique per parent. The "id <> @id" term excludes the edited row
			// itself. For example, saving row 7 with its own unchanged name counts 0 rather than
			// 1.
			adoSQLite.SetQuery = "SELECT COUNT(id) FROM NR_Povlaky WHERE  NaturyDataSetData_id=@NaturyDataSetData_id AND Nazev = @Nazev AND id<> @id";
			adoSQLite.AddParameter("@Nazev", this.txtNazev.Text);
			adoSQLite.AddParameter("@NaturyDataSetData_id", this._idZpusob);
			adoSQLite.AddParameter("@id", this._id);
			int duplicateCount = adoSQLite.ReturnIntOneValue();
			if (duplicateCount != 0)
			{
				this.errorProvider.SetError(this.txtNazev, tpv.Translate.LngF("Zadaný název tohoto nátěru již existuje."));
				return;
			}
			// Starts a new AdoSQLite for the write instead of reusing the one that ran the
			// duplicate query.
			adoSQLite = new tpv.AdoSQLite();
			if (this._id == -1)
			{
				try
				{
					adoSQLite.SetQuery = "INSERT INTO                                    NR_Povlaky (NaturyDataSetData_id,Nazev,TlVrstvyMax,SpotrebaM2,Pozn,DatePC,NamePC,UserName,Logon)Values (@NaturyDataSetData_id,@Nazev,@TlVrstvyMax,@SpotrebaM2,@Pozn,@DatePC,@NamePC,@UserName,@Logon)";
					adoSQLite.AddParameter("@NaturyDataSetData_id", this._idZpusob);
					adoSQLite.AddParameter("@Nazev", this.txtNazev.Text);
					adoSQLite.AddParameterAsDouble("@TlVrstvyMax", this.txtTlVrstvy.Text);
					adoSQLite.AddParameterAsDouble("@SpotrebaM2", this.txtVydatnost.Text);
					adoSQLite.AddParameter("@Pozn", this.txtPozn.Text);
					adoSQLite.AddParameter("@DatePC", System.DateTime.Now);
					adoSQLite.AddParameter("@NamePC", System.Environment.MachineName);
					adoSQLite.AddParameter("@UserName", System.Environment.UserName);
					adoSQLite.AddParameter("@Logon", tpv.App.LogonName);
					adoSQLite.ExecuteCommand();
					// _id is still -1 at this point, because the new row's id is not read back
					// after the insert.
					tpv.log log = new tpv.log(this.Text, -1, 6, this._id);
					log.UlozitLog();
					base.DialogResult = System.Windows.Forms.DialogResult.OK;
					base.Close();
					return;
				}
				catch (System.Exception ex)
				{
					// The error is logged and the method returns without setting DialogResult, so
					// the dialog stays open for another try.
					new tpv.ErrToLog(ex, this.Text, true, "Chyba při práci s databází.");
					return;
				}
			}
			try
			{
				// The history query for this id and the UPDATE both run through
				// ExcecuteCommandTransaction. ConfirmTransaction, or RejectTransaction in the
				// catch, then ends them together.
				adoSQLite.SetQuery = fce.GetQueryForSaveHistory("NR_Povlaky");
				adoSQLite.AddParameter("@id", this._id);
				adoSQLite.ExcecuteCommandTransaction();
				adoSQLite.SetQuery = "UPDATE NR_Povlaky SET Nazev = @Nazev,TlVrstvyMax = @TlVrstvyMax,SpotrebaM2 = @SpotrebaM2,Pozn = @Pozn,DatePC = @DatePC,NamePC = @NamePC,UserName = @UserName, Logon=@Logon WHERE id=@id";
				adoSQLite.AddParameter("@id", this._id);
				adoSQLite.AddParameter("@Nazev", this.txtNazev.Text);
				adoSQLite.AddParameterAsDouble("@TlVrstvyMax", this.txtTlVrstvy.Text);
				adoSQLite.AddParameterAsDouble("@SpotrebaM2", this.txtVydatnost.Text);
				adoSQLite.AddParameter("@Pozn", this.txtPozn.Text);
				adoSQLite.AddParameter("@DatePC", System.DateTime.Now);
				adoSQLite.AddParameter("@NamePC", System.Environment.MachineName);
				adoSQLite.AddParameter("@UserName", System.Environment.UserName);
				adoSQLite.AddParameter("@Logon", tpv.App.LogonName);
				adoSQLite.ExcecuteCommandTransaction();
				adoSQLite.ConfirmTransaction();
				tpv.log log2 = new tpv.log(this.Text, -1, 5, this._id);
				log2.UlozitLog();
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				base.Close();
			}
			catch (System.Exception ex2)
			{
				// Any failure in the history step, the update or the log rolls back before the
				// error is reported, and the dialog stays open.
				adoSQLite.RejectTransaction();
				new tpv.ErrToLog(ex2, this.Text, true, "Chyba při práci s databází.");
			}
		}
	}
}
