/*
 * Hosts the application's main ribbon window and the handlers that open its editor dialogs. The
 * constructor starts a splash screen on a background thread, reports startup progress to it, runs
 * Settings() and creates the UpdateChecker. The many Ribbon, panel, button, separator and
 * status-label fields are the form's controls. Every handler except OpenCoefficientCalculator
 * first calls AppHelpers.HlaskaONeregModulu and returns when it yields false. The handler then
 * builds one editor form, localizes it with the shared toolTip and shows it modally. After
 * ShowDialog returns, it calls Aktualizace_DrzakMat1, so the refresh always follows the dialog and
 * never runs when the check fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ionic.Zip;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Collections.Specialized; //for ordered dictionary
using Tooling;
using tpv;
using TpvControls;

public sealed partial class MainForm : RibbonForm
{

    /// <summary>
    /// Shared by every handler: each editor form is passed this same ToolTip through
    /// tpv.Localization, so one instance serves the main window and all the dialogs opened from it.
    /// </summary>
    private ToolTip toolTip;

    /// <summary>
    /// Set by the field initializer, which runs before the constructor body. It therefore marks
    /// when the MainForm object was created, before InitializeComponent and before the splash
    /// thread starts.
    /// </summary>
    private DateTime StartTime = DateTime.Now;

    /// <summary>
    /// Root of the ribbon control tree. The numbered Tab, Panel, Button, Separator and OrbMenuItem
    /// fields below are its items, and their numbers carry no order or grouping that the code
    /// relies on.
    /// </summary>
    private Ribbon mainRibbon;
    private RibbonTab Tab01;
    private RibbonPanel Panel01;
    private RibbonButton Button01;
    private RibbonButton Button02;
    private RibbonButton Button03;
    private RibbonButton Button04;
    private RibbonButton Button05;
    private RibbonButton Button06;
    private RibbonButton Button07;
    private RibbonButton Button08;
    private RibbonButton Button09;
    private RibbonButton Button10;
    private RibbonSeparator Separator01;
    private RibbonButton Button11;
    private RibbonButton Button12;
    private RibbonTab Tab02;
    private RibbonTab Tab03;
    private RibbonButton Button13;
    private RibbonButton Button14;
    private RibbonButton Button15;
    private RibbonButton Button16;
    private RibbonSeparator Separator02;
    private RibbonButton Button17;
    private RibbonButton Button18;
    private RibbonButton Button19;
    private RibbonButton Button20;
    private RibbonButton Button21;
    private RibbonSeparator Separator03;
    private RibbonButton Button22;
    private StatusStrip StatusBar;
    private ToolStripStatusLabel StatusLabel01;
    private ToolStripStatusLabel StatusLabel02;
    private ToolStripStatusLabel StatusLabel03;
    private RibbonPanel Panel02;
    private RibbonButton Button23;
    private RibbonSeparator Separator04;
    private RibbonButton Button24;
    private RibbonOrbMenuItem OrbMenuItem01;
    private RibbonSeparator Separator05;
    private RibbonOrbMenuItem OrbMenuItem02;
    private RibbonButton Button25;
    private RibbonOrbMenuItem OrbMenuItem03;
    private RibbonSeparator Separator06;
    private RibbonSeparator Separator07;
    private RibbonButton Button26;
    private RibbonOrbMenuItem OrbMenuItem04;
    private RibbonSeparator Separator08;
    private RibbonButton Button27;
    private RibbonButton Button28;
    private RibbonSeparator Separator09;
    private RibbonOrbMenuItem OrbMenuItem05;
    private RibbonOrbMenuItem OrbMenuItem06;
    private RibbonPanel Panel03;
    private RibbonPanel Panel04;
    private RibbonButton Button29;
    private RibbonPanel Panel05;
    private RibbonButton Button30;
    private RibbonPanel Panel06;
    private RibbonTab Tab04;
    private RibbonPanel Panel07;
    private RibbonButton Button31;
    private RibbonButton Button32;
    private RibbonButton Button33;
    private RibbonButton Button34;
    private RibbonButton Button35;
    private RibbonButton Button36;
    private RibbonButton Button37;
    private RibbonButton Button38;
    private RibbonButton Button39;
    private RibbonButton Button40;
    private RibbonButton Button41;
    private RibbonPanel Panel08;
    private RibbonButton Button42;
    private RibbonButton Button43;
    private RibbonButton Button44;
    private RibbonButton Button45;
    private RibbonButton Button46;
    private RibbonButton Button47;
    private RibbonButton Button48;
    private RibbonPanel Panel09;
    private RibbonButton Button49;
    private RibbonButton Button50;
    private RibbonButton Button51;
    private RibbonButton Button52;
    private RibbonButton Button53;
    private RibbonButton Button54;
    private RibbonButton Button55;
    private RibbonButton Button56;
    private RibbonButton Button57;
    private RibbonOrbMenuItem OrbMenuItem07;
    private RibbonButton Button58;
    private RibbonPanel Panel10;
    private RibbonButton Button59;
    private RibbonButton Button60;
    private RibbonButton Button61;
    private RibbonButton Button62;
    private RibbonButton Button63;
    private RibbonButton Button64;
    private RibbonButton Button65;
    private RibbonButton Button66;
    private RibbonButton Button67;
    private RibbonButton Button68;
    private RibbonButton Button69;
    private RibbonButton Button70;
    private RibbonButton Button71;
    private RibbonSeparator Separator10;
    private RibbonButton Button72;
    private RibbonButton Button73;
    private RibbonButton Button74;
    private RibbonButton Button75;
    private RibbonButton Button76;
    private RibbonButton Button77;
    private RibbonButton Button78;
    private RibbonButton Button79;
    private RibbonButton Button80;
    private RibbonButton Button81;
    private RibbonPanel Panel11;
    private RibbonButton Button82;
    private RibbonButton Button83;
    private RibbonButton Button84;
    private RibbonButton Button85;
    private RibbonButton Button86;
    private RibbonOrbMenuItem OrbMenuItem08;
    private RibbonButton Button87;
    private RibbonButton Button88;
    private RibbonButton Button89;
    private RibbonOrbMenuItem OrbMenuItem09;
    private RibbonSeparator Separator11;
    private ToolStripStatusLabel StatusLabel04;
    private ToolStripStatusLabel StatusLabel05;
    private RibbonButton Button90;
    /// <summary>
    /// StatusLabel06 is the only public control field in this list, so code outside MainForm can
    /// reach it directly. Making it private would break any such callers.
    /// </summary>
    public ToolStripStatusLabel StatusLabel06;
    private RibbonButton Button91;
    private RibbonSeparator Separator12;
    private RibbonTab Tab05;
    private RibbonPanel Panel12;
    private RibbonButton Button92;
    private RibbonButton Button93;
    private RibbonButton Button94;
    private RibbonButton Button95;
    private RibbonSeparator Separator13;
    private RibbonSeparator Separator14;
    private RibbonButton Button96;
    private RibbonButton Button97;
    private RibbonButton Button98;
    private RibbonButton Button99;
    private RibbonSeparator Separator15;
    private RibbonSeparator Separator16;
    private RibbonButton Button100;
    private ToolStripStatusLabel StatusLabel07;
    private RibbonButton Button101;
    private RibbonButton Button102;
    private RibbonTab Tab06;
    private RibbonPanel Panel13;
    private RibbonButton Button103;
    private RibbonButton Button104;
    private RibbonButton Button105;
    private RibbonButton Button106;
    private RibbonButton Button107;
    private RibbonButton Button108;
    private RibbonButton Button109;
    private RibbonTab Tab07;
    private RibbonPanel Panel14;
    private RibbonTab Tab08;
    private RibbonPanel Panel15;
    private RibbonTab Tab09;
    private RibbonPanel Panel16;
    private RibbonButton Button110;
    private RibbonButton Button111;
    private RibbonButton Button112;
    private RibbonButton Button113;
    private RibbonButton Button114;
    private RibbonButton Button115;
    private RibbonButton Button116;
    private RibbonButton Button117;
    private RibbonButton Button118;
    private RibbonButton Button119;
    private RibbonButton Button120;
    private RibbonButton Button121;
    private RibbonButton Button122;
    private RibbonButton Button123;
    private RibbonButton Button124;
    private RibbonButton Button125;
    private RibbonButton Button126;
    private RibbonButton Button127;
    private RibbonButton Button128;
    private RibbonButton Button129;
    private RibbonButton Button130;
    private RibbonButton Button131;
    private RibbonButton Button132;
    private RibbonButton Button133;
    private RibbonButton Button134;
    private RibbonButton Button135;
    private RibbonButton Button136;
    private RibbonButton Button137;
    private RibbonButton Button138;
    private RibbonTab Tab10;
    private RibbonPanel Panel17;
    private RibbonButton Button139;
    private RibbonButton Button140;
    private RibbonButton Button141;
    private RibbonButton Button142;
    private RibbonButton Button143;
    private RibbonButton Button144;
    private RibbonButton Button145;
    private RibbonButton Button146;
    private RibbonButton Button147;
    private RibbonButton Button148;
    private RibbonButton Button149;
    private RibbonButton Button150;
    private RibbonButton Button151;
    private RibbonButton Button152;
    private RibbonButton Button153;
    private RibbonButton Button154;
    private RibbonButton Button155;
    private RibbonButton Button156;
    private RibbonButton Button157;
    private RibbonButton Button158;
    private RibbonButton Button159;
    private RibbonButton Button160;
    private RibbonButton Button161;
    private RibbonTab Tab11;
    private RibbonPanel Panel18;
    private RibbonButton Button162;
    private RibbonOrbOptionButton OrbOptionButton01;
    private RibbonSeparator Separator17;
    private RibbonButton Button163;
    private RibbonButton Button164;
    private RibbonSeparator Separator18;
    private RibbonButton Button165;
    private ToolStripStatusLabel StatusLabel08;
    private RibbonButton Button166;
    private RibbonButton Button167;
    private RibbonButton Button168;
    private RibbonButton Button169;
    private RibbonButton Button170;
    private RibbonButton Button171;
    private RibbonButton Button172;
    private RibbonButton Button173;
    private RibbonButton Button174;
    private RibbonButton Button175;
    private RibbonButton Button176;
    private RibbonButton Button177;
    private RibbonButton Button178;
    private RibbonButton Button179;
    private RibbonSeparator Separator19;
    private RibbonButton Button180;
    private RibbonButton Button181;
    private RibbonButton Button182;
    private RibbonButton Button183;
    private RibbonPanel Panel19;
    private RibbonButton Button184;
    private RibbonButton Button185;
    private RibbonButton Button186;
    private RibbonButton Button187;
    private RibbonButton Button188;
    private RibbonButton Button189;
    private RibbonSeparator Separator20;
    private RibbonButton Button190;
    private RibbonButton Button191;
    private RibbonTab Tab12;
    private RibbonPanel Panel20;
    private RibbonButton Button192;
    private RibbonButton Button193;
    private RibbonButton Button194;
    private RibbonButton Button195;
    private RibbonButton Button196;
    private RibbonButton Button197;
    private RibbonButton Button198;
    private RibbonButton Button199;
    private RibbonButton Button200;
    private RibbonButton Button201;
    private RibbonButton Button202;
    private RibbonButton Button203;
    private RibbonButton Button204;
    private RibbonButton Button205;
    private RibbonButton Button206;
    private RibbonSeparator Separator21;
    private RibbonButton Button207;
    private RibbonButton Button208;
    private RibbonButton Button209;
    private RibbonButton Button210;
    private RibbonButton Button211;
    private RibbonButton Button212;
    private RibbonButton Button213;
    private RibbonSeparator Separator22;
    private RibbonButton Button214;
    private RibbonButton Button215;
    private RibbonButton Button216;
    private RibbonButton Button217;
    private RibbonButton Button218;
    private RibbonButton Button219;
    private RibbonButton Button220;
    private RibbonButton Button221;
    private RibbonButton Button222;
    private RibbonButton Button223;
    private RibbonButton Button224;
    private RibbonButton Button225;
    private RibbonButton Button226;
    private RibbonButton Button227;
    private RibbonButton Button228;
    private RibbonButton Button229;
    private RibbonButton Button230;
    private RibbonButton Button231;
    private RibbonPanel Panel21;
    private RibbonButton Button232;
    private RibbonButton Button233;
    private RibbonButton Button234;
    private RibbonTab Tab13;
    private RibbonButton Button235;
    private RibbonSeparator Separator23;
    private RibbonButton Button236;
    private RibbonPanel Panel22;
    private RibbonButton Button237;
    private RibbonButton Button238;
    private RibbonButton Button239;
    private RibbonButton Button240;
    private RibbonButton Button241;
    private RibbonButton Button242;
    private RibbonButton Button243;
    private RibbonSeparator Separator24;
    private RibbonButton Button244;
    private RibbonPanel Panel23;
    private RibbonButton Button245;
    private RibbonButton Button246;
    private ToolStripStatusLabel StatusLabel09;
    private RibbonButton Button247;
    private RibbonSeparator Separator25;
    private RibbonButton Button248;
    private RibbonButton Button249;
    private RibbonButton Button250;
    private RibbonButton Button251;
    private RibbonButton Button252;
    private RibbonButton Button253;
    private RibbonButton Button254;
    private RibbonButton Button255;
    private RibbonButton Button256;
    private RibbonButton Button257;
    private RibbonButton Button258;
    private RibbonButton Button259;
    private RibbonPanel Panel24;
    private RibbonButton Button260;
    private RibbonButton Button261;
    private RibbonButton Button262;
    private RibbonButton Button263;
    private RibbonButton Button264;
    private RibbonButton Button265;
    private RibbonButton Button266;
    private RibbonButton Button267;
    private RibbonButton Button268;
    private RibbonButton Button269;
    private RibbonPanel Panel25;
    private RibbonButton Button270;
    private RibbonButton Button271;
    private RibbonPanel Panel26;
    private RibbonButton Button272;
    private RibbonButton Button273;
    private RibbonButton Button274;
    private RibbonButton Button275;
    private RibbonButton Button276;
    private RibbonTab Tab14;
    private RibbonPanel Panel27;
    private RibbonSeparator Separator26;
    private RibbonSeparator Separator27;
    private RibbonButton Button277;
    private RibbonButton Button278;
    private RibbonButton Button279;
    private RibbonButton Button280;
    private RibbonButton Button281;
    private RibbonSeparator Separator28;
    private RibbonButton Button282;
    private RibbonButton Button283;
    private RibbonButton Button284;
    private RibbonButton Button285;
    private RibbonButton Button286;
    private RibbonTab Tab15;
    private RibbonPanel Panel28;
    private RibbonButton Button287;
    private RibbonButton Button288;
    private RibbonButton Button289;
    private RibbonButton Button290;
    private RibbonOrbMenuItem OrbMenuItem10;
    private RibbonButton Button291;
    private RibbonButton Button292;
    private RibbonTextBox TextBox01;
    private RibbonButton Button293;
    private RibbonSeparator Separator29;
    private RibbonButton Button294;
    private RibbonPanel Panel29;
    private RibbonButton Button295;
    private RibbonButton Button296;
    private RibbonButton Button297;
    private RibbonButton Button298;
    private RibbonButton Button299;
    private RibbonButton Button300;
    private RibbonButton Button301;
    private RibbonButton Button302;
    private RibbonButton Button303;
    private RibbonButton Button304;
    private RibbonButton Button305;
    private RibbonButton Button306;
    /// <summary>
    /// Unlike the fields above, these four are created by their initializers when the object is
    /// built. They therefore already exist, with default settings, before the constructor body and
    /// InitializeComponent run.
    /// </summary>
    private RibbonComboBox ComboBox01 = new RibbonComboBox();
    private RibbonButton Button307 = new RibbonButton();
    /// <summary>
    /// This instance is created at construction, but the constructor starts the splash through the
    /// static tpv.SplashScreenTPV.ShowSplashScreen and never touches this field.
    /// </summary>
    private tpv.SplashScreenFormTPV SplashForm = new tpv.SplashScreenFormTPV();
    /// <summary>
    /// Belongs to the TpvControls library rather than the ribbon library, even though its name
    /// follows the same numbered pattern.
    /// </summary>
    private TpvControls.MyComboBox ComboBox02 = new TpvControls.MyComboBox();

    /// <summary>
    /// Order matters here: the controls are built and the window hidden first, then the splash
    /// thread starts. Startup status texts are sent to it before and after Settings(). The
    /// UpdateChecker is created last because it receives this fully initialized form.
    /// </summary>
    public MainForm()
    {
        // Suspends layout so that building the large control tree in InitializeComponent does not
        // trigger a layout pass for each added item.
        SuspendLayout();
        InitializeComponent();
        // Hides the form while the splash screen is shown, so the half-configured main window is
        // not displayed during Settings() and the update check.
        this.Hide();

        // The splash runs on its own thread so that its window can keep responding while this
        // thread is busy in Settings() and the UpdateChecker constructor.
        System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(tpv.SplashScreenTPV.ShowSplashScreen));
        // A background thread does not keep the process alive. If the application exits while the
        // splash thread is still running, the process can still end.
        t.IsBackground = true;

        // The thread is started before the first UdpateStatusText call, so the status messages are
        // aimed at a splash that is already starting rather than one that has not been launched.
        t.Start();
        // The status text is sent through the static tpv.SplashScreenTPV API from this thread, not
        // through the SplashForm field, while the splash itself runs on the thread started above.
        tpv.SplashScreenTPV.UdpateStatusText("úvodní nastavení");

        // Runs between the two splash status updates, so the first text stays on screen for as
        // long as Settings() takes.
        Settings();

        tpv.SplashScreenTPV.UdpateStatusText("inicializace databatáze");
        // Reads tpv.AppSettings.App_TypeOfLicence after Settings() has run, so the value reflects
        // whatever Settings() has done by then.
        var license = tpv.AppSettings.App_TypeOfLicence;

        // Only the UpdateChecker construction is guarded. An exception in InitializeComponent, the
        // splash start or Settings() is not caught here and propagates out of the constructor.
        try
        {
            // Receives this form, so the checker is tied to this MainForm instance. Controller is
            // readonly, and this is the only assignment shown.
            Controller = new UpdateChecker(this);
        }
        catch (Exception ex)
        {
            // Logs the exception with a message that combines a fixed prefix and a Translate.LngM
            // result, then lets construction finish. The form is still created, with Controller
            // left null.
            new tpv.ErrToLog(ex, "Chyba v konstruktoru" + Translate.LngM("Hlavní formulář", "the Main Form"), true);
        }
    }	// the constructor

    /// <summary>
    /// Assigned once in the constructor and then fixed. If the UpdateChecker constructor throws,
    /// the catch block leaves this field null for the rest of the form's life.
    /// </summary>
    private readonly UpdateChecker Controller;


    #region Kalkulace bodových cen
    /// <summary>
    /// Same sequence as OpenPerformanceEditor, but it passes an empty string as the key. It
    /// therefore behaves like OpenPerformanceEditor(""), with the same module check and refresh.
    /// </summary>
    private void OpenNewPerformanceEditor(object sender, System.EventArgs e)
    {
        // The same numeric module id 10 is passed by the performance, colour-selection and
        // material-split handlers. If this value is changed, those handlers need the same change
        // to stay consistent.
        if (!AppHelpers.HlaskaONeregModulu(10))
            return;

        // The empty key "" is handed unchanged to the frmKalkVykonyEdit constructor, and the four
        // keyed handlers below differ from this one only in that argument.
        TpvEdit.frmKalkVykonyEdit f = new TpvEdit.frmKalkVykonyEdit("");
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        // Runs only after ShowDialog returns, that is, after the user closes the editor, so the
        // refresh sees whatever the dialog changed.
        this.Aktualizace_DrzakMat1();
    }

    private void OpenMergingWorkPerformance(object sender, System.EventArgs e)
    {
            // Each of these four handlers passes a fixed key. Changing a literal here changes what is
            // handed to the editor, and the compiler does not check it.
            OpenPerformanceEditor("slucovaciPrace");
    }
    /// <summary>
    /// Calls the shared helper with the key "hlavniPrace". The module check, localization and
    /// refresh all happen inside OpenPerformanceEditor.
    /// </summary>
    private void OpenMainWorkPerformance(object sender, System.EventArgs e)
    {
            OpenPerformanceEditor("hlavniPrace");
    }
    private void OpenAuxiliaryWorkPerformance(object sender, System.EventArgs e)
    {
            OpenPerformanceEditor("pomocnePrace");
    }

    /// <summary>
    /// Calls the shared helper with the key "vlastniVyr". It ends up in the same frmKalkVykonyEdit
    /// form as the other three keyed handlers.
    /// </summary>
    private void OpenOwnProductionPerformance(object sender, System.EventArgs e)
    {
        OpenPerformanceEditor("vlastniVyr");
    }

    /// <summary>
    /// Shared body for the four handlers above. The vykon string is passed unchanged to the
    /// frmKalkVykonyEdit constructor, so each ribbon button differs from the others only in that
    /// key.
    /// </summary>
    private void OpenPerformanceEditor(string vykon)
    {
        // The check runs before the form is constructed. When HlaskaONeregModulu returns false, no
        // editor is created and Aktualizace_DrzakMat1 is not called.
        if (!AppHelpers.HlaskaONeregModulu(10))
            return;

        TpvEdit.frmKalkVykonyEdit f = new TpvEdit.frmKalkVykonyEdit(vykon);
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        // The refresh runs after the modal dialog closes, whatever dialog result the user chose,
        // because ShowDialog's return value is not examined.
        this.Aktualizace_DrzakMat1();
    }

    #endregion

    #region Kalkulace koeficientem

    /// <summary>
    /// Unlike the other handlers in this file, it opens frmKalkulaceKoef with no HlaskaONeregModulu
    /// call beforehand. The dialog is therefore shown whatever that check would return.
    /// </summary>
    private void OpenCoefficientCalculator(object sender, System.EventArgs e)
    {
        TpvEdit.frmKalkulaceKoef f = new TpvEdit.frmKalkulaceKoef();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    /// <summary>
    /// Follows the common sequence with module id 10: check, create frm_Kalk_VyberPodbarveni,
    /// centre it on this form, localize it, show it modally, then refresh.
    /// </summary>
    private void OpenColorSelection(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(10))
            return;

        TpvEdit.frm_Kalk_VyberPodbarveni f = new TpvEdit.frm_Kalk_VyberPodbarveni();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    /// <summary>
    /// Same sequence as the colour-selection handler, with the same module id 10, but it opens
    /// frmRozdeleniMat.
    /// </summary>
    private void OpenMaterialSplit(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(10))
            return;

        TpvEdit.frmRozdeleniMat f = new TpvEdit.frmRozdeleniMat();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();

    }

    /// <summary>
    /// Checks module id 57, the only handler here that uses that id. It does not set StartPosition,
    /// so frmVlastniKoefM opens at whatever position the form itself defines.
    /// </summary>
    private void OpenCustomCoefficients(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(57))
            return;
        // Created only after the module-57 check passes, then localized with the shared toolTip
        // before the modal ShowDialog call.
        TpvEdit.frmVlastniKoefM f = new TpvEdit.frmVlastniKoefM();
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    #endregion

    #region Normativy  

    /// <summary>
    /// First of the handlers that pass the string form of tpv.ModulyProg.ModulyProgramu.oNORM to
    /// HlaskaONeregModulu instead of a numeric id. The rest of the sequence matches the performance
    /// handlers.
    /// </summary>
    private void OpenDensity(object sender, System.EventArgs e)
    {
        // The module is identified by oNORM.ToString(). Renaming that member changes the string
        // passed to the check, and the compiler will not flag the change here.
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        TpvEdit.frmHustota f = new TpvEdit.frmHustota();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    /// <summary>
    /// Same oNORM-guarded sequence, opening frmHoraky and refreshing through Aktualizace_DrzakMat1
    /// after the dialog closes.
    /// </summary>
    private void OpenHorakyEditor(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        TpvEdit.frmHoraky f = new TpvEdit.frmHoraky();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    /// <summary>
    /// Same oNORM-guarded sequence, opening frmNormativyBrouseni. The refresh runs after the modal
    /// dialog returns, in the same order as the other handlers.
    /// </summary>
    private void OpenGrindingStandards(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        TpvEdit.frmNormativyBrouseni f = new TpvEdit.frmNormativyBrouseni();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    /// <summary>
    /// Same oNORM-guarded sequence, opening frmNormativyRezani, centred on this form and localized
    /// with the shared toolTip.
    /// </summary>
    private void OpenCuttingStandards(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        TpvEdit.frmNormativyRezani f = new TpvEdit.frmNormativyRezani();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    /// <summary>
    /// Same oNORM-guarded sequence, opening frmNormativyProrez. If the module check fails, nothing
    /// is shown and nothing is refreshed.
    /// </summary>
    private void OpenKerfStandards(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        TpvEdit.frmNormativyProrez f = new TpvEdit.frmNormativyProrez();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    /// <summary>
    /// Same oNORM-guarded sequence, opening frmNormativyPila. It is the last handler in this region
    /// to use the string form of oNORM.
    /// </summary>
    private void OpenSawStandards(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        TpvEdit.frmNormativyPila f = new TpvEdit.frmNormativyPila();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }
    #endregion
    #region Tabelka Profily
    /// <summary>
    /// Shares the oNORM module check with the Normativy handlers, so all of these handlers are
    /// allowed or blocked together by one module.
    /// </summary>
    private void OpenProfiles(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        TpvEdit.frmProfily f = new TpvEdit.frmProfily();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }    

    /// <summary>
    /// This handler has no access modifier, which in C# makes it private, like the others. It
    /// follows the same oNORM-guarded sequence and opens frmStrihaniProfTlMat.
    /// </summary>
    void OpenProfileCuttingMaterial(object sender, System.EventArgs e)
    {
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oNORM.ToString()))
            return;

        // Created after the check passes, centred on this form, localized, then shown modally
        // before Aktualizace_DrzakMat1 runs.
        TpvEdit.frmStrihaniProfTlMat f = new TpvEdit.frmStrihaniProfTlMat();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }

    #endregion

    #region Stěhování
    /// <summary>
    /// Guarded by a different module, ModulyProgramu.oStehovani. Access to this form is therefore
    /// decided separately from the oNORM and numeric-id handlers.
    /// </summary>
    private void OpenRelocationForm(object sender, System.EventArgs e)
    {
        // Uses the string form of oStehovani. If the check returns false, frmStehovaniTB is never
        // constructed and the refresh is skipped.
        if (!AppHelpers.HlaskaONeregModulu(tpv.ModulyProg.ModulyProgramu.oStehovani.ToString()))
            return;

        TpvEdit.Stehovani.frmStehovaniTB f = new TpvEdit.Stehovani.frmStehovaniTB();
        f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        new tpv.Localization(f, toolTip);
        f.ShowDialog();
        this.Aktualizace_DrzakMat1();
    }


    #endregion

}	// MainForm
