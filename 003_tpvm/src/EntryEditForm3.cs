/*
 * Edits one row of the firmy table in a SQLite database through fifteen text boxes. The
 * parameterless constructor leaves idFirmy at -1 and shows empty boxes, while the other
 * constructor fills the boxes from an existing row. On save, at least one box must hold non-blank
 * text; then a new row is inserted, or an existing row is deleted and re-inserted under the same
 * id within transaction calls. After a successful write, an activity log entry is stored and the
 * dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using TpvControls;
using tpv;

/// <summary>
/// Summary description for frmPristupFirDial.
/// </summary>
public sealed class EntryEditForm3 : System.Windows.Forms.Form
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
	private MylblGradient lblGradient1;
	private MyButton myButton1;
	private MyButton myButton2;
	private MyTextBox mtbFirma;
	private MyTextBox mtbIdent;
	private MyTextBox mtbKod;
	private MyTextBox mtbHeslo;
	private System.Windows.Forms.Label label2;
	private MyTextBox mtbFak;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.Label label18;
	private MyTextBox mtbMin;
	private System.Windows.Forms.Label label19;
	private MyTextBox mtbSrvDat;
	private MyTextBox mtbSrvProv;
	private MyTextBox mtbSrvReport;
	private MyTextBox mtbSrvPre;
	private System.Windows.Forms.Label label21;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label6;
	private MyTextBox mtbport;
	private System.Windows.Forms.Label label9;
	private MyTextBox mtbLog;
	private MyTextBox mtbUser;
	private MyTextBox mtbRole;
	private MyTextBox mtbSrvKusovnik;
	private System.Windows.Forms.ErrorProvider epTpv;
	private System.Windows.Forms.ImageList ilIkon;
	/// <summary>
	/// The parameterless constructor never assigns this field, so this initializer alone is what
	/// puts a blank dialog into new-record mode.
	/// </summary>
	int idFirmy = -1;

	//Konstruktor prazdny (novy radek)
	public EntryEditForm3()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		// Image index 2 is the icon for a new record; the editing constructor uses index 3
		// instead.
		this.Icon=System.Drawing.Icon.FromHandle(((Bitmap)ilIkon.Images[2]).GetHicon());
	}

	//Konstruktor s parametry (oprava radku)
	public EntryEditForm3(int id,string firma,string ident, string kodfir, string heslo, string fakult, string srvdat, 
		string srvprog, string srvrez, string srvpre, string kusov, string port, string logdir, string user, 
		string role, string min)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		// The id is that of the edited row. A value of -1 means a new record and selects
		// the insert branch on save.
		idFirmy = id;
		// The boxes only exist after InitializeComponent has run, so these assignments must stay
		// below that call or they would throw a NullReferenceException.
		mtbKod.Text = kodfir;
		mtbFak.Text = fakult; 
		mtbHeslo.Text = heslo;
		mtbFirma.Text = firma;
		mtbSrvDat.Text = srvdat;
		mtbSrvProv.Text = srvprog;
		mtbSrvReport.Text = srvrez;
        mtbIdent.Text = ident;
		mtbSrvPre.Text = srvpre;
		mtbSrvKusovnik.Text = kusov;
        mtbport.Text = port;
        mtbLog.Text = logdir;
        mtbUser.Text= user;
        mtbRole.Text = role;
        mtbMin.Text = min;
		Icon=System.Drawing.Icon.FromHandle(((Bitmap)ilIkon.Images[3]).GetHicon());
	}



	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Only a call from Dispose() frees the container, which holds the error provider and the
		// image list created with it.
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm3));
		this.mtbFirma = new TpvControls.MyTextBox();
		this.mtbIdent = new TpvControls.MyTextBox();
		this.mtbKod = new TpvControls.MyTextBox();
		this.mtbHeslo = new TpvControls.MyTextBox();
		this.label2 = new System.Windows.Forms.Label();
		this.mtbFak = new TpvControls.MyTextBox();
		this.label3 = new System.Windows.Forms.Label();
		this.label7 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.label17 = new System.Windows.Forms.Label();
		this.label18 = new System.Windows.Forms.Label();
		this.mtbSrvDat = new TpvControls.MyTextBox();
		this.mtbSrvProv = new TpvControls.MyTextBox();
		this.mtbSrvReport = new TpvControls.MyTextBox();
		this.mtbSrvPre = new TpvControls.MyTextBox();
		this.label21 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.mtbport = new TpvControls.MyTextBox();
		this.label9 = new System.Windows.Forms.Label();
		this.mtbLog = new TpvControls.MyTextBox();
		this.mtbUser = new TpvControls.MyTextBox();
		this.mtbRole = new TpvControls.MyTextBox();
		this.mtbMin = new TpvControls.MyTextBox();
		this.label19 = new System.Windows.Forms.Label();
		this.mtbSrvKusovnik = new TpvControls.MyTextBox();
		this.epTpv = new System.Windows.Forms.ErrorProvider(this.components);
		this.lblGradient1 = new TpvControls.MylblGradient();
		this.myButton1 = new TpvControls.MyButton();
		this.ilIkon = new System.Windows.Forms.ImageList(this.components);
		this.myButton2 = new TpvControls.MyButton();
		((System.ComponentModel.ISupportInitialize)(this.epTpv)).BeginInit();
		this.SuspendLayout();
		// 
		// mtbFirma
		// 
		this.mtbFirma.BorderColor = System.Drawing.Color.Black;
		this.mtbFirma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbFirma.EnableNegativeNumber = false;
		this.mtbFirma.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbFirma.Location = new System.Drawing.Point(103, 62);
		this.mtbFirma.Name = "mtbFirma";
		this.mtbFirma.Size = new System.Drawing.Size(156, 20);
		this.mtbFirma.TabIndex = 0;
		this.mtbFirma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbFirma.UseAsNumericTextBox = false;
		this.mtbFirma.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbFirma.WaterMarkText = "";
		// 
		// mtbIdent
		// 
		this.mtbIdent.BorderColor = System.Drawing.Color.Black;
		this.mtbIdent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbIdent.EnableNegativeNumber = false;
		this.mtbIdent.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbIdent.Location = new System.Drawing.Point(103, 88);
		this.mtbIdent.Name = "mtbIdent";
		this.mtbIdent.Size = new System.Drawing.Size(156, 20);
		this.mtbIdent.TabIndex = 1;
		this.mtbIdent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbIdent.UseAsNumericTextBox = false;
		this.mtbIdent.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbIdent.WaterMarkText = "";
		// 
		// mtbKod
		// 
		this.mtbKod.BorderColor = System.Drawing.Color.Black;
		this.mtbKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbKod.EnableNegativeNumber = false;
		this.mtbKod.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbKod.Location = new System.Drawing.Point(103, 166);
		this.mtbKod.Name = "mtbKod";
		this.mtbKod.Size = new System.Drawing.Size(156, 20);
		this.mtbKod.TabIndex = 4;
		this.mtbKod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbKod.UseAsNumericTextBox = false;
		this.mtbKod.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbKod.WaterMarkText = "";
		// 
		// mtbHeslo
		// 
		this.mtbHeslo.BorderColor = System.Drawing.Color.Black;
		this.mtbHeslo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbHeslo.EnableNegativeNumber = false;
		this.mtbHeslo.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbHeslo.Location = new System.Drawing.Point(103, 140);
		this.mtbHeslo.Name = "mtbHeslo";
		this.mtbHeslo.Size = new System.Drawing.Size(156, 20);
		this.mtbHeslo.TabIndex = 3;
		this.mtbHeslo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbHeslo.UseAsNumericTextBox = false;
		this.mtbHeslo.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbHeslo.WaterMarkText = "";
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(25, 90);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(22, 13);
		this.label2.TabIndex = 41;
		this.label2.Text = "Firma";
		// 
		// mtbFak
		// 
		this.mtbFak.BorderColor = System.Drawing.Color.Black;
		this.mtbFak.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbFak.EnableNegativeNumber = false;
		this.mtbFak.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbFak.Location = new System.Drawing.Point(103, 114);
		this.mtbFak.Name = "mtbFak";
		this.mtbFak.Size = new System.Drawing.Size(156, 20);
		this.mtbFak.TabIndex = 2;
		this.mtbFak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbFak.UseAsNumericTextBox = false;
		this.mtbFak.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbFak.WaterMarkText = "";
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(25, 168);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(25, 13);
		this.label3.TabIndex = 39;
		this.label3.Text = "Kód:";
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Location = new System.Drawing.Point(25, 116);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(29, 13);
		this.label7.TabIndex = 42;
		this.label7.Text = "Heslo:";
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new System.Drawing.Point(25, 142);
		this.label8.Name = "label8";
		this.label8.Size = new System.Drawing.Size(26, 13);
		this.label8.TabIndex = 40;
		this.label8.Text = "Ident";
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(25, 64);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(29, 13);
		this.label1.TabIndex = 43;
		this.label1.Text = "Fakt.:";
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.Location = new System.Drawing.Point(25, 194);
		this.label12.Name = "label12";
		this.label12.Size = new System.Drawing.Size(44, 13);
		this.label12.TabIndex = 43;
		this.label12.Text = "Server:";
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Location = new System.Drawing.Point(25, 272);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(22, 13);
		this.label13.TabIndex = 40;
		this.label13.Text = "Port";
		// 
		// label17
		// 
		this.label17.AutoSize = true;
		this.label17.Location = new System.Drawing.Point(25, 246);
		this.label17.Name = "label17";
		this.label17.Size = new System.Drawing.Size(22, 13);
		this.label17.TabIndex = 42;
		this.label17.Text = "Min:.";
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.Location = new System.Drawing.Point(25, 298);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(48, 13);
		this.label18.TabIndex = 39;
		this.label18.Text = "Report:.";
		// 
		// mtbSrvDat
		// 
		this.mtbSrvDat.BorderColor = System.Drawing.Color.Black;
		this.mtbSrvDat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbSrvDat.EnableNegativeNumber = false;
		this.mtbSrvDat.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbSrvDat.Location = new System.Drawing.Point(103, 192);
		this.mtbSrvDat.Name = "mtbSrvDat";
		this.mtbSrvDat.Size = new System.Drawing.Size(156, 20);
		this.mtbSrvDat.TabIndex = 5;
		this.mtbSrvDat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbSrvDat.UseAsNumericTextBox = false;
		this.mtbSrvDat.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbSrvDat.WaterMarkText = "";
		// 
		// mtbSrvProv
		// 
		this.mtbSrvProv.BorderColor = System.Drawing.Color.Black;
		this.mtbSrvProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbSrvProv.EnableNegativeNumber = false;
		this.mtbSrvProv.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbSrvProv.Location = new System.Drawing.Point(103, 218);
		this.mtbSrvProv.Name = "mtbSrvProv";
		this.mtbSrvProv.Size = new System.Drawing.Size(156, 20);
		this.mtbSrvProv.TabIndex = 6;
		this.mtbSrvProv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbSrvProv.UseAsNumericTextBox = false;
		this.mtbSrvProv.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbSrvProv.WaterMarkText = "";
		// 
		// mtbSrvReport
		// 
		this.mtbSrvReport.BorderColor = System.Drawing.Color.Black;
		this.mtbSrvReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbSrvReport.EnableNegativeNumber = false;
		this.mtbSrvReport.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbSrvReport.Location = new System.Drawing.Point(103, 244);
		this.mtbSrvReport.Name = "mtbSrvReport";
		this.mtbSrvReport.Size = new System.Drawing.Size(156, 20);
		this.mtbSrvReport.TabIndex = 7;
		this.mtbSrvReport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbSrvReport.UseAsNumericTextBox = false;
		this.mtbSrvReport.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbSrvReport.WaterMarkText = "";
		// 
		// mtbSrvPre
		// 
		this.mtbSrvPre.BorderColor = System.Drawing.Color.Black;
		this.mtbSrvPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbSrvPre.EnableNegativeNumber = false;
		this.mtbSrvPre.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbSrvPre.Location = new System.Drawing.Point(103, 270);
		this.mtbSrvPre.Name = "mtbSrvPre";
		this.mtbSrvPre.Size = new System.Drawing.Size(156, 20);
		this.mtbSrvPre.TabIndex = 8;
		this.mtbSrvPre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbSrvPre.UseAsNumericTextBox = false;
		this.mtbSrvPre.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbSrvPre.WaterMarkText = "";
		// 
		// label21
		// 
		this.label21.AutoSize = true;
		this.label21.Location = new System.Drawing.Point(25, 324);
		this.label21.Name = "label21";
		this.label21.Size = new System.Drawing.Size(37, 13);
		this.label21.TabIndex = 43;
		this.label21.Text = "Pked.:";
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(25, 402);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(51, 13);
		this.label4.TabIndex = 40;
		this.label4.Text = "Log. adresář";
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(25, 376);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(21, 13);
		this.label5.TabIndex = 42;
		this.label5.Text = "User";
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(25, 428);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(22, 13);
		this.label6.TabIndex = 39;
		this.label6.Text = "Role.:";
		// 
		// mtbport
		// 
		this.mtbport.BorderColor = System.Drawing.Color.Black;
		this.mtbport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbport.EnableNegativeNumber = false;
		this.mtbport.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbport.Location = new System.Drawing.Point(103, 322);
		this.mtbport.Name = "mtbport";
		this.mtbport.Size = new System.Drawing.Size(156, 20);
		this.mtbport.TabIndex = 10;
		this.mtbport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbport.UseAsNumericTextBox = false;
		this.mtbport.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbport.WaterMarkText = "";
		// 
		// label9
		// 
		this.label9.AutoSize = true;
		this.label9.Location = new System.Drawing.Point(25, 350);
		this.label9.Name = "label9";
		this.label9.Size = new System.Drawing.Size(21, 13);
		this.label9.TabIndex = 41;
		this.label9.Text = "Pkv adresář";
		// 
		// mtbLog
		// 
		this.mtbLog.BorderColor = System.Drawing.Color.Black;
		this.mtbLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbLog.EnableNegativeNumber = false;
		this.mtbLog.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbLog.Location = new System.Drawing.Point(103, 348);
		this.mtbLog.Name = "mtbLog";
		this.mtbLog.Size = new System.Drawing.Size(156, 20);
		this.mtbLog.TabIndex = 11;
		this.mtbLog.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbLog.UseAsNumericTextBox = false;
		this.mtbLog.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbLog.WaterMarkText = "";
		// 
		// mtbUser
		// 
		this.mtbUser.BorderColor = System.Drawing.Color.Black;
		this.mtbUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbUser.EnableNegativeNumber = false;
		this.mtbUser.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbUser.Location = new System.Drawing.Point(103, 374);
		this.mtbUser.Name = "mtbUser";
		this.mtbUser.Size = new System.Drawing.Size(156, 20);
		this.mtbUser.TabIndex = 12;
		this.mtbUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbUser.UseAsNumericTextBox = false;
		this.mtbUser.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbUser.WaterMarkText = "";
		// 
		// mtbRole
		// 
		this.mtbRole.BorderColor = System.Drawing.Color.Black;
		this.mtbRole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbRole.EnableNegativeNumber = false;
		this.mtbRole.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbRole.Location = new System.Drawing.Point(103, 400);
		this.mtbRole.Name = "mtbRole";
		this.mtbRole.Size = new System.Drawing.Size(156, 20);
		this.mtbRole.TabIndex = 13;
		this.mtbRole.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbRole.UseAsNumericTextBox = false;
		this.mtbRole.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbRole.WaterMarkText = "";
		// 
		// mtbMin
		// 
		this.mtbMin.BorderColor = System.Drawing.Color.Black;
		this.mtbMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbMin.EnableNegativeNumber = false;
		this.mtbMin.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbMin.Location = new System.Drawing.Point(103, 426);
		this.mtbMin.Name = "mtbMin";
		this.mtbMin.Size = new System.Drawing.Size(156, 20);
		this.mtbMin.TabIndex = 14;
		this.mtbMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbMin.UseAsNumericTextBox = false;
		this.mtbMin.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbMin.WaterMarkText = "";
		// 
		// label19
		// 
		this.label19.AutoSize = true;
		this.label19.Location = new System.Drawing.Point(25, 220);
		this.label19.Name = "label19";
		this.label19.Size = new System.Drawing.Size(26, 13);
		this.label19.TabIndex = 41;
		this.label19.Text = "min:exepřm";
		// 
		// mtbSrvKusovnik
		// 
		this.mtbSrvKusovnik.BorderColor = System.Drawing.Color.Black;
		this.mtbSrvKusovnik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.mtbSrvKusovnik.EnableNegativeNumber = false;
		this.mtbSrvKusovnik.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
		this.mtbSrvKusovnik.Location = new System.Drawing.Point(103, 296);
		this.mtbSrvKusovnik.Name = "mtbSrvKusovnik";
		this.mtbSrvKusovnik.Size = new System.Drawing.Size(156, 20);
		this.mtbSrvKusovnik.TabIndex = 9;
		this.mtbSrvKusovnik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.mtbSrvKusovnik.UseAsNumericTextBox = false;
		this.mtbSrvKusovnik.WaterMarkColor = System.Drawing.Color.Gray;
		this.mtbSrvKusovnik.WaterMarkText = "";
		// 
		// epTpv
		// 
		this.epTpv.ContainerControl = this;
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
		this.lblGradient1.Size = new System.Drawing.Size(384, 46);
		this.lblGradient1.TabIndex = 44;
		this.lblGradient1.Text = "lblGradient1";
		this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// myButton1
		// 
		this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
		this.myButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.myButton1.ImageIndex = 1;
		this.myButton1.ImageList = this.ilIkon;
		this.myButton1.Location = new System.Drawing.Point(277, 90);
		this.myButton1.Name = "myButton1";
		this.myButton1.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft|TpvControls.Corners.BottomRight;
		this.myButton1.Size = new System.Drawing.Size(101, 23);
		this.myButton1.TabIndex = 16;
		this.myButton1.Text = "&Storno";
		this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
		// 
		// ilIkon
		// 
		this.ilIkon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIkon.ImageStream")));
		this.ilIkon.TransparentColor = System.Drawing.Color.Transparent;
		this.ilIkon.Images.SetKeyName(0, "Task.png");
		this.ilIkon.Images.SetKeyName(1, "RemoveTask.png");
		this.ilIkon.Images.SetKeyName(2, "TaskHS.png");
		this.ilIkon.Images.SetKeyName(3, "TaskHW.png");
		// 
		// myButton2
		// 
		this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
		this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.myButton2.ImageIndex = 0;
		this.myButton2.ImageList = this.ilIkon;
		this.myButton2.Location = new System.Drawing.Point(277, 59);
		this.myButton2.Name = "myButton2";
		this.myButton2.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft|TpvControls.Corners.BottomRight;
		this.myButton2.Size = new System.Drawing.Size(101, 23);
		this.myButton2.TabIndex = 15;
		this.myButton2.Text = "&Uložit";
		this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
		// 
		// PristupFirDial
		// 
		this.AcceptButton = this.myButton2;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.myButton1;
		this.ClientSize = new System.Drawing.Size(384, 457);
		this.Controls.Add(this.lblGradient1);
		this.Controls.Add(this.myButton1);
		this.Controls.Add(this.myButton2);
		this.Controls.Add(this.mtbLog);
		this.Controls.Add(this.mtbUser);
		this.Controls.Add(this.mtbRole);
		this.Controls.Add(this.mtbFirma);
		this.Controls.Add(this.mtbIdent);
		this.Controls.Add(this.mtbHeslo);
		this.Controls.Add(this.mtbKod);
		this.Controls.Add(this.mtbFak);
		this.Controls.Add(this.mtbMin);
		this.Controls.Add(this.mtbSrvPre);
		this.Controls.Add(this.mtbSrvDat);
		this.Controls.Add(this.mtbSrvProv);
		this.Controls.Add(this.mtbSrvKusovnik);
		this.Controls.Add(this.mtbSrvReport);
		this.Controls.Add(this.mtbport);
		this.Controls.Add(this.label19);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label13);
		this.Controls.Add(this.label8);
		this.Controls.Add(this.label17);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.label18);
		this.Controls.Add(this.label7);
		this.Controls.Add(this.label12);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.label21);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.label9);
		this.Controls.Add(this.label5);
		this.Controls.Add(this.label6);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "PristupFirDial";
		this.ShowInTaskbar = false;
		this.Text = "Údaje pro přístup k firemní databázi";
		this.Load += new System.EventHandler(this.PristupFirDial_Load);
		((System.ComponentModel.ISupportInitialize)(this.epTpv)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	/// <summary>
	/// Load runs after the constructor has set idFirmy, so the heading always matches the mode the
	/// form was opened in.
	/// </summary>
	private void PristupFirDial_Load(object sender, System.EventArgs e)
	{
		// The caption depends on idFirmy: -1 shows the heading for a new record, any other value
		// the heading for editing.
		if (idFirmy == -1)
		{
			lblGradient1.Text = Translate.LngM(this.Name,"frmPristupFirDial_3");
		}
		else
		{
			lblGradient1.Text = Translate.LngM(this.Name,"frmPristupFirDial_4");
		}
		Pismo.ZmenaPisma(this);
	}

	private void myButton2_Click(object sender, System.EventArgs e)
	{
		// Clears the marker from an earlier failed attempt before validating again.
		epTpv.Clear();
		int chyby = 0;
		int vyplneno = 0;
		// Only the count of filled boxes is used, so the order of this array does not matter.
		MyTextBox[] pole = new MyTextBox[] { mtbSrvDat, mtbRole, mtbUser, mtbFirma, mtbHeslo, mtbIdent, mtbMin,
			mtbport, mtbKod, mtbSrvReport, mtbSrvKusovnik, mtbSrvPre, mtbLog, mtbSrvProv, mtbFak };
		foreach (MyTextBox tb in pole)
		{
			if (tb.Text.Trim().Length != 0)
			{
				vyplneno++;
			}
		}
		// For example, if every box is empty or only spaces, vyplneno stays 0: the error is shown
		// on mtbFak and the method returns without touching the database. A single box with "x" is
		// enough to pass.
		if (vyplneno < 1)
		{
			epTpv.SetError(mtbFak, Translate.LngM(this.Name,"frmPristupFirDial_0"));
			chyby++;
		}
		if (chyby > 0)
		{
			return;
		}

		AdoSQLite sql = new AdoSQLite();
		if (idFirmy == -1)
		{
			try
			{
				sql.SetQuery = "INSERT INTO firmy (firma, ident, kodfir, fakult, heslo, srvdat, srvprog, srvrez, srvpre, kusov, port, logdir, username, role, mindir, datum, pocitac, uzivatel, logon) " +
					"VALUES (@firma, @ident, @kodfir, @fakult, @heslo, @srvdat, @srvprog, @srvrez, @srvpre, @kusov, @port, @logdir, @user, @role, @min, @datum, @pocitac, @uzivatel, @logon)";
				// The parameter names must match the placeholders above; PridatParametry supplies
				// all of them except @id.
				PridatParametry(sql);
				sql.ExecuteCommand();
				ActivityLog log = new ActivityLog(this.Text, 23, 6, idFirmy);
				log.UlozitLog();
				// Setting DialogResult to OK is what ShowDialog returns to the caller; the catch
				// path leaves the form open instead.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch(Exception e1)
			{
				// On failure, the exception goes to ErrToLog and the entered values stay in place,
				// so the user can try again.
				new ErrToLog("PristupFirDial", e1, this.Text, true, "frmPristupFirDial_2");
			}
		}
		else
		{
			try
			{
				// An update is done as a delete followed by an insert. ConfirmTransaction runs
				// only after both commands succeed, and an exception in either one reaches
				// RejectTransaction in the catch.
				sql.SetQuery = "DELETE FROM firmy WHERE id = @id";
				sql.AddParameter("@id", idFirmy);
				sql.ExcecuteCommandTransaction();
				sql.SetQuery = "INSERT INTO firmy (id, firma, ident, kodfir, fakult, heslo, srvdat, srvprog, srvrez, srvpre, kusov, port, logdir, username, role, mindir, datum, pocitac, uzivatel, logon) " +
					"VALUES (@id, @firma, @ident, @kodfir, @fakult, @heslo, @srvdat, @srvprog, @srvrez, @srvpre, @kusov, @port, @logdir, @user, @role, @min, @datum, @pocitac, @uzivatel, @logon)";
				// The insert reuses the original id, so the row keeps its identity after the
				// update.
				sql.AddParameter("@id", idFirmy);
				PridatParametry(sql);
				sql.ExcecuteCommandTransaction();
				sql.ConfirmTransaction();
				// The branches pass different second numbers to ActivityLog: 6 for the insert
				// above and 5 here.
				ActivityLog log = new ActivityLog(this.Text, 23, 5, idFirmy);
				log.UlozitLog();
				DialogResult = DialogResult.OK;
				Close();
			}
			catch(Exception e1)
			{
				sql.RejectTransaction();
				new ErrToLog("PristupFirDial", e1, this.Text, true, "frmPristupFirDial_2");
			}
		}
	}

	private void PridatParametry(AdoSQLite sql)
	{
		sql.AddParameter("@firma", mtbFirma.Text.Trim());
		sql.AddParameter("@ident", mtbIdent.Text.Trim());
		sql.AddParameter("@kodfir", mtbKod.Text.Trim());
		sql.AddParameter("@fakult", mtbFak.Text.Trim());
		sql.AddParameter("@heslo", mtbHeslo.Text.Trim());
		sql.AddParameter("@srvdat", mtbSrvDat.Text.Trim());
		sql.AddParameter("@srvprog", mtbSrvProv.Text.Trim());
		sql.AddParameter("@srvrez", mtbSrvReport.Text.Trim());
		sql.AddParameter("@srvpre", mtbSrvPre.Text.Trim());
		sql.AddParameter("@kusov", mtbSrvKusovnik.Text.Trim());
		sql.AddParameter("@port", mtbport.Text.Trim());
		sql.AddParameter("@logdir", mtbLog.Text.Trim());
		sql.AddParameter("@user", mtbUser.Text.Trim());
		sql.AddParameter("@role", mtbRole.Text.Trim());
		sql.AddParameter("@min", mtbMin.Text.Trim());
		sql.AddParameter("@datum", DateTime.Now);
		sql.AddParameter("@pocitac", Environment.MachineName);
		sql.AddParameter("@uzivatel", Environment.UserName);
		sql.AddParameter("@logon", tpv.App.LogonName);
	}

	/// <summary>
	/// This button is also the form's CancelButton with DialogResult.Cancel, so Esc and a click
	/// both close the form with Cancel.
	/// </summary>
	private void myButton1_Click(object sender, System.EventArgs e)
	{
		Close();
	}
}
