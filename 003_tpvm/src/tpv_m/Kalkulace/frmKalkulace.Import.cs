/*
 * Imports an Excel worksheet chosen in a file picker into the calculation tabs of the form. First
 * it builds a lookup from operation abbreviations to rate data, using the OperaceSubjektu rows for
 * the subject selected in NameComboBox. It then walks the sheet from row 8 down. A row whose
 * column 10 parses as an integer fills or extends a bill-of-materials page keyed by that value.
 * Other rows are treated as work-report rows, keyed by the first integer found in columns 11–14.
 * Unknown abbreviations and rows missing a unit price are collected into strings and reported in
 * message boxes after the splash screen closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace tpv_m.Kalkulace
{
  public sealed partial class frmKalkulace : Form
  {
    /// <summary>
    /// Runs the whole import on the UI thread after the picker returns OK; any exception, including
    /// a failed parse or a missing control, lands in the single catch at the end.
    /// </summary>
    private void OnImportClick( object sender, EventArgs e )
    {
      // The dialog supplies the file path, the header option, and the primary/secondary radio
      // buttons that select how work-report rows are placed.
      FilePickerDialog frm = new FilePickerDialog();

      DialogResult result = frm.ShowDialog();

      if ( result == DialogResult.OK )
      {        
        string sFileName = frm.filePathTextBox.Text;

        // More than three tabs means an earlier import has not been sent on yet, so the import
        // stops here before anything is read or shown.
        if ( mainTabs.TabCount > 3 )
        {
          MessageBox.Show( tpv.Translate.LngF( "Před dalším importem je nutné poslat data do mezd." ), "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning );
          return;
        }

        DateTime dtStart = DateTime.Now;
        string sChyPrac = string.Empty;
        string sChyBonus = string.Empty;

        // The header flag is passed negated to GetRowNote for every note lookup below.
        bool xls_header = frm.optionCheckBox.Checked;

        try
        {
          // The splash screen runs on its own background thread so it can show status while this
          // thread works; IsBackground keeps it from holding the process open.
          Thread t = new Thread( new ThreadStart( tpv.SplashScreenTPV.ShowSplashScreen ) );
          t.IsBackground = true;
          t.Start();

          tpv.SplashScreenTPV.UdpateStatusText( "Rozpoznávám výpis zaměstnanců.." );

          //dictionary se zkratkami operaci a nasobitelema do operace
          Dictionary<string, ValueHolder2> Operace = new Dictionary<string, ValueHolder2>();
          Dictionary<string, ValueHolder2> Bonusy = new Dictionary<string, ValueHolder2>();

          tpv.AdoSQLite ado = new tpv.AdoSQLite();
          // Rows are grouped by the abbreviation string, summing Mzda and Multiplier per group,
          // and ordered by Sloupec_Operace. Because only the first occurrence of a key is kept
          // below, the group with the lowest column order wins for a shared abbreviation.
          ado.SetQuery = @"SELECT ID_operace,zkratka,
                                  SUM(Mzda) as Mzda,
                                  SUM(Multiplier) as multip,
                                  Subjekt,
                                  Kod_Limit,
                                  Kod_Subjekt FROM OperaceSubjektu 
                                              WHERE Subjekt=@Subjekt
                                              GROUP BY zkratka ORDER BY Sloupec_Operace;";

          // The parameter name comes from the lookup table; its value is the subject currently
          // chosen in NameComboBox.
          ado.AddParameter( StringLookup.ResolveString( -1194279764 ), NameComboBox.Text ); //misto vyroby

          DataTable dt = ado.ReturnDataTable();

          for ( int i = 0; i < dt.Rows.Count; i++ )
          {
            string sZkraktyPrac = dt.Rows[i]["zkratka"].ToString();
            if ( !string.IsNullOrEmpty( sZkraktyPrac ) )
            {
              // One stored zkratka string can expand into several abbreviation keys, each with its
              // own value used as the code.
              Dictionary<string, string> zkratky = tpv.ValueHelpers.ZkratkyOperaci( sZkraktyPrac );

              foreach ( KeyValuePair<string, string> item in zkratky )
              {
                //zkratku přidávám do dictionary jen jednou
                if ( !Operace.ContainsKey( item.Key ) )
                {
                  ValueHolder2 op = new ValueHolder2();
                  // The summed multiplier is stored through SetName and the limit code through
                  // SetQuantity. These values are written back into the grid columns through the
                  // matching getters, so the pairing must stay consistent with the writes further
                  // down.
                  op.SetCategory( dt.Rows[i]["ID_operace"].ToString() );
                  op.SetRate( tpv.ValueHelpers.IsDouble2( dt.Rows[i]["Mzda"].ToString(), 0d ) );
                  op.SetName( dt.Rows[i]["multip"].ToString() );
                  // int.Parse throws on an empty or non-numeric Kod_Limit, which aborts the whole
                  // import through the catch.
                  op.SetQuantity( int.Parse( dt.Rows[i]["Kod_Limit"].ToString() ) );
                  op.SetRegion( dt.Rows[i]["Kod_Subjekt"].ToString() );
                  // An empty abbreviation value is replaced by a string from the lookup table, so
                  // the grid never receives an empty code from this source.
                  op.SetCode( item.Value == string.Empty ? StringLookup.ResolveString( -1194208777 ) : item.Value );
                  Operace.Add( item.Key, op );
                }
              }
            }

            // OperaceSubjektu has no "Priznaky" column and the query above does not select one,
            // so the bonus abbreviations are read only when the result carries that column.
            string sZkratkyBonusy = dt.Columns.Contains( "Priznaky" ) ? dt.Rows[i]["Priznaky"].ToString() : string.Empty;

            // Fills Bonusy the same way as Operace, keeping only the first row for each key.
            if (!string.IsNullOrEmpty( sZkratkyBonusy ))
            {
              Dictionary<string, string> zkratky = tpv.ValueHelpers.ZkratkyOperaci( sZkratkyBonusy );

              foreach (KeyValuePair<string, string> item in zkratky)
              {
                //zkratku přidávám do dictionary jen jednou
                if (!Bonusy.ContainsKey( item.Key ))
                {
                  ValueHolder2 op = new ValueHolder2();
                  op.SetCategory( dt.Rows[i]["ID_operace"].ToString() );
                  op.SetRate( tpv.ValueHelpers.IsDouble2( dt.Rows[i]["Mzda"].ToString(), 0d ) );
                  op.SetName( dt.Rows[i]["multip"].ToString() );
                  op.SetQuantity( int.Parse( dt.Rows[i]["Kod_Limit"].ToString() ) );
                  op.SetRegion( dt.Rows[i]["Kod_Subjekt"].ToString() );
                  op.SetCode( item.Value == string.Empty ? StringLookup.ResolveString( -1194208777 ) : item.Value );

                  Bonusy.Add( item.Key, op );
                }
              }
            }
          }

          // Tab index 2 is the base calculation page; its ucPostup grid is the one used when no
          // per-row page applies.
          TabPage kalkulace = mainTabs.TabPages[2];

          DataGridView dgv = null;
          ucPostup up = null;

          ucPostup up2 = null;

          // newFile is not read again; the stream below opens the path directly.
          FileInfo newFile = new FileInfo( @sFileName );

          // Layout is suspended while tabs and grid rows are added and resumed after the loop; the
          // catch path only closes the splash screen.
          SuspendLayout();

          string prinos = string.Empty;

          using ( ExcelPackage package = new ExcelPackage() )
          {
            // FileShare.ReadWrite lets the file open even when another process still holds it open
            // for writing.
            using ( FileStream stream = new FileStream( sFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite ) )
            {
              package.Load( stream );
              // An empty sheet has a null Dimension, so reading Rows throws and the import ends in
              // the catch.
              ExcelWorksheet worksheet = package.Workbook.Worksheets[1];
              int rowcount = worksheet.Dimension.Rows;

              // In secondary mode the base tab is relabelled and tagged. Auto-sizing of its grid
              // is turned off during the bulk inserts and restored after the loop.
              if ( frm.secondaryRadioButton.Checked )
              {
                kalkulace.Text = "Kalkulace kusovníku";
                up = kalkulace.Controls.Find( "ucPostup1", false ).FirstOrDefault() as ucPostup;
                kalkulace.Tag = StringLookup.ResolveString( -1193943234 );
                dgv = tpv.ValueHelpers.GetControlByName<DataGridView>( up, "dataGridView1", false );
                dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
              }
              else
              {
                up = kalkulace.Controls.Find( "ucPostup1", false ).FirstOrDefault() as ucPostup;
                dgv = tpv.ValueHelpers.GetControlByName<DataGridView>( up, "dataGridView1", false );
                // In primary mode an empty base page is removed, so new per-row pages start right
                // after the first two tabs.
                if ( dgv.Rows.Count == 0 )
                {
                  mainTabs.TabPages.RemoveAt( 2 );
                }
              }

              // Data rows start at row 8. Rows with an empty column 1 are skipped entirely,
              // because column 1 carries the abbreviations that drive both branches.
              for ( int i = 8; i <= rowcount; i++ )
              {
                string sZkratkyPracovniku = worksheet.Cells[i, 1].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 1].Value ) : string.Empty;
                if ( !string.IsNullOrEmpty( sZkratkyPracovniku ) )
                {
                  string sKusovnik = worksheet.Cells[i, 10].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 10].Value ) : string.Empty;

                  // IsInteger2 returns the fallback -1 when column 10 is not an integer, and that
                  // value selects the work-report branch below.
                  int iKusovnik = tpv.ValueHelpers.IsInteger2( sKusovnik, -1, true );
                  if ( iKusovnik != -1 )
                  {
                    //**********************************************
                    //DOPLNĚNÍ PRACOVNÍKŮ Z PRACOVNÍHO VÝKAZU
                    string sName = worksheet.Cells[i, 4].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 4].Value ) : string.Empty;

                    tpv.SplashScreenTPV.UdpateStatusText( "Rozpoznávám výkaz operací pro kusovník: " + sName );

                    bool existuje = false;
                    bool create = false;
                    // When getCorrectPage finds no page for this key, a new tab is appended and
                    // used. Otherwise the existing page is reused, and only its piece count and
                    // price change.
                    TabPage stranka = getCorrectPage( sKusovnik );
                    if ( stranka == null )
                    {
                      AddCalculationTab( true, false );//přídam novou záložku
                      int index = mainTabs.TabCount - 1;
                      stranka = mainTabs.TabPages[index];
                      create = true;
                    }
                    else
                    {
                      existuje = true;
                    }

                    up2 = tpv.ValueHelpers.GetControlByName<ucPostup>( stranka, "ucPostup1", false );
                    // The flag is raised only for a newly created page and cleared once its grid
                    // rows are written.
                    up2.bDontRunHandler = create;
                    int kus = tpv.ValueHelpers.IsInteger2( worksheet.Cells[i, 3].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 3].Value ) : "0", 0, true );

                    //pokud je to nově založená kalkulace, nechám to vložit z výkazu
                    if ( create )
                    {
                      // The tab title is the number zero-padded to twelve digits, e.g. 4521
                      // becomes "000000004521", while the Tag keeps the raw cell text used for
                      // lookup.
                      stranka.Text = iKusovnik.ToString( "000000000000" );
                      stranka.Tag = sKusovnik;

                      DataGridView dgvKusovnik = tpv.ValueHelpers.GetControlByName<DataGridView>( up2, "dataGridView1", false );
                      dgvKusovnik.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

                      TextBox nazev = tpv.ValueHelpers.GetControlByName<TextBox>( up2, "txtNazev", false );
                      nazev.Text = worksheet.Cells[i, 4].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 4].Value ) : string.Empty;

                      nazev = ( from Control c in up2.Controls.Find( "txtNecislo", false ) select c ).FirstOrDefault() as TextBox;
                      nazev.Text = worksheet.Cells[i, 7].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 7].Value ) : string.Empty;

                      TextBox pozn = ( from Control c in up2.Controls.Find( "txtPoznamka", false ) select c ).FirstOrDefault() as TextBox;
                      string poz = ( worksheet.Cells[i, 5].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 5].Value ) : string.Empty );
                      string pozn2 = ( worksheet.Cells[i, 6].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 6].Value ) : string.Empty );
                      // The note joins columns 5 and 6 with " - " when column 5 has text;
                      // otherwise column 6 is used alone.
                      pozn.Text = poz == string.Empty ? pozn2 : poz + " - " + pozn2;

                      if ( !string.IsNullOrEmpty( sZkratkyPracovniku ) )
                      {
                        // The split is on commas and line breaks, so codes separated by Enter
                        // become separate parts.
                        string[] zkratkyPracovniku = sZkratkyPracovniku.Split( new char[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries );
                        ComboBox comboBox = tpv.ValueHelpers.FindControl<ComboBox>( up2, "comboBox1", false );

                        //v jedné buňce mohou být zkratky pracovníků oddělené Enterama
                        //je potřeba to rozdělit a udělat tolik radků
                        for ( int x = 0; x < zkratkyPracovniku.Length; x++ )
                        {
                          // Trim plus CR/LF removal normalises each part before it is used as a
                          // dictionary key.
                          string sIndikace = zkratkyPracovniku[x].Trim().Replace( "\r", string.Empty ).Replace( "\n", string.Empty );

                          ValueHolder2 op;

                          // Only abbreviations found in Operace produce a grid row; misses are
                          // appended with a trailing comma to sChyPrac for the final report.
                          if ( Operace.TryGetValue( sIndikace, out op ) )
                          {
                            //pokud mám číslo pracovníka v evidenci, přidám radek do tabulky                          
                            dgvKusovnik.Rows.Add();
                            int index = dgvKusovnik.Rows.Count - 1;

                            dgvKusovnik["Col_number", index].Value = rowIndex( dgvKusovnik ).ToString();
                            // Bill-of-materials rows always get multiplier 1; the piece count is
                            // carried by nmKsKusu instead.
                            dgvKusovnik["Col_multiplier", index].Value = 1; //vždycky násobitel je 1
                            dgvKusovnik[StringLookup.ResolveString( -1193986593 ), index].Value = op.GetCode();
                            dgvKusovnik[StringLookup.ResolveString( -1194239561 ), index].Value = op.GetCategory();
                            dgvKusovnik["Col_operation", index].Value = op.GetQuantity();
                            dgvKusovnik[StringLookup.ResolveString( -1194123104 ), index].Value = op.GetName();

                            string pracoviste = op.GetRegion();
                            // A region of "#" takes the page's own comboBox1 text and "##" takes
                            // the subject in NameComboBox; any other value is written as is.
                            if ( pracoviste == "#" )//z comboboxu
                            {
                              pracoviste = comboBox.Text;
                            }
                            else if ( pracoviste == "##" )
                            {
                              pracoviste = NameComboBox.Text;
                            }

                            dgvKusovnik["Col_pracoviste", index].Value = pracoviste;
                            dgvKusovnik[StringLookup.ResolveString( -1194121372 ), index].Value = op.GetRate();
                          }
                          else
                          {
                            sChyPrac += sIndikace + ",";
                          }
                        }
                      }

                      // Auto-sizing was off during the inserts so each added row did not trigger a
                      // resize; it is restored once the page is filled.
                      dgvKusovnik.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells; //aby to nebylo se zastavenim
                      up2.bDontRunHandler = false;
                    }//konec při nove založené kalk.

                    NumericUpDown kusu = ( from Control c in up2.Controls.Find( "nmKsKusu", false ) select c ).FirstOrDefault() as NumericUpDown;
                    TextBox kalk = ( from Control c in up2.Controls.Find( "txtKalk_kus", true ) select c ).FirstOrDefault() as TextBox;
                    // A missing or non-numeric column 8 yields -1, which marks the row as lacking
                    // a unit price.
                    double cenaKusu = tpv.ValueHelpers.IsDouble2( worksheet.Cells[i, 8].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 8].Value ) : "-1", -1d );

                    // Such rows are logged by sheet row number in prinos and priced at 0.
                    // Otherwise a positive count divides the total into a per-piece price, e.g.
                    // 150 over 3 pieces gives 50.
                    if ( cenaKusu == -1 )
                    {
                      prinos = prinos + i.ToString() + ",";
                      cenaKusu = 0;
                    }
                    else if ( kus > 0 )
                    {
                      cenaKusu = cenaKusu / kus; //po kusech                                                        
                    }
                    if ( kus > 0 )
                    {
                      // For an existing page the count accumulates, but the per-piece price text
                      // is replaced by this row's value rather than summed.
                      if ( existuje )
                      {
                        kusu.Value += (decimal)kus;
                        kalk.Text = ( cenaKusu ).ToString("N2"); 
                      }
                      else
                      {
                        kusu.Value = (decimal)kus;
                        kalk.Text = ( cenaKusu ).ToString("N2");
                      }
                    }
                  }
                  else
                  {
                    //DOPLNĚNÍ PRACOVNÍKŮ Z VÝKAZU PRÁCE
                    bool jakyProject = false;
                    string costCenter = string.Empty;
                    string costCenterIntValue = string.Empty;

                    // Scans columns 11–14 and stops at the first integer cell. costCenterIntValue
                    // becomes the column number minus 9, e.g. column 11 gives "2" and column 14
                    // gives "5". A row with no integer in those columns is skipped.
                    for ( int costCenInt = 11; costCenInt < 15; costCenInt++ )//najde prvni costency, muze jich byt vedle sebe nekolik
                    {
                      costCenter = worksheet.Cells[i, costCenInt].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, costCenInt].Value ) : string.Empty;
                      if ( tpv.ValueHelpers.IsInteger( costCenter ) )
                      {
                        costCenterIntValue = ( costCenInt - 9 ).ToString();
                        jakyProject = true;
                        break;
                      }
                    }

                    if ( jakyProject )
                    {
                      string sName = worksheet.Cells[i, 4].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 4].Value ) : string.Empty;
                      string poradi = worksheet.Cells[i, 7].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 7].Value ) : string.Empty;

                      tpv.SplashScreenTPV.UdpateStatusText( "Rozpoznávám výkaz práce: " + sName );

                      string sNazev = worksheet.Cells[i, 2].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 2].Value ) : string.Empty;
                      int iKus = tpv.ValueHelpers.IsInteger2( worksheet.Cells[i, 3].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 3].Value ) : "0", 0, true );

                      // Same price rule as the bill-of-materials branch: -1 logs the row in prinos
                      // and becomes 0, and a positive count divides the total per piece.
                      double cenaKusu = tpv.ValueHelpers.IsDouble2( worksheet.Cells[i, 8].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 8].Value ) : "-1", -1d );

                      if ( cenaKusu == -1 )
                      {
                        prinos = prinos + i.ToString() + ",";
                        cenaKusu = 0;
                      }
                      else if ( iKus > 0 )
                      {
                        cenaKusu = cenaKusu / iKus; //po kusech
                      }

                      // Outside primary mode both flags start true, so every row goes to the base
                      // page and takes the row-insertion path below.
                      bool existing = !frm.primaryRadioButton.Checked;
                      bool create = !frm.primaryRadioButton.Checked;

                      if ( frm.primaryRadioButton.Checked )
                      {
                        // The page key combines the column number, a looked-up separator and the
                        // cell value, so equal values in different cost-center columns get
                        // separate tabs.
                        costCenter = "Costcenter " + costCenterIntValue + StringLookup.ResolveString( -1194208777 ) + costCenter;
                        TabPage tp = getCorrectPage( costCenter );

                        if ( tp == null )
                        {
                          AddCalculationTab( true, false );//přídam novou záložku
                          int index = mainTabs.TabCount - 1;
                          tp = mainTabs.TabPages[index];
                          create = true;
                          tp.Text = costCenter;
                          tp.Tag = costCenter;
                        }
                        else
                        {
                          existing = true;
                        }

                        up2 = tpv.ValueHelpers.GetControlByName<ucPostup>( tp, "ucPostup1", false );
                        dgv = tpv.ValueHelpers.GetControlByName<DataGridView>( up2, "dataGridView1", false );

                        if ( !existing )
                        {
                          TextBox nazev = tpv.ValueHelpers.GetControlByName<TextBox>( up2, "txtNazev", false );
                          nazev.Text = worksheet.Cells[i, 4].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 4].Value ) : string.Empty;

                          nazev = ( from Control c in up2.Controls.Find( "txtNecislo", false ) select c ).FirstOrDefault() as TextBox;
                          nazev.Text = worksheet.Cells[i, 7].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells[i, 7].Value ) : string.Empty;
                        }

                        NumericUpDown kusu = ( from Control c in up2.Controls.Find( "nmKsKusu", false ) select c ).FirstOrDefault() as NumericUpDown;
                        TextBox kalk = ( from Control c in up2.Controls.Find( "txtKalk_kus", true ) select c ).FirstOrDefault() as TextBox;

                        // The note is written only into an empty txtPoznamka, so the first row
                        // that reaches a page sets its note.
                        string poznamka = GetRowNote( worksheet, i, rowcount, !xls_header, false );
                        if ( poznamka != string.Empty )
                        {
                          TextBox pozn = ( from Control c in up2.Controls.Find( "txtPoznamka", false ) select c ).FirstOrDefault() as TextBox;
                          if ( pozn.Text == string.Empty )
                          {
                            pozn.Text = poznamka;
                          }
                        }

                        // Unlike the bill-of-materials branch, an existing page here gets both its
                        // count and its price text summed with this row's values.
                        if ( iKus > 0 )
                        {
                          if ( existing )
                          {
                            kusu.Value += (decimal)iKus;
                            kalk.Text = ( tpv.ValueHelpers.IsDouble2( kalk.Text, 0d ) + cenaKusu ).ToString( "N2" );
                          }
                          else
                          {
                            kusu.Value = (decimal)iKus;
                            kalk.Text = cenaKusu.ToString( "N2" );
                          }
                        }
                      }
                      else
                      {
                        // In secondary mode the header fields of the base page are set from fixed
                        // cells D4 and D7 on every such row, so the last assignment is what
                        // remains.
                        up2 = tpv.ValueHelpers.GetControlByName<ucPostup>( kalkulace, "ucPostup1", false );

                        TextBox nazev = tpv.ValueHelpers.GetControlByName<TextBox>( up2, "txtNazev", false );
                        nazev.Text = worksheet.Cells["D4"].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells["D4"].Value ) : string.Empty;

                        nazev = ( from Control c in up2.Controls.Find( "txtNecislo", false ) select c ).FirstOrDefault() as TextBox;
                        nazev.Text = worksheet.Cells["D7"].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells["D7"].Value ) : string.Empty;

                        string sCelyKus = worksheet.Cells["A5"].Value != null ? tpv.ValueHelpers.NullSafeToString( worksheet.Cells["A5"].Value ) : string.Empty;

                        // A5 holds the whole-piece price; a non-numeric A5 logs the current row
                        // number in prinos.
                        if ( tpv.ValueHelpers.IsDouble( sCelyKus ) )
                        {
                          nazev = ( from Control c in up2.Controls.Find( "txtKalk_kus", true ) select c ).FirstOrDefault() as TextBox;
                          nazev.Text = double.Parse( sCelyKus ).ToString( "N2" );
                        }
                        else
                        {
                          prinos = prinos + i.ToString() + ",";
                        }
                      }

                      if ( create )
                      {
                        // The same cost-center key is built here for the base grid;
                        // FindIndexofkalkulation returns -1 when no row for it exists yet.
                        if ( !frm.primaryRadioButton.Checked )
                        {
                          costCenter = "Costcenter " + costCenterIntValue + StringLookup.ResolveString( -1194208777 ) + costCenter;
                          int radek = FindIndexofkalkulation( dgv, costCenter );
                          if ( radek != -1 )
                          {
                            // A repeated cost center adds this row's price to the existing row. It
                            // then raises the integer multipliers of the rows below it by iKus,
                            // stopping at the first row with an empty code cell, and continues
                            // with the next sheet row without adding anything.
                            dgv[StringLookup.ResolveString( -1193986811 ), radek].Value = tpv.ValueHelpers.IsDouble2( dgv[StringLookup.ResolveString( -1193986811 ), radek].Value, 0d, false ) + cenaKusu;

                            for ( int r = radek + 1; r < dgv.Rows.Count; r++ )
                            {
                              if ( string.IsNullOrEmpty( dgv[StringLookup.ResolveString( -1193986593 ), r].FormattedValue.ToString() ) )
                              {
                                break;
                              }
                              if ( tpv.ValueHelpers.IsInteger( dgv["Col_multiplier", r].FormattedValue.ToString() ) )
                              {
                                dgv["Col_multiplier", r].Value = tpv.ValueHelpers.IsInteger2( dgv["Col_multiplier", r].Value, 0, true ) + iKus;
                              }
                            }
                            continue;
                          }
                        }

                        // In primary mode rows are only appended by the bonus loop, so this
                        // starting index is overwritten before use.
                        int index = dgv.Rows.Count - 1;

                        if ( !frm.primaryRadioButton.Checked )
                        {
                          dgv.Rows.Add();
                          index = dgv.Rows.Count - 1;
                          if ( index != 0 )
                          {
                            dgv[StringLookup.ResolveString( -1194239561 ), index].Value = StringLookup.ResolveString( -1194200934 );
                            dgv[StringLookup.ResolveString( -1193986593 ), index].Value = string.Empty;
                            dgv.Rows.Add();
                            index = dgv.Rows.Count - 1;
                          }

                          dgv[StringLookup.ResolveString( -1193986805 ), index].Value = costCenter;
                          dgv[StringLookup.ResolveString( -1194239561 ), index].Value = StringLookup.ResolveString( -1194200934 );
                          dgv[StringLookup.ResolveString( -1193986593 ), index].Value = sName + StringLookup.ResolveString( -1194234905 ) + poradi;
                          dgv["Col_pracoviste", index].Value = StringLookup.ResolveString( -1194294148 );
                          dgv[StringLookup.ResolveString( -1193986811 ), index].Value = cenaKusu;

                          // With its last argument true, GetRowNote's text goes into its own row
                          // after the cost-center header, labelled with the column 2 name.
                          string textRadku = GetRowNote( worksheet, i, rowcount, !xls_header, true );
                          if ( textRadku != string.Empty )
                          {
                            dgv.Rows.Add();
                            index = dgv.Rows.Count - 1;
                            dgv[StringLookup.ResolveString( -1193986805 ), index].Value = sNazev;
                            dgv[StringLookup.ResolveString( -1194239561 ), index].Value = StringLookup.ResolveString( -1194200934 );
                            dgv[StringLookup.ResolveString( -1193986593 ), index].Value = textRadku;
                          }
                        }

                        if ( !string.IsNullOrEmpty( sZkratkyPracovniku ) )
                        {
                          // The split here is on commas only; CR/LF is then stripped inside each
                          // part, so parts separated only by a line break are joined into one key.
                          foreach ( string zkratka in sZkratkyPracovniku.Split( ',' ) )
                          {
                            string sIndikace = zkratka.Trim().Replace( "\r", string.Empty ).Replace( "\n", string.Empty );
                            ComboBox comboBox = tpv.ValueHelpers.FindControl<ComboBox>( up2, "comboBox1", false );

                            ValueHolder2 op;

                            // Work-report rows resolve abbreviations against Bonusy; misses
                            // collect in sChyBonus.
                            if ( Bonusy.TryGetValue( sIndikace, out op ) )
                            {
                              //pokud mám číslo pracovníka v evidenci, přidám radek do tabulky                          
                              dgv.Rows.Add();
                              index = dgv.Rows.Count - 1;

                              dgv["Col_number", index].Value = rowIndex( dgv ).ToString();
                              dgv[StringLookup.ResolveString( -1193986805 ), index].Value = sNazev;
                              // Primary mode keeps multiplier 1 because the count is in nmKsKusu;
                              // otherwise the row's piece count is the multiplier.
                              dgv["Col_multiplier", index].Value = ( frm.primaryRadioButton.Checked ? 1 : iKus );
                              dgv[StringLookup.ResolveString( -1193986593 ), index].Value = op.GetCode();
                              dgv[StringLookup.ResolveString( -1194239561 ), index].Value = op.GetCategory();
                              dgv["Col_operation", index].Value = op.GetQuantity();
                              dgv[StringLookup.ResolveString( -1194123104 ), index].Value = op.GetName();

                              string pracoviste = op.GetRegion();
                              if ( pracoviste == "#" )//z comboboxu
                              {
                                pracoviste = comboBox.Text;
                              }
                              else if ( pracoviste == "##" )
                              {
                                pracoviste = NameComboBox.Text;
                              }

                              dgv["Col_pracoviste", index].Value = pracoviste;
                              dgv[StringLookup.ResolveString( -1194121372 ), index].Value = op.GetRate();
                            }
                            else
                            {
                              sChyBonus += sIndikace + ",";
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }

          // dgv is whichever grid was assigned last, so only that grid has auto-sizing restored
          // here.
          dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;  //jen kvuli praci s rozsirenim by to melo zustat

          // Selecting 0 first forces a real selection change, so setting 2 shows that page even
          // when it was already selected.
          mainTabs.SelectedIndex = 0;//aby to nám nový tabpage napíchlo kam nemá
          mainTabs.SelectedIndex = 2;

          ResumeLayout();
          tpv.SplashScreenTPV.CloseSplashScreen();

          if ( ( sChyPrac.Length > 0 ) || ( sChyBonus.Length > 0 ) )
          {
            // Both lists end with a comma, so the split yields a trailing empty entry. The HashSet
            // removes duplicates, e.g. "AB,CD,AB," becomes AB, CD and an empty entry.
            string[] avoid = sChyPrac.Split( ',' );
            string[] avoid2 = sChyBonus.Split( ',' );
            var distinctUnknown = new HashSet<string>( avoid );
            var distinctBonus = new HashSet<string>( avoid2 );
            var autlater = distinctUnknown.ToArray();
            var autlater2 = distinctBonus.ToArray();
            // The caption shows the elapsed time measured from dtStart.
            MessageBox.Show( tpv.Translate.LngF( "Chybně určené operace:<" ) + String.Join( ",", autlater ) + tpv.Translate.LngF( ">, Bonusové operace:<" ) + String.Join( ",", autlater2 ), "Doba zpracování:" + tpv.ValueHelpers.dobaTrvani( dtStart ) + " s.", MessageBoxButtons.OK, MessageBoxIcon.Warning );
          }
          else
          {
            MessageBox.Show( tpv.Translate.LngF( "Naimportovaný soubor nepobsahuje chyby." ), "Doba zpracování:" + tpv.ValueHelpers.dobaTrvani( dtStart ) + " s.", MessageBoxButtons.OK, MessageBoxIcon.Information );
          }

          if ( prinos.Length > 0 )
          {
            // Drops the trailing comma, e.g. "9,12," becomes "9,12".
            prinos = prinos.Substring( 0, prinos.Length - 1 );
            MessageBox.Show( String.Format( tpv.Translate.LngF( "U kalkulací chybí jednotková cena práce (řádek: <{0}>)" ), prinos ), "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning );
          }

          // Marks the form as modified after any import that reached this point.
          DataChanged = true;
        }
        catch ( Exception exc )
        {
          tpv.SplashScreenTPV.CloseSplashScreen();
          new tpv.ErrToLog( "Žádaný soubor není ve formátu .xls ", exc, true, "Info" );
        }
      }
    }
  }
}
