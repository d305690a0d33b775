using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace tpv_m.Kalkulace
{
    // Members of ucPostup that its code uses but that neither InitializeComponent creates nor the
    // first commit declares, and the constructor frmKalkulace calls.
    public sealed partial class ucPostup
    {
        public event EventHandler EditClicked, FilterClicked, HromZmenaClicked, StatClicked, UserControlButtonClicked;

        public List<string> FilterDV = new List<string>();
        public bool UseFilter;
        public bool HasChanges;
        public bool SamostatnyPostup;
        public double PocKsProKusovnik;
        public string sGuid = string.Empty;
        internal string sMena = string.Empty;
        internal string sOperace = string.Empty;
        internal string strVykon1 = string.Empty;
        internal string puvodniH = string.Empty, novaH = string.Empty;
        internal bool showExtraItems, dalsi, bChceckInclToCalc, bDontRunHandler, bStopSelChangedEvents;
        internal int id = -1, colIdx = -1, rowIndexFromMouseDown = -1;
        internal int idx, x, y;
        internal List<int> selIndex = new List<int>();
        internal List<int> colWidthChanged = new List<int>();
        internal List<double> TlPlechu = new List<double>(), TlPlechuTRY = new List<double>(), TlPlechuBROU = new List<double>();
        internal List<string> TypProfilu = new List<string>(), TypProfiluTRY = new List<string>();
        internal Dictionary<int, ZpetZnova> Zpet = new Dictionary<int, ZpetZnova>(), Znova = new Dictionary<int, ZpetZnova>();
        internal ZpetZnova zpetZnovaTmp = new ZpetZnova();
        internal Rectangle[] arrRect = new Rectangle[0];
        internal TabPage currentTabPage;
        internal CustomizedToolTip myToolTipHlavickaP = new CustomizedToolTip();
        internal DataGridViewCheckBoxColumn col_CheckPocetUm;
        internal DataGridViewImageColumn col_Copy, col_Delete, col_Edit;
        internal Podbarveni podbarveni = new Podbarveni();
        private readonly ItemDetails calcContext, tabState;
        private readonly bool showAdvanced, showDetails;

        public ucPostup(string nazev, ItemDetails calcContext, ItemDetails tabState, bool showAdvanced, bool showDetails)
        {
            InitializeComponent();
            DesignerFallback.CreateFields(this);
            this.Name = "ucPostup";
            this.sMena = nazev;
            this.calcContext = calcContext;
            this.tabState = tabState;
            this.showAdvanced = showAdvanced;
            this.showDetails = showDetails;
        }

        // Row colouring by piece count and by work kind: its settings are not in the first commit,
        // so no row is coloured ("999999" is the callers' value for no colour).
        internal sealed class Podbarveni
        {
            internal bool PodbarveniPoctuKs() { return false; }
            internal string PodbarveniPoctuKsHodnota() { return "999999"; }
            internal string PodbarveniMistrPrace() { return "999999"; }
            internal string PodbarveniPraceMistrem() { return "999999"; }
            internal string PodbarveniMistrRuzne() { return "999999"; }
            internal string PodbarveniPraceRuzna() { return "999999"; }
            internal string PodbarveniOstatni() { return "999999"; }
        }

        // Language ids of App.Jazyk (0 is Czech).
        private static class JazykPA
        {
            internal const int _cs = 0;
        }

        // Help topic and time unit names; their own values are not in the first commit, so each
        // is a token made from its name.
        private static class NapovedaSoubory
        {
            internal const string Cesta_tridavani_1 = "Cesta_tridavani_1";
        }

        private static class AppGlobClass
        {
            internal const string glb_sJEDNOTKA_CAS = "glb_sJEDNOTKA_CAS";
        }
    }
}
