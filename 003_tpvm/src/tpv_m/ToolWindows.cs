using System.Windows.Forms;

// Tool windows that the main window and the module menus open. Their own code is not in the first
// commit: each is an empty window with its name as title.
namespace tpv_m
{
    public class ToolWindow : Form
    {
        public ToolWindow()
        {
            Name = GetType().Name;
            Text = Name;
            ClientSize = new System.Drawing.Size(600, 400);
        }
    }

    public class frmNormySpoj : ToolWindow { }
    public class frmObrob2 : ToolWindow { }
    public class frmSouradnice : ToolWindow { }
    public class frmNormyOceli2 : ToolWindow { }
    public class frmPrevodTvrdosti : ToolWindow { }
    public class frmDokumenty : ToolWindow { }
    public class frmZakruzeniPlechu : ToolWindow { }
    public class frmParametryStroju : ToolWindow { }
    public class frmPrevodPalcuNaMM : ToolWindow { }
    public class frmDrsnostPorov : ToolWindow
    {
        /// <summary>The roughness the user picked (empty: none).</summary>
        public string kyb = string.Empty;
        public frmDrsnostPorov() { }
        public frmDrsnostPorov(bool vyber) { }
    }
    public class frmDPrVrtaku : ToolWindow { public frmDPrVrtaku(int typ) { } }
    public class frmZavity : ToolWindow
    {
        public frmZavity(int typ) { }
        public double GetFirstValue() { return 0; }
        public double GetSecondValue() { return 0; }
    }

    public class frmPera : ToolWindow
    {
        public frmPera() { }
        public frmPera(int typ) { }
        public double GetFirstValue() { return 0; }
        public double GetSecondValue() { return 0; }
    }
    public class frmObrobitelnost : ToolWindow
    {
        public frmObrobitelnost() { }
        public frmObrobitelnost(object druh, bool vyber) { }
        /// <summary>The machinability class the user picked; null when none.</summary>
        public object GetSelectedValue() { return null; }
    }
}
