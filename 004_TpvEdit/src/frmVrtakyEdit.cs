/*
 * Creates or edits one drill row in the Vrtak table. The constructor picks the mode: the short one
 * keeps ID at -1, so saving inserts, and the long one fills the fields and keeps the row id, so
 * saving updates. On load, the machine combo is filled for the drill's type and, when editing, set
 * to the stored IdMac. The save handler validates every field, test-evaluates the feed formula
 * with NCalc and rejects a name already used in the same type. It then inserts, or writes history
 * and updates in a transaction, and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
  public partial class frmVrtakyEdit : Form
  {
    /// <summary>
    /// -1 means a new record: save inserts while it stays -1, and it is passed as-is to the
    /// duplicate-name and machine queries.
    /// </summary>
    int ID = -1;
    /// <summary>
    /// Drill type; it scopes the duplicate-name check and the machine list, and it is stored with
    /// the row.
    /// </summary>
    int IDTyp = -1;

    /// <summary>
    /// New-record constructor: ID stays -1 and the icon is built from image 2 ("new" in the
    /// designer's key list).
    /// </summary>
    public frmVrtakyEdit(int id_Typ)
    {
      InitializeComponent();
      IDTyp = id_Typ;
      lbl.Text = "Nový vrták";
      this.Icon = Icon.FromHandle((imageList.Images[2] as Bitmap).GetHicon());
    }

    /// <summary>
    /// Copies of the values handed to the edit constructor.
    /// </summary>
    double RR = 0;
    double Posuv = 0;
    string Nazev = string.Empty;
    string VzorecPosuv = string.Empty;

    /// <summary>
    /// Edit constructor: keeping id makes save take the update path. The numbers are shown with
    /// ToString in the current culture, which matches the double.Parse used by the range check in
    /// save.
    /// </summary>
    public frmVrtakyEdit(int id, int id_Typ, string nazev, double RR, double posuv, double minPr, double maxPr, double maxDelka, string VzorecPosuv)
    {
      InitializeComponent();
      ID = id;
      IDTyp = id_Typ;

      this.RR = RR;
      this.Posuv = posuv;
      this.Nazev = nazev;
      this.VzorecPosuv = VzorecPosuv;
      
      this.lbl.Text = tpv.Translate.LngM("Editace vrtáku", "Edit drill");
      this.txtNazev.Text = nazev;
      this.txtRychlost.Text = RR.ToString();
      this.txtPosuv.Text = posuv.ToString();
      this.txtRozsahMin.Text = minPr.ToString();
      this.txtRozsahMax.Text = maxPr.ToString();
      this.txtMaxDelka.Text = maxDelka.ToString();
      this.txtVzorecPosuv.Text = VzorecPosuv;

      // Image 3 is keyed "edit" in the designer.
      this.Icon = Icon.FromHandle((imageList.Images[3] as Bitmap).GetHicon());
    }

    void btnZrusit_Click(object sender, EventArgs e)
    {
      Close();
    }

    void btnUlozit_Click(object sender, EventArgs e)
    {
      // Each failed check sets this flag instead of returning at once, so every bad field gets its
      // error icon in one pass.
      bool err = false;
      this.errorProvider.Clear();
      if (txtNazev.Text.Trim().Length == 0)
      {
        errorProvider.SetError(txtNazev, tpv.Translate.LngM("Název musí být vyplněn.", "Name must be field."));
        err = true;
      }
      if (!txtRychlost.Text.IsDouble())
      {
        errorProvider.SetError(txtRychlost, tpv.Translate.LngM("Chybná hodnota.", "Invalid value."));
        err = true;
      }
      if (!txtPosuv.Text.IsDouble())
      {
        errorProvider.SetError(txtPosuv, tpv.Translate.LngM("Chybná hodnota.", "Invalid value."));
        err = true;
      }
      if (!txtRozsahMin.Text.IsDouble())
      {
        errorProvider.SetError(txtRozsahMin, tpv.Translate.LngM("Chybná hodnota.", "Invalid value."));
        err = true;
      }
      if (!this.txtRozsahMax.Text.IsDouble())
      {
        errorProvider.SetError(txtRozsahMax, tpv.Translate.LngM("Chybná hodnota.", "Invalid value."));
        err = true;
      }
      // A blank formula is replaced with the default, so the default is test-evaluated and then
      // stored instead of an empty string.
      if (this.txtVzorecPosuv.Text.Length == 0)
      {
        this.txtVzorecPosuv.Text = "$Doba - $Posuv";
      }
      // Runs only when both bounds parse. The minimum must be strictly below the maximum: 5 and 5
      // fail, as do 6 and 5. The error is shown on the "from" box.
      if (txtRozsahMin.Text.IsDouble() && txtRozsahMax.Text.IsDouble())
      {
        double rangeMin = double.Parse(txtRozsahMin.Text);
        double rangeMax = double.Parse(txtRozsahMax.Text);
        if (rangeMin >= rangeMax)
        {
          errorProvider.SetError(txtRozsahMin, tpv.Translate.LngM("Hodnota nemůže být menší nebo rovna hodnotě (Rozsah od)", "Value cannot be less than value From (Range From)"));
          err = true;
        }
      }
      if (!txtMaxDelka.Text.IsDouble())
      {
        errorProvider.SetError(txtMaxDelka, tpv.Translate.LngM("Chybná hodnota.", "Invalid value."));
        err = true;
      }
      // The formula is only test-evaluated when every other check passed. Sample values are
      // supplied just for the $-names found in the text. Any exception from parsing or evaluating
      // is reported on the feed box.
      if (this.txtVzorecPosuv.Text.Length > 0 && !err)
      {
        try
        {
          NCalc.Expression e3 = new NCalc.Expression(this.txtVzorecPosuv.Text);
          string s = this.txtVzorecPosuv.Text;
          if (s.Contains("$MatSMakem")) e3.Parameters["MatSMakem"] = 15;
          if (s.Contains("$Posuv")) e3.Parameters["Posuv"] = 0.15;
          if (s.Contains("$Doba")) e3.Parameters["Doba"] = 30;
          e3.Evaluate();
        }
        catch
        {
          errorProvider.SetError(txtPosuv, tpv.Translate.LngM("Chybný vzorec pro výpočet posuvu.", "Invalid fomula for calculate feed."));          
          err = true;
        }
      }
      // Nothing reaches the database unless every check passed.
      if (err) return;

      tpv.AdoSQLite q = new tpv.AdoSQLite();
      string sql;
      q = new tpv.AdoSQLite();
      // Counts other drills of the same type with the same trimmed name, excluding this row by Id.
      // Any non-zero count blocks the save.
      sql = @" select count(Id) from Vrtak where (nazev = ?) and IDTyp = ? and Id != ?";//vrtáky
      q.SetQuery = sql;
      q.AddParameter("par1", txtNazev.Text.Trim());
      q.AddParameter("par2", this.IDTyp);
      q.AddParameter("par3", this.ID);
      int existuje = q.ReturnIntOneValue();
      if (existuje != 0)
      {
        errorProvider.SetError(this.txtNazev, tpv.Translate.LngM("Vrták s tímto názvem již existuje.", "Drill with this name already exists."));
        return;
      }

      // The ? placeholders are positional, so the AddParameter calls must follow the column order;
      // the par names do not bind anything by themselves.
      if (ID == -1)//nový záznam
      {
        try
        {
          sql = "insert into Vrtak ( Nazev, RychlostRezu, Posuv, IDTyp, DatumZmeny, PocitacZmeny, UzivatelZmeny, LogonName, RozsahOd, RozsahDo, MaxDelka, VzorecPosuv, IDMac) ";
          sql += "values ( ?, ?, ?, ?, ?,  ?, ?, ?, ?, ?, ?, ?, ?  )";
          q.SetQuery = sql;
          q.AddParameter("par1", txtNazev.Text);
          q.AddParameterAsDouble("par2", this.txtRychlost.Text);
          q.AddParameterAsDouble("par3", this.txtPosuv.Text);
          q.AddParameter("par4", this.IDTyp);
          q.AddParameter("par5", DateTime.Now);
          q.AddParameter("par6", System.Environment.MachineName);
          q.AddParameter("par7", System.Environment.UserName);
          q.AddParameter("par8", tpv.App.LogonName);
          q.AddParameterAsDouble("par9", this.txtRozsahMin.Text);
          q.AddParameterAsDouble("par10", this.txtRozsahMax.Text);
          q.AddParameterAsDouble("par11", this.txtMaxDelka.Text);
          q.AddParameter("par12", this.txtVzorecPosuv.Text);
          q.AddParameter("par13", this.cmbStroje.SelectedValue);
          q.ExecuteCommand();
          tpv.log _log = new tpv.log(this.Text, -1, (int)tpv.UlozitLog.insert, ID);
          _log.UlozitLog();
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
          this.Close();
        }
        catch (Exception ex)
        {
          new tpv.ErrToLog(ex, this.Text, true, "");
        }
      }
      else//záznam existuje
      {
        try
        {
          // The current row is first copied to its history table, then updated through the same
          // transaction calls. ID is added last because Id is the last placeholder in the update.
          q.SetQuery = fce.GetQueryForSaveHistory("Vrtak", "Id");//metoda vytvoří sql s názvem historické tabulky
          q.AddParameter("par1", ID);
          q.ExcecuteCommandTransaction();
          q.SetQuery = @" update Vrtak set Nazev = ?, RychlostRezu = ?, Posuv = ?, IDTyp = ?, DatumZmeny = ?, PocitacZmeny = ?, UzivatelZmeny = ?, LogonName = ?, RozsahOd = ?, RozsahDo = ?, MaxDelka = ?, VzorecPosuv = ?, IDMac = ? where Id = ?";
          q.AddParameter("par2", txtNazev.Text);
          q.AddParameterAsDouble("par3", this.txtRychlost.Text);
          q.AddParameterAsDouble("par4", this.txtPosuv.Text);
          q.AddParameter("par5", this.IDTyp);
          q.AddParameter("par6", DateTime.Now);
          q.AddParameter("par7", System.Environment.MachineName);
          q.AddParameter("par8", System.Environment.UserName);
          q.AddParameter("par9", tpv.App.LogonName);
          q.AddParameterAsDouble("par10", this.txtRozsahMin.Text);
          q.AddParameterAsDouble("par11", this.txtRozsahMax.Text);
          q.AddParameterAsDouble("par12", this.txtMaxDelka.Text);
          q.AddParameter("par13", this.txtVzorecPosuv.Text);
          q.AddParameter("par14", this.cmbStroje.SelectedValue);
          q.AddParameter("par1", ID);
          q.ExcecuteCommandTransaction();
          q.ConfirmTransaction();
          tpv.log _log = new tpv.log(this.Text, -1, (int)tpv.UlozitLog.update, ID);
          _log.UlozitLog();
          this.DialogResult = System.Windows.Forms.DialogResult.OK;
          this.Close();
        }
        catch (Exception ex)
        {
          // Any exception after the history step calls RejectTransaction before the error is
          // logged.
          q.RejectTransaction();
          new tpv.ErrToLog(ex, this.Text, true, "");
        }
      }//záznam existuje
    }

    /// <summary>
    /// The combo needs its DataSource, DisplayMember and ValueMember set before SetComboValue can
    /// select a machine. The list holds machines of this type with allowByParts = 0.
    /// </summary>
    private void frmVrtakyEdit_Load(object sender, EventArgs e)
    {
      tpv.AdoSQLite q = new tpv.AdoSQLite();
      string sql = "select id, nazev from stroj where IDTYP = ? and allowByParts = 0 and Id != ?";//stroj
      q.SetQuery = sql;
      q.AddParameter("P1", this.IDTyp);
      q.AddParameter("P2", this.ID);
      this.cmbStroje.DataSource = q.ReturnDataTable();
      this.cmbStroje.DisplayMember = "nazev";
      this.cmbStroje.ValueMember = "id";
      sql = "select IdMac from vrtak where id = ?";
      if(this.ID != -1) {
        q.SetQuery = sql;
        q.AddParameter("P1", this.ID);
        // Only a positive IdMac is selected; for 0 or less the combo keeps its default selection.
        int i = q.ReturnIntOneValue();
        if (i > 0)
        {
          this.cmbStroje.SetComboValue((i).ToString());
        }      
      }
    }
  }
}
