/*
 * Shows the users from the Uzivatel table in a read-only grid and the module options from the
 * single NastaveniModul row as checkboxes. On load the form applies grid style settings, binds the
 * grid, fills the checkboxes, gates them and some buttons on admin rights, then checks for an
 * Active Directory domain. The buttons open RecordEditForm or PasswordChangeDialog, or flip a
 * user's Akt flag, and after a successful change they call Naplnit_dbgw to rebind the grid. On
 * closing, the FormClosing handler set up in InitializeComponent writes all four checkbox states
 * back to NastaveniModul and copies them into AppSettings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TpvControls;
using Tooling;
using tpv;


/// <summary>
/// ## Description:
/// Form for managing users and the login settings.
/// </summary>

public sealed partial class RecordListForm : Form
{

    /// <summary>
    /// The handlers read cells by these columns' Name values (ID, Prijmeni, colAkt, colTelefon,
    /// AD), so renaming a column changes which cell they read.
    /// </summary>
    private MyDataGridView dgw;
    private MylblGradient lblNadpis;
    private MyButton btVlas;
    private MyButton btZmenit;
    private MyButton btPovol;
    private MyButton btZmenitHeslo;
    private MyButton btKon;
    private ImageList ImageList1;
    private CheckBox checkBox1;
    private CheckBox cbxOtevritPriOtevreni;
    private CheckBox cbxLoginJenUzPrednastavenych;
    private ToolTip toolTip1;
    private CheckBox cbxZobrazitJenVlastniKalk;
    private MyButton btnNepovzlasovat;
    private DataGridViewTextBoxColumn ID;
    private DataGridViewTextBoxColumn Prijmeni;
    private DataGridViewTextBoxColumn colJmeno;
    private DataGridViewTextBoxColumn colEmail;
    private DataGridViewTextBoxColumn colTelefon;
    private DataGridViewTextBoxColumn colPozn;
    private DataGridViewTextBoxColumn colAkt;
    private DataGridViewCheckBoxColumn Sup;
    private DataGridViewCheckBoxColumn Adm;
    private DataGridViewCheckBoxColumn Ovl;
    private DataGridViewCheckBoxColumn AD;

    /// <summary>
    /// InitializeComponent also attaches the Load handler, the FormClosing save and the inline
    /// handlers for the new-user, close and bulk-action buttons.
    /// </summary>
    public RecordListForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Main form load. Data is loaded from the settings database
    /// </summary>
    private void spraUzivatelu_Load(object sender, EventArgs e)
    {
        //changes style
        this.dgw.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;
        this.dgw.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;

        //update dbgw
        /////////////////////
        Naplnit_dbgw();

        //Nastaveni checkboxu
        /////////////////////
        Nastaveni_Checkboxu();

        //test if PC is in AD
        /////////////////////
        try
        {
            // The returned domain string is discarded; the call only tests whether a domain can be
            // found. This runs after Nastaveni_Checkboxu, so disabling checkBox1 here overrides
            // the admin rule that may have enabled it.
            System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain().ToString();
        }
        catch (Exception ex)
        {
            checkBox1.Enabled = false;
            checkBox1.Text += "(" + ex.Message + ")";
        }

        //change font
        /////////////
        tpv.Pismo.ZmenaPisma(this);
    }

    /// <summary>
    /// Fills dgw with the users
    /// </summary>
    private void Naplnit_dbgw()
    {
        AdoSQLite a = new AdoSQLite();

        //jmena na dgw
        a.SetQuery = "select ID, Prijmeni,Jmeno, Adm, Sup, AD, Ovl, Email, Akt, Telefon, Pozn  from Uzivatel";
        // With auto-generation off, only the designer columns appear, each bound through its
        // DataPropertyName.
        dgw.AutoGenerateColumns = false;
        // A new DataTable replaces the data source on each call, which resets the selection, so
        // callers reselect a row by index afterwards.
        dgw.DataSource = a.ReturnDataTable();
    }

    /// <summary>
    /// Nastaveni_Checkboxu
    /// </summary>
    private void Nastaveni_Checkboxu()
    {
        AdoSQLite a = new AdoSQLite();

        //nacitam checkbox z databaze
        a.SetQuery = "select LoginJenUzPrednastavenych, OtevritPriOtevreni, AktualizovatJMEprezBcUzivatel, ZobrazitJenVlastniKalkulace from NastaveniModul ";
        // Only Rows[0] is read. An empty result throws on the index, and a value whose text is not
        // "True" or "False" (in any letter case) makes bool.Parse throw.
        DataTable nastaveni = a.ReturnDataTable();

        //update checkboxu
        this.cbxOtevritPriOtevreni.Checked = bool.Parse(nastaveni.Rows[0]["OtevritPriOtevreni"].ToString());//otevrit programy pri otvereni
        checkBox1.Checked = bool.Parse(nastaveni.Rows[0]["AktualizovatJMEprezBcUzivatel"].ToString());
        this.cbxLoginJenUzPrednastavenych.Checked = bool.Parse(nastaveni.Rows[0]["LoginJenUzPrednastavenych"].ToString());
        this.cbxZobrazitJenVlastniKalk.Checked = bool.Parse(nastaveni.Rows[0]["ZobrazitJenVlastniKalkulace"].ToString());
        //Prava pro Checkboxu - adm
        this.cbxLoginJenUzPrednastavenych.Enabled = (tpv.App.Opravneni.IsAdmin == true) ? true : false;
        // Non-admins still see the saved values, and the FormClosing handler writes the checkbox
        // states back whether or not they were enabled.
        this.cbxOtevritPriOtevreni.Enabled = (tpv.App.Opravneni.IsAdmin == true) ? true : false;
        this.checkBox1.Enabled = (tpv.App.Opravneni.IsAdmin == true) ? true : false; ;
        //Prava pro buttony - adm
        this.btVlas.Enabled = (tpv.App.Opravneni.IsAdmin == true) ? true : false;
        this.btZmenit.Enabled = (tpv.App.Opravneni.IsAdmin == true) ? true : false;
    }

    /// <summary>
    /// Main Form edit user button 
    /// </summary>
    private void btZmenit_Click(object sender, EventArgs e)
    {
        int seletedRow = AppHelpers.SelectedRow(dgw);
        // A value of -1 means no row is selected, and the handler then does nothing.
        if (seletedRow == -1) { return; }

        //update uzivateluUz
        int ID = int.Parse(dgw["ID", seletedRow].Value.ToString());
        string prijmeni = dgw["Prijmeni", seletedRow].FormattedValue.ToString();
        string akt = AppHelpers.NullSafeToString(dgw[colAkt.Name, seletedRow].FormattedValue.ToString());

        // cannot modify main user
        if (prijmeni.ToUpper() == "ADMIN")
        {
            // The match is made on the uppercased surname, so "admin" and "Admin" are refused too.
            MessageBox.Show(tpv.Translate.LngM("Uživatel nelze modifikovat.", "The user cannot be modified."), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // This reads the cell's display text, and the designer formats the Telefon column with
        // "N0".
        int cislo = AppHelpers.IsInteger2(dgw[colTelefon.Name, seletedRow].FormattedValue.ToString(), -1, true);
        bool isAd = bool.Parse(dgw[AD.Name, seletedRow].FormattedValue.ToString());

        // The Akt value is passed on as display text that has gone through NullSafeToString.
        RecordEditForm f = new RecordEditForm(ID, prijmeni, cislo, isAd, akt);
        f.StartPosition = FormStartPosition.CenterParent;
        new Localization(f, this.toolTip1);

        DialogResult result = f.ShowDialog();

        //update bdgwID
        if (result == DialogResult.OK)
        {
            // The row is reselected by index, so it is the same user only if the reload keeps the
            // same order.
            Naplnit_dbgw();
            //v dgw je stilale zaznam vybrany a focus
            dgw.Rows[seletedRow].Selected = true;
        }
    }

    /// <summary>
    /// Main Form change password button
    /// </summary>
    private void btZmenitHeslo_Click(object sender, EventArgs e)
    {
        int selectedRow = AppHelpers.SelectedRow(dgw);
        if (selectedRow == -1) { return; }

        string prijmeni = dgw[Prijmeni.Name, selectedRow].FormattedValue.ToString();

        // The dialog receives the grid itself as well as the surname.
        PasswordChangeDialog f = new PasswordChangeDialog(prijmeni, dgw);
        f.StartPosition = FormStartPosition.CenterParent;
        new Localization(f, this.toolTip1);
        f.ShowDialog();
    }

    /// <summary>
    /// Main Form disable user button
    /// </summary>
    private void btPovol_Click(object sender, EventArgs e)
    {
        int selectedRow = AppHelpers.SelectedRow(dgw);
        if (selectedRow == -1) { return; }

        //update uzivateluUz
        int ID = int.Parse(dgw["ID", selectedRow].Value.ToString());
        string prijmeni = dgw["Prijmeni", selectedRow].FormattedValue.ToString();

        if (prijmeni.ToUpper() == "ADMIN")
        {
            MessageBox.Show(tpv.Translate.LngM("Uživatel nelze vypnout.", "The user cannot be disabled."), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        DialogResult result = MessageBox.Show(tpv.Translate.LngM("Opravdu chcete uživatele","Are you sure you want to user"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
            AdoSQLite bd = new AdoSQLite(); 

            bd.SetQuery = "update Uzivatel set Akt=@p1 where ID=@p0";
            bd.AddParameter("@p0", ID);
            // This toggles Akt: the current cell value is read with false as the fallback and its
            // negation is written. For example, true becomes false, and an unreadable value counts
            // as false and becomes true.
            bd.AddParameterAsBoolean("@p1", !AppHelpers.ReturnBoolean(dgw[colAkt.Name, selectedRow].Value, false));
            bd.ExecuteCommand();

            Naplnit_dbgw();

            //kurzor na O u povoleneho uzivatel
            if (selectedRow > dgw.RowCount - 1) { selectedRow--; }//dilci opatreni pokud je vypinet posleni
            // If the reload left fewer rows, the index moves back one. With 0 rows, an index of 0
            // becomes -1 and nothing is selected.
            if (selectedRow >= 0) { dgw.Rows[selectedRow].Selected = true; }
        }
    }

    /// <summary>
    /// dgw CellDoubleClick
    /// </summary>
    private void dgw_velke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // The edit handler uses neither sender nor e, so passing nulls is enough.
        btZmenit_Click(null, null);
    }
}
