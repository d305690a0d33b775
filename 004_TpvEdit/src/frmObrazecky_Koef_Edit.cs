/*
 * Fills the picture-type list and, when an existing record is edited, copies its stored name,
 * coefficients, gaps and default flag into the fields. btnOK_Click later validates and saves these
 * same fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TpvControls;

namespace TpvEdit
{
    public partial class frmObrazecky_Koef_Edit : Form
    {
        private void frmObrazecky_Koef_Edit_Load(object sender, EventArgs e)
        {
            // An _id of -1 marks a new record, the same test btnOK_Click uses to choose insert
            // over update.
            if (_id == -1)
            {
                lblTitulek.Text = "Nový";
            }

            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // One batch returns two result sets: active types for the combo in Tables[0] and the
            // edited row in Tables[1].
            ado.SetQuery = "select Nazev,Id from tb_Nastav_ObrazTyp where Zrusen=0 order by Nazev;" +
                " select Nazev,KoefSirky,KoefVysky,PrurezTrubky,TypObrazu,LavaMezera,HorizontalniMezera,VertikalniMezera,Prednastaveno from tb_Nastav_ObrazTpv where id=@Id";
            ado.AddParameter("@Id", _id);
            DataSet ds = ado.ReturnDataSet();
            cboTypObrazu.DataSource = ds.Tables[0];
            cboTypObrazu.DisplayMember = "Nazev";
            cboTypObrazu.ValueMember = "Id";
            // Selects the first type as the default; for an existing record, the stored TypObrazu
            // below replaces it.
            cboTypObrazu.SelectedIndex = 0;

            DataTable dt = ds.Tables[1];
            // Fields are filled only when exactly one row matches _id.
            if (dt.Rows.Count == 1)
            {
                txtNazev.Text = dt.Rows[0]["Nazev"].ToString();
                txtKoefSirky.Text = dt.Rows[0]["KoefSirky"].ToString();
                txtKoefVyska.Text = dt.Rows[0]["KoefVysky"].ToString();
                txtPrurez.Text = dt.Rows[0]["PrurezTrubky"].ToString();
                cboTypObrazu.SelectedValue = dt.Rows[0]["TypObrazu"].ToString();
                txtLavaMezera.Text = dt.Rows[0]["LavaMezera"].ToString();
                txtMezeraSirka.Text = dt.Rows[0]["HorizontalniMezera"].ToString();
                txtMezeraVyska.Text = dt.Rows[0]["VertikalniMezera"].ToString();
                chkPrednast.Checked = fce.ReturnBoolean(dt.Rows[0]["Prednastaveno"].ToString(), false);
            }
        }
    }
}
