namespace tpv_m.Kalkulace {
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using tpv;
using tpv_m;

public sealed partial class ucPostup : System.Windows.Forms.UserControl
{
    public int SaveProcess(bool saveAsNew, bool showMessage, bool keepOwner, bool fullSave)
    {
        if (!ValueHelpers.CheckPermission(App.TypOpravneni.PlneUKO, 62, true))
        {
            return -100;
        }
        errorProvider1.Clear();
        int count = 0;
        int count2 = 0;
        if (txtCisVykr.Text.Trim().Length == 0)
        {
            if (fullSave)
            {
                this.errorProvider1.SetError(txtCisVykr, Translate.LngM("Nebylo zadáno číslo postupu.", "Wasn't entered number of procedure."));
            }
            count++;
        }
        if (txtNazev.Text.Trim().Length == 0)
        {
            if (fullSave)
            {
                this.errorProvider1.SetError(txtNazev, Translate.LngF("Výrobní postup není zadán název."));
            }
            count++;
        }
        if (dgvOperace.Rows.Count == 0)
        {
            if (fullSave)
            {
                this.errorProvider1.SetError(dgvOperace, Translate.LngF("U postupu nejsou žádné operace"));
            }
            count2++;
            if (fullSave)
            {
                this.errorProvider1.SetError(lblTLP_POSTUP, Translate.LngF("U postupu nejsou žádné operace"));
            }
            count2++;
        }
        if (fullSave && count2 > 0)
        {
            DialogResult dialogResult = MessageBox.Show(Translate.LngF("U postupu nejsou žádné operace") + Environment.NewLine + Environment.NewLine + Translate.LngF("Chcete v nahrání na server pokračovat?"), App.NazevFirmy, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            {
                return -10;
            }
            this.errorProvider1.SetError(dgvOperace, string.Empty);
            this.errorProvider1.SetError(lblTLP_POSTUP, string.Empty);
        }
        AdoSQLiteSaveDb adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);
        if (count == 0 && id != -1 && saveAsNew)
        {
            EntryEditorForm2 editorForm = new EntryEditorForm2(-1);
            DialogResult dialogResult = editorForm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                txtCisVykr.Text = editorForm.keyTextBox.Text;
                txtNazev.Text = editorForm.valueTextBox.Text;
                id = -1;
            }
            else
            {
                count++;
                return -90;
            }
        }
        else if (count == 0)
        {
            adoSQLiteSaveDb.SetQuery = "SELECT COUNT(*) FROM UKO_postup WHERE (_id <> ?1) AND ((CisloPostupu = ?2) OR (NazevPostupu = ?2));";
            adoSQLiteSaveDb.AddParameter(1, (saveAsNew ? -1 : id));
            adoSQLiteSaveDb.AddParameter(2, txtCisVykr.Text.Trim());
            int num = adoSQLiteSaveDb.ReturnIntOneValue();
            if (num > 0)
            {
                this.errorProvider1.SetError(txtCisVykr, Translate.LngF(string.Format("Číslo postupu  {0}  je na serveru už použito", txtCisVykr.Text.Trim())));
                count++;
            }
        }
        if (count > 0)
        {
            return -80;
        }
        adoSQLiteSaveDb = new AdoSQLiteSaveDb(false, false);
        try
        {
            if (id == -1 || saveAsNew)
            {
                AdoSQLite adoSQLite = new AdoSQLite();
                adoSQLite.SetQuery = "SELECT wp FROM _saveid";
                adoSQLite.ReturnDataTable();
                adoSQLiteSaveDb.SetQuery = "INSERT INTO UKO_postup (_id,_kop,_dmll,_luzivatel,_pc,_unn,_uzivatel,_timestamp,_sobj,CisloPostupu,NazevPostupu,komponenta,zpracovatel,poznamky,vykonyVRn,PocetKs,c_hm,datVyroby,pozice,poctyKs,_nahled,pom1,pom2,pom3,pom4,zamekUzivatele) VALUES(?1,104,?3,?9,?10,?4,?11,?12,?13,?5,?7,?6,?8,?15,?16,?17,?18,?19,?20,?21,?22,?23,?24,?25,?26,?14);";
                adoSQLiteSaveDb.AddParameter(1, DBNull.Value);
                adoSQLiteSaveDb.AddParameter(2, 62);
                adoSQLiteSaveDb.AddParameter(3, sMena);
                adoSQLiteSaveDb.AddParameter(4, string.Empty);
                adoSQLiteSaveDb.AddParameter(5, txtCisVykr.Text.Trim());
                adoSQLiteSaveDb.AddParameter(6, string.Empty);
                adoSQLiteSaveDb.AddParameter(7, txtNazev.Text.Trim());
                adoSQLiteSaveDb.AddParameter(8, string.Empty);
                adoSQLiteSaveDb.AddParameter(9, Environment.MachineName);
                adoSQLiteSaveDb.AddParameter(10, Environment.UserName);
                adoSQLiteSaveDb.AddParameter(11, App.LogonName);
                adoSQLiteSaveDb.AddParameter(12, DateTime.Now);
                adoSQLiteSaveDb.AddParameterAsInt(13, txtNazev.BackColor.ToArgb());
                adoSQLiteSaveDb.AddParameterAsBoolean(14, chkLockForOwner.Checked);
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
            }
            else
            {
                if (keepOwner)
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE UKO_postup SET _kop=104,_dmll=?2,CisloPostupu=?5,NazevPostupu=?7,komponenta=?12,vykonyVRn=?15,zpracovatel=?14,poznamky=?21,datVyroby=?18,pozice=?19,poctyKs=?20,_nahled=?24,c_hm=?17,_timestamp=?12,_sobj=?13,pom1=?22,pom2=?23,pom3=?24,pom4=?25,zamekUzivatele=?27 WHERE _id = ?1;";
                }
                else
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE UKO_postup SET _kop=104,_dmll=?2,_luzivatel=?3,_pc=?4,_uzivatel=?8,CisloPostupu=?5,NazevPostupu=?7,komponenta=?12,vykonyVRn=?15,zpracovatel=?14,poznamky=?21,datVyroby=?18,pozice=?19,poctyKs=?20,_nahled=?24,c_hm=?17,_timestamp=?12,_sobj=?13,pom1=?22,pom2=?23,pom3=?24,pom4=?25,zamekUzivatele=?27 WHERE _id = ?1;";
                    adoSQLiteSaveDb.AddParameter(3, Environment.MachineName);
                    adoSQLiteSaveDb.AddParameter(4, Environment.UserName);
                    adoSQLiteSaveDb.AddParameter(8, App.LogonName);
                }
                adoSQLiteSaveDb.AddParameter(2, sMena);
                adoSQLiteSaveDb.AddParameter(5, txtCisVykr.Text.Trim());
                adoSQLiteSaveDb.AddParameter(7, txtNazev.Text.Trim());
                adoSQLiteSaveDb.AddParameter(12, DateTime.Now);
                adoSQLiteSaveDb.AddParameterAsInt(13, txtNazev.BackColor.ToArgb());
                adoSQLiteSaveDb.AddParameter(15, DBNull.Value);
                adoSQLiteSaveDb.AddParameterAsBoolean(27, chkLockForOwner.Checked);
                adoSQLiteSaveDb.AddParameter(1, id);
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
            }
            if (id == -1 || saveAsNew)
            {
                adoSQLiteSaveDb.SetQuery = "INSERT INTO UKO_kv(_kop,dpm_Id,dpm_Kusovnik_Id,dpm_Kusov_operace_Id,obch_Cislo,nazev,zpracovatel,poznamky,vykonyVRn,PocetKs,cas_hm,datzmeny,pozice,poctyKs,_ref_id,Pom1,Pom2,Pom3,Pom4) VALUES (-1,?1,-1,-1,?3,?5,?7,?8,?9,?20,?21,?22,?23,?24,?25,?26,?27,?28,?29);";
                adoSQLiteSaveDb.AddParameter(1, -1);
                adoSQLiteSaveDb.AddParameter(3, txtCisVykr.Text);
                adoSQLiteSaveDb.AddParameter(5, txtNazev.Text);
                adoSQLiteSaveDb.AddParameter(2, txtCisVykr.Text);
                adoSQLiteSaveDb.AddParameter(7, txtZprac.Text);
                adoSQLiteSaveDb.AddParameter(8, txtPozn.Text);
                adoSQLiteSaveDb.AddParameter(9, PerformanceUnitBox.SelectedIndex);
                double val = Math.Round((double)numPocKs.Value, MidpointRounding.AwayFromZero);
                adoSQLiteSaveDb.AddParameter(20, val);
                adoSQLiteSaveDb.AddParameterAsDouble(21, txtCistHm.Text);
                adoSQLiteSaveDb.AddParameterAsDate(22, dtpDne.Value.Day + "." + dtpDne.Value.Month + "." + dtpDne.Value.Year);
                adoSQLiteSaveDb.AddParameter(23, txtPozice.Text);
                adoSQLiteSaveDb.AddParameter(24, txtPoctyKs.Text);
                adoSQLiteSaveDb.AddParameter(25, base.Tag);
                adoSQLiteSaveDb.AddParameter(26, txtPom1.Text);
                adoSQLiteSaveDb.AddParameter(27, txtPom2.Text);
                adoSQLiteSaveDb.AddParameter(28, txtPom3.Text);
                adoSQLiteSaveDb.AddParameter(29, txtPom4.Text);
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
                adoSQLiteSaveDb.SetQuery = "UPDATE UKO_kv SET dpm_Kusovnik_Id = _id WHERE _id = (SELECT MAX(_id) FROM UKO_kv)";
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
                if (pictureBoxNahledP.Image != null)
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE UKO_kv SET _nahled=?1 WHERE _id = (SELECT MAX(_id) FROM UKO_kv)";
                    byte[] value = ValueHelpers.ImageToByte(pictureBoxNahledP.Image, System.Drawing.Imaging.ImageFormat.Png);
                    adoSQLiteSaveDb.AddParameter(1, value);
                    adoSQLiteSaveDb.ExcecuteCommandTransaction();
                }
            }
            else
            {
                if (fullSave)
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE UKO_kv SET dpm_Id=?11,obch_Cislo=?13,nazev=?16,zpracovatel=?18,poznamky=?19,vykonyVRn=?20,PocetKs=?21,cas_hm=?22,datzmeny=?23,pozice=?24,poctyKs=?25,_ref_id=?26,Pom1=?27,Pom2=?28,Pom3=?29,Pom4=?30,_nahled=NULL WHERE dpm_Kusovnik_Id = ?10;";
                }
                else
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE UKO_kv SET dpm_Id=?11,obch_Cislo=?13,nazev=?16,zpracovatel=?18,poznamky=?19,vykonyVRn=?20,cas_hm=?22,datzmeny=?23,poctyKs=?25,_ref_id=?26,Pom1=?27,Pom2=?28,Pom3=?29,Pom4=?30 WHERE dpm_Kusovnik_Id = ?10;";
                }
                adoSQLiteSaveDb.AddParameter(10, id);
                adoSQLiteSaveDb.AddParameter(13, txtCisVykr.Text);
                adoSQLiteSaveDb.AddParameter(16, txtNazev.Text);
                adoSQLiteSaveDb.AddParameter(2, txtCisVykr.Text);
                adoSQLiteSaveDb.AddParameter(18, txtZprac.Text);
                adoSQLiteSaveDb.AddParameter(19, txtPozn.Text);
                adoSQLiteSaveDb.AddParameter(20, PerformanceUnitBox.SelectedIndex);
                double val2 = Math.Round((double)numPocKs.Value, MidpointRounding.AwayFromZero);
                if (fullSave)
                {
                    adoSQLiteSaveDb.AddParameter(21, val2);
                }
                adoSQLiteSaveDb.AddParameterAsDouble(22, txtCistHm.Text);
                adoSQLiteSaveDb.AddParameterAsDate(23, dtpDne.Value.Day + "." + dtpDne.Value.Month + "." + dtpDne.Value.Year);
                if (fullSave)
                {
                    adoSQLiteSaveDb.AddParameter(24, txtPozice.Text);
                }
                adoSQLiteSaveDb.AddParameter(25, txtPoctyKs.Text);
                adoSQLiteSaveDb.AddParameter(26, base.Tag);
                adoSQLiteSaveDb.AddParameter(27, txtPom1.Text);
                adoSQLiteSaveDb.AddParameter(28, txtPom2.Text);
                adoSQLiteSaveDb.AddParameter(29, txtPom3.Text);
                adoSQLiteSaveDb.AddParameter(30, txtPom4.Text);
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
                adoSQLiteSaveDb.SetQuery = "UPDATE UKO_kv SET _nahled=NULL WHERE dpm_Kusovnik_Id = ?10";
                adoSQLiteSaveDb.AddParameter(10, id);
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
                if (pictureBoxNahledP.Image != null)
                {
                    adoSQLiteSaveDb.SetQuery = "UPDATE UKO_kv SET _nahled=?1 WHERE dpm_Kusovnik_Id = ?10";
                    adoSQLiteSaveDb.AddParameter(10, id);
                    byte[] value2 = ValueHelpers.ImageToByte(pictureBoxNahledP.Image, System.Drawing.Imaging.ImageFormat.Png);
                    adoSQLiteSaveDb.AddParameter(1, value2);
                    adoSQLiteSaveDb.ExcecuteCommandTransaction();
                }
            }
            if (id != -1)
            {
                adoSQLiteSaveDb.SetQuery = "DELETE FROM UKO_kv_obv WHERE dpm_Kusovnik_Id = ?10;";
                adoSQLiteSaveDb.AddParameter(10, id);
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
            }
            for (int i = 0; i < dgvOperace.Rows.Count; i++)
            {
                adoSQLiteSaveDb.AddParameterAsBoolean(16, dgvOperace["col_VUkonu", i].FormattedValue.ToString());
                adoSQLiteSaveDb.AddParameter(18, ValueHelpers.NullSafeToString(dgvOperace["col_PC", i].Value).Replace(',', '.'));
                adoSQLiteSaveDb.AddParameter(20, ValueHelpers.NullSafeToString(dgvOperace["col_Wx", i].Value).Replace(',', '.'));
                adoSQLiteSaveDb.AddParameter(23, ValueHelpers.NullSafeToString(dgvOperace["col_Td", i].Value));
                adoSQLiteSaveDb.AddParameter(25, ValueHelpers.NullSafeToString(dgvOperace["col_Dn", i].Value));
                adoSQLiteSaveDb.AddParameter(26, ValueHelpers.NullSafeToString(dgvOperace["col_Kalk", i].Value));
                adoSQLiteSaveDb.AddParameter(28, ValueHelpers.NullSafeToString(dgvOperace["col_Wm", i].Value));
                adoSQLiteSaveDb.AddParameter(30, ValueHelpers.NullSafeToString(dgvOperace["col_Ts", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(32, ValueHelpers.NullSafeToString(dgvOperace["col_Tk", i].Value));
                adoSQLiteSaveDb.AddParameter(34, ValueHelpers.NullSafeToString(dgvOperace["col_Td2", i].Value));
                adoSQLiteSaveDb.AddParameter(36, ValueHelpers.NullSafeToString(dgvOperace["col_Tn", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(38, ValueHelpers.NullSafeToString(dgvOperace["col_St", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(40, ValueHelpers.NullSafeToString(dgvOperace["col_Sx", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(42, ValueHelpers.NullSafeToString(dgvOperace["col_Sm", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(44, ValueHelpers.NullSafeToString(dgvOperace["col_Tcj", i].Value));
                adoSQLiteSaveDb.AddParameter(46, ValueHelpers.NullSafeToString(dgvOperace["col_Prod", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(48, ValueHelpers.NullSafeToString(dgvOperace["col_Tz", i].Value));
                adoSQLiteSaveDb.AddParameter(49, ValueHelpers.NullSafeToString(dgvOperace["col_Tp", i].Value));
                adoSQLiteSaveDb.AddParameterAsBoolean(50, ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(dgvOperace["col_Podk", i].Value), false));
                adoSQLiteSaveDb.AddParameter(52, ValueHelpers.NullSafeToString(dgvOperace["col_RD", i].Value));
                adoSQLiteSaveDb.AddParameter(55, ValueHelpers.NullSafeToString(dgvOperace["col_C_str", i].Value));
                adoSQLiteSaveDb.AddParameter(57, ValueHelpers.NullSafeToString(dgvOperace["col_Poradi", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(59, ValueHelpers.NullSafeToString(dgvOperace["col_Ucast", i].Value));
                adoSQLiteSaveDb.AddParameterAsDouble(61, ValueHelpers.NullSafeToString(dgvOperace["col_MnA", i].Value));
                adoSQLiteSaveDb.AddParameter(64, string.Empty);
                adoSQLiteSaveDb.AddParameter(65, -1);
                string text = string.Empty;
                if (id == -1 || saveAsNew)
                {
                    text = "(SELECT MAX(_id) FROM UKO_kv)";
                }
                else
                {
                    text = "?11";
                    adoSQLiteSaveDb.AddParameter(11, id);
                }
                adoSQLiteSaveDb.SetQuery = "INSERT INTO UKO_kv_obv(_kop,_ref_id_hlavicky,dpm_Kusov_operace_Id,dpm_Kusovnik_Id,dpm_Operace_Id,dpm_postup_Id,obch_Cislo,nazev,VykonVRn,cislo_operace,kat_Cislo,PC,tx,Wx,Kod_ukonu_k,Wm,pom1,Ts,pom3,Tk,Td2,pozice,Wev,Tp,Ww,Wd,Tr,Tn,svtm,St,pom2,Sx,Sm,Tcj,gTcj,pom4,Prod,Tz,Podk,RD,km,Alt,pom5,C_str,pom6,Poradi,Ucast,MnA,pom7,KusyUkonu,_ref_id_postupu) VALUES (104," + text + ",-1," + text + ",-1,-1,?13,?16,?17,?18,?19,?18,-1,?20,?21,?20,?22,?23,?24,?25,?26,?27,?28,?26,?28,?28,?29,?26,?28,?29,?30,?31,0,?32,?33,?34,?35,?36,-1,?37,?38,?39,?40,?41,?42,?43,?44,?45,?46,?47,?48,?49,0);";
                adoSQLiteSaveDb.ExcecuteCommandTransaction();
            }
            if (id == -1 || saveAsNew)
            {
                adoSQLiteSaveDb.SetQuery = "SELECT MAX(_id) FROM UKO_kv";
                id = int.Parse(adoSQLiteSaveDb.ReturnOneValueTransaction());
                saveAsNew = true;
            }
            adoSQLiteSaveDb.ConfirmTransaction();
            if (!saveAsNew)
            {
                if (showMessage)
                {
                    AutoClosingMessageBox.Show(string.Format(Translate.LngF("Položka {0} byla uložena."), txtCisVykr.Text), App.NazevFirmy, 1000);
                }
            }
            else if (showMessage)
            {
                MessageBox.Show(string.Format(Translate.LngF("Položka {0} byla uložena v nové verzi."), txtCisVykr.Text), App.NazevFirmy, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            HasChanges = false;
            SetChanged(false);
            tpv.ActivityLog log = new tpv.ActivityLog(Text, 62, 3, GetCurrentId());
            log.UlozitLog();
            btnEditCV.Visible = id != -1;
            txtCisVykr.Enabled = id == -1;
            return id;
        }
        catch (Exception ex)
        {
            adoSQLiteSaveDb.RejectTransaction();
            new ErrToLog(MethodBase.GetCurrentMethod().Name, ex, true, App.NazevFirmy);
            return -1;
        }
    }

    public int GetCurrentId()
    {
        return id;
    }

    public void SetCurrentId(int newId)
    {
        id = newId;
    }
    public void SetReadOnlyMode() //skrýt tlačítka pro práci s položkami
    {
        btnEditCV.Visible = false;
        #region vybrané tlačítka
        dgvOperace.ReadOnly = true;
        dgvOperace.AllowDrop = false;
        col_Copy.Visible = false;
        col_Delete.Visible = false;
        col_Edit.Visible = false;
        txtNazev.ReadOnly = true;
        txtCisVykr.ReadOnly = true;
        txtZprac.ReadOnly = true;
        txtPozn.ReadOnly = true;
        txtPoctyKs.ReadOnly = true;
        PerformanceUnitBox.Enabled = false;
        txtCistHm.ReadOnly = true;
        txtPom1.ReadOnly = true;
        txtPom2.ReadOnly = true;
        txtPom3.ReadOnly = true;
        txtPom4.ReadOnly = true;
        dtpDne.Enabled = false;
        if (pictureBoxNahledP.Image == null)
        {
            pictureBoxNahledP.Enabled = false;
        }
        btnInsertImageFromClipboard.Enabled = false;
        btnLoadImage.Enabled = false;
        btnRemoveImage.Enabled = false;
        #endregion
        btnNova.Enabled = false;
        btnNova.Visible = false;
        btnEdit.Visible = true;
        toolStripMenuItemNovaOperace2.Enabled = false;
        toolStripMenuItemSeznamOperaci2.Enabled = false;
        toolStripMenuItemSeznamVykonu2.Enabled = false;
        toolStripMenuItemNovaOperace.Enabled = false;
        toolStripMenuItemNovyPrazdnyRadek.Enabled = false;
        toolStripMenuItemNovaOperaceM.Enabled = false;
        toolStripMenuItemOdstranitVse.Enabled = false;
        toolStripMenuItemOdstranit.Enabled = false;
        toolStripMenuItemUpravit.Enabled = false;
        toolStripMenuItemPrecislovatOperace.Enabled = false;
        toolStripMenuItemHromZmena.Enabled = false;
        toolStripMenuItemKopirovat.Enabled = false;
        toolStripMenuItemInvertovat.Enabled = false;
        toolStripMenuItemZrusitVse.Enabled = false;
        toolStripMenuItemVybratVse.Enabled = false;
        toolStripMenuItemPresunoutNaKonec.Enabled = false;
        toolStripMenuItemPresunoutNaZacatek.Enabled = false;
    }

    private void FilterContextMenuItems()
    {
        AdoSQLite adoSQLite = new AdoSQLite();
        adoSQLite.SetQuery = "SELECT dpm_Kusov_Operace_Id FROM UKO_kv_obv;";
        DataTable dataTable = adoSQLite.ReturnDataTable();
        for (int i = 2; i < contextMenuStripNovyUkon.Items.Count; i++)
        {
            if (contextMenuStripNovyUkon.Items[i] is ToolStripMenuItem)
            {
                string text = ValueHelpers.NullSafeToString(contextMenuStripNovyUkon.Items[i].Tag);
                if (!string.IsNullOrEmpty(text))
                {
                    DataRow[] array = dataTable.Select("dpm_Kusov_Operace_Id = " + text);
                    if (array != null && array.Length > 0)
                    {
                        contextMenuStripNovyUkon.Items[i].Visible = false;
                        contextMenuStripNovyUkon.Items[i].Visible = false;
                    }
                }
            }
        }
    }

    internal void OnOperaceGridMouseDown(object sender, MouseEventArgs e)
    {
        rowIndexFromMouseDown = dgvOperace.HitTest(e.X, e.Y).RowIndex;
        if (e.Button == MouseButtons.Right)
        {
            DataGridView.HitTestInfo hitTestInfo = dgvOperace.HitTest(e.X, e.Y);
            if (hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader)
            {
                return;
            }
            if (hitTestInfo.Type == DataGridViewHitTestType.Cell && hitTestInfo.RowIndex != -1)
            {
                dgvOperace.ClearSelection();
                dgvOperace.Rows[hitTestInfo.RowIndex].Selected = true;
                toolStripMenuItemUpravit.Visible = true;
                toolStripMenuItemKopirovat.Visible = true;
                toolStripMenuItemOdstranit.Visible = true;
                toolStripSeparatorUKO.Visible = true;
                if (dgvOperace.Rows.Count > 1)
                {
                    toolStripMenuItemPresunoutNaZacatek.Visible = true;
                    toolStripMenuItemPresunoutNaKonec.Visible = true;
                    toolStripSeparatorPosun.Visible = true;
                }
                else
                {
                    toolStripMenuItemPresunoutNaZacatek.Visible = false;
                    toolStripMenuItemPresunoutNaKonec.Visible = false;
                    toolStripSeparatorPosun.Visible = false;
                }
            }
            else
            {
                toolStripMenuItemUpravit.Visible = false;
                toolStripMenuItemKopirovat.Visible = false;
                toolStripMenuItemOdstranit.Visible = false;
                toolStripSeparatorUKO.Visible = false;
                toolStripMenuItemPresunoutNaZacatek.Visible = false;
                toolStripMenuItemPresunoutNaKonec.Visible = false;
                toolStripSeparatorPosun.Visible = false;
            }
            contextMenuStrip1.Show(Control.MousePosition);
        }
    }
}

 }
