using System.Windows.Forms;
using tpv;
using tpv_m;
using Moduly = tpv.Moduly;

partial class OperationForm
{
    /// <summary>
    /// Vyžaduje se proměnná návrháře.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Uvolněte všechny používané prostředky.
    /// </summary>
    /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vygenerovaný kód Windows Form Designeru

    /// <summary>
    /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
    /// obsah této metody v editoru kódu.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationForm));
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.novToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.operaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.nyLiMSouadnicXY_Calc = new System.Windows.Forms.ToolStripMenuItem();
        this.normySpojOclesPouzitOceliTable = new System.Windows.Forms.ToolStripMenuItem();
        this.obrobitelnostMateriluCOblastiRZTable = new System.Windows.Forms.ToolStripMenuItem();
        this.obroba1TabT = new System.Windows.Forms.ToolStripMenuItem();
        this.tolITP_Kruznice = new System.Windows.Forms.ToolStripMenuItem();
        this.prevodTvrdostiTable = new System.Windows.Forms.ToolStripMenuItem();
        this.nomVAKM197MTable = new System.Windows.Forms.ToolStripMenuItem();
        this.dokumentyVyuitelnostiMateriluTable = new System.Windows.Forms.ToolStripMenuItem();
        this.mezeKluznostiPorovnaniTable = new System.Windows.Forms.ToolStripMenuItem();
        this.normyOhybRozvojDelkyPlechuTable = new System.Windows.Forms.ToolStripMenuItem();
        this.tolITP_Hlidka = new System.Windows.Forms.ToolStripMenuItem();
        this.PodilHotovostnhoTvaruTable = new System.Windows.Forms.ToolStripMenuItem();
        this.zakruzeniPlechuTable = new System.Windows.Forms.ToolStripMenuItem();
        this.hodnotyGeometrieValcovanychProfilTab_GEN = new System.Windows.Forms.ToolStripMenuItem();
        this.zakruzeniPlechuNormyTable = new System.Windows.Forms.ToolStripMenuItem();
        this.peraTable = new System.Windows.Forms.ToolStripMenuItem();
        this.dPrVrtakuDruhyTable = new System.Windows.Forms.ToolStripMenuItem();
        this.nastaveniStrojeTable = new System.Windows.Forms.ToolStripMenuItem();
        this.stahnoutATMMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSaveTemplate = new System.Windows.Forms.ToolStripMenuItem();
        this.menuLoadTemplates = new System.Windows.Forms.ToolStripMenuItem();
        this.napovedaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.zpetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.InfoLabel = new System.Windows.Forms.Label();
        this.TemplateComboBox = new TpvControls.MyComboBox();
        this.HeaderBar = new TpvControls.MylblGradient();
        this.menuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "NewRecord.bmp");
        this.imageList1.Images.SetKeyName(1, "Save.png");
        this.imageList1.Images.SetKeyName(2, "Print.bmp");
        this.imageList1.Images.SetKeyName(3, "Delete.gif");
        this.imageList1.Images.SetKeyName(4, "calculator.png");
        this.imageList1.Images.SetKeyName(5, "Eye.png");
        this.imageList1.Images.SetKeyName(6, "Eye2.png");
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novToolStripMenuItem,
            this.operaceToolStripMenuItem,
            this.stahnoutATMMenuItem,
            this.menuSaveTemplate,
            this.menuLoadTemplates,
            this.napovedaToolStripMenuItem,
            this.zpetToolStripMenuItem});
        this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new System.Drawing.Size(614, 24);
        this.menuStrip1.TabIndex = 162;
        this.menuStrip1.Text = "menuStrip1";
        // 
        // novToolStripMenuItem
        // 
        this.novToolStripMenuItem.Image = ImageResources.LoadBitmap028();
        this.novToolStripMenuItem.Name = "novToolStripMenuItem";
        this.novToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
        this.novToolStripMenuItem.Text = "Nov? ";
        this.novToolStripMenuItem.Click += new System.EventHandler(this.novToolStripMenuItem_Click);
        // 
        // operaceToolStripMenuItem
        // 
        this.operaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nyLiMSouadnicXY_Calc,
            this.normySpojOclesPouzitOceliTable,
            this.obrobitelnostMateriluCOblastiRZTable,
            this.obroba1TabT,
            this.tolITP_Kruznice,
            this.prevodTvrdostiTable,
            this.nomVAKM197MTable,
            this.dokumentyVyuitelnostiMateriluTable,
            this.mezeKluznostiPorovnaniTable,
            this.normyOhybRozvojDelkyPlechuTable,
            this.tolITP_Hlidka,
            this.PodilHotovostnhoTvaruTable,
            this.zakruzeniPlechuTable,
            this.hodnotyGeometrieValcovanychProfilTab_GEN,
            this.zakruzeniPlechuNormyTable,
            this.peraTable,
            this.dPrVrtakuDruhyTable,
            this.nastaveniStrojeTable});
        this.operaceToolStripMenuItem.Image = ImageResources.LoadBitmap039();
        this.operaceToolStripMenuItem.Name = "operaceToolStripMenuItem";
        this.operaceToolStripMenuItem.Size = new System.Drawing.Size(139, 20);
        this.operaceToolStripMenuItem.Text = "Abs. tab. hodnoty";
        this.operaceToolStripMenuItem.Click += new System.EventHandler(this.OnMenuModulesClick);
        // 
        // nyLiMSouadnicXY_Calc
        // 
        this.nyLiMSouadnicXY_Calc.Name = "nyLiMSouadnicXY_Calc";
        this.nyLiMSouadnicXY_Calc.Size = new System.Drawing.Size(225, 22);
        this.nyLiMSouadnicXY_Calc.Tag = "258:321";
        this.nyLiMSouadnicXY_Calc.Text = "Oje repase?";
        this.nyLiMSouadnicXY_Calc.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.OjeRepase, true))
                return;

            frmSouradnice frm = new frmSouradnice();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.OjeRepase);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowInTaskbar = false;
            frm.Show(this);
        });
        // 
        // normySpojOclesPouzitOceliTable
        // 
        this.normySpojOclesPouzitOceliTable.Name = "normySpojOclesPouzitOceliTable";
        this.normySpojOclesPouzitOceliTable.Size = new System.Drawing.Size(225, 22);
        this.normySpojOclesPouzitOceliTable.Tag = "258:320";
        this.normySpojOclesPouzitOceliTable.Text = "Normy spojů projeví při užití oceli";
        this.normySpojOclesPouzitOceliTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.NormySpojoveOceli, true))
                return;

            frmNormySpoj frm = new frmNormySpoj();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.NormySpojoveOceli);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // obrobitelnostMateriluCOblastiRZTable
        // 
        this.obrobitelnostMateriluCOblastiRZTable.Name = "obrobitelnostMateriluCOblastiRZTable";
        this.obrobitelnostMateriluCOblastiRZTable.Size = new System.Drawing.Size(225, 22);
        this.obrobitelnostMateriluCOblastiRZTable.Tag = "258:322";
        this.obrobitelnostMateriluCOblastiRZTable.Text = "Normy spojů provoz tap. hodnot";
        this.obrobitelnostMateriluCOblastiRZTable.Click += new System.EventHandler(this.obrobitelnostMateriluCOblastiRZTable_Click);
        // 
        // obroba1TabT
        // 
        this.obroba1TabT.Name = "obroba1TabT";
        this.obroba1TabT.Size = new System.Drawing.Size(225, 22);
        this.obroba1TabT.Tag = "258:324";
        this.obroba1TabT.Text = "Vyklížení";
        this.obroba1TabT.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.Obrobitelnost, true))
                return;

            frmObrobitelnost frmObrobitelnost = new frmObrobitelnost();

            frmObrobitelnost.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Obrobitelnost);
            frmObrobitelnost.StartPosition = FormStartPosition.CenterScreen;
            frmObrobitelnost.Show(this);
        });
        // 
        // tolITP_Kruznice
        // 
        this.tolITP_Kruznice.Name = "tolITP_Kruznice";
        this.tolITP_Kruznice.Size = new System.Drawing.Size(225, 22);
        this.tolITP_Kruznice.Tag = "258:325";
        this.tolITP_Kruznice.Text = "Konv. síly na ttpv";
        this.tolITP_Kruznice.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.ZpobrazovaniIT, true))
                return;

            frmObrob2 frmObrob2 = new frmObrob2();

            frmObrob2.Text = Moduly.ToStringEnums(Moduly.Id_Typ.ZpobrazovaniIT);
            frmObrob2.StartPosition = FormStartPosition.CenterScreen;
            frmObrob2.Show(this);
        });
        // 
        // prevodTvrdostiTable
        // 
        this.prevodTvrdostiTable.Name = "prevodTvrdostiTable";
        this.prevodTvrdostiTable.Size = new System.Drawing.Size(225, 22);
        this.prevodTvrdostiTable.Tag = "258:326";
        this.prevodTvrdostiTable.Text = "Toleran. pole 11, 12, 13";
        this.prevodTvrdostiTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.Tolerance, true))
                return;

            frmTolerance frm = new frmTolerance();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Tolerance);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // nomVAKM197MTable
        // 
        this.nomVAKM197MTable.Name = "nomVAKM197MTable";
        this.nomVAKM197MTable.Size = new System.Drawing.Size(225, 22);
        this.nomVAKM197MTable.Tag = "258:327";
        this.nomVAKM197MTable.Text = "Prevod tvrdostí HB/HRC";
        this.nomVAKM197MTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.PrevodTvrdosti, true))
                return;

            frmPrevodTvrdosti frm = new frmPrevodTvrdosti();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.PrevodTvrdosti);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // dokumentyVyuitelnostiMateriluTable
        // 
        this.dokumentyVyuitelnostiMateriluTable.Name = "dokumentyVyuitelnostiMateriluTable";
        this.dokumentyVyuitelnostiMateriluTable.Size = new System.Drawing.Size(225, 22);
        this.dokumentyVyuitelnostiMateriluTable.Tag = "258:328";
        this.dokumentyVyuitelnostiMateriluTable.Text = "Hodnoty den. prů. v provzen nat.";
        this.dokumentyVyuitelnostiMateriluTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.DPrVrtaku, true))
                return;

            frmDPrVrtaku frm = new frmDPrVrtaku(0);

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.DPrVrtaku);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // mezeKluznostiPorovnaniTable
        // 
        this.mezeKluznostiPorovnaniTable.Name = "mezeKluznostiPorovnaniTable";
        this.mezeKluznostiPorovnaniTable.Size = new System.Drawing.Size(225, 22);
        this.mezeKluznostiPorovnaniTable.Tag = "258:330";
        this.mezeKluznostiPorovnaniTable.Text = "Dokumenty využití materíálu";
        this.mezeKluznostiPorovnaniTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.DokumentyVyuziti, true))
                return;

            frmDokumenty frm = new frmDokumenty();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.DokumentyVyuziti);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // normyOhybRozvojDelkyPlechuTable
        // 
        this.normyOhybRozvojDelkyPlechuTable.Name = "normyOhybRozvojDelkyPlechuTable";
        this.normyOhybRozvojDelkyPlechuTable.Size = new System.Drawing.Size(225, 22);
        this.normyOhybRozvojDelkyPlechuTable.Tag = "258:331";
        this.normyOhybRozvojDelkyPlechuTable.Text = "Nasobitel I u trapezoid. závitu";
        this.normyOhybRozvojDelkyPlechuTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.Zavity, true))
                return;

            frmZavity frmZavity = new frmZavity(0);

            frmZavity.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Zavity);
            frmZavity.StartPosition = FormStartPosition.CenterScreen;
            frmZavity.Show(this);
        });
        // 
        // tolITP_Hlidka
        // 
        this.tolITP_Hlidka.Name = "tolITP_Hlidka";
        this.tolITP_Hlidka.Size = new System.Drawing.Size(225, 22);
        this.tolITP_Hlidka.Tag = "258:332";
        this.tolITP_Hlidka.Text = "Sily dovolene tpv";
        this.tolITP_Hlidka.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.DrsnostPorov, true))
                return;

            frmDrsnostPorov frmDrsnostPorov = new frmDrsnostPorov();

            frmDrsnostPorov.Text = Moduly.ToStringEnums(Moduly.Id_Typ.DrsnostPorov);
            frmDrsnostPorov.StartPosition = FormStartPosition.CenterScreen;
            frmDrsnostPorov.Show(this);
        });
        // 
        // PodilHotovostnhoTvaruTable
        // 
        this.PodilHotovostnhoTvaruTable.Name = "PodilHotovostnhoTvaruTable";
        this.PodilHotovostnhoTvaruTable.Size = new System.Drawing.Size(225, 22);
        this.PodilHotovostnhoTvaruTable.Tag = "258:354";
        this.PodilHotovostnhoTvaruTable.Text = "Normy ohyb., rozvoj., délka plechu";
        this.PodilHotovostnhoTvaruTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.NormyOhybuPlechu, true))
                return;

            frmOhybRozvDelka frm = new frmOhybRozvDelka();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.OhybRozvDelka);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // zakruzeniPlechuTable
        // 
        this.zakruzeniPlechuTable.Name = "zakruzeniPlechuTable";
        this.zakruzeniPlechuTable.Size = new System.Drawing.Size(225, 22);
        this.zakruzeniPlechuTable.Tag = "258:333";
        this.zakruzeniPlechuTable.Text = "Tolerance ITP, ITS";
        this.zakruzeniPlechuTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.ToleranceIT, true))
                return;

            frm_ToleranceIT frm = new frm_ToleranceIT();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.ToleranceIT);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // hodnotyGeometrieValcovanychProfilTab_GEN
        // 
        this.hodnotyGeometrieValcovanychProfilTab_GEN.Name = "hodnotyGeometrieValcovanychProfilTab_GEN";
        this.hodnotyGeometrieValcovanychProfilTab_GEN.Size = new System.Drawing.Size(225, 22);
        this.hodnotyGeometrieValcovanychProfilTab_GEN.Tag = "258:334";
        this.hodnotyGeometrieValcovanychProfilTab_GEN.Text = "Pr?vod pal?u na mm";
        this.hodnotyGeometrieValcovanychProfilTab_GEN.Click += new System.EventHandler(this.hodnotyGeometrieValcovanychProfilTab_GEN_Click);
        // 
        // zakruzeniPlechuNormyTable
        // 
        this.zakruzeniPlechuNormyTable.Name = "zakruzeniPlechuNormyTable";
        this.zakruzeniPlechuNormyTable.Size = new System.Drawing.Size(225, 22);
        this.zakruzeniPlechuNormyTable.Text = "Normy sil na zakrouzeni plechu";
        this.zakruzeniPlechuNormyTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.ZakruzeniPlechu, true))
                return;

            frmZakruzeniPlechu frm = new frmZakruzeniPlechu();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.ZakruzeniPlechu);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // peraTable
        // 
        this.peraTable.Name = "peraTable";
        this.peraTable.Size = new System.Drawing.Size(225, 22);
        this.peraTable.Text = "Pera";
        this.peraTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.Pera, true))
                return;

            frmPera frm = new frmPera();

            frm.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.Pera);
            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.Pera);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // dPrVrtakuDruhyTable
        // 
        this.dPrVrtakuDruhyTable.Name = "dPrVrtakuDruhyTable";
        this.dPrVrtakuDruhyTable.Size = new System.Drawing.Size(225, 22);
        this.dPrVrtakuDruhyTable.Text = "Průměry vrtáků 2";
        this.dPrVrtakuDruhyTable.Click += new System.EventHandler(this.dPrVrtakuDruhyTable_Click);
        // 
        // nastaveniStrojeTable
        // 
        this.nastaveniStrojeTable.Name = "nastaveniStrojeTable";
        this.nastaveniStrojeTable.Size = new System.Drawing.Size(225, 22);
        this.nastaveniStrojeTable.Tag = "258:335";
        this.nastaveniStrojeTable.Text = "Dov. délka pro parametry pružin";
        this.nastaveniStrojeTable.Click += new System.EventHandler((a, e) =>
        {
            if (tpv.AppSettings.App_RegName == string.Empty)
            {
                frmHlaska frmHlaska = new frmHlaska(0);
                frmHlaska.StartPosition = FormStartPosition.CenterParent;
                frmHlaska.ShowDialog();
                return;
            }

            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Resim, (int)Moduly.Id_Typ.ParametryStroju, true))
                return;

            frmParametryStroju frm = new frmParametryStroju();

            frm.Text = Moduly.ToStringEnums(Moduly.Id_Typ.ParametryStroju);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        });
        // 
        // stahnoutATMMenuItem
        // 
        this.stahnoutATMMenuItem.Image = ImageResources.LoadBitmap023();
        this.stahnoutATMMenuItem.Name = "stahnoutATMMenuItem";
        this.stahnoutATMMenuItem.Size = new System.Drawing.Size(73, 20);
        this.stahnoutATMMenuItem.Text = "Stáhnout z ATM";
        this.stahnoutATMMenuItem.Visible = false;
        this.stahnoutATMMenuItem.Click += new System.EventHandler(this.OnMenuHiddenClick);
        // 
        // menuSaveTemplate
        // 
        this.menuSaveTemplate.Image = ImageResources.LoadBitmap094();
        this.menuSaveTemplate.Name = "saveTemplateMenuItem";
        this.menuSaveTemplate.Size = new System.Drawing.Size(135, 20);
        this.menuSaveTemplate.Text = "Ulo?it jako šablonu   ";
        this.menuSaveTemplate.Click += new System.EventHandler(this.OnSaveTemplateClick);
        // 
        // menuLoadTemplates
        // 
        this.menuLoadTemplates.Image = ImageResources.LoadBitmap003();
        this.menuLoadTemplates.Name = "loadTmplMenuItem";
        this.menuLoadTemplates.Size = new System.Drawing.Size(108, 20);
        this.menuLoadTemplates.Text = "Naãíst šablonu   ";
        this.menuLoadTemplates.Click += new System.EventHandler(this.OnLoadTemplateClick);
        // 
        // napovedaToolStripMenuItem
        // 
        this.napovedaToolStripMenuItem.Image = ImageResources.LoadBitmap046();
        this.napovedaToolStripMenuItem.Name = "napovedaToolStripMenuItem";
        this.napovedaToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
        this.napovedaToolStripMenuItem.Text = "Nápov?da";
        this.napovedaToolStripMenuItem.Click += new System.EventHandler(this.napovedaToolStripMenuItem_Click);
        // 
        // zpetToolStripMenuItem
        // 
        this.zpetToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.zpetToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.zpetToolStripMenuItem.Image = ImageResources.LoadBitmap013();
        this.zpetToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.zpetToolStripMenuItem.Name = "zpetToolStripMenuItem";
        this.zpetToolStripMenuItem.Size = new System.Drawing.Size(28, 20);
        this.zpetToolStripMenuItem.Text = "Zp?t";
        this.zpetToolStripMenuItem.Visible = false;
        this.zpetToolStripMenuItem.Click += new System.EventHandler((a, e) =>
        {
            this.Close();
        });
        // 
        // InfoLabel
        // 
        this.InfoLabel.AutoSize = true;
        this.InfoLabel.BackColor = System.Drawing.Color.Black;
        this.InfoLabel.ForeColor = System.Drawing.Color.White;
        this.InfoLabel.Location = new System.Drawing.Point(181, 34);
        this.InfoLabel.Name = "lblCountHelp";
        this.InfoLabel.Size = new System.Drawing.Size(49, 13);
        this.InfoLabel.TabIndex = 164;
        this.InfoLabel.Text = "lblCount";
        this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // TemplateComboBox
        // 
        this.TemplateComboBox.BorderColor = System.Drawing.Color.Black;
        this.TemplateComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.TemplateComboBox.CrossDisabled = false;
        this.TemplateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.TemplateComboBox.FormattingEnabled = true;
        this.TemplateComboBox.Location = new System.Drawing.Point(253, 31);
        this.TemplateComboBox.Name = "cboSablony";
        this.TemplateComboBox.Size = new System.Drawing.Size(168, 21);
        this.TemplateComboBox.TabIndex = 163;
        // 
        // HeaderBar
        // 
        this.HeaderBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.HeaderBar.Barva1 = System.Drawing.Color.Black;
        this.HeaderBar.Barva2 = System.Drawing.Color.Black;
        this.HeaderBar.BarvaPera = System.Drawing.Color.Black;
        this.HeaderBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.HeaderBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.HeaderBar.ForeColor = System.Drawing.Color.White;
        this.HeaderBar.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.HeaderBar.Location = new System.Drawing.Point(0, 24);
        this.HeaderBar.Name = "lblMain";
        this.HeaderBar.Padding = new System.Windows.Forms.Padding(5, 0, 0, 7);
        this.HeaderBar.Size = new System.Drawing.Size(614, 34);
        this.HeaderBar.TabIndex = 152;
        this.HeaderBar.Text = " ";
        this.HeaderBar.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // OperationForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(614, 471);
        this.Controls.Add(this.InfoLabel);
        this.Controls.Add(this.TemplateComboBox);
        this.Controls.Add(this.menuStrip1);
        this.Controls.Add(this.HeaderBar);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmOperace";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "frmOperace";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((a, e) =>
        {
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.TemplateStore.id_Typ = this.CurrentTypeId;
                this.TemplateStore.SaveLastUsed();
            }
        });
        this.Load += new System.EventHandler(this.frmOperace_Load);
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem novToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem operaceToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem stahnoutATMMenuItem;
    private System.Windows.Forms.ToolStripMenuItem zpetToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem nyLiMSouadnicXY_Calc;
    private System.Windows.Forms.ToolStripMenuItem normySpojOclesPouzitOceliTable;
    private System.Windows.Forms.ToolStripMenuItem obrobitelnostMateriluCOblastiRZTable;
    private System.Windows.Forms.ToolStripMenuItem obroba1TabT;
    private System.Windows.Forms.ToolStripMenuItem tolITP_Kruznice;
    private System.Windows.Forms.ToolStripMenuItem prevodTvrdostiTable;
    private System.Windows.Forms.ToolStripMenuItem nomVAKM197MTable;
    private System.Windows.Forms.ToolStripMenuItem dokumentyVyuitelnostiMateriluTable;
    private System.Windows.Forms.ToolStripMenuItem mezeKluznostiPorovnaniTable;
    private System.Windows.Forms.ToolStripMenuItem normyOhybRozvojDelkyPlechuTable;
    private System.Windows.Forms.ToolStripMenuItem tolITP_Hlidka;
    private System.Windows.Forms.ToolStripMenuItem PodilHotovostnhoTvaruTable;
    private System.Windows.Forms.ToolStripMenuItem zakruzeniPlechuTable;
    private System.Windows.Forms.ToolStripMenuItem hodnotyGeometrieValcovanychProfilTab_GEN;
    private System.Windows.Forms.ToolStripMenuItem zakruzeniPlechuNormyTable;
    private System.Windows.Forms.ToolStripMenuItem peraTable;
    private System.Windows.Forms.ToolStripMenuItem dPrVrtakuDruhyTable;
    private System.Windows.Forms.ToolStripMenuItem nastaveniStrojeTable;
    protected TpvControls.MylblGradient HeaderBar;
    protected System.Windows.Forms.Label InfoLabel;
    protected TpvControls.MyComboBox TemplateComboBox;
    protected System.Windows.Forms.ToolStripMenuItem menuSaveTemplate;
    protected System.Windows.Forms.ToolStripMenuItem menuLoadTemplates;
    private System.Windows.Forms.ToolStripMenuItem napovedaToolStripMenuItem;
    protected System.Windows.Forms.DataGridViewRow SelectedRow;
    protected int CurrentTypeId;
    protected System.Windows.Forms.DataGridViewColumnCollection Columns;
    protected tpv.PopupHelper popupHelper;
    public tpv.promAkoef CoefficientSet;
    protected bool OwnModuleFlag;
    protected tpv.Templates TemplateStore = new tpv.Templates();
    protected int idVM = -1;
    public string OperationText = string.Empty;
    internal RecordTabsBuilder Calculator = new RecordTabsBuilder();
    protected bool ReadyFlag = true;
}
