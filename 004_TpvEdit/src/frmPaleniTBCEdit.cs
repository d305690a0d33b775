/*
 * Edits one record: a new one when the form is built without an id, an existing one when it is
 * given an id. On load, one query with the id returns a DataSet. Tables 0, 2 and 3 feed the three
 * lookup combo boxes, and table 1 holds the record's row. On save the inputs are checked and a
 * count query guards the name against duplicates. Then one AdoSQLite object runs either an insert
 * or, for an existing id, a history command followed by an update; it confirms at the end and
 * rejects in the catch. The caller learns of a successful save through DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;




using TpvControls;

namespace TpvEdit
{
	public class frmPaleniTBCEdit : Form
	{
		public frmPaleniTBCEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Puts the form in edit mode; without this constructor _id keeps -1, and both Load and the
		/// save treat the record as new.
		/// </summary>
		public frmPaleniTBCEdit(int id)
		{
			InitializeComponent();
			_id = id;
		}

		/// <summary>
		/// Record key: -1 marks a new record and selects the insert branch on save; any other value
		/// selects the history-plus-update branch.
		/// </summary>
		private int _id = -1;

		// formulář pro vkládání a opravování záznamu do pálení TBC
		private void frmPaleniTBCEdit_Load(object sender, EventArgs e)
		{
            // Only the new-record case replaces the header text; in edit mode it keeps the
            // designer's value.
            if (_id == -1)
			{
				lblGradient1.Text = Khjog.al("323D4C573C4F4B4A1C664E4E5667");
			}

            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = Khjog.al("123262564E685A5E5D744F49576C696F495F4B");
            // The same _id is passed in both modes, so the lookup tables are loaded for a new
            // record as well.
            ado.AddParameter(Khjog.al("12326256604E685A5E5D7448576462692E495C"), _id);
            DataSet ds = ado.ReturnDataSet();

            cboCasti.DataSource = ds.Tables[0];
            cboCasti.DisplayMember = Khjog.al("3B38234E5B724D47414F4D4E571E62696D47");
            cboCasti.ValueMember = Khjog.al("3B38234E5B724D47414F4D4E571A5F6851");
            // Index 0 preselects the first row so that SelectedValue has a value for a new record;
            // a loaded record overrides it further down.
            cboCasti.SelectedIndex = 0;
            
            cboKozy.DataSource = ds.Tables[2];
            cboKozy.DisplayMember = Khjog.al("3B38234E5B244B6472655A5A474C514E65595B4A5C");
            cboKozy.ValueMember = Khjog.al("3B38234E5B724D47414F4D4E571A5F6851");
            cboKozy.SelectedIndex = 0;
            
            // Two fixed items rather than a bound table, and their order matters. A stored true
            // loads as index 1, false as index 0, and the save writes SelectedIndex back, so true
            // round-trips as 1.
            cboPalici.Items.Add(Khjog.al("3B38234E5B1F44496A6E556544504B4C6A4453"));
            cboPalici.Items.Add(Khjog.al("3B38234E5B1F44496A6E556544504B4C6A5E46"));
            // A new record defaults to index 1, the same as a stored true.
            cboPalici.SelectedIndex = 1;
            
            cboLiniePali.DataSource = ds.Tables[3];
            cboLiniePali.DisplayMember = Khjog.al("3B38234E5B724D47414F4D4E571E62696D47");
            cboLiniePali.ValueMember = Khjog.al("3B38234E5B724D47414F4D4E571A5F6851");
            cboLiniePali.SelectedIndex = 0;

            DataTable dt = ds.Tables[1];

            // The controls are filled only when table 1 has exactly one row; with zero or several
            // rows they keep the defaults set above.
            if (dt.Rows.Count == 1)
            {
                txtNazev.Text = dt.Rows[0][Khjog.al("3B2E265D455E4B4C52")].ToString();
                txtSirka.Text = dt.Rows[0][Khjog.al("3B2222695258496473")].ToString();
                txtVzdalenost.Text = dt.Rows[0][Khjog.al("3B2E26584C454E")].ToString();
                txtVaha.Text = dt.Rows[0][Khjog.al("3B383F43454E")].ToString();
                txtMykaci.Text = dt.Rows[0][Khjog.al("3B252E3A545C46")].ToString();
                cboCasti.SelectedValue = dt.Rows[0][Khjog.al("3B292E37414C65")].ToString();
                // bool.Parse accepts only "True" or "False" (case-insensitive, surrounding spaces
                // allowed), and other stored text throws FormatException out of Load. chkAplikovat
                // instead goes through fce.ReturnBoolean with false as its second argument.
                chkAktivni.Checked = bool.Parse(dt.Rows[0][Khjog.al("3B2E2F2054594C")].ToString());
                cboKozy.SelectedValue = dt.Rows[0][Khjog.al("3B2E26584C454E3A4E4F5A65")].ToString();
                // Maps the stored boolean to the item order: true gives index 1, false gives index
                // 0.
                cboPalici.SelectedIndex = bool.Parse(dt.Rows[0][Khjog.al("3B2E26584C454E3A4E5E4D5059")].ToString()) ? 1 : 0 ;               
                cboLiniePali.SelectedValue = dt.Rows[0][Khjog.al("3B29284B61673E72766F6F6F5F")].ToString();
                txtCasVypaleni.Text = dt.Rows[0][Khjog.al("3B252E2C1668496D796E7065593E5F6751")].ToString();
                txtPocetPaleni.Text = dt.Rows[0][Khjog.al("3B252E2C1668496D796E7065593E527274601F40524275")].ToString();
                chkAplikovat.Checked = fce.ReturnBoolean(dt.Rows[0][Khjog.al("3B383928585E776C566D5F4B")].ToString(), false);

            }
		}
		
		// uloží tbc do evidence
		private void btnUlozit_Click(object sender, EventArgs e)
		{
			// Counts failed checks. Every check runs, so all bad fields get an error marker in one
			// pass, and any count above zero stops the save.
			int err = 0;
			// Clearing first removes markers left by an earlier failed attempt.
			this.errorProvider1.Clear();
			// kontrola správnosti dat			

			if (txtNazev.Text.Trim().Length ==0)
			{
				this.errorProvider1.SetError(this.txtNazev,Translate.LngM("4D2F253A234F592930624B1C725671","4EEF250BDB1A6D4E8FDA28AAD9CC"));
				err++;
			}
            
			// Unlike the distance and time fields, this field and the weight, txtMykaci and count
			// fields get no exception for empty text; they must pass fce.IsDouble as typed.
			if (!fce.IsDouble(txtSirka.Text))
			{
				this.errorProvider1.SetError(this.txtSirka,Translate.LngM("4D2F253A234F592930624B1C736A66346E2933","4E2F2A2721EAC7D5E474197FA1D73A2801EB"));
				err++;
			}
            
            if (!fce.IsDouble(txtVaha.Text))
            {
                this.errorProvider1.SetError(this.txtVaha, Translate.LngM("4D2F253A234F592930624B1C736A66346E2933", "4E2F2A2721EAC7D5E474197FA1D73A2801EB"));
                err++;
            }
            
			if (txtVzdalenost.Text.Length > 0 && !fce.IsDouble(txtVzdalenost.Text))
			{
				this.errorProvider1.SetError(this.txtVzdalenost,Translate.LngM("4D2F253A234F592930624B1C736A66346E2933","4E2F2A2721EAC7D5E474197FA1D73A2801EB"));
				err++;
			}

            if (!fce.IsDouble(txtMykaci.Text))
            {
                this.errorProvider1.SetError(this.txtMykaci, Translate.LngM("4D2F253A234F592930624B1C736A66346E2933", "4E2F2A2721EAC7D5E474197FA1D73A2801EB"));
                err++;
            }
            
            // This time field and the distance field may be left empty; every other numeric field must parse.
            if (txtCasVypaleni.Text.Length > 0 && !fce.IsDouble(txtCasVypaleni.Text))
            {
                this.errorProvider1.SetError(this.txtCasVypaleni, Translate.LngM("4D2F253A234F592930624B1C736A66346E2933", "4E2F2A2721EAC7D5E474197FA1D73A2801EB"));
                err++;
            }

            if (!fce.IsDouble(txtPocetPaleni.Text))
            {
                this.errorProvider1.SetError(this.txtPocetPaleni, Translate.LngM("4D2F253A234F592930624B1C736A66346E2933", "4E2F2A2721EAC7D5E474197FA1D73A2801EB"));
                err++;
            }
            
            // The line combo is the only combo checked here; its SelectedValue is null when no
            // item is selected.
            if (cboLiniePali.SelectedValue == null)
            {
                this.errorProvider1.SetError(this.cboLiniePali, Translate.LngM("4A282F3A455E54596320765F765F", "4B97D0A24CB6B0AD89"));
                err++;
            }
			// still exists
			AdoSQLite ado = new AdoSQLite();
			// The duplicate check runs even when earlier checks failed. The query receives the
			// typed name and _id, and the count it returns decides whether the name is taken.
			ado.SetQuery = Khjog.al("123262574E4F4C735F63614F5274686660505E69");
			ado.AddParameter(Khjog.al("12326257445E573672614F4D6A6A"), txtNazev.Text);
			ado.AddParameter(Khjog.al("12326256604E685A5E5D7448576462692E495C"), _id);
			
			int pocetStejnych = ado.ReturnIntOneValue();
			// Any count above zero, e.g. 1, marks the name field and adds one error.
			if (pocetStejnych > 0)
			{
				this.errorProvider1.SetError(this.txtNazev,Translate.LngM("4E2749236D1F625F735F6A39336E71","56EF9F5A5C6AE035DBD694A8FEAC84"));
				err++;
			}

			// On any error the user sees one message, nothing is written, and the form stays open.
			if (err > 0)
			{
				MessageBox.Show(Translate.LngM("4B3E472B41262343218007256B2723416A","4ABD00C646230B6AF3DAFDBC20A17B8C5A"),Khjog.al("0F690342455260504234"),MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return;
			}

			// A fresh AdoSQLite object runs every command of this save, so the single
			// ConfirmTransaction at the end, or RejectTransaction in the catch, is called on that
			// same object.
			ado = new AdoSQLite();
			try
			{
				if (_id == -1)
				{
                    // When the box is checked, an extra command runs through the same object
                    // before the insert, ahead of ConfirmTransaction.
                    if (chkAplikovat.Checked)
                    {
                        ado.SetQuery = Khjog.al("123262574E4F4C735F7D53575C795E");
                        ado.ExcecuteCommandTransaction();
                    }

                    ado.SetQuery = Khjog.al("123262574E4F4C735F63614F52746861695D436C6E695C6C65");
					
					ado.AddParameter(Khjog.al("123262574E4F4C69446A6D43"), txtNazev.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E57367F7A625E536F7A7267"), txtSirka.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E57367A6769565159676C53"), txtVzdalenost.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E57367C676567"), txtVaha.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E5736615F604F735B726C735B665D6B5E6150554575"), txtMykaci.Text);
					ado.AddParameter(Khjog.al("12326257445E57367A6266614F51635E57"), cboCasti.SelectedValue);
					ado.AddParameterAsBoolean(Khjog.al("12326257445E573677696267525C6C4A61"), chkAktivni.Checked);
					ado.AddParameter(Khjog.al("12326257445E573651766352536B7C5E4D6151"), cboKozy.SelectedValue);
					// The index, 0 or 1, is stored rather than the item text; Load turns the
					// stored value back into the index.
					ado.AddParameter(Khjog.al("12326257445E57367A626C4C575F71"), cboPalici.SelectedIndex);
                    ado.AddParameter(Khjog.al("12326257445E57367C686C59676C6D42476A7D4F"), cboLiniePali.SelectedValue);
					ado.AddParameterAsDouble(Khjog.al("12326257445E5736716D4B567E4857536C555E7451"), txtCasVypaleni.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E573655735E567E4857536C555E7451"), txtPocetPaleni.Text);
					ado.AddParameterAsBoolean(Khjog.al("12326257445E5736716A6165584568"), chkAplikovat.Checked);
					// Audit values: the current local time, the machine name, the operating-system
					// user name and App.LogonName.
					ado.AddParameter(Khjog.al("12326253304F52565D466E435D525A"), DateTime.Now);
					ado.AddParameter(Khjog.al("12326253304F52565D466C464C6A5D5C4A674B5947465D43"), System.Environment.MachineName);
					ado.AddParameter(Khjog.al("12326253304F52565D466E435D525A535752686B4F436B536C675771"), System.Environment.UserName);
					ado.AddParameter(Khjog.al("12326253304F52565D5268424F525A535752686B4F43"), App.LogonName);

					ado.ExcecuteCommandTransaction();
					ado.ConfirmTransaction();
					
					// Only after ConfirmTransaction returns does the caller get DialogResult.OK
					// and the form close.
					this.DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					// The history command runs first, with the record's id, through the same
					// object and before the update.
					ado.SetQuery = fce.GetQueryForSaveHistory(Khjog.al("123262584E4F4C69446B7668665B93877B"));
					ado.AddParameter(Khjog.al("12326256604E685A5E5D7448576462692E495C"), _id);
					ado.ExcecuteCommandTransaction();

					// dle chkAplikovat odstrani default v databazi
					
					if (chkAplikovat.Checked)
					{
						ado.SetQuery = Khjog.al("123262574E4F4C735F7D53575C795E");
						ado.ExcecuteCommandTransaction();
					}

					// Takes the same values as the insert, plus _id to identify the row to change.
					ado.SetQuery = Khjog.al("123262574E4F4C69446B7668665B757E776778");
					ado.AddParameter(Khjog.al("12326256604E685A5E5D7448576462692E495C"), _id);
					ado.AddParameter(Khjog.al("123262574E4F4C69446A6D43"), txtNazev.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E57367F7A625E536F7A7267"), txtSirka.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E57367A6769565159676C53"), txtVzdalenost.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E57367C676567"), txtVaha.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E573671666A63536A7569726159"), txtMykaci.Text);
					ado.AddParameterAsBoolean(Khjog.al("12326257445E573677696267525C6C4A61"), chkAktivni.Checked);
					ado.AddParameter(Khjog.al("12326257445E573651766352536B7C5E4D6151"), cboKozy.SelectedValue);
					ado.AddParameter(Khjog.al("12326257445E57367A626C4C575F71"), cboPalici.SelectedIndex);
					ado.AddParameter(Khjog.al("12326257445E57367A6266614F51635E57"), cboCasti.SelectedValue);
                    ado.AddParameter(Khjog.al("12326257445E57367C686C59676C6D42476A7D4F"), cboLiniePali.SelectedValue);
					ado.AddParameterAsDouble(Khjog.al("12326257445E5736716D4B567E4857536C555E7451"), txtCasVypaleni.Text);
					ado.AddParameterAsDouble(Khjog.al("12326257445E573655735E567E4857536C555E7451"), txtPocetPaleni.Text);
					ado.AddParameterAsBoolean(Khjog.al("12326257445E5736716A6165584568"), chkAplikovat.Checked);
					ado.AddParameter(Khjog.al("12326253304F52565D466E435D525A"), DateTime.Now);
					ado.AddParameter(Khjog.al("12326253304F52565D466C464C6A5D5C4A674B5947465D43"), System.Environment.MachineName);
					ado.AddParameter(Khjog.al("12326253304F52565D466E435D525A535752686B4F436B536C675771"), System.Environment.UserName);
					ado.AddParameter(Khjog.al("12326253304F52565D5268424F525A535752686B4F43"), App.LogonName);
					

					ado.ExcecuteCommandTransaction();
					ado.ConfirmTransaction();

					// Only edits write this log entry, with the form's caption, -1 and _id;
					// inserts write none.
					log zaznam = new log(this.Text, -1, (int)log.LogType.UPRAVA, _id);
					zaznam.UlozitLog();
						
					this.DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception err1)
			{
				// Any exception from the commands lands here. The transaction is rejected, the
				// error goes to ErrToLog, and the return leaves the form open with no DialogResult
				// set, so the user can retry.
				ado.RejectTransaction();
                new ErrToLog(err1, this.Text, true, Khjog.al("0F690342455260504234"));
				return;
			}

		}

		/// <summary>
		/// Closes without saving. btnStorno also carries DialogResult.Cancel and is the form's
		/// CancelButton, so Esc does the same.
		/// </summary>
		private void btnStorno_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Created with imageList1 and errorProvider1 inside it, and disposed together with the
		/// form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private TpvControls.MylblGradient lblGradient1;
		private TpvControls.MyButton btnStorno;
		private TpvControls.MyButton btnUlozit;
		private System.Windows.Forms.Label lblSirka;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label lblNazev;
		/// <summary>
		/// Shows the markers set during validation in btnUlozit_Click; its container control is the
		/// form.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label lblVzdalenost;
		private System.Windows.Forms.Label lblVaha;
		private System.Windows.Forms.Label lblCasti;
		internal TpvControls.MyTextBox txtNazev;
		internal TpvControls.MyTextBox txtSirka;
		internal TpvControls.MyComboBox cboCasti;
		internal TpvControls.MyTextBox txtVzdalenost;
		internal TpvControls.MyTextBox txtVaha;
		private System.Windows.Forms.Label lblMykaci;
		internal TpvControls.MyTextBox txtMykaci;
		internal System.Windows.Forms.CheckBox chkAktivni;
		private TpvControls.MyComboBox cboKozy;
		private TpvControls.MyRtbSubSrcipt rtbKozy;
		private TpvControls.MyComboBox cboPalici;
		private System.Windows.Forms.Label lblPalici;
		private TpvControls.MyComboBox cboLiniePali;
		private System.Windows.Forms.Label lblLiniePali;
		internal TpvControls.MyTextBox txtCasVypaleni;
		private System.Windows.Forms.Label lblCasVypaleni;
		internal TpvControls.MyTextBox txtPocetPaleni;
		private System.Windows.Forms.Label lblPocetPaleni;
		/// <summary>
		/// When checked, the save runs an extra command before the insert or update, and its state
		/// is also stored with the record.
		/// </summary>
		private System.Windows.Forms.CheckBox chkAplikovat;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out every control and hooks the Load and button handlers. Enter triggers
		/// btnUlozit as the AcceptButton. txtVzdalenost and its label sit at y 395–397, below the
		/// 378-pixel client height, and the box has no tab stop, so its value comes only from Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaleniTBCEdit));
			this.lblGradient1 = new TpvControls.MylblGradient();
			this.btnStorno = new TpvControls.MyButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnUlozit = new TpvControls.MyButton();
			this.txtSirka = new TpvControls.MyTextBox();
			this.txtNazev = new TpvControls.MyTextBox();
			this.lblSirka = new System.Windows.Forms.Label();
			this.lblNazev = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.cboCasti = new TpvControls.MyComboBox();
			this.lblCasti = new System.Windows.Forms.Label();
			this.txtVaha = new TpvControls.MyTextBox();
			this.txtVzdalenost = new TpvControls.MyTextBox();
			this.lblVaha = new System.Windows.Forms.Label();
			this.lblVzdalenost = new System.Windows.Forms.Label();
			this.txtMykaci = new TpvControls.MyTextBox();
			this.lblMykaci = new System.Windows.Forms.Label();
			this.chkAktivni = new System.Windows.Forms.CheckBox();
			this.cboKozy = new TpvControls.MyComboBox();
			this.rtbKozy = new TpvControls.MyRtbSubSrcipt();
			this.cboPalici = new TpvControls.MyComboBox();
			this.lblPalici = new System.Windows.Forms.Label();
			this.cboLiniePali = new TpvControls.MyComboBox();
			this.lblLiniePali = new System.Windows.Forms.Label();
			this.lblCasVypaleni = new System.Windows.Forms.Label();
			this.txtCasVypaleni = new TpvControls.MyTextBox();
			this.lblPocetPaleni = new System.Windows.Forms.Label();
			this.txtPocetPaleni = new TpvControls.MyTextBox();
			this.chkAplikovat = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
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
			this.lblGradient1.Size = new System.Drawing.Size(450, 46);
			this.lblGradient1.TabIndex = 15;
			this.lblGradient1.Text = "";
			this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnStorno
			// 
			this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStorno.ImageIndex = 1;
			this.btnStorno.ImageList = this.imageList1;
			this.btnStorno.Location = new System.Drawing.Point(337, 123);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.RoundCorners = TpvControls.Corners.All;
			this.btnStorno.Size = new System.Drawing.Size(101, 23);
			this.btnStorno.TabIndex = 21;
			this.btnStorno.Text = "";
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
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
			// btnUlozit
			// 
			this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
			this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUlozit.ImageIndex = 0;
			this.btnUlozit.ImageList = this.imageList1;
			this.btnUlozit.Location = new System.Drawing.Point(337, 94);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.RoundCorners = TpvControls.Corners.All;
			this.btnUlozit.Size = new System.Drawing.Size(101, 23);
			this.btnUlozit.TabIndex = 20;
			this.btnUlozit.Text = "";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// txtSirka
			// 
			this.txtSirka.BorderColor = System.Drawing.Color.Black;
			this.txtSirka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSirka.EnableNegativeNumber = false;
			this.txtSirka.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
			this.txtSirka.Location = new System.Drawing.Point(149, 118);
			this.txtSirka.MaxDblValue = double.MaxValue;
			this.txtSirka.MaxValue = int.MaxValue;
			this.txtSirka.Name = "txtSirka";
			this.txtSirka.Size = new System.Drawing.Size(156, 20);
			this.txtSirka.TabIndex = 2;
			this.txtSirka.UseAsNumericTextBox = true;
			this.txtSirka.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtSirka.WaterMarkText = "";
			// 
			// txtNazev
			// 
			this.txtNazev.BorderColor = System.Drawing.Color.Black;
			this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNazev.EnableNegativeNumber = false;
			this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
			this.txtNazev.Location = new System.Drawing.Point(149, 65);
			this.txtNazev.MaxDblValue = double.MaxValue;
			this.txtNazev.MaxValue = int.MaxValue;
			this.txtNazev.Name = "txtNazev";
			this.txtNazev.Size = new System.Drawing.Size(289, 20);
			this.txtNazev.TabIndex = 0;
			this.txtNazev.UseAsNumericTextBox = false;
			this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtNazev.WaterMarkText = "";
			// 
			// lblSirka
			// 
			this.lblSirka.AutoSize = true;
			this.lblSirka.Location = new System.Drawing.Point(12, 120);
			this.lblSirka.Name = "lblSirka";
			this.lblSirka.Size = new System.Drawing.Size(53, 13);
			this.lblSirka.TabIndex = 14;
			this.lblSirka.Text = "";
			// 
			// lblNazev
			// 
			this.lblNazev.AutoSize = true;
			this.lblNazev.Location = new System.Drawing.Point(10, 67);
			this.lblNazev.Name = "lblNazev";
			this.lblNazev.Size = new System.Drawing.Size(79, 13);
			this.lblNazev.TabIndex = 14;
			this.lblNazev.Text = "";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// cboCasti
			// 
			this.cboCasti.BorderColor = System.Drawing.Color.Black;
			this.cboCasti.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboCasti.CrossDisabled = false;
			this.cboCasti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCasti.FormattingEnabled = true;
			this.cboCasti.Location = new System.Drawing.Point(149, 144);
			this.cboCasti.Name = "cboCasti";
			this.cboCasti.Size = new System.Drawing.Size(156, 21);
			this.cboCasti.TabIndex = 3;
			// 
			// lblCasti
			// 
			this.lblCasti.AutoSize = true;
			this.lblCasti.Location = new System.Drawing.Point(12, 147);
			this.lblCasti.Name = "lblCasti";
			this.lblCasti.Size = new System.Drawing.Size(67, 13);
			this.lblCasti.TabIndex = 14;
			this.lblCasti.Text = "";
			// 
			// txtVaha
			// 
			this.txtVaha.BorderColor = System.Drawing.Color.Black;
			this.txtVaha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtVaha.EnableNegativeNumber = false;
			this.txtVaha.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
			this.txtVaha.Location = new System.Drawing.Point(149, 171);
			this.txtVaha.MaxDblValue = double.MaxValue;
			this.txtVaha.MaxValue = int.MaxValue;
			this.txtVaha.Name = "txtVaha";
			this.txtVaha.Size = new System.Drawing.Size(156, 20);
			this.txtVaha.TabIndex = 4;
			this.txtVaha.UseAsNumericTextBox = true;
			this.txtVaha.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtVaha.WaterMarkText = "";
			// 
			// txtVzdalenost
			// 
			this.txtVzdalenost.BorderColor = System.Drawing.Color.Black;
			this.txtVzdalenost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtVzdalenost.EnableNegativeNumber = false;
			this.txtVzdalenost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtVzdalenost.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
			this.txtVzdalenost.Location = new System.Drawing.Point(123, 395);
			this.txtVzdalenost.MaxDblValue = double.MaxValue;
			this.txtVzdalenost.MaxValue = int.MaxValue;
			this.txtVzdalenost.Name = "txtVzdalenost";
			this.txtVzdalenost.Size = new System.Drawing.Size(156, 20);
			this.txtVzdalenost.TabIndex = 5;
			this.txtVzdalenost.TabStop = false;
			this.txtVzdalenost.Text = "";
			this.txtVzdalenost.UseAsNumericTextBox = false;
			this.txtVzdalenost.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtVzdalenost.WaterMarkText = "";
			// 
			// lblVaha
			// 
			this.lblVaha.AutoSize = true;
			this.lblVaha.Location = new System.Drawing.Point(12, 173);
			this.lblVaha.Name = "lblVaha";
			this.lblVaha.Size = new System.Drawing.Size(23, 13);
			this.lblVaha.TabIndex = 14;
			this.lblVaha.Text = "";
			// 
			// lblVzdalenost
			// 
			this.lblVzdalenost.AutoSize = true;
			this.lblVzdalenost.Location = new System.Drawing.Point(12, 397);
			this.lblVzdalenost.Name = "lblVzdalenost";
			this.lblVzdalenost.Size = new System.Drawing.Size(23, 13);
			this.lblVzdalenost.TabIndex = 14;
			this.lblVzdalenost.Text = "";
			// 
			// txtMykaci
			// 
			this.txtMykaci.BorderColor = System.Drawing.Color.Black;
			this.txtMykaci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMykaci.EnableNegativeNumber = false;
			this.txtMykaci.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMykaci.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
			this.txtMykaci.Location = new System.Drawing.Point(149, 197);
			this.txtMykaci.MaxDblValue = double.MaxValue;
			this.txtMykaci.MaxValue = int.MaxValue;
			this.txtMykaci.Name = "txtMykaci";
			this.txtMykaci.Size = new System.Drawing.Size(156, 20);
			this.txtMykaci.TabIndex = 5;
			this.txtMykaci.UseAsNumericTextBox = true;
			this.txtMykaci.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtMykaci.WaterMarkText = "";
			// 
			// lblMykaci
			// 
			this.lblMykaci.AutoSize = true;
			this.lblMykaci.Location = new System.Drawing.Point(12, 199);
			this.lblMykaci.Name = "lblMykaci";
			this.lblMykaci.Size = new System.Drawing.Size(80, 13);
			this.lblMykaci.TabIndex = 14;
			this.lblMykaci.Text = "";
			// 
			// chkAktivni
			// 
			this.chkAktivni.AutoSize = true;
			this.chkAktivni.Location = new System.Drawing.Point(149, 334);
			this.chkAktivni.Name = "chkAktivni";
			this.chkAktivni.Size = new System.Drawing.Size(118, 17);
			this.chkAktivni.TabIndex = 10;
			this.chkAktivni.Text = "";
			this.chkAktivni.UseVisualStyleBackColor = true;
			// 
			// cboKozy
			// 
			this.cboKozy.BorderColor = System.Drawing.Color.Black;
			this.cboKozy.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboKozy.CrossDisabled = false;
			this.cboKozy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKozy.FormattingEnabled = true;
			this.cboKozy.Location = new System.Drawing.Point(149, 91);
			this.cboKozy.Name = "cboKozy";
			this.cboKozy.Size = new System.Drawing.Size(156, 21);
			this.cboKozy.TabIndex = 1;
			// 
			// rtbKozy
			// 
			this.rtbKozy.BackColor = System.Drawing.SystemColors.Control;
			this.rtbKozy.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbKozy.CustomCharOffset = -3;
			this.rtbKozy.CustomFontSize = -2;
			this.rtbKozy.Location = new System.Drawing.Point(12, 94);
			this.rtbKozy.Name = "rtbKozy";
			this.rtbKozy.ReadOnly = true;
			this.rtbKozy.Size = new System.Drawing.Size(104, 18);
			this.rtbKozy.SubScriptText = "";
			this.rtbKozy.TabIndex = 72;
			this.rtbKozy.TabStop = false;
			this.rtbKozy.Text = "";
			this.rtbKozy.UseSubScript = true;
			// 
			// cboPalici
			// 
			this.cboPalici.BorderColor = System.Drawing.Color.Black;
			this.cboPalici.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboPalici.CrossDisabled = false;
			this.cboPalici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPalici.FormattingEnabled = true;
			this.cboPalici.Location = new System.Drawing.Point(149, 223);
			this.cboPalici.Name = "cboPalici";
			this.cboPalici.Size = new System.Drawing.Size(156, 21);
			this.cboPalici.TabIndex = 6;
			// 
			// lblPalici
			// 
			this.lblPalici.AutoSize = true;
			this.lblPalici.Location = new System.Drawing.Point(12, 226);
			this.lblPalici.Name = "lblPalici";
			this.lblPalici.Size = new System.Drawing.Size(66, 13);
			this.lblPalici.TabIndex = 14;
			this.lblPalici.Text = "";
			// 
			// cboLiniePali
			// 
			this.cboLiniePali.BorderColor = System.Drawing.Color.Black;
			this.cboLiniePali.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cboLiniePali.CrossDisabled = false;
			this.cboLiniePali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLiniePali.FormattingEnabled = true;
			this.cboLiniePali.Location = new System.Drawing.Point(149, 250);
			this.cboLiniePali.Name = "cboLiniePali";
			this.cboLiniePali.Size = new System.Drawing.Size(156, 21);
			this.cboLiniePali.TabIndex = 7;
			// 
			// lblLiniePali
			// 
			this.lblLiniePali.AutoSize = true;
			this.lblLiniePali.Location = new System.Drawing.Point(12, 253);
			this.lblLiniePali.Name = "lblLiniePali";
			this.lblLiniePali.Size = new System.Drawing.Size(116, 13);
			this.lblLiniePali.TabIndex = 14;
			this.lblLiniePali.Text = "";
			// 
			// lblCasVypaleni
			// 
			this.lblCasVypaleni.AutoSize = true;
			this.lblCasVypaleni.Location = new System.Drawing.Point(12, 279);
			this.lblCasVypaleni.Name = "lblCasVypaleni";
			this.lblCasVypaleni.Size = new System.Drawing.Size(125, 13);
			this.lblCasVypaleni.TabIndex = 14;
			this.lblCasVypaleni.Text = "";
			// 
			// txtCasVypaleni
			// 
			this.txtCasVypaleni.BorderColor = System.Drawing.Color.Black;
			this.txtCasVypaleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCasVypaleni.EnableNegativeNumber = false;
			this.txtCasVypaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCasVypaleni.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
			this.txtCasVypaleni.Location = new System.Drawing.Point(149, 277);
			this.txtCasVypaleni.MaxDblValue = double.MaxValue;
			this.txtCasVypaleni.MaxValue = int.MaxValue;
			this.txtCasVypaleni.Name = "txtCasVypaleni";
			this.txtCasVypaleni.Size = new System.Drawing.Size(156, 20);
			this.txtCasVypaleni.TabIndex = 8;
			this.txtCasVypaleni.UseAsNumericTextBox = true;
			this.txtCasVypaleni.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtCasVypaleni.WaterMarkText = "";
			// 
			// lblPocetPaleni
			// 
			this.lblPocetPaleni.AutoSize = true;
			this.lblPocetPaleni.Location = new System.Drawing.Point(12, 305);
			this.lblPocetPaleni.Name = "lblPocetPaleni";
			this.lblPocetPaleni.Size = new System.Drawing.Size(83, 13);
			this.lblPocetPaleni.TabIndex = 14;
			this.lblPocetPaleni.Text = "";
			// 
			// txtPocetPaleni
			// 
			this.txtPocetPaleni.BorderColor = System.Drawing.Color.Black;
			this.txtPocetPaleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPocetPaleni.EnableNegativeNumber = false;
			this.txtPocetPaleni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtPocetPaleni.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
			this.txtPocetPaleni.Location = new System.Drawing.Point(149, 303);
			this.txtPocetPaleni.MaxDblValue = double.MaxValue;
			this.txtPocetPaleni.MaxValue = int.MaxValue;
			this.txtPocetPaleni.Name = "txtPocetPaleni";
			this.txtPocetPaleni.Size = new System.Drawing.Size(156, 20);
			this.txtPocetPaleni.TabIndex = 9;
			this.txtPocetPaleni.UseAsNumericTextBox = true;
			this.txtPocetPaleni.WaterMarkColor = System.Drawing.Color.Gray;
			this.txtPocetPaleni.WaterMarkText = "";
			// 
			// chkAplikovat
			// 
			this.chkAplikovat.AutoSize = true;
			this.chkAplikovat.Location = new System.Drawing.Point(149, 357);
			this.chkAplikovat.Name = "chkAplikovat";
			this.chkAplikovat.Size = new System.Drawing.Size(129, 17);
			this.chkAplikovat.TabIndex = 117;
			this.chkAplikovat.Text = "";
			this.chkAplikovat.UseVisualStyleBackColor = true;
			// 
			// frmPaleniTBCEdit
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(450, 378);
			this.Controls.Add(this.chkAplikovat);
			this.Controls.Add(this.cboPalici);
			this.Controls.Add(this.rtbKozy);
			this.Controls.Add(this.cboLiniePali);
			this.Controls.Add(this.cboKozy);
			this.Controls.Add(this.chkAktivni);
			this.Controls.Add(this.txtPocetPaleni);
			this.Controls.Add(this.txtCasVypaleni);
			this.Controls.Add(this.txtMykaci);
			this.Controls.Add(this.cboCasti);
			this.Controls.Add(this.lblGradient1);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.txtVzdalenost);
			this.Controls.Add(this.txtVaha);
			this.Controls.Add(this.txtSirka);
			this.Controls.Add(this.txtNazev);
			this.Controls.Add(this.lblNazev);
			this.Controls.Add(this.lblVzdalenost);
			this.Controls.Add(this.lblPocetPaleni);
			this.Controls.Add(this.lblLiniePali);
			this.Controls.Add(this.lblCasVypaleni);
			this.Controls.Add(this.lblPalici);
			this.Controls.Add(this.lblMykaci);
			this.Controls.Add(this.lblVaha);
			this.Controls.Add(this.lblCasti);
			this.Controls.Add(this.lblSirka);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPaleniTBCEdit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "";
			this.Load += new System.EventHandler(this.frmPaleniTBCEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
