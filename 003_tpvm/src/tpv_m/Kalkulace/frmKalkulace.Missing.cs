using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OfficeOpenXml;
using TpvControls;
using tpv;

namespace tpv_m.Kalkulace
{
    // Members of frmKalkulace that its code uses but that neither InitializeComponent creates nor
    // the first commit declares, and its constructors. Controls that appear only here (left over
    // from other versions of the form) are created by DesignerFallback and are not laid out.
    // The methods at the end are called by its code but are not in the first commit: they do
    // nothing (the recalculation of a tab, RecalculateTab, is among them).
    public sealed partial class frmKalkulace
    {
        internal ItemDetails CalcContext = new ItemDetails();
        internal DateTime CalculationDate;
        internal bool DataChanged;
        /// <summary>
        /// ModuleName and moduleId come from the same enum member, one as its name and one as its
        /// integer value. SaveCalculation uses ModuleName for the module-version check and the
        /// window title, and moduleId for the count query and the inserts. Change both together.
        /// </summary>
        internal string ModuleName = Moduly.Id_Typ.KalkulaceZakaznik.ToString();
        internal string NumberFormat = "0.00";
        internal ToolStripMenuItem UlozitKalkulaziToolStrip;
        internal Timer autoSaveTimer;
        internal bool bVytvoritNovouVarianta;
        internal List<string> boldItemNames = new List<string>();
        internal Control btnBlokujKatal;
        internal Control btnRefresh;
        internal Control btnUlozit;
        /// <summary>
        /// Starts at -1, the same value the save code uses for a record without an id.
        /// </summary>
        internal int calculationIdToOpen = -1;
        internal Timer caskontrola;
        internal ComboBox cbChoise_PT;
        internal ComboBox cbStrojnyCas;
        internal CheckBox chkCasHrubovaniNNS;
        internal CheckBox chkConfidencialKA;
        internal CheckBox chkFormulaceVetha;
        internal CheckBox chkPouzitJyckoPriU;
        internal CheckBox chkSamostatneTeleso;
        internal CheckBox chkSnizovatBezUmin;
        internal CheckBox chkSnizovatNS;
        internal CheckBox chkVolba1;
        internal CheckBox chkVolba2;
        internal CheckBox chkVypocetZmenyJmeralne;
        internal ComboBox cmbAutorSlevyMat;
        internal ComboBox cmbAutorSlevyProd;
        /// <summary>
        /// SaveCalculation fills this from the header fields. It treats an Id of -1 as a record not
        /// yet in the database.
        /// </summary>
        internal ulozeni currentRecord = new ulozeni();
        internal MyDataGridView dataGrid;
        internal bool docLoad;
        internal TabPage draggedPage;
        internal TabPage dropTargetPage;
        internal DataGridViewTextBoxColumn extraColumn;
        internal DataGridViewTextBoxColumn flagColumn;
        internal List<TreeNode> flatNodes = new List<TreeNode>();
        internal frmBaseFiltered fmfiltered_load;
        internal int iCid;
        internal int iVid;
        internal bool isLoadingRecord;
        internal DataGridViewTextBoxColumn itemColumn;
        internal bool keepFilterSetting;
        internal DataGridViewTextBoxColumn keyColumn;
        internal DataGridViewTextBoxColumn labelColumn;
        internal string lastPrinterName;
        internal int moduleId = (int)Moduly.Id_Typ.KalkulaceZakaznik;
        internal DataTable namesTable;
        internal bool noCancelOnClose;
        internal NumericUpDown nudCislo;
        internal NumericUpDown nudMnozstvi;
        internal Control panel4;
        internal Control panelForKKNHIn;
        internal int parameterLevel;
        internal object pendingLoad;
        internal Control pnError;
        internal CustomizedToolTip previewBox;
        internal string previousTabName = string.Empty;
        internal DataTable recentTable;
        /// <summary>
        /// SaveCalculation replaces this instance after every save. It first releases the old one
        /// when its id_Record is not -1.
        /// </summary>
        internal LockEditRecord recordLock = new LockEditRecord();
        internal int savedComboIndex;
        internal List<colWidth> savedWidths = new List<colWidth>();
        internal List<string> selectedColumns = new List<string>();
        internal CheckBox settingCheck1;
        internal CheckBox settingCheck2;
        internal CheckBox settingCheck3;
        internal CheckBox settingCheck4;
        internal CheckBox settingCheck5;
        internal CheckBox settingCheck6;
        internal CheckBox settingCheck7;
        internal CheckBox settingCheck8;
        internal CheckBox settingCheck9;
        internal ComboBox settingCombo1;
        internal ComboBox settingCombo2;
        internal NumericUpDown settingNumber;
        internal TextBox settingText1;
        internal TextBox settingText2;
        internal TextBox settingText3;
        internal TextBox settingText4;
        internal TextBox settingText5;
        internal TextBox settingText6;
        internal bool showAdvanced;
        internal bool suppressEvents;
        internal ItemDetails tabState = new ItemDetails();
        internal ToolStripMenuItem tbnRozpadKusovniku;
        internal TabPage templateTab;
        /// <summary>
        /// SaveCalculation sets the interval to 180000 ms and attaches SaveRecordClick. It detaches
        /// the handler before attaching it again, so one tick runs it once.
        /// </summary>
        internal Timer tm;
        internal ToolStripMenuItem tsmImportKusovnikuZKalk;
        internal ToolStripMenuItem tsmImportKusovnikuZKusovniku;
        internal ToolStripMenuItem tsmImportKusovnikuZPol;
        internal ToolStripMenuItem tsmImportKusovnikuZZasoby;
        internal ToolStripMenuItem tsmImportKusovnikuZpDokumentu;
        internal ToolStripMenuItem tsmStrukZboziaNaVariantu;
        internal TextBox txt2Tk;
        internal TextBox txtDuvod;
        internal TextBox txtHodnota1;
        internal TextBox txtHodnota2;
        internal TextBox txtHodnota3;
        internal TextBox txtHodnota4;
        /// <summary>Asks the main window for another calculation window (for App.IdForLoad).</summary>
        public event EventHandler LoadNewFormClicked;

        /// <summary>
        /// DesignerFallback.CreateFields runs after InitializeComponent. The designed controls
        /// therefore exist first, and the controls declared only in this file exist before any
        /// handler or save code reaches them.
        /// </summary>
        public frmKalkulace()
        {
            InitializeComponent();
            DesignerFallback.CreateFields(this);
        }

        /// <summary>
        /// Calling this() runs the full control setup first. The filter form is only stored here
        /// and is not used by this constructor.
        /// </summary>
        public frmKalkulace(frmBaseFiltered frm) : this()
        {
            fmfiltered_load = frm;
        }

        /// <summary>Text for message box captions (the main window's title).</summary>
        private static class MainForm
        {
            /// <summary>
            /// A static readonly field is set once, when MainForm is first used. A later change to
            /// App.NAZEV does not reach it.
            /// </summary>
            internal static readonly string SystemInfo = App.NAZEV;
        }

        /// <summary>
        /// Raises LoadNewFormClicked with this form as the sender and empty event data. With no
        /// subscriber, nothing happens.
        /// </summary>
        private void xxpfce_poznamka_k_EO()
        {
            if (LoadNewFormClicked != null) LoadNewFormClicked(this, EventArgs.Empty);
        }

        private void BatchExportClick(object sender, EventArgs e) { }
        private void OnWarningClick(object sender, EventArgs e) { }
        private void frmKalkulace_Paint(object sender, PaintEventArgs e) { }
        private void CreateNewCalculation() { }
        private void SetManualItemsHidden(bool hidden) { }
        private void RecalculateTab(bool all, int tabIndex, string pieces, bool silent) { }
        private void ShowOrHideCenaRow(bool show, int rowIndex, string size, bool all) { }
        /// <summary>
        /// Always returns null.
        /// </summary>
        private TabPage getCorrectPage(string name) { return null; }
        /// <summary>
        /// Returns the row count, which is one past the last row index. For a grid with 3 rows it
        /// gives 3.
        /// </summary>
        private int rowIndex(DataGridView grid) { return grid.Rows.Count; }
        private string GetRowNote(ExcelWorksheet worksheet, int row, int rowCount, bool header, bool full) { return string.Empty; }
        /// <summary>
        /// Always returns -1, the not-found value.
        /// </summary>
        private int FindIndexofkalkulation(DataGridView grid, string name) { return -1; }
        private string HodnoceniNactiJednotkuKmarterie(DataGridView grid) { return string.Empty; }
    }
}
