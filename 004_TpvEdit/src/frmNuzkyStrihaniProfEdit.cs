/*
 * A modal dialog that adds or edits one row of the NuzkyStrihaniProf table. On load it fills the
 * material and machine-type lists and, for an existing row, the form fields. On save it checks the
 * inputs and rejects a name already used by another row with typ_naradi 63. It then writes the row
 * inside one transaction, optionally invalidating the other typ_naradi 63 rows first. After the
 * commit it writes a log entry and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;
using System.Data;
using System.Drawing;
namespace TpvEdit 
{
	
	public class frmNuzkyStrihaniProfEdit : Form
	{
		private System.ComponentModel.IContainer components;
		
		private MylblGradient lblCaption;
		private MyButton btnCancel;
		private MyButton btnSave;
		
		private MyTextBox mtbDelka;
		
		private MyTextBox mtbNazev;
		
		private Label lblDelka;
		
		private Label lblKod;
		
		private ErrorProvider erpData;
		
		private ImageList imlSmall;
		private MyTextBox mtbMaxDelkaVyrobku;
		
		private Label label6;
		private MyTextBox mtbPocetIter;
		private MyComboBox cboSuroviny;
		private MyTextBox mtbSirkaProfilu;
		private Label lblVyrizPresah;
		private ToolTip ttpInfo;
		private MyTextBox mtbCeleOb;
		private Label label2;
		private MyComboBox cboTypyStroju;
		private Label label5;
		private CheckBox chkAplikovatNaVsechno;
		private MyTextBox mtbVyrizVelikostKusu;
		private Label label1;
		private Label label3;
		private Label label7;
		private MyTextBox mtbVyrizRozj;
		private Label label8;
		private MyTextBox mtbVyrizMaxVel;
		private Label label9;
		private MyTextBox mtbVyrizMinVel;
		private Label label10;
		/// <summary>
		/// Key of the row being edited. The parameterless constructor leaves it at -1, which makes
		/// btnSave_Click take the insert branch.
		/// </summary>
		private int _id = -1;
	    #region Constructors
		//-------------------------------- Constructors ------------------------
		public frmNuzkyStrihaniProfEdit()
		{
			InitializeComponent();
		    lblCaption.Text="PŘIDAT NOŽKY PRO STŘIHÁNÍ PROFILŮ";
             // Image 2 of imlSmall is the add icon and image 3 the edit icon, so the window icon
             // shows the mode.
             Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.imlSmall.Images[2]).GetHicon());
		}
		/// <summary>
		/// Opens the dialog in edit mode for the row with this id; the Load handler reads that
		/// row's values into the fields.
		/// </summary>
		public frmNuzkyStrihaniProfEdit(int id)
		{
			InitializeComponent();
            _id = id;
            // Only the gradient caption changes here; the form's Text stays the designer value in
            // both modes, and that is what the log and error calls pass.
            lblCaption.Text = "UPRAVIT NOŽKY PRO STŘIHÁNÍ PROFILŮ";
           
            Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.imlSmall.Images[3]).GetHicon());
		}
		#endregion
        private void frmNuzkyStrihaniProfEdit_Load(object sender, System.EventArgs e)
        {
            AdoSQLite db = new AdoSQLite();
            // Three statements run in one batch, so the DataSet tables are indexed by position: 0
            // holds the non-catalogue materials, 1 holds the edited row joined with its material
            // number, and 2 holds the machine types as "cislo - nazev". Table 1 skips rows whose
            // datumVymazu is later than the fixed cut-off in the query.
            db.SetQuery = System.String.Concat(new string[] {
		"SELECT ", 
		"id, cislo, nazev ", 
		"FROM cisSuroviny ", 
		"WHERE je_z_katalogu=0;", 

		"SELECT b.*,a.cislo ", 
		"FROM cisSuroviny a, NuzkyStrihaniProf b ", 
		"WHERE a.id=b.suroviny AND b.id=@id AND (datumVymazu IS NULL OR datumVymazu<='2000-01-01');", 

		"SELECT id, cislo||' - '||nazev as nazev  FROM cisTypNaradi  "});
            db.AddParameter("id", _id);
            DataSet ds = db.ReturnDataSet();
            cboSuroviny.DataSource = ds.Tables[0];
            cboSuroviny.DisplayMember = "nazev";
            cboSuroviny.ValueMember = "id";
            // Setting index 0 needs at least one row in the bound table; the same holds for the
            // machine-type list below.
            cboSuroviny.SelectedIndex = 0;
            cboTypyStroju.DataSource = ds.Tables[2];
            cboTypyStroju.DisplayMember = "nazev";
            cboTypyStroju.ValueMember = "id";
            cboTypyStroju.SelectedIndex = 0;
            DataTable dt = ds.Tables[1];
            // Fields are filled only when exactly one row matches the id. In add mode, or when the
            // row is missing or counted as deleted, the form stays empty with the first list
            // entries selected.
            if (dt.Rows.Count == 1)
            {
                mtbNazev.Text = dt.Rows[0]["nazev"].ToString();
                mtbMaxDelkaVyrobku.Text = dt.Rows[0]["maxDelkaVyrobku"].ToString();
                mtbSirkaProfilu.Text = dt.Rows[0]["delkaProfilu"].ToString();
                mtbDelka.Text = dt.Rows[0]["delka"].ToString();
                mtbCeleOb.Text = dt.Rows[0]["celeObdelniky"].ToString();
                mtbPocetIter.Text = dt.Rows[0]["celkemIter"].ToString();
                mtbVyrizMinVel.Text = dt.Rows[0]["vyrizMinVel"].ToString();
                // These three values pass through fce.IsDouble2 with 0 as the second argument
                // before display, while the other numeric fields show the stored text as it is.
                mtbVyrizRozj.Text =fce.IsDouble2(dt.Rows[0]["vyrizRozj"].ToString(), 0).ToString();
 
                mtbVyrizMaxVel.Text = fce.IsDouble2(dt.Rows[0]["vyrizMaxVel"].ToString(), 0).ToString();
                mtbVyrizVelikostKusu.Text = fce.IsDouble2(dt.Rows[0]["vyrizVelikostKusu"].ToString(), 0).ToString();

               
                // The stored material id replaces the default first entry chosen above.
                cboSuroviny.SelectedValue = dt.Rows[0]["suroviny"].ToString();
                chkAplikovatNaVsechno.Checked = fce.ReturnBoolean(dt.Rows[0]["aplikovatNaVsechno"].ToString(), false);
                
                // The machine type is applied only when the stored typ_naradi reads as an integer;
                // otherwise the first list entry stays selected.
                if (fce.IsInteger(dt.Rows[0]["typ_naradi"].ToString()))
                {
                    cboTypyStroju.SelectedValue = dt.Rows[0]["typ_naradi"].ToString();
                }
            }
        }
        /// <summary>
        /// Saves the dialog in two stages: field validation, then a name uniqueness query, then
        /// either the insert or the update branch. Each branch commits through ConfirmTransaction
        /// and rolls back through RejectTransaction.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // All checks run before returning, so every invalid field gets its own error icon in
            // one pass.
            bool error = false;
            erpData.Clear();
             
            if (mtbNazev.Text == string.Empty)
            {
                erpData.SetError(mtbNazev, tpv.Translate.LngF("Povinný údaj!"));
                error = true;
            }
            
            if (!fce.IsDouble(mtbDelka.Text))
            {
                erpData.SetError(mtbDelka, tpv.Translate.LngM("Neplatná hodnota!", "Musíte zadat desetinné číslo v kladném formátu (např. 234.56)"));
                error = true;
            }
            if (!fce.IsDouble(mtbMaxDelkaVyrobku.Text))
            {
                erpData.SetError(mtbMaxDelkaVyrobku, tpv.Translate.LngM("Neplatná hodnota!", "Musíte zadat desetinné číslo v kladném formátu (např. 234.56)"));
                error = true;
            }
            if (!fce.IsDouble(mtbSirkaProfilu.Text))
            {
                erpData.SetError(mtbSirkaProfilu, tpv.Translate.LngM("Neplatná hodnota!", "Musíte zadat desetinné číslo v kladném formátu (např. 234.56)"));
                error = true;
            }
            if (!fce.IsDouble(mtbVyrizMinVel.Text))
            {
                erpData.SetError(mtbVyrizMinVel, tpv.Translate.LngM("Neplatná hodnota!", "Musíte zadat desetinné číslo v kladném formátu (např. 234.56)"));
                error = true;
            }
            // The two maximum and rozjezd fields may be left empty; they are checked only when
            // they hold text. mtbVyrizVelikostKusu, mtbPocetIter and mtbCeleOb are not checked
            // here.
            if (mtbVyrizMaxVel.Text.Length > 0 && !fce.IsDouble(mtbVyrizMaxVel.Text))
            {
                erpData.SetError(mtbVyrizMaxVel, tpv.Translate.LngM("Neplatná hodnota!", "Musíte zadat desetinné číslo v kladném formátu (např. 234.56)"));
                error = true;
            }
            if (mtbVyrizRozj.Text.Length > 0 && !fce.IsDouble(mtbVyrizRozj.Text))
            {
                erpData.SetError(mtbVyrizRozj, tpv.Translate.LngM("Neplatná hodnota!", "Musíte zadat desetinné číslo v kladném formátu (např. 234.56)"));
                error = true;
            }
            if (cboTypyStroju.SelectedValue==null)
            {
                erpData.SetError(cboTypyStroju, tpv.Translate.LngM("Povinný údaj!", "Vyberte nějaký typ ze seznamu."));
                error = true;
            }

            // Nothing is written to the database while any field error is set.
            if (error)
            {
                return;
            }
            AdoSQLite db = new AdoSQLite();
            db = new AdoSQLite();
            // The check is scoped by the constant 63, not by the selected machine type. In add
            // mode _id is -1, so "id<>@id" leaves every existing row with that name and type 63 in
            // the count.
            db.SetQuery = "SELECT COUNT(*) FROM NuzkyStrihaniProf WHERE nazev=@nazev AND id<>@id AND typ_naradi=@typTabulky";
            db.AddParameter("nazev", mtbNazev.Text);
            db.AddParameter("id", _id);
            db.AddParameter("typTabulky", 63);
            int count = db.ReturnIntOneValue();
            if (count != 0)
            {
                erpData.SetError(mtbNazev, tpv.Translate.LngF("Zadáný název již existuje!"));
                return;
            }
            // A value of -1 means the dialog was opened with the parameterless constructor, so a
            // new row is inserted.
            if (_id == -1)
            {
                try
                {
                   // When checked, every existing type 63 row is marked invalid with platnost 0
                   // and a delete timestamp before the new row is inserted. Both statements run in
                   // the same transaction.
                   if (chkAplikovatNaVsechno.Checked)
                        {
                            db.SetQuery = System.String.Concat(new string[]
                            {
                                "UPDATE NuzkyStrihaniProf SET platnost = 0, datumVymazu = CURRENT_TIMESTAMP where ", 
                                "typ_naradi = @typTabulky"
                            });
                            db.AddParameter("typTabulky", 63);
                            db.ExcecuteCommandTransaction();
                        }
                        db.SetQuery = System.String.Concat(new string[]
                            {
                                "INSERT INTO NuzkyStrihaniProf ", 
                                "(nazev, maxDelkaVyrobku, delkaProfilu, delka, ", 
                                "vyrizVelikostKusu, suroviny, celkemIter, celeObdelniky, typ_naradi, aplikovatNaVsechno,vyrizRozj,vyrizMaxVel,vyrizMinVel, ", 
                                "datumVymazu, datumEditace, nazevPC, zkratkaUzivatele) ", 
                                "VALUES ", 
                                "(@nazev , @maxDelkaVyrobku , @delkaProfilu , @delka , ", 
                                "@vyrizVelikostKusu , @suroviny , @celkemIter , @celeObdelniky , @typ_naradi , @aplikovatNaVsechno ,@vyrizRozj ,@vyrizMaxVel , @vyrizMinVel , ", 
                                "@datumVymazu , @datumEditace , @nazevPC , @zkratkaUzivatele)"
                            });
                        db.AddParameter("nazev", mtbNazev.Text);
                        db.AddParameterAsDouble("maxDelkaVyrobku", mtbMaxDelkaVyrobku.Text);
                        db.AddParameterAsDouble("delkaProfilu", mtbSirkaProfilu.Text);
                        db.AddParameterAsDouble("delka", mtbDelka.Text);
  
                        db.AddParameter("suroviny", cboSuroviny.SelectedValue);
                        db.AddParameterAsDouble("vyrizMaxVel", mtbVyrizMaxVel.Text);
                        db.AddParameterAsDouble("vyrizMinVel", mtbVyrizMinVel.Text);
                        db.AddParameterAsDouble("vyrizVelikostKusu", mtbVyrizVelikostKusu.Text);
   
                        db.AddParameterAsDouble("celkemIter", mtbPocetIter.Text);
                        db.AddParameterAsDouble("vyrizRozj", mtbVyrizRozj.Text);
                        db.AddParameterAsDouble("celeObdelniky", mtbCeleOb.Text);

                        db.AddParameter("typ_naradi", cboTypyStroju.SelectedValue);
                        db.AddParameterAsBoolean("aplikovatNaVsechno", chkAplikovatNaVsechno.Checked);
                        // A new row gets a null delete timestamp, which passes the Load filter
                        // when the row is opened later.
                        db.AddParameter("datumVymazu", DBNull.Value);
                        db.AddParameter("datumEditace", DateTime.Now);
                        db.AddParameter("nazevPC", System.Environment.MachineName);
                        db.AddParameter("zkratkaUzivatele", App.LogonName);
                        db.ExcecuteCommandTransaction();
                        // The commit comes only after all statements have succeeded; any exception
                        // skips it and reaches the catch, which rolls the transaction back.
                        db.ConfirmTransaction();
                        // The log entry uses code 6 here and code 5 in the update branch, and is
                        // written only after the commit.
                        log newlog = new log(this.Text, -1, 6, _id);
                        newlog.UlozitLog();
                        // Setting DialogResult before Close lets the caller see OK only after a
                        // successful save; the Cancel button path yields Cancel.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    
                    
                }
                catch (Exception ex)
                {
                    // The rollback discards any invalidation done in this transaction, and the
                    // form stays open so the user can retry.
                    db.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, "Chyba při ukládání položky - SQL příkaz nebo parametry nejsou správné nebo problém s ukládáním do log souboru.");
                }
            }
            else
            {
                try
                {

                    // The history statement runs first and inside the same transaction, so it
                    // captures the row as it was before the UPDATE below changes it.
                    db.SetQuery = fce.GetQueryForSaveHistory("nuzkyStrihaniProf");
                    db.AddParameter("id", _id);
                    db.ExcecuteCommandTransaction();
                    // When editing, every other typ_naradi 63 row is marked invalid here. The row
                    // with this id stays valid and its own values are then rewritten by the UPDATE
                    // below.
                    if (chkAplikovatNaVsechno.Checked)
                    {
                        db.SetQuery = System.String.Concat(new string[]
						{
							"UPDATE NuzkyStrihaniProf SET platnost = 0, datumVymazu = CURRENT_TIMESTAMP where ", 
							 "typ_naradi = @typTabulky AND id <> @id"
						});
                        db.AddParameter("typTabulky", 63);
                        db.AddParameter("id", _id);
                        db.ExcecuteCommandTransaction();
                    }
                   // This UPDATE rewrites every editable column of the row with this id and stamps
                   // the edit time, machine name and logon name.
                   db.SetQuery = System.String.Concat(new string[]
                        {
                            "UPDATE NuzkyStrihaniProf set ", 
                            "nazev=@nazev,maxDelkaVyrobku=@maxDelkaVyrobku,delkaProfilu=@delkaProfilu,delka=@delka,", 
                            "vyrizVelikostKusu=@vyrizVelikostKusu,suroviny=@suroviny,celkemIter=@celkemIter,celeObdelniky=@celeObdelniky,typ_naradi=@typ_naradi,aplikovatNaVsechno=@aplikovatNaVsechno,vyrizRozj=@vyrizRozj,vyrizMaxVel=@vyrizMaxVel,vyrizMinVel=@vyrizMinVel,", 
                            "datumEditace=@datumEditace,nazevPC=@nazevPC, zkratkaUzivatele=@zkratkaUzivatele where id=@id"
                        });
                        db.AddParameter("id", _id);
                        db.AddParameter("nazev", mtbNazev.Text);
                        db.AddParameterAsDouble("maxDelkaVyrobku", mtbMaxDelkaVyrobku.Text);
                        db.AddParameterAsDouble("delkaProfilu", mtbSirkaProfilu.Text);
                        db.AddParameterAsDouble("delka", mtbDelka.Text);
  
                        db.AddParameter("suroviny", cboSuroviny.SelectedValue);
                        db.AddParameterAsDouble("vyrizMaxVel", mtbVyrizMaxVel.Text);
                        db.AddParameterAsDouble("vyrizMinVel", mtbVyrizMinVel.Text);
                        db.AddParameterAsDouble("vyrizVelikostKusu", mtbVyrizVelikostKusu.Text);
   
                        db.AddParameterAsDouble("celkemIter", mtbPocetIter.Text);
                        db.AddParameterAsDouble("vyrizRozj", mtbVyrizRozj.Text);
                        db.AddParameterAsDouble("celeObdelniky", mtbCeleOb.Text);

                        db.AddParameter("typ_naradi", cboTypyStroju.SelectedValue);
                        db.AddParameterAsBoolean("aplikovatNaVsechno", chkAplikovatNaVsechno.Checked);
                        db.AddParameter("datumVymazu", DateTime.Now);
                        db.AddParameter("datumEditace", DateTime.Now);
                        db.AddParameter("nazevPC", System.Environment.MachineName);
                        db.AddParameter("zkratkaUzivatele", App.LogonName);
                        db.ExcecuteCommandTransaction();
                        db.ConfirmTransaction();

                    
                        log newlog = new log(this.Text, -1, 5, _id);
                        newlog.UlozitLog();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                catch (Exception ex)
                {
                    db.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, "Chyba při ukládání položky - SQL příkaz nebo parametry nejsou správné nebo problém s ukládáním do log souboru.");
                }
            }
        }
		
		#region Dispose method
		//-------------- Clean up any resources being used. ---------------
		protected override void Dispose( bool disposing )
		{
			// The components container owns erpData, imlSmall and ttpInfo, so disposing it
			// releases them with the form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Builds and lays out the controls. imlSmall keys images 0 to 3 as ok, cancel, plus and
		/// edit, and the buttons and constructors select them by index. AcceptButton maps Enter to
		/// btnSave_Click, and CancelButton maps Escape to btnCancel, which carries
		/// DialogResult.Cancel and also closes the form.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuzkyStrihaniProfEdit));
            this.mtbDelka = new MyTextBox();
            this.mtbNazev = new MyTextBox();
            this.lblDelka = new Label();
            this.lblKod = new Label();
            this.erpData = new ErrorProvider(this.components);
            this.lblCaption = new MylblGradient();
            this.btnCancel = new MyButton();
            this.imlSmall = new ImageList(this.components);
            this.btnSave = new MyButton();
            this.label1 = new Label();
            this.mtbMaxDelkaVyrobku = new MyTextBox();
            this.cboSuroviny = new MyComboBox();
            this.mtbSirkaProfilu = new MyTextBox();
            this.label6 = new Label();
            this.lblVyrizPresah = new Label();
            this.ttpInfo = new ToolTip(this.components);
            this.label9 = new Label();
            this.mtbVyrizMaxVel = new MyTextBox();
            this.cboTypyStroju = new MyComboBox();
            this.label5 = new Label();
            this.chkAplikovatNaVsechno = new CheckBox();
            this.label8 = new Label();
            this.mtbVyrizRozj = new MyTextBox();
            this.label2 = new Label();
            this.mtbPocetIter = new MyTextBox();
            this.label10 = new Label();
            this.mtbVyrizVelikostKusu = new MyTextBox();
            this.label7 = new Label();
            this.mtbVyrizMinVel = new MyTextBox();
            this.label3 = new Label();
            this.mtbCeleOb = new MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.erpData)).BeginInit();
            this.SuspendLayout();
            // 
            // mtbDelka
            // 
            this.mtbDelka.BorderColor = System.Drawing.Color.Black;
            this.mtbDelka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbDelka.EnableNegativeNumber = false;
            this.mtbDelka.Format = "";
            this.mtbDelka.FormatForValue = "";
            this.mtbDelka.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbDelka.Location = new System.Drawing.Point(176, 191);
            this.mtbDelka.MaxDblValue = 1.7976931348623157E+308;
            this.mtbDelka.MaxValue = 2147483647;
            this.mtbDelka.Name = "mtbDelka";
            this.mtbDelka.Size = new System.Drawing.Size(156, 20);
            this.mtbDelka.TabIndex = 5;
            this.mtbDelka.UseAsNumericTextBox = true;
            this.mtbDelka.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbDelka.WaterMarkText = "";
            // 
            // mtbNazev
            // 
            this.mtbNazev.BorderColor = System.Drawing.Color.Black;
            this.mtbNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbNazev.EnableNegativeNumber = false;
            this.mtbNazev.Format = "";
            this.mtbNazev.FormatForValue = "";
            this.mtbNazev.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbNazev.Location = new System.Drawing.Point(176, 61);
            this.mtbNazev.MaxDblValue = 1.7976931348623157E+308;
            this.mtbNazev.MaxValue = 2147483647;
            this.mtbNazev.Name = "mtbNazev";
            this.mtbNazev.Size = new System.Drawing.Size(156, 20);
            this.mtbNazev.TabIndex = 0;
            this.mtbNazev.UseAsNumericTextBox = false;
            this.mtbNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbNazev.WaterMarkText = "";
            // 
            // lblDelka
            // 
            this.lblDelka.AutoSize = true;
            this.lblDelka.Location = new System.Drawing.Point(12, 193);
            this.lblDelka.Name = "lblDelka";
            this.lblDelka.Size = new System.Drawing.Size(146, 13);
            this.lblDelka.TabIndex = 17;
            this.lblDelka.Text = "Délka vozíku v X v mm, min 150";
            // 
            // lblKod
            // 
            this.lblKod.AutoSize = true;
            this.lblKod.Location = new System.Drawing.Point(12, 63);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(41, 13);
            this.lblKod.TabIndex = 18;
            this.lblKod.Text = "Název";
            // 
            // erpData
            // 
            this.erpData.ContainerControl = this;
            // 
            // lblCaption
            // 
            this.lblCaption.Barva1 = System.Drawing.Color.DimGray;
            this.lblCaption.Barva2 = System.Drawing.Color.Black;
            this.lblCaption.BarvaPera = System.Drawing.Color.Black;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCaption.ForeColor = System.Drawing.Color.White;
            this.lblCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(458, 46);
            this.lblCaption.TabIndex = 19;
            this.lblCaption.Text = "lblCaption";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imlSmall;
            this.btnCancel.Location = new System.Drawing.Point(347, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler((object a, System.EventArgs e) => {
                this.Close();
            });
            // 
            // imlSmall
            // 
            this.imlSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlSmall.ImageStream")));
            this.imlSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imlSmall.Images.SetKeyName(0, "ok.ico");
            this.imlSmall.Images.SetKeyName(1, "cancel.ico");
            this.imlSmall.Images.SetKeyName(2, "Plus16x16.ico");
            this.imlSmall.Images.SetKeyName(3, "Edit_Small.ico");
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imlSmall;
            this.btnSave.Location = new System.Drawing.Point(347, 61);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = Corners.All;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "UPDATE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Délka profilu v mm";
            // 
            // mtbMaxDelkaVyrobku
            // 
            this.mtbMaxDelkaVyrobku.BorderColor = System.Drawing.Color.Black;
            this.mtbMaxDelkaVyrobku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbMaxDelkaVyrobku.EnableNegativeNumber = false;
            this.mtbMaxDelkaVyrobku.Format = "";
            this.mtbMaxDelkaVyrobku.FormatForValue = "";
            this.mtbMaxDelkaVyrobku.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbMaxDelkaVyrobku.Location = new System.Drawing.Point(176, 87);
            this.mtbMaxDelkaVyrobku.MaxDblValue = 1.7976931348623157E+308;
            this.mtbMaxDelkaVyrobku.MaxValue = 2147483647;
            this.mtbMaxDelkaVyrobku.Name = "mtbMaxDelkaVyrobku";
            this.mtbMaxDelkaVyrobku.Size = new System.Drawing.Size(156, 20);
            this.mtbMaxDelkaVyrobku.TabIndex = 1;
            this.mtbMaxDelkaVyrobku.UseAsNumericTextBox = true;
            this.mtbMaxDelkaVyrobku.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbMaxDelkaVyrobku.WaterMarkText = "";
            // 
            // cboSuroviny
            // 
            this.cboSuroviny.BorderColor = System.Drawing.Color.Black;
            this.cboSuroviny.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboSuroviny.CrossDisabled = false;
            this.cboSuroviny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuroviny.FormattingEnabled = true;
            this.cboSuroviny.Location = new System.Drawing.Point(176, 321);
            this.cboSuroviny.Name = "cboSuroviny";
            this.cboSuroviny.Size = new System.Drawing.Size(156, 21);
            this.cboSuroviny.TabIndex = 11;
            // 
            // mtbSirkaProfilu
            // 
            this.mtbSirkaProfilu.BorderColor = System.Drawing.Color.Black;
            this.mtbSirkaProfilu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbSirkaProfilu.EnableNegativeNumber = false;
            this.mtbSirkaProfilu.Format = "";
            this.mtbSirkaProfilu.FormatForValue = "";
            this.mtbSirkaProfilu.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbSirkaProfilu.Location = new System.Drawing.Point(176, 113);
            this.mtbSirkaProfilu.MaxDblValue = 1.7976931348623157E+308;
            this.mtbSirkaProfilu.MaxValue = 2147483647;
            this.mtbSirkaProfilu.Name = "mtbSirkaProfilu";
            this.mtbSirkaProfilu.Size = new System.Drawing.Size(156, 20);
            this.mtbSirkaProfilu.TabIndex = 2;
            this.mtbSirkaProfilu.UseAsNumericTextBox = true;
            this.mtbSirkaProfilu.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbSirkaProfilu.WaterMarkText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 324);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Použitý materiál";
            // 
            // lblVyrizPresah
            // 
            this.lblVyrizPresah.AutoSize = true;
            this.lblVyrizPresah.Location = new System.Drawing.Point(12, 115);
            this.lblVyrizPresah.Name = "lblVyrizPresah";
            this.lblVyrizPresah.Size = new System.Drawing.Size(141, 13);
            this.lblVyrizPresah.TabIndex = 17;
            this.lblVyrizPresah.Text = "Šířka profilu v mm, max 45/50/55";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Maximální druhá velikost";
            // 
            // mtbVyrizMaxVel
            // 
            this.mtbVyrizMaxVel.BorderColor = System.Drawing.Color.Black;
            this.mtbVyrizMaxVel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbVyrizMaxVel.EnableNegativeNumber = false;
            this.mtbVyrizMaxVel.Format = "";
            this.mtbVyrizMaxVel.FormatForValue = "";
            this.mtbVyrizMaxVel.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbVyrizMaxVel.Location = new System.Drawing.Point(176, 269);
            this.mtbVyrizMaxVel.MaxDblValue = 1.7976931348623157E+308;
            this.mtbVyrizMaxVel.MaxValue = 2147483647;
            this.mtbVyrizMaxVel.Name = "mtbVyrizMaxVel";
            this.mtbVyrizMaxVel.Size = new System.Drawing.Size(156, 20);
            this.mtbVyrizMaxVel.TabIndex = 9;
            this.mtbVyrizMaxVel.UseAsNumericTextBox = true;
            this.mtbVyrizMaxVel.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbVyrizMaxVel.WaterMarkText = "";
            // 
            // cboTypyStroju
            // 
            this.cboTypyStroju.BorderColor = System.Drawing.Color.Black;
            this.cboTypyStroju.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboTypyStroju.CrossDisabled = false;
            this.cboTypyStroju.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypyStroju.FormattingEnabled = true;
            this.cboTypyStroju.Location = new System.Drawing.Point(176, 348);
            this.cboTypyStroju.Name = "cboTypyStroju";
            this.cboTypyStroju.Size = new System.Drawing.Size(156, 21);
            this.cboTypyStroju.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 351);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Strojní přípravek";
            // 
            // chkAplikovatNaVsechno
            // 
            this.chkAplikovatNaVsechno.AutoSize = true;
            this.chkAplikovatNaVsechno.Location = new System.Drawing.Point(176, 375);
            this.chkAplikovatNaVsechno.Name = "chkAplikovatNaVsechno";
            this.chkAplikovatNaVsechno.Size = new System.Drawing.Size(129, 17);
            this.chkAplikovatNaVsechno.TabIndex = 13;
            this.chkAplikovatNaVsechno.Text = "Nastavit jako výchozí pro Vše";
            this.chkAplikovatNaVsechno.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 245);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Šířka rozjetí v mm, max 20-25";
            // 
            // mtbVyrizRozj
            // 
            this.mtbVyrizRozj.BorderColor = System.Drawing.Color.Black;
            this.mtbVyrizRozj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbVyrizRozj.EnableNegativeNumber = false;
            this.mtbVyrizRozj.Format = "";
            this.mtbVyrizRozj.FormatForValue = "";
            this.mtbVyrizRozj.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbVyrizRozj.Location = new System.Drawing.Point(176, 243);
            this.mtbVyrizRozj.MaxDblValue = 1.7976931348623157E+308;
            this.mtbVyrizRozj.MaxValue = 2147483647;
            this.mtbVyrizRozj.Name = "mtbVyrizRozj";
            this.mtbVyrizRozj.Size = new System.Drawing.Size(156, 20);
            this.mtbVyrizRozj.TabIndex = 8;
            this.mtbVyrizRozj.UseAsNumericTextBox = true;
            this.mtbVyrizRozj.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbVyrizRozj.WaterMarkText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 219);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Počet celkem iterací";
            // 
            // mtbPocetIter
            // 
            this.mtbPocetIter.BorderColor = System.Drawing.Color.Black;
            this.mtbPocetIter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbPocetIter.EnableNegativeNumber = false;
            this.mtbPocetIter.Format = "";
            this.mtbPocetIter.FormatForValue = "";
            this.mtbPocetIter.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbPocetIter.Location = new System.Drawing.Point(176, 217);
            this.mtbPocetIter.MaxDblValue = 1.7976931348623157E+308;
            this.mtbPocetIter.MaxValue = 2147483647;
            this.mtbPocetIter.Name = "mtbPocetIter";
            this.mtbPocetIter.Size = new System.Drawing.Size(156, 20);
            this.mtbPocetIter.TabIndex = 6;
            this.mtbPocetIter.UseAsNumericTextBox = true;
            this.mtbPocetIter.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbPocetIter.WaterMarkText = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 297);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Velikost kusů celk";
            // 
            // mtbVyrizVelikostKusu
            // 
            this.mtbVyrizVelikostKusu.BorderColor = System.Drawing.Color.Black;
            this.mtbVyrizVelikostKusu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbVyrizVelikostKusu.EnableNegativeNumber = false;
            this.mtbVyrizVelikostKusu.Format = "";
            this.mtbVyrizVelikostKusu.FormatForValue = "";
            this.mtbVyrizVelikostKusu.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbVyrizVelikostKusu.Location = new System.Drawing.Point(176, 295);
            this.mtbVyrizVelikostKusu.MaxDblValue = 1.7976931348623157E+308;
            this.mtbVyrizVelikostKusu.MaxValue = 2147483647;
            this.mtbVyrizVelikostKusu.Name = "mtbVyrizVelikostKusu";
            this.mtbVyrizVelikostKusu.Size = new System.Drawing.Size(156, 20);
            this.mtbVyrizVelikostKusu.TabIndex = 10;
            this.mtbVyrizVelikostKusu.UseAsNumericTextBox = true;
            this.mtbVyrizVelikostKusu.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbVyrizVelikostKusu.WaterMarkText = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Minimální druhá velikost";
            // 
            // mtbVyrizMinVel
            // 
            this.mtbVyrizMinVel.BorderColor = System.Drawing.Color.Black;
            this.mtbVyrizMinVel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbVyrizMinVel.EnableNegativeNumber = false;
            this.mtbVyrizMinVel.Format = "";
            this.mtbVyrizMinVel.FormatForValue = "";
            this.mtbVyrizMinVel.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbVyrizMinVel.Location = new System.Drawing.Point(176, 165);
            this.mtbVyrizMinVel.MaxDblValue = 1.7976931348623157E+308;
            this.mtbVyrizMinVel.MaxValue = 2147483647;
            this.mtbVyrizMinVel.Name = "mtbVyrizMinVel";
            this.mtbVyrizMinVel.Size = new System.Drawing.Size(156, 20);
            this.mtbVyrizMinVel.TabIndex = 4;
            this.mtbVyrizMinVel.UseAsNumericTextBox = true;
            this.mtbVyrizMinVel.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbVyrizMinVel.WaterMarkText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Šířka šestiúhelníku v mm, max";
            // 
            // mtbCeleOb
            // 
            this.mtbCeleOb.BorderColor = System.Drawing.Color.Black;
            this.mtbCeleOb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mtbCeleOb.EnableNegativeNumber = false;
            this.mtbCeleOb.Format = "";
            this.mtbCeleOb.FormatForValue = "";
            this.mtbCeleOb.InputType = MyTextBox.InputTypeEnum.TypedText;
            this.mtbCeleOb.Location = new System.Drawing.Point(176, 139);
            this.mtbCeleOb.MaxDblValue = 1.7976931348623157E+308;
            this.mtbCeleOb.MaxValue = 2147483647;
            this.mtbCeleOb.Name = "mtbCeleOb";
            this.mtbCeleOb.Size = new System.Drawing.Size(156, 20);
            this.mtbCeleOb.TabIndex = 3;
            this.mtbCeleOb.UseAsNumericTextBox = true;
            this.mtbCeleOb.WaterMarkColor = System.Drawing.Color.Gray;
            this.mtbCeleOb.WaterMarkText = "";
            // 
            // frmNuzkyStrihaniProfEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(458, 404);
            this.Controls.Add(this.chkAplikovatNaVsechno);
            this.Controls.Add(this.cboTypyStroju);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mtbVyrizRozj);
            this.Controls.Add(this.mtbVyrizMinVel);
            this.Controls.Add(this.mtbCeleOb);
            this.Controls.Add(this.mtbSirkaProfilu);
            this.Controls.Add(this.cboSuroviny);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.mtbMaxDelkaVyrobku);
            this.Controls.Add(this.mtbVyrizVelikostKusu);
            this.Controls.Add(this.mtbVyrizMaxVel);
            this.Controls.Add(this.mtbPocetIter);
            this.Controls.Add(this.mtbDelka);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mtbNazev);
            this.Controls.Add(this.lblVyrizPresah);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDelka);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblKod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuzkyStrihaniProfEdit";
            this.ShowInTaskbar = false;
            this.Text = "UPRAVIT NOŽKY PRO STŘIHÁNÍ PROFILŮ";
            this.Load += new System.EventHandler(this.frmNuzkyStrihaniProfEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.erpData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
