// frmLoadFiltered: the list of saved records from which a module, a calculation or a template
// is opened. Its own code (and so its query) is not in the first commit: the list starts empty;
// a chosen row closes it with OK (see frmBaseFiltered).
namespace tpv
{
    public class frmLoadFiltered : frmBaseFiltered
    {
        public bool ProKalkulaci;
        public bool ProExportPostupu;
        public bool ProExportKalkulaci;

        public frmLoadFiltered()
        {
            Name = "frmLoadFiltered";
            Text = Name;
        }

        public frmLoadFiltered(int idModulu) : this()
        {
            IdModulu = idModulu;
        }
    }
}
