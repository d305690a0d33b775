/*
 * Computes weight, length, price and time figures for a tube or profile from the items picked in
 * several combo boxes, a typed value and a quantity. Coefficients come from SQLite rows in tsklad
 * and sklad. The first row fills a promAkoef object that is later handed to
 * ValueHelpers.CasRezani. One format string read from the material row formats every numeric
 * output. Results go into the form's text boxes and a composed description, then ClearTabContent
 * and SaveCalculationToDb run in that order. Any parse or lookup failure jumps to the message box,
 * so boxes already written keep their new values and nothing is saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using tpv;
using TpvControls;

namespace tpv_m
{
    public sealed partial class frmVypoctyHmotnosti : Form
    {
        #region "Function"
        /// <summary>
        /// Each lookup reads Rows[0] or a single value and parses it, so an empty selection or a
        /// missing row throws and ends in the catch.
        /// </summary>
        private void CalculateTubeWeight()
        {
            try
            {
              
                // fst collects the coefficient row's settings and must be filled before it is
                // passed to CasRezani further down.
                promAkoef fst = new promAkoef();
                    String nameText = String.Empty;
                    AdoSQLite ado = new AdoSQLite();
                    ado.SetQuery = "SELECT * FROM tsklad where rowid=:k";
                    ado.AddParameter("k", CoatComboBox.SelectedValue);
                    System.Data.DataTable dtKoef = ado.ReturnDataTable();
                    // The first three columns are read by position, so the column order of tsklad
                    // returned by SELECT * matters.
                    fst.KoefPily = double.Parse(dtKoef.Rows[0][0].ToString());
                    Double KoefPlechu = double.Parse(dtKoef.Rows[0][1].ToString());
                    Double KoefProfilu = double.Parse(dtKoef.Rows[0][2].ToString());
                    fst.vzorec1tA11 = ValueHelpers.NullSafeToString(dtKoef.Rows[0]["kgc"].ToString());
                    fst.vzorecPosuv = ValueHelpers.NullSafeToString(dtKoef.Rows[0]["kgc_posuv"].ToString());
                    fst.tNa = ValueHelpers.IsDouble2(dtKoef.Rows[0]["tnauhol"].ToString(), 0);
                    fst.tPre = ValueHelpers.IsDouble2(dtKoef.Rows[0]["tpre"].ToString(), 0);
                    fst.MaxPrS = ValueHelpers.IsDouble2(dtKoef.Rows[0]["maxprstr"].ToString(), 0);
                    fst.iDlePosuvu = ValueHelpers.IsInteger2(dtKoef.Rows[0]["fMaxvstCalc"].ToString(), 0, true);
                    fst.PosuvX = ValueHelpers.IsDouble2(dtKoef.Rows[0]["MaxVstupKov"].ToString(), 0);
                    // Forcing KoefPily to 1 here changes only the description text, since the
                    // optional value applies KoefPily only when iDlePosuvu is 0.
                    if (fst.iDlePosuvu == 1)
                    {
                        fst.KoefPily = 1;
                    }

                    ado = new AdoSQLite();
                    ado.SetQuery = "select maxdelka_procenta_korig from sklad where sklad_nazev=:k";
                    ado.AddParameter("k", FinishComboBox.SelectedValue);
                    Double nasobic_maxdelky = Double.Parse(ado.ReturnOneValue());
                    Double s1 = Double.Parse(DiameterTextBox.Text);

                    // The decimal quantity is formatted with "0" first, so a fractional value is
                    // rounded to a whole count, e.g. 2.4 gives 2.
                    Double s2 = Convert.ToDouble(QuantityNumericUpDown.Value.ToString("0"));
                    ado = new AdoSQLite();
                    ado.SetQuery = "select ots from tsklad where rowid=:k";
                    ado.AddParameter("k", ReferenceComboBox.SelectedValue);
                    Double koefOts = Double.Parse(ado.ReturnOneValue());

                    ado = new AdoSQLite();
                    ado.SetQuery = "select doplnovka from tsklad where rowid=:k";
                    ado.AddParameter("k", ProfileComboBox.SelectedValue);
                    Double l = Double.Parse(ado.ReturnOneValue());

                    ado = new AdoSQLite();
                    ado.SetQuery = "SELECT tsklad.SSKLAD,sklad.hutnimaterial FROM `tsklad` inner join sklad on " +
                                                    "(( Not tsklad.ROWID Is null) And sklad.ROWID = tsklad.TVYROBNIKY_ID) where tsklad.rowid=:k";
                    ado.AddParameter("k", ProfileTypeComboBox.SelectedValue);
                    System.Data.DataTable Datovo = ado.ReturnDataTable();
                    // Example: column 0 of 15.7 with koefOts 2 gives 15.7 / 7.85 * 2 = 4.
                    double hmot_8 = Convert.ToDouble(Datovo.Rows[0][0].ToString()) / 7.85 * koefOts;
                    // TrubkaPro stays 0 unless pqx is checked, so both branches below then use s1
                    // unchanged.
                    double TrubkaPro = 0;
                    if (pqx.Checked)
                    {
                        TrubkaPro = Convert.ToDouble(Datovo.Rows[0][2].ToString());
                    }

                    ado = new AdoSQLite();
                    ado.SetQuery = "SELECT hutnimat_format FROM `sklad` where sklad.SKLAD_NAZEV=:k";
                    ado.AddParameter("k", MaterialComboBox.SelectedValue);
                    string format = ado.ReturnOneValue();

                    UnitPriceTextBox.Text = hmot_8.ToString(format);
                    // With pqv checked, the typed value is turned into a length, e.g. 8 / 4 * 1000
                    // = 2000. With it unchecked, it is used as a length, e.g. 4 * 2000 / 1000 * 3
                    // = 24.
                    if (pqv.Checked)
                    {
                        s1 = s1 / hmot_8 * 1000;
                        ValueTextBox.Text = ((s1 - TrubkaPro) * s2).ToString(format);
                        string a = Translate.LngM("Pro {0} ks trubek k¾. tøídy {1} - {2} za¾ezy délka {3} mm", "Pro_ks_trubek_k_ídy_za¾ezy_délka_mm");
                        nameText = String.Format(a, new object[4] { QuantityNumericUpDown.Value.ToString("0"), ThicknessComboBox.Text, ProfileTypeComboBox.Text, (s1 - TrubkaPro).ToString(format) });
                    }
                    else
                    {
                        // TrubkaPro is added to s1, so later uses of (s1 - TrubkaPro) recover the
                        // typed length, while CasRezani receives s1 including the allowance.
                        s1 = s1 + TrubkaPro;
                        ValueTextBox.Text = (hmot_8 * s1 / 1000 * s2).ToString(format);
                        string a = Translate.LngM("Pro {0} ks trubek k¾ С205 - {1} za¾ezy délka {2} mm", "Pro_ks_trubek_k_205_za¾ezy_délka_mm");
                        nameText = String.Format(a, new object[4] { QuantityNumericUpDown.Value.ToString("0"), ThicknessComboBox.Text, ProfileTypeComboBox.Text, (s1 - TrubkaPro).ToString(format) });
                    }
                    
                    Double NejVetsiDelka = Convert.ToDouble(Datovo.Rows[0][1].ToString());
                    Double TlOstrTr = Convert.ToDouble(Datovo.Rows[0][3].ToString());
                    // Stored values are divided by 100; unparsable ones become 0.
                    Double TlStenTr = ValueHelpers.IsDouble2(Datovo.Rows[0]["tlst"].ToString(), 0) / 100d;
                    Double TlOstrProf = ValueHelpers.IsDouble2(Datovo.Rows[0]["strprf"].ToString(), 0) / 100d;
                    // Without this fallback the ratio below would divide by zero. If both values
                    // are 0, poprof is NaN and the ratio check is false.
                    if (TlOstrProf == 0) { TlOstrProf = TlStenTr; }
                    Double poprof = TlStenTr / TlOstrProf;
                    Double stp = TlStenTr * TlOstrProf * 7.85 * 10;
                    Double shm = stp / ValueHelpers.IsDouble2(Datovo.Rows[0]["str_range_maxp"].ToString(), 1);                    
                            // Example: TlStenTr 0.08 and TlOstrProf 0.02 give poprof 4 and stp
                            // 0.01256. With the default divisor of 1, shm is below 0.65, so
                            // TlOstrProf becomes 0.08.
                            if (poprof > 3.5 && shm < 0.65) { TlOstrProf = TlStenTr; }
                            if (fst.iDlePosuvu == 2)
                            {
                                AdoSQLite sRezy = new AdoSQLite();
                                sRezy.SetQuery = "select max(delka) from vrzezyek where (r1<=:Nejvetsi OR r2<=:Nejvetsi)";
                                // The parameter is the mean of the two values scaled back by 100,
                                // e.g. (8 + 2) / 2 = 5. An unparsable result sets TlOstrTr to 0.
                                sRezy.AddParameter("Nejvetsi", (((TlStenTr * 100) + (TlOstrProf * 100)) / 2));
                                TlOstrTr = ValueHelpers.IsDouble2(sRezy.ReturnOneValue(), 0d);
                            }
                        
                            
                            TlOstrTr = ValueHelpers.CasRezani(TlOstrTr, TlStenTr * 100.0, TlOstrProf * 100.0, s1, Double.Parse(Datovo.Rows[0][0].ToString()), fst);
                        


                    // NejVetsiDelka is reused: the per-unit value from column 1 is scaled to the
                    // typed length and quantity, e.g. 1.5 * 2000 / 1000 * 3 = 9.
                    NejVetsiDelka = NejVetsiDelka * (s1 - TrubkaPro) / 1000 * s2;
                    WeightTextBox.Text = NejVetsiDelka.ToString(format); 

                    // A zero TlOstrTr shows the literal "0" instead of a formatted number. The saw
                    // coefficient multiplies only when iDlePosuvu is 0.
                    OptionalTextBox.Text = ((TlOstrTr != 0) ? (TlOstrTr * ((fst.iDlePosuvu == 0) ? fst.KoefPily : 1) * nasobic_maxdelky * KoefPlechu * KoefProfilu * s2).ToString(format) : "0");
                    // The total is the weight from above multiplied by l, read from the profile
                    // row's doplnovka.
                    TotalTextBox.Text = (NejVetsiDelka * l).ToString(format);

                    // The coefficients are appended with default ToString, not with the material
                    // format.
                    nameText = nameText + Translate.LngM("Koeficient pily {0}", "Koeficient_pily") + " " + fst.KoefPily + "; max.dìlka " + nasobic_maxdelky + "; ";
                    nameText += String.Format(Translate.LngM("Technologický mock v Sklad3D {0} EUR", "Technologický_mock_v_Sklad3D_EUR"), koefOts);

                    nameText = nameText + Translate.LngM("{0}-technologické deklarace tlouš»ky stìny {1} mm,ostøí profilu {2} mm", "_technologické_deklarace_tlou¹ky_stìny_mm_ostøí_profilu_mm") + " " + ProfileComboBox.Text + "; ";
                    if (pqx.Checked)
                    {
                        nameText = nameText + Translate.LngM(" - Pro trubky volit trubku o hmot/m: {0}-", "_Pro_trubky_volit_trubku_o_hmot_m_");
                    }
                    else
                    {
                        nameText = nameText + Translate.LngM(" - Pro profily volit max. kotouç.pil. o prùm: {0}-", "_Pro_profily_volit_max_kotou_pil_o_prùm_");
                    }
                    ItemNameTextBox.Text = nameText;
                  
                    // Clearing runs before the save, and both are skipped if any earlier step
                    // throws.
                    ClearTabContent();
                
                    SaveCalculationToDb();


                }

            catch (Exception ex)
            {
              
                // Only the exception message is shown. The failed calculation is not saved.
                MessageBox.Show(ex.Message, Translate.LngM("Výpoèty hmotnosti", "Výpoèty_hmotnosti"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion 


    }


}
