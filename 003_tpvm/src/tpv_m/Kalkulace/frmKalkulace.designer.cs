namespace tpv_m.Kalkulace
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using TpvControls;

	public sealed partial class frmKalkulace : System.Windows.Forms.Form
	{
        private void OpenCalculation(int recordId)
        {
            /*
             recordId = -1  musi se otevrit dialog s kalkulacema a ptat se, kterej se ma otevrit
             recordId > -1  otevre se kalkulace recordId=ID na zaklade ID
            
            */
            tpv.App.IdForLoad = -1;
            bool bLoading = false;
            try
            {
                for (int i = 2; i < mainTabs.TabCount; i++)
                {
                    ucPostup ucpostup = mainTabs.TabPages[i].Controls.Find("ucPostup", true).FirstOrDefault() as ucPostup;
                    if (ucpostup.IsChanged())
                    {
                        DataChanged = true;
                        break;
                    }
                }
                if (FileGrid.bZmena)
                {
                    DataChanged = true;
                }
                if (recordId != -1)
                    if (this.dataGrid.Columns.Count > 5 || DataChanged)
                    {
                        //pokud se nacita pres dalsi noveOkno,tak se ptame kvuli otazce na ulozeni kalulace.
                        DialogResult dr2 = MessageBox.Show(tpv.Translate.LngM(tpv.Translate.nabidkakalkulace, @"Kalkulace nemohou být načítány ve stejném okně.
Zavřít aktivní kalkulaci a načíst vybranou?"), "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr2 == DialogResult.No) return;
                    }
                tpv.frmBaseFiltered fmFiltered = new tpv.frmBaseFiltered();
                DialogResult dr = DialogResult.OK;
                if (recordId == -1)
                {
                    if (fmfiltered_load == null)
                    {
                        fmFiltered = new tpv.frmLoadFiltered(moduleId);
                        fmFiltered.StartPosition = FormStartPosition.CenterParent;
                        new tpv.Localization(fmFiltered, hintTip);
                        fmFiltered.toolStripMenuItemOtevritNO.Visible = true;
                        /*
                    nastaveni kolekce editovatelnych polozek pri filtraci selectu - aby se nemohli otevrit do noveho okna kalkulace
                    v teto kalkulaci s jakoukoli zmenou
                */
                        if (dataGrid.Columns.Count > 5 || DataChanged)
                            fmFiltered.NeprazdnaKalkulace = true;

                        fmFiltered.IdZaznamu = currentRecord.Id;
                        try
                        {
                            System.Threading.Thread.Sleep(100);
                            dr = fmFiltered.ShowDialog();
                        }
                        catch
                        {
                            dr = fmFiltered.ShowDialog();
                        }
                    }
                    else
                    {
                        fmFiltered = fmfiltered_load;
                        new tpv.Localization(fmFiltered, hintTip);
                        dr = DialogResult.OK;
                    }
                }
                else
                {
                    dr = DialogResult.OK;
                }

                if (dr == DialogResult.OK)
                {
                    if (helperForm != null)
                    {
                        if (helperForm.Visible && helperForm != null)
                        {
                            bLoading = true;
                            helperForm.Opacity = 0;
                        }
                    }
                    DateTime dt = DateTime.Now;
                    this.SuspendLayout();
                    mainTabs.SuspendLayout();
                    
                    int idForLoad;

                    if (recordId == -1)
                    {
                        int row = tpv.ValueHelpers.SelectedRow(fmFiltered.dataGridView1);
                        //pridano zda uzivatel opravdu vybral radek ze selectu
                        if (row == -1)
                        {
                            mainTabs.ResumeLayout(false);
                            this.ResumeLayout(false);
                            if (bLoading)
                                helperForm.Opacity = 1;
                            return;
                        }
                        idForLoad = int.Parse(fmFiltered.dataGridView1["Id", row].Value.ToString());
                    }
                    else
                    {
                        idForLoad = recordId;
                    }

                    if (fmFiltered.bNoveOkno)
                    {
                        tpv.App.IdForLoad = idForLoad;
                        xxpfce_poznamka_k_EO();
                    }
                    else
                    {

                        System.Threading.Thread t = new System.Threading.Thread(tpv.SplashScreenTPV.ShowSplashScreen);
                        t.IsBackground = true;
                        t.Start();
                        tpv.SplashScreenTPV.UdpateStatusText(tpv.Translate.LngM(tpv.Translate.lng_formMain, "Načítám data"));

                        currentRecord.Id = idForLoad;

                        #region block buisness rule
                        #region hlavicka
                        DataGridViewCellStyle nastaveniBunekNum = new DataGridViewCellStyle();
                        nastaveniBunekNum.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        nastaveniBunekNum.Format = "N2";

                        DataGridViewCellStyle nastaveniBunekInt = new DataGridViewCellStyle();
                        nastaveniBunekInt.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                        nastaveniBunekInt.Format = "N0";

                        tpv.AdoSQLiteSaveDb dbHead = new tpv.AdoSQLiteSaveDb(false, tpv.AppSettings.bReadOnlyDB);
                        dbHead.SetQuery = "EPO_Hlavicka_Sel";
                        dbHead.SetQuery = "Kalkulace_Hlavicka_Sel";
                        dbHead.AddParameter("Id", idForLoad);
                        DataSet dsHlavicky = dbHead.ReturnDataSet();

                        DataTable dtHlavicky = dsHlavicky.Tables[0];

                        if (dtHlavicky.Rows.Count == 0)
                        {
                            tpv.SplashScreenTPV.CloseSplashScreen();
                            mainTabs.ResumeLayout(false);
                            this.ResumeLayout(false);
                            if (bLoading)
                                helperForm.Opacity = 1;
                            MessageBox.Show(string.Format(tpv.Translate.LngF(@"Nelze najít ID ""{0}"" v tabulce Kalkulace_Hlavicka!"), idForLoad), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        if (bVytvoritNovouVarianta)
                        {
                            currentRecord.Cis_Vykr = ValueBox.Text;
                            currentRecord.Cis_Zak = CodeBox.Text;
                            currentRecord.Nazev = ColorSwatch.Text;
                            currentRecord.Poznamka = TotalPriceBox.Text;
                            currentRecord.Cis_Op = NoteBox.Text;
                            currentRecord.Zakaznik = ModelComboBox.Text;
                            currentRecord.Material = UnitPriceBox.Text;
                            currentRecord.RozmerA = FirstLineBox.Text;
                            currentRecord.RozmerB = SecondLineBox.Text;
                            currentRecord.RozmerC = ThirdLineBox.Text;
                            currentRecord.RozmerD = FourthLineBox.Text;
                            currentRecord.Pom1 = ExtraBox.Text;
                            currentRecord.Pom2 = ExtraBoxTwo.Text;
                        }
                        else
                        {
                            ValueBox.Text = dtHlavicky.Rows[0]["VC_Cislo_Vykresu"].ToString();
                            CodeBox.Text = dtHlavicky.Rows[0]["ZAK_Cislo"].ToString();
                            ColorSwatch.Text = dtHlavicky.Rows[0]["VC_Nazev"].ToString();
                            TotalPriceBox.Text = dtHlavicky.Rows[0]["Poznamka"].ToString();
                            NoteBox.Text = dtHlavicky.Rows[0]["OP_Cislo_Operace"].ToString();
                            ModelComboBox.Text = dtHlavicky.Rows[0]["VC_Firma"].ToString();
                            UnitPriceBox.Text = dtHlavicky.Rows[0]["MA_Kod"].ToString();
                            FirstLineBox.Text = dtHlavicky.Rows[0]["KA_RozmerA"].ToString();
                            SecondLineBox.Text = dtHlavicky.Rows[0]["KA_RozmerB"].ToString();
                            ThirdLineBox.Text = dtHlavicky.Rows[0]["KA_RozmerC"].ToString();
                            FourthLineBox.Text = dtHlavicky.Rows[0]["KA_RozmerD"].ToString();
                            ExtraBox.Text = dtHlavicky.Rows[0]["Pom1"].ToString();
                            ExtraBoxTwo.Text = dtHlavicky.Rows[0]["Pom2"].ToString();
                            currentRecord.Cis_Vykr = ValueBox.Text;
                            currentRecord.Cis_Zak = CodeBox.Text;
                            currentRecord.Nazev = ColorSwatch.Text;
                            currentRecord.Poznamka = TotalPriceBox.Text;
                            currentRecord.Cis_Op = NoteBox.Text;
                            currentRecord.Zakaznik = ModelComboBox.Text;
                            currentRecord.Material = UnitPriceBox.Text;
                            currentRecord.RozmerA = FirstLineBox.Text;
                            currentRecord.RozmerB = SecondLineBox.Text;
                            currentRecord.RozmerC = ThirdLineBox.Text;
                            currentRecord.RozmerD = FourthLineBox.Text;
                            currentRecord.Pom1 = ExtraBox.Text;
                            currentRecord.Pom2 = ExtraBoxTwo.Text;
                        }

                        chkConfidencialKA.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["Chraneno"].ToString(), false);

                        int iBarva = tpv.ValueHelpers.IsInteger2(dtHlavicky.Rows[0]["Barva_rozliseni"].ToString(), -1, true);
                        if (iBarva != -1)
                        {
                            ColorSwatch.BackColor = Color.FromArgb(iBarva);
                        }



                        if (dsHlavicky.Tables[0].Rows[0]["EPO_DokBinObsah"] == DBNull.Value)
                        {
                            ImageBox.Image = null;
                            ImageBox.Tag = null;
                        }
                        else
                        {
                            byte[] ret = (byte[])dsHlavicky.Tables[0].Rows[0]["EPO_DokBinObsah"];
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(ret))
                            {
                                if (this.ImageBox.Image != null)
                                {
                                    this.ImageBox.Image.Dispose();
                                }
                                Image image = Image.FromStream(ms);
                                ImageBox.Image = tpv.ValueHelpers.ScaleImage(image, 1500, 1500, true);
                                Image image_small = tpv.ValueHelpers.ScaleImage(ImageBox.Image, 700, 700, true);
                                ImageBox.Tag = image_small;
                                previewBox.Size = new Size(image_small.Width, image_small.Height);
                            }
                        }
                        pnError.Visible = false;

                        #region Nastaveni VD
                        NameComboBox.Text = dtHlavicky.Rows[0]["VD_Normacas"].ToString();
                        ShowFirstColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_Vypocet"].ToString(), ShowFirstColumnBox.Checked);
                        ShowSecondColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["PrepocetNaMaterial"].ToString(), ShowSecondColumnBox.Checked);

                        autoRefreshCheckBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["MalaDavka"].ToString(), autoRefreshCheckBox.Checked);
                        ShowThirdColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0][""].ToString(), ShowThirdColumnBox.Checked);

                        string hodn = dtHlavicky.Rows[0]["VD_AutoVypZPrumeru"].ToString();
                        if (tpv.ValueHelpers.IsBoolean(hodn))
                        {
                            syncRowsCheck.Checked = bool.Parse(hodn);
                        }
                        else
                        {
                            syncRowsCheck.Checked = ShowFirstColumnBox.Checked;
                        }

                        hodn = dtHlavicky.Rows[0]["VD_VypZmeniPrumerNacisto"].ToString();
                        if (tpv.ValueHelpers.IsBoolean(hodn))
                        {
                            chkVypocetZmenyJmeralne.Checked = bool.Parse(hodn);
                        }
                        else
                        {
                            chkVypocetZmenyJmeralne.Checked = true;
                        }

                        chkPouzitJyckoPriU.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_PouzitJyckoPriU"].ToString(),
                             true);
                        chkFormulaceVetha.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_Formulace_Vetha"].ToString(),
                             false);

                        chkSamostatneTeleso.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_SamostatneTeleso"].ToString(),
                             false);
                        chkSnizovatBezUmin.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_DelkaSnizovaniBezUmin"].ToString(),
                             false);
                        chkSnizovatNS.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_DelkaSnizovaniNS"].ToString(),
                             false);
                        chkCasHrubovaniNNS.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_CasHrubovaniNeniNaSouprave"].ToString(),
                             false);
                        ShowFifthColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_CasTeplotniZatiz"].ToString(),
                             false);

                        ShowSixthColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_Submisivni"].ToString(),
                             true);
                        commentTextBox.Text = tpv.ValueHelpers.NullSafeToString(dtHlavicky.Rows[0]["VD_Bez_Umin"].ToString());

                        optionCheckBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_PrvezPSZMena"].ToString(), false);
                        txtHodnota1.Text = dtHlavicky.Rows[0][""].ToString();
                        txtHodnota2.Text = dtHlavicky.Rows[0][""].ToString();
                        txtHodnota3.Text = dtHlavicky.Rows[0][""].ToString();
                        ShowSeventhColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0][""].ToString(), false);
                        txtDuvod.Text = dtHlavicky.Rows[0]["GR_Duvod"].ToString();
                        txtDuvod.Visible = txtDuvod.Text.Length > 0;

                        nudMnozstvi.Value = tpv.ValueHelpers.IsDecimal2(dtHlavicky.Rows[0]["VD_Kusy_vyroby"].ToString(), 0m);
                        txt2Tk.Text = dtHlavicky.Rows[0]["VD_2TKplus"].ToString();
                        ShowEighthColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["VD_Nebere_se_v_12_mesicich"].ToString(),
                             false);
                        ShowNinthColumnBox.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0]["GR_Nastavovaci_Parametr"].ToString(), false);
                        txtHodnota4.Text = dtHlavicky.Rows[0][""].ToString();
                        chkVolba1.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0][""].ToString(), true);
                        chkVolba2.Checked = tpv.ValueHelpers.ReturnBoolean(dtHlavicky.Rows[0][""].ToString(), false);
                        cbChoise_PT.SelectedIndex = tpv.ValueHelpers.IsInteger2(dtHlavicky.Rows[0]["VD_cislo_PTstroje"].ToString(), 0, true);
                        cbStrojnyCas.SelectedIndex = tpv.ValueHelpers.IsInteger2(dtHlavicky.Rows[0]["PouzeStrojniCas"].ToString(), 0, true);
                        

                        #endregion

                        //zde se mazou veskere jiz nahrane polozky
                        for (int i = dataGrid.Columns.Count - 1; i > extraColumn.Index; i--)
                        {
                            dataGrid.Columns.RemoveAt(i);
                        }
                        for (int i = 0; i < dataGrid.Columns.Count; i++)
                        {
                            if (dataGrid.Columns[i].Frozen)
                                dataGrid.Columns[i].Frozen = false;
                        }
                        dataGrid.Rows[8].Frozen = false;


                        //nakonec vymazu tabControl
                        int idx;
                        idx = ReportTabs.TabCount;
                        for (int i = idx - 1; i > 0; i--)
                        {
                            ReportTabs.TabPages.Remove(ReportTabs.TabPages[i]);
                        }


                        DataTable dtOperace = dsHlavicky.Tables[1];
                        tpv.SplashScreenTPV.UdpateStatusText(tpv.Translate.LngM(tpv.Translate.operace, "Načítám operace"));
                        string strCj = "XXZXXZ";

                        TabPage pComp = gridTabPage;
                        MyDataGridView dgwComp = dataGrid;
                        bool bFirstHalfTabComp = true;
                        string sPopisOpComp = string.Empty;
                        string cisOpComp = string.Empty;
                        int iPosComp = -1;
                        int iPosOpComp = -1;
                        bool bExistujeVarianta = false;
                        for (int i = 0; i < dtOperace.Rows.Count; i++)
                        {
                            if (dtOperace.Rows[i]["CK_Poradi"].ToString() != strCj)
                            {
                                if (i > 0)
                                {
                                    pComp = new TabPage();
                                    ReportTabs.Controls.Add(pComp);

                                    dgwComp = CreateGridCopy();
                                    pComp.Controls.Add(dgwComp);

                                    bFirstHalfTabComp = false;
                                    iPosOpComp = -1;
                                    iPosComp = -1;
                                }
                                strCj = dtOperace.Rows[i]["CK_Poradi"].ToString();
                                pComp.Text = dtOperace.Rows[i]["Ka_ckstroje_Pozn"].ToString() + " - ";
                                pComp.Tag = dtOperace.Rows[i]["Ka_ckstroje_Pozn"].ToString();
                                if (pComp.Text == "Varianta - ")
                                {
                                    pComp.Text = tpv.Translate.LngF(tpv.Translate.Varianta);
                                    bExistujeVarianta = true;
                                    MyDataGridView d = FindGrid(pComp);
                                    for (int c = d.Columns.Count - 1; c >= flagColumn.Index; c--)
                                    {
                                        d.Columns.RemoveAt(c);
                                    }
                                    DataRow[] r = dtOperace.Select("CK_Cj = " + strCj.ToString());
                                    if (r != null && r.Length > 0)
                                    {
                                        int maxCj = 0;
                                        for (int x = 0; x < r.Length; x++)
                                        {
                                            DataRow row = r[x];
                                            maxCj = Math.Max(maxCj, int.Parse(row["CK_Cj"].ToString()));
                                        }
                                        if (maxCj > 0)
                                        {
                                            for (int x = flagColumn.Index; x <= maxCj; x++)
                                            {
                                                d.Columns.Add(maxCj.ToString(), maxCj.ToString());
                                            }
                                        }
                                    }
                                }
                            }


                            int iCj = int.Parse(dtOperace.Rows[i]["CK_Cj"].ToString());
                            string sPopisOp = dtOperace.Rows[i]["Ka_ckstroje_Pozn"].ToString();
                            if (dtOperace.Rows[i]["CK_Cislo_OP"].ToString() != cisOpComp)
                            {
                                cisOpComp = dtOperace.Rows[i]["CK_Cislo_OP"].ToString();
                                sPopisOpComp = dtOperace.Rows[i]["Ka_ckstroje_Pozn"].ToString();

                                if (sPopisOpComp.ToUpper() == "HRUBOVÁNÍ")
                                {
                                    iPosOpComp = iPosComp;
                                }

                                if (iPosOpComp == -1)
                                {
                                    iPosComp = FindRowIndex(sPopisOpComp, dgwComp);
                                }
                                else
                                {
                                    iPosComp++;
                                }
                            }

                            if (bFirstHalfTabComp)
                            {
                                if (dgwComp.Rows.Count - 1 < iPosComp)
                                {
                                    dgwComp.Rows.Add();
                                }
                                if (dgwComp.Columns.Count - 1 < iCj)
                                {
                                    DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn();
                                    dgwComp.Columns.AddRange(dgvCol);
                                }
                            }
                            string strHodn = dtOperace.Rows[i]["Ka_ckstroje_Pozn"].ToString();
                            if (iCj > 2)
                            {
                                if (iPosComp >= iPosOpComp)
                                    SetFormattedValueByType(iPosComp, iCj, strHodn, "N2", dgwComp);
                                else
                                    SetFormattedValueAt(iPosComp, iCj, strHodn, dgwComp);

                            }
                            else if (iPosOpComp != -1 && iPosComp >= iPosOpComp)
                            {
                                dgwComp[iCj, iPosComp].Value = strHodn;
                            }
                        }
                        #region dolu je dopsana varianta na dalsi zalistku
                        if (bExistujeVarianta)
                        {
                            int dupoper = FindRowIndex(tpv.Translate.duplikovaneOperace, dgwComp);
                            dgwComp[2, dupoper].Value = tpv.Translate.LngF(tpv.Translate.vcetneNakladuProVariantu);
                            for (int i = 0; i < ReportTabs.TabCount - 2; i++)
                            {
                                SetFormattedValue(tpv.ValueHelpers.NullSafeToString(dgwComp[0, dupoper].Value), flagColumn.Index + i, tpv.ValueHelpers.NullSafeToString(ReportTabs.TabPages[i].Text),
                                   dgwComp);
                            }

                        }
                        #endregion

                        if (ReportTabs.TabCount > 1 || tpv.ValueHelpers.NullSafeToString(gridTabPage.Tag) != "NO_Variation")
                        {
                            ReportTabs.Appearance = TabAppearance.Normal;

                            ReportTabs.ItemSize = new Size(54, 18);
                            ReportTabs.SizeMode = TabSizeMode.Normal;
                        }
                        else
                        {
                            ReportTabs.ItemSize = new Size(0, 1);
                            ReportTabs.SizeMode = TabSizeMode.Fixed;
                        }



                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Zaokrouhleni_ks, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Zaokrouhleni_ks, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Koef_pouz_vzorku, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Koef_pouz_vzorku, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Cas_pro_kameru_XYZ, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Cas_pro_kameru_XYZ, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Co_neni_vidět, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Co_neni_vidět, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Zaokrouhleni_sec, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Zaokrouhleni_sec, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Dodatecne_Operace, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Dodatecne_Operace, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_SZ, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_SZ, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_LZ, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_LZ, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_VVP, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_VVP, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_VOP, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_VOP, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_CR, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_CR, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Sa, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Sa, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Sav, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Sav, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Pal, null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex(tpv.Translate.lngKA_Pal, null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex("", null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex("", null)].Value), NameComboBox.Text, false, string.Empty);
                        dataGrid[itemColumn.Index, FindRowIndex("", null)].Value = BuildLabel(tpv.ValueHelpers.NullSafeToString(dataGrid[itemColumn.Index, FindRowIndex("", null)].Value), NameComboBox.Text, false, string.Empty);

                        #region TPORCKSTroje
                        for (int i = mainTabs.TabPages.Count - 1; i > 1; i--)
                        {
                            mainTabs.TabPages.RemoveAt(i);
                        }

                        DataTable dtPostup = dsHlavicky.Tables[2];


                        int increm = -1;
                        DataGridView dataGridViewPostup = null;
                        ucPostup postup = null;
                        bool bPouzeFormulace = false;
                        for (int i = 0; i < dtPostup.Rows.Count; i++)
                        {
                            if (increm != int.Parse(dtPostup.Rows[i]["KA_CisloPolozky"].ToString()) + 1)
                            {

                                tpv.SplashScreenTPV.UdpateStatusText(tpv.Translate.LngM(tpv.Translate.naviceniTechPostupu) + ": " +
                                dtPostup.Rows[i]["PT_Nazev"].ToString());
                                AddCalculationTab(true, true);

                                increm = int.Parse(dtPostup.Rows[i]["KA_CisloPolozky"].ToString()) + 1;
                                //load of postup
                                mainTabs.TabPages[increm].Text = dtPostup.Rows[i]["PT_Nazev"].ToString();
                                mainTabs.TabPages[increm].AccessibleName = dtPostup.Rows[i]["OP_Nazev"].ToString();
                                if (postup != null)
                                {
                                    postup.bDontRunHandler = false;
                                    postup.ApplyDisabledRowStyle();
                                    postup.SetChanged(false);
                                }
                                postup = mainTabs.TabPages[increm].Controls.Find("ucPostup", true).FirstOrDefault() as ucPostup;
                                postup.bDontRunHandler = true;

                                string PT_Cislo = dtPostup.Rows[i]["PT_Cislo_Postupu"].ToString();

                                if (PT_Cislo == "")
                                {
                                    if (!bPouzeFormulace)
                                    {
                                        ((TextBox)postup.Controls.Find("txtNazevPostupu", false).FirstOrDefault()).Text = dtPostup.Rows[i]["VC_Nazev"].ToString();
                                        ((TextBox)postup.Controls.Find("txtNarPrip", false).FirstOrDefault()).Text = dtPostup.Rows[i]["PT_NP_Pripraveno"].ToString();
                                        ((TextBox)postup.Controls.Find("txtNarPriruz", false).FirstOrDefault()).Text = dtPostup.Rows[i]["PT_NP_Prirazeno"].ToString();
                                        ((TextBox)postup.Controls.Find("txtPoznamkaPostupu", false).FirstOrDefault()).Text = dtPostup.Rows[i]["Poznamka"].ToString();
                                        TextBox kmat = ((TextBox)postup.Controls.Find("txtKmat", false).FirstOrDefault());
                                        if (kmat != null)
                                        {
                                            kmat.Text = dtPostup.Rows[i]["KA_KdMat"].ToString();
                                        }
                                        TextBox harp = ((TextBox)postup.Controls.Find("txtSablonHARP", false).FirstOrDefault());
                                        if (harp != null)
                                        {
                                            harp.Text = dtPostup.Rows[i]["Harp"].ToString();
                                        }
                                        mainTabs.TabPages[increm].Tag = dtPostup.Rows[i]["OP_Cislo_Operace"].ToString();

                                        ComboBox cbOpPracVel = (ComboBox)postup.Controls.Find("cbOpPracVel", false).FirstOrDefault();
                                        cbOpPracVel.SelectedIndex = int.Parse(dtPostup.Rows[i]["KA_Pomer_Obsluha_na_stroj"].ToString());

                                        NumericUpDown numocekovane_obrat = (NumericUpDown)postup.Controls.Find("num_ocekovane_obrat", false).FirstOrDefault();
                                        decimal maxDervum = decimal.Parse(dtPostup.Rows[i]["KA_ocekovane_obrat"].ToString());


                                        if (maxDervum == 0)
                                        {
                                            numocekovane_obrat.Minimum = 0;
                                        }
                                        numocekovane_obrat.Value = decimal.Parse(dtPostup.Rows[i]["KA_ocekovane_obrat"].ToString());

                                        TextBox txtPoradi_DA_VA = (TextBox)postup.Controls.Find("txtPoradi_DA_VA", false).FirstOrDefault();
                                        txtPoradi_DA_VA.Text = dtPostup.Rows[i]["Poradi_DA_VA"].ToString();


                                        DateTimePicker dtzadani = (DateTimePicker)postup.Controls.Find("dtZadani", false).FirstOrDefault();
                                        TextBox txtDatumZadani_SkR = (TextBox)postup.Controls.Find("txtDatumZadani_SkR", false).FirstOrDefault();
                                        if (txtDatumZadani_SkR != null)
                                        {
                                            txtDatumZadani_SkR.Text = dtPostup.Rows[i]["Datum_Zadani"].ToString();
                                        }
                                        TextBox txtZadano = (TextBox)postup.Controls.Find("txtZadano", false).FirstOrDefault();
                                        if (txtZadano != null)
                                        {
                                            txtZadano.Text = dtPostup.Rows[i]["Zadano"].ToString();
                                        }
                                        TextBox txtUlozitJako = (TextBox)postup.Controls.Find("txtUlozitJako", false).FirstOrDefault();
                                        if (txtUlozitJako != null)
                                        {
                                            txtUlozitJako.Text = dtPostup.Rows[i]["Nazev_Ulozi_jako"].ToString();
                                        }
                                        TextBox txtKodOps = (TextBox)postup.Controls.Find("txtKodOps", false).FirstOrDefault();
                                        if (txtKodOps != null)
                                        {
                                            txtKodOps.Text = dtPostup.Rows[i]["KodOps"].ToString();
                                        }


                                        if (!tpv.ValueHelpers.IsDate(dtPostup.Rows[i]["KA_Datum_Pohybu"].ToString()))
                                        {
                                            dtzadani.Value = System.DateTime.Today;
                                        }
                                        else if (DateTime.Parse(dtPostup.Rows[i]["KA_Datum_Pohybu"].ToString()) < dtzadani.MinDate)
                                        {
                                            dtzadani.Value = System.DateTime.Today;
                                        }
                                        else
                                        {
                                            dtzadani.Value = DateTime.Parse(dtPostup.Rows[i]["KA_Datum_Pohybu"].ToString());
                                        }

                                        PictureBox pb = (PictureBox)postup.Controls.Find("pictureBox3", false).First();
                                        //Test na schemat
                                        DataRow[] rows = dsHlavicky.Tables[3].Select("KA_CisloPolozky=" + (increm - 1).ToString());

                                        if (rows != null                // je dany filter
                                            && rows.Length > 0) //tzn. existuje v cizek tabulce uplny schema
                                        {
                                            DataRow row = rows[0];
                                            if (row["EPO_DokBinObsah"] == DBNull.Value)
                                            {
                                                pb.Image = null;
                                                pb.Tag = null;
                                            }
                                            else
                                            {
                                                byte[] ret = (byte[])row["EPO_DokBinObsah"];
                                                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(ret))
                                                {
                                                    Image image;
                                                    using (Image src = Image.FromStream(ms)) image = new Bitmap(src);
                                                    if (pb.Image != null)
                                                    {
                                                        pb.Image.Dispose();
                                                    }
                                                    pb.Image = image;

                                                    Image image_small = tpv.ValueHelpers.ScaleImage(image, 700, 700, true);
                                                    pb.Tag = image_small;
                                                    previewBox.Size = new Size(image_small.Width, image_small.Height);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        postup.LoadOperation(int.Parse(dtPostup.Rows[i]["KA_CisloPolozky"].ToString()), false, -1, string.Empty);
                                    }
                                }
                                else
                                {
                                    decimal maxDervum = decimal.Parse(dtPostup.Rows[i]["KA_ocekovane_obrat"].ToString());
                                    postup.LoadOperation(int.Parse(PT_Cislo), false, maxDervum, dtPostup.Rows[i]["KA_KdMat"].ToString());
                                }
                                if (dataGridViewPostup != null)
                                {
                                    dataGridViewPostup.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                                    if (tpv.AppSettings.App_AutoWidthColCalc == 1)
                                        dataGridViewPostup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                                    if (tpv.AppSettings.App_AutoWidthColCalc == 2)
                                        dataGridViewPostup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                                }
                                dataGridViewPostup = postup.Controls.Find("dataGridView2", false).FirstOrDefault() as DataGridView;
                                dataGridViewPostup.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                                dataGridViewPostup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                            }

                            if (!string.IsNullOrEmpty(dtPostup.Rows[i]["KAS_Cislo_Zkratky"].ToString() + ""))
                            {
                                if (dtPostup.Rows[i]["KAS_Cislo_Zkratky"].ToString() + "" != "")
                                {
                                    if (!bPouzeFormulace)
                                    {
                                        dataGridViewPostup.Rows.Add(1);
                                        for (int f = 0; f < dataGridViewPostup.Columns.Count - 3; f++)
                                        {
                                            string tpvHodn = dtPostup.Rows[i][dataGridViewPostup.Columns[f].Name].ToString();
                                            if (dataGridViewPostup.Columns[f].Name == "PolUpVx1"
                                                || dataGridViewPostup.Columns[f].Name == "PolUpVx2")
                                            {
                                                dataGridViewPostup[f, dataGridViewPostup.Rows.Count - 1].Value = tpvHodn;
                                            }
                                            else if (tpv.ValueHelpers.IsDouble(tpvHodn))
                                            {
                                                dataGridViewPostup[f, dataGridViewPostup.Rows.Count - 1].Value = tpv.ValueHelpers.IsDouble2(tpvHodn, 0);
                                            }
                                            else
                                            {
                                                dataGridViewPostup[f, dataGridViewPostup.Rows.Count - 1].Value = tpvHodn;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (dataGridViewPostup != null)
                        {
                            dataGridViewPostup.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                            if (tpv.AppSettings.App_AutoWidthColCalc == 1)
                                dataGridViewPostup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                            if (tpv.AppSettings.App_AutoWidthColCalc == 2)
                                dataGridViewPostup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                        }

                        if (postup != null)
                        {
                            postup.bDontRunHandler = false;
                            postup.ApplyDisabledRowStyle();
                            postup.SetChanged(false);
                        }

                        if (dataGrid.Columns.Count == extraColumn.Index + 2)
                        {
                            flagColumn.Visible = false;
                            for (int i = 1; i < ReportTabs.TabCount; i++)
                            {
                                MyDataGridView d = FindGrid(ReportTabs.TabPages[i]);
                                d.Columns[flagColumn.Index].Visible = false;
                            }
                            if (bExistujeVarianta)
                            {
                                dgwComp.Columns[flagColumn.Index].Visible = true;//na poslednim tab pro komplet cas mstroju nechat viditelny
                            }
                        }
                        else
                        {
                            flagColumn.Visible = true;
                            for (int i = 1; i < ReportTabs.TabCount; i++)
                            {
                                MyDataGridView d = FindGrid(ReportTabs.TabPages[i]);
                                d.Columns[flagColumn.Index].Visible = true;
                            }
                            if (bExistujeVarianta)
                            {
                                dgwComp.Columns[flagColumn.Index].Visible = true;//na poslednim tab pro komplet cas mstroju nechat viditelny
                            }
                        }
                        #endregion


                        #region Prilohy

                        tpv.AdoSQLiteSaveDb dbPrilohy = new tpv.AdoSQLiteSaveDb(false, false);
                        dbPrilohy.SetQuery = "Kalkulace_Priloha_Sel";
                        dbPrilohy.AddParameter("Id", idForLoad);
                        DataTable dtPrilohy = dbPrilohy.ReturnDataTable();
                        FileGrid.dgvSoubory.Rows.Clear();
                        for (int i = 0; i < dtPrilohy.Rows.Count; i++)
                        {
                            FileGrid.dgvSoubory.Rows.Add();
                            FileGrid.dgvSoubory[FileGrid.col_Id_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dtPrilohy.Rows[i]["KA_DokBin_Id"].ToString();
                            FileGrid.dgvSoubory[FileGrid.col_Nazev_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dtPrilohy.Rows[i]["VC_Nazev"].ToString();
                            FileGrid.dgvSoubory[FileGrid.col_Pripona_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dtPrilohy.Rows[i]["Pripona_Dokumentu"].ToString();
                            FileGrid.dgvSoubory[FileGrid.col_VelikostT_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dtPrilohy.Rows[i]["Velikost_Typ"].ToString();
                            FileGrid.dgvSoubory[FileGrid.col_Cesta_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dtPrilohy.Rows[i]["Puvodni_Cesta"].ToString();
                            FileGrid.dgvSoubory[FileGrid.col_Poznamka_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dtPrilohy.Rows[i]["Poznamka"].ToString();
                            FileGrid.dgvSoubory[FileGrid.col_Odkaz.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = bool.Parse(dtPrilohy.Rows[i]["Odkaz"].ToString());
                        }


                        #endregion
                        #endregion
                        #endregion

                        tpv.ValueHelpers.TitleForm(this, ModuleName);
                        this.Text += @" Task:" + currentRecord.Id + " - " + currentRecord.Nazev + (currentRecord.Cis_Vykr != string.Empty ? " (" + currentRecord.Cis_Vykr : string.Empty) + @" pokus";

                        #region nastaví hromadnou změnu volby z datagridview vrstvy
                        for (int i = 0; i < ReportTabs.TabCount; i++)
                        {
                            if (bExistujeVarianta && i == ReportTabs.TabCount - 1)
                            {
                                //pokud se jedna o duplikovany tab tak prepinana hodnota bude taky duplikovana pro ni, nebude se propagovat zmena
                                FormatGrid(chkFormulaceVetha.Checked, FindGrid(ReportTabs.TabPages[i]), false);
                            }
                            else
                            {
                                FormatGrid(chkFormulaceVetha.Checked, FindGrid(ReportTabs.TabPages[i]), true);
                            }
                        }
                        #endregion

                        mainTabs.SelectedIndex = 1;
                        tpv.SplashScreenTPV.CloseSplashScreen();

                        mainTabs.ResumeLayout(false);

                        this.ResumeLayout(false);

                        DataChanged = false;

                        bool bJenCteni = !tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.pravo_cteni, (int)tpv.App.PisemnoTyp.Kalkulace, true);
                        bool bDisablePravoCtiKal = bJenCteni;
                        if (bJenCteni == false)
                        {
                            if (chkConfidencialKA.Checked)
                            {
                                string kalkIson = dtHlavicky.Rows[0]["Kalkulant__mena"].ToString();

                                if (string.IsNullOrEmpty(kalkIson))
                                {
                                    kalkIson = dtHlavicky.Rows[0]["Kalkulant"].ToString();
                                }

                                string signme = tpv.App.LogonName;
                                if (string.IsNullOrEmpty(signme))
                                {
                                    signme = Environment.UserName;
                                }
                                if (kalkIson.ToUpper() != signme.ToUpper())
                                {
                                    bJenCteni = true;
                                }
                            }
                        }

                        if (bJenCteni)
                        {
                            recordLock.ReadOnly = true;
                            btnBlokujKatal.Enabled = false;
                            btnUlozit.Enabled = !bDisablePravoCtiKal;
                        }
                        else
                        {
                            if (recordLock.id_Record != -1)
                            {
                                recordLock.CloseRecord();
                                caskontrola.Tick -= SaveRecordClick;
                            }

                            recordLock = new tpv.LockEditRecord();
                            recordLock.id_Record = idForLoad;
                            if (recordLock.EnableEditRecord(idForLoad))
                            {
                                recordLock.ReadOnly = false;
                                btnUlozit.Enabled = true;

                                recordLock.InsertRecord();
                                caskontrola.Interval = 3 * 60 * 1000;
                                caskontrola.Enabled = true;
                                caskontrola.Tick += SaveRecordClick;
                                caskontrola.Start();

                            }
                            else
                            {
                                recordLock.ReadOnly = true;
                                btnUlozit.Enabled = false;
                                MessageBox.Show(string.Format(tpv.Translate.LngM(tpv.Translate.editovanoUzivatelem, @"Nelze editovat kalkulaci. Je otevřena uživatelem ""{0}""."), recordLock.LogonName), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Text += string.Format(" {0}", tpv.Translate.LngM(tpv.Translate.zobrazitInfoPro, "[READ ONLY - nelze editovat]"));
                            }
                        }
                        if (bLoading)
                        {
                            helperForm.Opacity = 1;
                            helperForm.cqh(mainTabs, tabState);
                        }
                        tpv.ActivityLog lg = new tpv.ActivityLog(this.Text, (int)tpv.App.PisemnoTyp.Kalkulace, 2, currentRecord.Id);
                        lg.UlozitLog();

                        OnDbSaved(new tpv.AdoSQLiteSaveDb(false, false));
                    }
                }
            }
            catch (Exception ex)
            {
                tpv.SplashScreenTPV.CloseSplashScreen();
                recordLock.ReadOnly = true;
                btnUlozit.Enabled = false;

                this.Text += string.Format(" {0}", tpv.Translate.LngM(tpv.Translate.zobrazitInfoPro, "[READ ONLY - nelze editovat]"));
                new tpv.ErrToLog("EPO_Hlavicka_Sel: " + recordId.ToString() + ", IDKalkulace:" + currentRecord.Id.ToString(),
                    ex, Name, true, "TPV");
            }
        }
    }
}
