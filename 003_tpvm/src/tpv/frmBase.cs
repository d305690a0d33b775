// frmBase: the common base of the calculation module forms. Its own code is not in the first
// commit; it holds what the module forms, ucPostup and the main window read from it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace tpv
{
    public class frmBase : Form
    {
        /// <summary>Raised when the user asks the main window for a new form of the same module.</summary>
        public event EventHandler LoadNewFormClicked;

        /// <summary>The form was opened from a calculation (ucPostup) and returns its result to it.</summary>
        public bool OtevrenoZKalkulace;
        public bool bPrepocitatProKalkulaci;
        public int Id_ForLoad;
        public promAkoef k = new promAkoef();
        public List<vlastniKoefModulu> VKM = new List<vlastniKoefModulu>();
        public CheckBox chkVcTB = new CheckBox();

        public int id_Typ;

        protected void OnLoadNewFormClicked()
        {
            if (LoadNewFormClicked != null) LoadNewFormClicked(this, EventArgs.Empty);
        }
    }
}
