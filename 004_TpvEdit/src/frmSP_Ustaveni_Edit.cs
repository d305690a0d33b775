using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Formular pro editaci stolu
    /// </summary>
    public partial class frmSP_Ustaveni_Edit : Form
    {
        /// <summary>
        /// základní konstruktor formuláře
        /// </summary>
        public frmSP_Ustaveni_Edit()
        {
            InitializeComponent();
            
            this.lblPopisForm.Text = "Nový záznam";
            // Image 2 of the list serves as the new-record icon; the edit constructor uses image
            // 3.
            this.Icon = Icon.FromHandle(((Bitmap)this.ilImgs.Images[2]).GetHicon());
        
        }
        /// <summary>
        /// inicializační konstruktor - pro editaci
        /// </summary>
        public frmSP_Ustaveni_Edit(int id, double plochaDo, double naStul, double naRysku, double naDoraz)
        {
            InitializeComponent();
            // An id other than -1 makes the save button take the update branch, which first stores
            // a history row and then overwrites the record in one transaction; -1 means a new
            // record is inserted.
            this.id = id;
            this.lblPopisForm.Text = "Editace záznamu";
            // Values are formatted with the current culture, so the text can be checked by the
            // numeric validation on save.
            this.txtPlochaDo.Text = plochaDo.ToString();
            this.txtNaStul.Text = naStul.ToString();
            this.txtNaRysku.Text = naRysku.ToString();
            this.txtNaDoraz.Text = naDoraz.ToString();
            this.Icon = Icon.FromHandle(((Bitmap)this.ilImgs.Images[3]).GetHicon());
        }
        /// <summary>
        /// Promena poskytující informace o tom co se na formulari provadi
        /// </summary>
        private int id = -1;
    }
}
