/*
 * A dialog that creates or edits one row of the NormativyPomocne table, which belongs to the list
 * identified by id_Z. The constructor chosen sets the mode. Without a row id the form inserts;
 * with one it loads that row on Load and later updates it. Load fills both combos, and the
 * selected unit then decides which numeric fields are editable and which are validated on save.
 * Saving checks every field first, then writes with positional parameters and, on success, closes
 * with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using tpv;


namespace TpvEdit
{
	public class frmNormativyPomocneEdit :Form
	{
		private System.ComponentModel.IContainer components;
		private TpvControls.MylblGradient mylblGradient1;
		private TpvControls.MyButton btnStorno;
		private TpvControls.MyButton btnUlozit;
		private TpvControls.MyTextBox txtKoeficient;
		private System.Windows.Forms.Label lblNazev;
		private System.Windows.Forms.Label label1;
		private TpvControls.MyTextBox txtNazev;
		private System.Windows.Forms.ErrorProvider errProvider;
		private System.Windows.Forms.Label lblJednotka1;
		public TpvControls.MyComboBox cboTyp;
		private System.Windows.Forms.ImageList imgList;
		public TpvControls.MyComboBox cboJednotka;
		private System.Windows.Forms.Label label3;
		private TpvControls.MyTextBox txtSirka;
		private TpvControls.MyTextBox txtVyska;
		private System.Windows.Forms.Label label2;
		private TpvControls.MyTextBox txtHmotnost;
		private System.Windows.Forms.Label lblHmotnost;
		private System.Windows.Forms.Label lblPopis;
		/// <summary>
		/// Row id of the edited record; -1 marks a new record and makes the save path INSERT
		/// instead of UPDATE.
		/// </summary>
		private int _id=-1;
		/// <summary>
		/// Id of the parent list. It preselects cboTyp, picks the unit choices in Load, and the
		/// value 5 switches the waste coefficient off.
		/// </summary>
		private int _id_Z=-1; 

		/// <summary>
		/// Opens the form for a new record; the icon is image 2 of imgList, so the order of that
		/// list matters.
		/// </summary>
		public frmNormativyPomocneEdit(int id_Z)
		{
			InitializeComponent();
			_id_Z = id_Z;			
			mylblGradient1.Text = Translate.Text("Nové pomocné normativy");
			this.Icon = Icon.FromHandle(((Bitmap)this.imgList.Images[2]).GetHicon());
		}
			

		/// <summary>
		/// Opens the form for editing row id; the icon is image 3 of imgList.
		/// </summary>
		public frmNormativyPomocneEdit(int id_Z, int id)
		{
			InitializeComponent();
			_id=id;
			_id_Z = id_Z;
			mylblGradient1.Text = Translate.Text("Editace pomocných normativů");
			this.Icon = Icon.FromHandle(((Bitmap)this.imgList.Images[3]).GetHicon());
		}

		/// <summary>
		/// Reads the row and the type list, fills the unit combo by id_Z, then copies the stored
		/// values into the controls when editing. The unit items are added before the stored unit
		/// text is applied.
		/// </summary>
		private void frmNormativyPomocneEdit_Load(object sender, EventArgs e)
		{
			AdoSQLite ado = new AdoSQLite();
			// The type combo is bound to the list's types (NormativPomocnyCisel, whose ID is id_Z), read
			// by a second query. The first table holds the edited row and is only read when _id is not -1.
			ado.SetQuery="SELECT * FROM NormativyPomocne LEFT JOIN NormativyPomocneTyp ON NormativyPomocneTyp.id=NormativyPomocne.id_Typ WHERE NormativyPomocne.id = ? AND id_Z = ?";
			ado.AddParameter("@id",_id);
			ado.AddParameter("@id_Z",_id_Z);
			System.Data.DataSet ds = ado.ReturnDataSet();
			System.Data.DataTable tabMain = ds.Tables[0];
			ado.SetQuery="SELECT ID, Nazev FROM NormativPomocnyCisel ORDER BY Nazev";
			System.Data.DataTable tabCombo = ado.ReturnDataTable();
			this.cboTyp.DataSource = tabCombo;
			this.cboTyp.DisplayMember = tabCombo.Columns[1].ToString();
			this.cboTyp.ValueMember = tabCombo.Columns[0].ToString();
			if (_id_Z != -1) {
				this.cboTyp.SelectedValue = _id_Z;
			}
			// The unit choices depend on id_Z. For example, id_Z 1 offers Kusy and Metry, 2 or 3
			// only Kusy, 4 only Metry, and any other value Metry2 and Metry.
			if (_id_Z == 1) {
				this.cboJednotka.Items.Add("Kusy");
				this.cboJednotka.Items.Add("Metry");
			} else if (_id_Z == 2 || _id_Z == 3) {
				this.cboJednotka.Items.Add("Kusy");
			} else if (_id_Z == 4) {
				this.cboJednotka.Items.Add("Metry");
			} else {
				this.cboJednotka.Items.Add("Metry2");
				this.cboJednotka.Items.Add("Metry");
			}
			// Selecting the first item raises SelectedIndexChanged, so the field locking is in
			// place even before a stored row is loaded.
			this.cboJednotka.SelectedIndex = 0;

			// The stored type replaces the preselection by id_Z made above.
			if(_id!=-1 && tabMain.Rows.Count>0)
			{
				this.cboTyp.SelectedValue = tabMain.Rows[0]["id_Typ"].ToString();
				this.cboJednotka.Text = tabMain.Rows[0]["Jednotka"].ToString();
				this.txtNazev.Text = tabMain.Rows[0]["Nazev"].ToString();
				this.txtKoeficient.Text = tabMain.Rows[0]["KoefOdpad"].ToString();
				this.txtHmotnost.Text = tabMain.Rows[0]["Hmotnost"].ToString();
				this.txtSirka.Text = tabMain.Rows[0]["Sirka"].ToString();
				this.txtVyska.Text = tabMain.Rows[0]["Vyska"].ToString();
			}
		}

		private void btnStorno_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Locks weight and height whenever the unit is Kusy, and the coefficient when id_Z is 5.
		/// With id_Z 2 the only unit is Kusy, so both boxes stay read-only. btnUlozit_Click skips
		/// validating these fields under the same conditions.
		/// </summary>
		private void cboJednotka_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.txtHmotnost.Enabled = this.cboJednotka.Text != "Kusy" ? true : false;
			this.txtHmotnost.ReadOnly = this.cboJednotka.Text == "Kusy" ? true : false;
			this.txtVyska.Enabled = this.cboJednotka.Text != "Kusy" ? true : false;
			this.txtVyska.ReadOnly = this.cboJednotka.Text == "Kusy" ? true : false;

			this.txtKoeficient.Enabled = _id_Z != 5 ? true : false;
			this.txtKoeficient.ReadOnly = _id_Z == 5 ? true : false;
		}

		private void btnUlozit_Click(object sender, System.EventArgs e)
		{
			bool failure =false;
			// Every check runs even after an earlier one fails, so all faulty fields are marked at
			// once; clearing first removes marks left from a previous attempt.
			errProvider.Clear();
			if(txtNazev.Text=="")
			{
				errProvider.SetError(this.txtNazev, Translate.LngM("Chybí název.","Povinná položka."));
				failure=true;
			}	
			if (!fce.IsDouble(this.txtSirka.Text))
			{
				errProvider.SetError(this.txtSirka, Translate.LngM("Chybná hodnota.", "Formát hodnoty je 123,456 s přesností na tři desetinná místa."));
				failure = true;
			}
			if(_id_Z != 5)
			{
				// An empty coefficient is replaced by 1,2 in the box itself before validation, so
				// the user sees the value that gets saved.
				if (this.txtKoeficient.Text == "") this.txtKoeficient.Text = "1,2";
				if (!fce.IsDouble(this.txtKoeficient.Text))
				{
					errProvider.SetError(this.txtKoeficient, Translate.LngM("Chybná hodnota.", "Formát hodnoty je 123,456 s přesností na tři desetinná místa."));
					failure = true;
				}
			}
			// Weight and height are validated only for units other than Kusy, the same condition
			// that locks these boxes.
			if (this.cboJednotka.Text != "Kusy")
			{
				if (!fce.IsDouble(this.txtHmotnost.Text))
				{
					errProvider.SetError(this.txtHmotnost, Translate.LngM("Chybná hodnota.", "Formát hodnoty je 123,456 s přesností na tři desetinná místa."));
					failure = true;
				}
				if (!fce.IsDouble(this.txtVyska.Text))
				{
					errProvider.SetError(this.txtVyska, Translate.LngM("Chybná hodnota.", "Formát hodnoty je 123,456 s přesností na tři desetinná místa."));
					failure = true;
				}
			}			
			AdoSQLite aa = new AdoSQLite();

			if(failure)
				return;
			aa = new AdoSQLite();
			if(_id==-1)
			{
				try
				{
					// Values bind by position to the question marks, so the AddParameter calls
					// must stay in column order; the @ names only label them.
					aa.SetQuery=
						@"INSERT INTO NormativyPomocne (id_Z, Nazev, KoefOdpad, Hmotnost, Jednotka, Sirka, Vyska, cas, pc_name, login_users, login_name)
						VALUES (?,?,?,?,?,?,?,?,?,?,?)";
					aa.AddParameter("@id_Z",_id_Z);
					aa.AddParameter("@Nazev",this.txtNazev.Text);
					aa.AddParameterAsDouble("@KoefOdpad",this.txtKoeficient.Text);
					aa.AddParameterAsDouble("@Hmotnost",this.txtHmotnost.Text);
					aa.AddParameter("@Jednotka",this.cboJednotka.Text);
					aa.AddParameterAsDouble("@Sirka",this.txtSirka.Text);
					aa.AddParameterAsDouble("@Vyska",this.txtVyska.Text);
					aa.AddParameter("@cas",DateTime.Now);
					aa.AddParameter("@pc_name",Environment.MachineName);
					aa.AddParameter("@login_users",Environment.UserName);
					aa.AddParameter("@login_name",App.LogonName);
					aa.ExecuteCommand();
					// Insert and update each write a log entry, with codes 6 and 5 respectively;
					// _id is still -1 at this point.
					log logs = new log(this.Text,-1,(byte)6,_id);//LOGOVANI
					logs.UlozitLog();//LOGOVANI
					// Setting OK before closing lets the caller tell a saved record from a
					// cancelled dialog.
					this.DialogResult=DialogResult.OK;	
					this.Close();
				}
				catch(Exception ex)
				{
					// On failure the error is logged and the dialog stays open with the entered
					// values.
					ErrToLog err = new ErrToLog(ex,this.Text,true,"EEditace.UzivatelInsert.1");
					
				}
			}
			else
			{
				try
				{
					// A history copy of the row is written before the update. Both statements run
					// through ExcecuteCommandTransaction and are confirmed together by
					// ConfirmTransaction; any exception leads to RejectTransaction.
					aa.SetQuery=fce.GetQueryForSaveHistory("NormativyPomocne");				
					aa.AddParameter("@id",this._id);
					aa.ExcecuteCommandTransaction();	
					aa.SetQuery=
						@"UPDATE NormativyPomocne SET id_Z=?,Nazev=?,KoefOdpad=?, Hmotnost=?, Jednotka=?, Sirka=?, Vyska=?,cas=?,pc_name=?,login_users=?,login_name=? WHERE id=?";	
					aa.AddParameter("@id_Z",_id_Z);
					aa.AddParameter("@Nazev",this.txtNazev.Text);
					aa.AddParameterAsDouble("@KoefOdpad",this.txtKoeficient.Text);
					aa.AddParameterAsDouble("@Hmotnost",this.txtHmotnost.Text);
					aa.AddParameter("@Jednotka",this.cboJednotka.Text);
					aa.AddParameterAsDouble("@Sirka",this.txtSirka.Text);
					aa.AddParameterAsDouble("@Vyska",this.txtVyska.Text);
					aa.AddParameter("@cas",DateTime.Now);
					aa.AddParameter("@pc_name",Environment.MachineName);
					aa.AddParameter("@login_users",Environment.UserName);
					aa.AddParameter("@login_name",App.LogonName);
					aa.AddParameter("@id",this._id);
					aa.ExcecuteCommandTransaction();	
					aa.ConfirmTransaction();				
					log logs = new log(this.Text,-1,(byte)5,_id);//LOGOVANI
					logs.UlozitLog();//LOGOVANI
					this.DialogResult=DialogResult.OK;
					this.Close();

				}
				catch(Exception ex)
				{
					aa.RejectTransaction();
					ErrToLog err = new ErrToLog(ex,this.Text,true,"EEditace.UzivatelInsert.1");
					
				}

			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enter triggers btnUlozit and Escape triggers btnStorno through AcceptButton and
		/// CancelButton. The imgList keys save, cancel, new and edit sit at indices 0 to 3, the
		/// indices the buttons and constructors use.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyPomocneEdit));
			this.txtNazev = new TpvControls.MyTextBox();
			this.lblNazev = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtSirka = new TpvControls.MyTextBox();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.mylblGradient1 = new TpvControls.MylblGradient();
			this.btnStorno = new TpvControls.MyButton();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.btnUlozit = new TpvControls.MyButton();
			this.cboTyp = new TpvControls.MyComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblHmotnost = new System.Windows.Forms.Label();
			this.txtHmotnost = new TpvControls.MyTextBox();
			this.lblPopis = new System.Windows.Forms.Label();
			this.txtVyska = new TpvControls.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtKoeficient = new TpvControls.MyTextBox();
			this.lblJednotka1 = new System.Windows.Forms.Label();
			this.cboJednotka = new TpvControls.MyComboBox();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// txtNazev
			// 
			this.txtNazev.BorderColor = System.Drawing.Color.Black;
			this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNazev.EnableNegativeNumber = false;
			this.txtNazev.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
			this.txtNazev.Location = new System.Drawing.Point(144, 86);
			this.txtNazev.MaxValue = int.MaxValue;
			this.txtNazev.Name = "txtNazev";
			this.txtNazev.Size = new System.Drawing.Size(134, 20);
			this.txtNazev.TabIndex = 1;
			this.txtNazev.UseAsNumericTextBox = false;
			this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtNazev.WaterMarkText = string.Empty;
			// 
			// lblNazev
			// 
			this.lblNazev.AutoSize = true;
			this.lblNazev.Location = new System.Drawing.Point(12, 88);
			this.lblNazev.Name = "lblNazev";
			this.lblNazev.Size = new System.Drawing.Size(41, 13);
			this.lblNazev.TabIndex = 6;
			this.lblNazev.Text = "Název:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 114);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Šířka [mm]:";
			// 
			// txtSirka
			// 
			this.txtSirka.BorderColor = System.Drawing.Color.Black;
			this.txtSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSirka.EnableNegativeNumber = false;
			this.txtSirka.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
			this.txtSirka.Location = new System.Drawing.Point(144, 112);
			this.txtSirka.MaxValue = int.MaxValue;
			this.txtSirka.Name = "txtSirka";
			this.txtSirka.Size = new System.Drawing.Size(134, 20);
			this.txtSirka.TabIndex = 2;
			this.txtSirka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSirka.UseAsNumericTextBox = true;
			this.txtSirka.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtSirka.WaterMarkText = string.Empty;
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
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
			this.mylblGradient1.Size = new System.Drawing.Size(404, 46);
			this.mylblGradient1.TabIndex = 9;
			this.mylblGradient1.Text = "mylblGradient1";
			this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnStorno
			// 
			this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStorno.ImageIndex = 1;
			this.btnStorno.ImageList = this.imgList;
			this.btnStorno.Location = new System.Drawing.Point(291, 91);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.RoundCorners = TpvControls.Corners.All;
			this.btnStorno.Size = new System.Drawing.Size(101, 23);
			this.btnStorno.TabIndex = 8;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "save.png");
			this.imgList.Images.SetKeyName(1, "cancel.png");
			this.imgList.Images.SetKeyName(2, "new.png");
			this.imgList.Images.SetKeyName(3, "edit.png");
			// 
			// btnUlozit
			// 
			this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUlozit.ImageIndex = 0;
			this.btnUlozit.ImageList = this.imgList;
			this.btnUlozit.Location = new System.Drawing.Point(291, 59);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.RoundCorners = TpvControls.Corners.All;
			this.btnUlozit.Size = new System.Drawing.Size(101, 23);
			this.btnUlozit.TabIndex = 7;
			this.btnUlozit.Text = "Uložit";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// cboTyp
			// 
			this.cboTyp.BorderColor = System.Drawing.Color.Black;
			this.cboTyp.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboTyp.CrossDisabled = false;
			this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTyp.FormattingEnabled = true;
			this.cboTyp.Location = new System.Drawing.Point(144, 59);
			this.cboTyp.Name = "cboTyp";
			this.cboTyp.Size = new System.Drawing.Size(134, 21);
			this.cboTyp.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(28, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Typ:";
			// 
			// lblHmotnost
			// 
			this.lblHmotnost.AutoSize = true;
			this.lblHmotnost.Location = new System.Drawing.Point(12, 193);
			this.lblHmotnost.Name = "lblHmotnost";
			this.lblHmotnost.Size = new System.Drawing.Size(105, 13);
			this.lblHmotnost.TabIndex = 6;
			this.lblHmotnost.Text = "Hmotnost [kg/m]:";
			// 
			// txtHmotnost
			// 
			this.txtHmotnost.BorderColor = System.Drawing.Color.Black;
			this.txtHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHmotnost.EnableNegativeNumber = false;
			this.txtHmotnost.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
			this.txtHmotnost.Location = new System.Drawing.Point(144, 191);
			this.txtHmotnost.MaxValue = int.MaxValue;
			this.txtHmotnost.Name = "txtHmotnost";
			this.txtHmotnost.Size = new System.Drawing.Size(134, 20);
			this.txtHmotnost.TabIndex = 5;
			this.txtHmotnost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtHmotnost.UseAsNumericTextBox = true;
			this.txtHmotnost.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtHmotnost.WaterMarkText = string.Empty;
			// 
			// lblPopis
			// 
			this.lblPopis.AutoSize = true;
			this.lblPopis.Location = new System.Drawing.Point(12, 219);
			this.lblPopis.Name = "lblPopis";
			this.lblPopis.Size = new System.Drawing.Size(105, 13);
			this.lblPopis.TabIndex = 6;
			this.lblPopis.Text = "Výška [mm]:";
			// 
			// txtVyska
			// 
			this.txtVyska.BorderColor = System.Drawing.Color.Black;
			this.txtVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtVyska.EnableNegativeNumber = false;
			this.txtVyska.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
			this.txtVyska.Location = new System.Drawing.Point(144, 217);
			this.txtVyska.MaxValue = int.MaxValue;
			this.txtVyska.Name = "txtVyska";
			this.txtVyska.Size = new System.Drawing.Size(134, 20);
			this.txtVyska.TabIndex = 6;
			this.txtVyska.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVyska.UseAsNumericTextBox = true;
			this.txtVyska.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtVyska.WaterMarkText = string.Empty;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 167);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Koef. odpadu:";
			// 
			// txtKoeficient
			// 
			this.txtKoeficient.BorderColor = System.Drawing.Color.Black;
			this.txtKoeficient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKoeficient.EnableNegativeNumber = false;
			this.txtKoeficient.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
			this.txtKoeficient.Location = new System.Drawing.Point(144, 165);
			this.txtKoeficient.MaxValue = int.MaxValue;
			this.txtKoeficient.Name = "txtKoeficient";
			this.txtKoeficient.Size = new System.Drawing.Size(134, 20);
			this.txtKoeficient.TabIndex = 4;
			this.txtKoeficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtKoeficient.UseAsNumericTextBox = true;
			this.txtKoeficient.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtKoeficient.WaterMarkText = string.Empty;
			// 
			// lblJednotka1
			// 
			this.lblJednotka1.AutoSize = true;
			this.lblJednotka1.Location = new System.Drawing.Point(12, 141);
			this.lblJednotka1.Name = "lblJednotka1";
			this.lblJednotka1.Size = new System.Drawing.Size(54, 13);
			this.lblJednotka1.TabIndex = 11;
			this.lblJednotka1.Text = "Jednotka:";
			// 
			// cboJednotka
			// 
			this.cboJednotka.BorderColor = System.Drawing.Color.Black;
			this.cboJednotka.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboJednotka.CrossDisabled = false;
			this.cboJednotka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboJednotka.FormattingEnabled = true;
			this.cboJednotka.Location = new System.Drawing.Point(144, 138);
			this.cboJednotka.Name = "cboJednotka";
			this.cboJednotka.Size = new System.Drawing.Size(134, 21);
			this.cboJednotka.TabIndex = 3;
			this.cboJednotka.SelectedIndexChanged += new System.EventHandler(this.cboJednotka_SelectedIndexChanged);
			// 
			// frmNormativyPomocneEdit
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(404, 252);
			this.Controls.Add(this.cboJednotka);
			this.Controls.Add(this.lblJednotka1);
			this.Controls.Add(this.cboTyp);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mylblGradient1);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.txtKoeficient);
			this.Controls.Add(this.txtVyska);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtHmotnost);
			this.Controls.Add(this.lblPopis);
			this.Controls.Add(this.txtSirka);
			this.Controls.Add(this.lblHmotnost);
			this.Controls.Add(this.txtNazev);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblNazev);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNormativyPomocneEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Pomocné normativy";
			this.Load += new System.EventHandler(this.frmNormativyPomocneEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
