using System;
using System.Windows.Forms;
using tpv;
using tpv_m;

public sealed class ModuleMenuControl : UserControl
{
    private System.ComponentModel.IContainer components = null;

    public ModuleMenuControl()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.Windows.Forms.Button btnTPVMenu;
    private System.Windows.Forms.ContextMenuStrip cmTPVMenu;
    private System.Windows.Forms.ToolStripMenuItem mScanGeom;
    private System.Windows.Forms.ToolStripMenuItem mNormySpojeni;
    private System.Windows.Forms.ToolStripMenuItem mNormyOceliSpojeni;
    private System.Windows.Forms.ToolStripMenuItem mObrobitelnostOceli;
    private System.Windows.Forms.ToolStripMenuItem mZakOceli;
    private System.Windows.Forms.ToolStripMenuItem mTolerance;
    private System.Windows.Forms.ToolStripMenuItem mPrevodTvrd;
    private System.Windows.Forms.ToolStripMenuItem mDutyProv;
    private System.Windows.Forms.ToolStripMenuItem mDokumentace;
    private System.Windows.Forms.ToolStripMenuItem mToleranceITeS;
    private System.Windows.Forms.ToolStripMenuItem mOhybRozvDelka;
    private System.Windows.Forms.ToolStripMenuItem mDrsnostPorovnani;
    private System.Windows.Forms.ToolStripMenuItem mPrevodPalcuNaMM;
    private System.Windows.Forms.ToolStripMenuItem mZakruzeniPlechu;
    private System.Windows.Forms.ToolStripMenuItem mPera;
    private System.Windows.Forms.ToolStripMenuItem mNormyZavit;
    private System.Windows.Forms.ToolStripMenuItem mDutyProv2;
    private System.Windows.Forms.ToolStripMenuItem mPar;



    #region Windows Form Designer generated code
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.btnTPVMenu = new System.Windows.Forms.Button();
        this.cmTPVMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.mScanGeom = new System.Windows.Forms.ToolStripMenuItem();
        this.mNormySpojeni = new System.Windows.Forms.ToolStripMenuItem();
        this.mNormyOceliSpojeni = new System.Windows.Forms.ToolStripMenuItem();
        this.mObrobitelnostOceli = new System.Windows.Forms.ToolStripMenuItem();
        this.mZakOceli = new System.Windows.Forms.ToolStripMenuItem();
        this.mTolerance = new System.Windows.Forms.ToolStripMenuItem();
        this.mPrevodTvrd = new System.Windows.Forms.ToolStripMenuItem();
        this.mDutyProv = new System.Windows.Forms.ToolStripMenuItem();
        this.mDokumentace = new System.Windows.Forms.ToolStripMenuItem();
        this.mToleranceITeS = new System.Windows.Forms.ToolStripMenuItem();
        this.mOhybRozvDelka = new System.Windows.Forms.ToolStripMenuItem();
        this.mDrsnostPorovnani = new System.Windows.Forms.ToolStripMenuItem();
        this.mPrevodPalcuNaMM = new System.Windows.Forms.ToolStripMenuItem();
        this.mZakruzeniPlechu = new System.Windows.Forms.ToolStripMenuItem();
        this.mPera = new System.Windows.Forms.ToolStripMenuItem();
        this.mNormyZavit = new System.Windows.Forms.ToolStripMenuItem();
        this.mDutyProv2 = new System.Windows.Forms.ToolStripMenuItem();
        this.mPar = new System.Windows.Forms.ToolStripMenuItem();
        this.cmTPVMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnTPVMenu
        // 
        this.btnTPVMenu.Location = new System.Drawing.Point(0, 0);
        this.btnTPVMenu.Name = "btnTPVMenu";
        this.btnTPVMenu.Size = new System.Drawing.Size(34, 23);
        this.btnTPVMenu.TabIndex = 82;
        this.btnTPVMenu.Text = "TPV";
        this.btnTPVMenu.UseVisualStyleBackColor = true;
        this.btnTPVMenu.Click += (object sender, EventArgs e) => this.tPVbtnClick(sender, e);
        // 
        // cmTPVMenu
        // 
        this.cmTPVMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.mScanGeom,
        this.mNormySpojeni,
        this.mNormyOceliSpojeni,
        this.mObrobitelnostOceli,
        this.mZakOceli,
        this.mTolerance,
        this.mPrevodTvrd,
        this.mDutyProv,
        this.mDokumentace,
        this.mNormyZavit,
        this.mDrsnostPorovnani,
        this.mOhybRozvDelka,
        this.mToleranceITeS,
        this.mPrevodPalcuNaMM,
        this.mZakruzeniPlechu,
        this.mPera,
        this.mDutyProv2,
        this.mPar});
        this.cmTPVMenu.Name = "cmTPVMenu";
        this.cmTPVMenu.Size = new System.Drawing.Size(226, 400);
        // 
        // mScanGeom
        // 
        this.mScanGeom.Name = "mScanGeom";
        this.mScanGeom.Size = new System.Drawing.Size(225, 22);
        this.mScanGeom.Tag = "";
        this.mScanGeom.Text = "Scan Geom";
        this.mScanGeom.Click += (object sender, EventArgs e) => this.mScanGeom_Click(sender, e);
        // 
        // mNormySpojeni
        // 
        this.mNormySpojeni.Name = "mNormySpojeni";
        this.mNormySpojeni.Size = new System.Drawing.Size(225, 22);
        this.mNormySpojeni.Tag = "";
        this.mNormySpojeni.Text = StringResolver.ResolveString(-1194222933);
        this.mNormySpojeni.Click += (object sender, EventArgs e) => this.mNormySpojeni_Click(sender, e);
        // 
        // mNormyOceliSpojeni
        // 
        this.mNormyOceliSpojeni.Name = "mNormyOceliSpojeni";
        this.mNormyOceliSpojeni.Size = new System.Drawing.Size(225, 22);
        this.mNormyOceliSpojeni.Tag = "";
        this.mNormyOceliSpojeni.Text = "NormyOceli";
        this.mNormyOceliSpojeni.Click += (object sender, EventArgs e) => this.mNormyOceliSpojeni_Click(sender, e);
        // 
        // mObrobitelnostOceli
        // 
        this.mObrobitelnostOceli.Name = "mObrobitelnostOceli";
        this.mObrobitelnostOceli.Size = new System.Drawing.Size(225, 22);
        this.mObrobitelnostOceli.Tag = "";
        this.mObrobitelnostOceli.Text = "ObrobitelnostOceli";
        this.mObrobitelnostOceli.Click += (object sender, EventArgs e) => this.mObrobitelnostOceli_Click(sender, e);
        // 
        // mZakOceli
        // 
        this.mZakOceli.Name = "mZakOceli";
        this.mZakOceli.Size = new System.Drawing.Size(225, 22);
        this.mZakOceli.Tag = "";
        this.mZakOceli.Text = "ZakOceli";
        this.mZakOceli.Click += (object sender, EventArgs e) => this.mZakOceli_Click(sender, e);
        // 
        // mTolerance
        // 
        this.mTolerance.Name = "mTolerance";
        this.mTolerance.Size = new System.Drawing.Size(225, 22);
        this.mTolerance.Tag = "";
        this.mTolerance.Text = "Tolerance";
        this.mTolerance.Click += (object sender, EventArgs e) => this.mTolerance_Click(sender, e);
        // 
        // mPrevodTvrd
        // 
        this.mPrevodTvrd.Name = "mPrevodTvrd";
        this.mPrevodTvrd.Size = new System.Drawing.Size(225, 22);
        this.mPrevodTvrd.Tag = "";
        this.mPrevodTvrd.Text = "Prevod Tvrdosti";
        this.mPrevodTvrd.Click += (object sender, EventArgs e) => this.mPrevodTvrd_Click(sender, e);
        // 
        // mDutyProv
        // 
        this.mDutyProv.Name = "mDutyProv";
        this.mDutyProv.Size = new System.Drawing.Size(225, 22);
        this.mDutyProv.Tag = "";
        this.mDutyProv.Text = "Duty Prov";
        this.mDutyProv.Click += (object sender, EventArgs e) => this.mDutyProv_Click(sender, e);
        // 
        // mDokumentace
        // 
        this.mDokumentace.Name = "mDokumentace";
        this.mDokumentace.Size = new System.Drawing.Size(225, 22);
        this.mDokumentace.Tag = "";
        this.mDokumentace.Text = "Dokumentace";
        this.mDokumentace.Click += (object sender, EventArgs e) => mDokumentace_Click(sender, e);
        // 
        // mToleranceITeS
        // 
        this.mToleranceITeS.Name = "mToleranceITeS";
        this.mToleranceITeS.Size = new System.Drawing.Size(225, 22);
        this.mToleranceITeS.Tag = "";
        this.mToleranceITeS.Text = "Tolerance ITeS";
        this.mToleranceITeS.Click += (object sender, EventArgs e) => this.mToleranceITeS_Click(sender, e);
        // 
        // mOhybRozvDelka
        // 
        this.mOhybRozvDelka.Name = "mOhybRozvDelka";
        this.mOhybRozvDelka.Size = new System.Drawing.Size(225, 22);
        this.mOhybRozvDelka.Tag = "";
        this.mOhybRozvDelka.Text = "Ohyb -  Rozvinutá Délka";
        this.mOhybRozvDelka.Click += (object sender, EventArgs e) => this.mOhybRozvDelka_Click(sender, e);
        // 
        // mDrsnostPorovnani
        // 
        this.mDrsnostPorovnani.Name = "mDrsnostPorovnani";
        this.mDrsnostPorovnani.Size = new System.Drawing.Size(225, 22);
        this.mDrsnostPorovnani.Tag = "";
        this.mDrsnostPorovnani.Text = "Drsnost-Porovnání";
        this.mDrsnostPorovnani.Click += (object sender, EventArgs e) => this.mDrsnostPorovnani_Click(sender, e);
        // 
        // mPrevodPalcuNaMM
        // 
        this.mPrevodPalcuNaMM.Name = "mPrevodPalcuNaMM";
        this.mPrevodPalcuNaMM.Size = new System.Drawing.Size(225, 22);
        this.mPrevodPalcuNaMM.Tag = "";
        this.mPrevodPalcuNaMM.Text = "Převod" +
" (palců nebo zlomku) na [mm]";
        this.mPrevodPalcuNaMM.Click += (object sender, EventArgs e) => this.mPrevodPalcuNaMM_Click(sender, e);
        // 
        // mZakruzeniPlechu
        // 
        this.mZakruzeniPlechu.Name = "mZakruzeniPlechu";
        this.mZakruzeniPlechu.Size = new System.Drawing.Size(225, 22);
        this.mZakruzeniPlechu.Tag = "";
        this.mZakruzeniPlechu.Text = "Zaokrouhlení plechu";
        this.mZakruzeniPlechu.Click += (object sender, EventArgs e) => this.mZakruzeniPlechu_Click(sender, e);
        // 
        // mPera
        // 
        this.mPera.Name = "mPera";
        this.mPera.Size = new System.Drawing.Size(225, 22);
        this.mPera.Tag = "";
        this.mPera.Text = "Pero";
        this.mPera.Click += (object sender, EventArgs e) => this.mPera_Click(sender, e);
        // 
        // mNormyZavit
        // 
        this.mNormyZavit.Name = "mNormyZavit";
        this.mNormyZavit.Size = new System.Drawing.Size(225, 22);
        this.mNormyZavit.Tag = "";
        this.mNormyZavit.Text = "NormyZavit";
        this.mNormyZavit.Click += (object sender, EventArgs e) => this.mNormyZavit_Click(sender, e);
        // 
        // mDutyProv2
        // 
        this.mDutyProv2.Name = "mDutyProv2";
        this.mDutyProv2.Size = new System.Drawing.Size(225, 22);
        this.mDutyProv2.Tag = "";
        this.mDutyProv2.Text = StringResolver.ResolveString(-1194194475);
        this.mDutyProv2.Click += (object sender, EventArgs e) => this.mDutyProv2_Click(sender, e);
        // 
        // mPar
        // 
        this.mPar.Name = "mPar";
        this.mPar.Size = new System.Drawing.Size(225, 22);
        this.mPar.Tag = "";
        this.mPar.Text = "Parametry Stroju";
        this.mPar.Click += (object sender, EventArgs e) => this.mPar_Click(sender, e);
        // 
        // ModuleMenuControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.btnTPVMenu);
        this.Name = "ModuleMenuControl";
        this.Size = new System.Drawing.Size(34, 23);
        this.Load += (object sender, EventArgs e) => this.ModuleMenuControl_Load(sender, e);
        this.cmTPVMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private void ModuleMenuControl_Load(Object sender, EventArgs e)
    {
        if (tpv.App.Jazyk != 0)
        {
            AdoSQLite query = new AdoSQLite();
            query.SetQuery = "SELECT NAZEV, iJAZYK_ENG, TOOLTIP FROM HW_UziM_Moduly";
            System.Data.DataTable dt = query.ReturnDataTable();

            for (int i = 0; i < this.cmTPVMenu.Items.Count; i++)
            {
                string ids = ValueHelpers.NullSafeToString(cmTPVMenu.Items[i].Tag);
                if (!string.IsNullOrEmpty(ids))
                {
                    System.Data.DataRow[] dr = dt.Select("ID=" + ids);
                    if (dr != null && dr.Length > 0)
                    {
                        System.Data.DataRow dri = dr[0];
                        string txt = dri["iJAZYK_ENG"].ToString();
                        if (!string.IsNullOrEmpty(txt))
                            cmTPVMenu.Items[i].Text = txt;
                        string tlptxt = dri["TOOLTIP"].ToString();
                        if (!string.IsNullOrEmpty(tlptxt))
                            cmTPVMenu.Items[i].ToolTipText = tlptxt;
                    }
                }
            }
        }
    }
    #endregion
    private void tPVbtnClick(object sender, EventArgs e)
    {
        cmTPVMenu.Show(btnTPVMenu, btnTPVMenu.PointToClient(System.Windows.Forms.Cursor.Position));
    }

    private void mScanGeom_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_SCANGEOM, true))
                return;
            frmSouradnice co = new frmSouradnice();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_SCANGEOM);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.ShowInTaskbar = false;
            co.Show((IWin32Window)this);
        }
    }

    private void mNormySpojeni_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_NORMYSPOJENI, true))
                return;
            frmNormySpoj co = new frmNormySpoj();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_NORMYSPOJENI);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mNormyOceliSpojeni_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_NORMYOCELISPOJENI, true))
                return;
            frmNormyOceli2 co = new frmNormyOceli2();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_NORMYOCELISPOJENI);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mTolerance_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_TOLERANCE, true))
                return;
            frmTolerance co = new frmTolerance();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_TOLERANCE);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mPrevodTvrd_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_PREVODTVRDOSTI, true))
                return;
            frmPrevodTvrdosti co = new frmPrevodTvrdosti();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_PREVODTVRDOSTI);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mDutyProv_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_DUTYPROV, true))
                return;
            frmDPrVrtaku co = new frmDPrVrtaku(0);
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_DUTYPROV);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mDokumentace_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_DOKUM, true))
                return;
            frmDokumenty co = new frmDokumenty();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_DOKUM);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mToleranceITeS_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_TOLERANCEITEST, true))
                return;
            frm_ToleranceIT co = new frm_ToleranceIT();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_TOLERANCEITEST);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mOhybRozvDelka_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_OHYBROZVINUTADELKA, true))
                return;
            frmOhybRozvDelka co = new frmOhybRozvDelka();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_OHYBROZVINUTADELKA);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mDrsnostPorovnani_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_DRSNOSTPOROVNANI, true))
                return;
            frmDrsnostPorov co = new frmDrsnostPorov();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_DRSNOSTPOROVNANI);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mPrevodPalcuNaMM_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_PREVODPALCU, true))
                return;
            frmPrevodPalcuNaMM co = new frmPrevodPalcuNaMM();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_PREVODPALCU);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mZakruzeniPlechu_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_ZAKRUZENIPLECHU, true))
                return;
            frmZakruzeniPlechu co = new frmZakruzeniPlechu();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_ZAKRUZENIPLECHU);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mPera_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_PERO, true))
                return;
            frmPera co = new frmPera();
            co.Tag = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_PERO);
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_PERO);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mNormyZavit_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_NORMYZAVIT, true))
                return;
            frmZavity co = new frmZavity(1);
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_NORMYZAVIT);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mObrobitelnostOceli_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_OBROBITELNOSTOCELI, true))
                return;
            frmObrobitelnost co = new frmObrobitelnost();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_OBROBITELNOSTOCELI );
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mZakOceli_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_ZAKOCETLENYPLECH, true))
                return;
            frmObrob2 co = new frmObrob2();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_ZAKOCETLENYPLECH);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mDutyProv2_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_DUTYPROV2, true))
                return;
            frmDPrVrtaku co = new frmDPrVrtaku(1);
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_DUTYPROV2);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }

    private void mPar_Click(object sender, EventArgs e)
    {
        if (AppSettings.App_RegName == string.Empty)
        {
            frmHlaska frmx = new frmHlaska(0);
            frmx.StartPosition = FormStartPosition.CenterParent;
            frmx.ShowDialog();
        }
        else
        {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Read, (int)Moduly.Id_Typ.TPV_PARSTROJE, true))
                return;
            frmParametryStroju co = new frmParametryStroju();
            co.Text = Moduly.ToStringEnums(Moduly.Id_Typ.TPV_PARSTROJE);
            co.StartPosition = FormStartPosition.CenterScreen;
            co.Show((IWin32Window)this);
        }
    }
}
