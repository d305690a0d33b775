/*
 * Creates or edits one BrakovaniKot row through a dialog. The short constructor opens an empty
 * form for a new row, and the long one prefills every field from the values passed in. On save,
 * the name and all numeric fields are checked, then a query looks for a duplicate, and finally the
 * code either inserts a row or saves a history copy and updates the row inside one transaction.
 * Success sets DialogResult.OK and closes the form. A failure is logged through ErrToLog and the
 * dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
  public partial class frmBrKotEdit : Form
  {
    /// <summary>
    /// -1 marks a new record, and the save handler branches on it. The duplicate query also uses it
    /// as the id to exclude, so a row being edited is not counted as its own duplicate.
    /// </summary>
    private int idZaznamu = -1;
    /// <summary>
    /// Written as Typ by both the insert and the update, and it limits the duplicate check to rows
    /// of the same type.
    /// </summary>
    private int idTyp;

    public frmBrKotEdit(int id_Typ)
    {
      InitializeComponent();
      idTyp = id_Typ;
      mylblGradient1.Text = Translate.LngM("T:NovaAutomapa", "F:frmBrKotsEdit");
      // The new-record form takes image 2 from the list as its window icon, while the edit
      // constructor takes image 3.
      this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
    }

    public frmBrKotEdit(int id, int id_Typ, string nazev, double prKot, double sirka, double ap_Hrub, double ap_Hlaz,
      double rr_Hrub, double rr_Hlaz, double f_Hrub, double f_Hlaz)
    {
      InitializeComponent();
      idZaznamu = id;
      idTyp = id_Typ;
      mylblGradient1.Text = Translate.LngM("F:frmBrKotEdit:txtUpravit", "F:frmBrKotsEdit");
      txtNazev.Text = nazev;
      // Doubles are shown with the current culture's ToString format, so the same text must pass
      // fce.IsDouble when the user saves.
      numPrijCena.Text = prKot.ToString();
      numSirka.Text = sirka.ToString();
      numAP_Hrub.Text = ap_Hrub.ToString();
      numAP_Hlaz.Text = ap_Hlaz.ToString();
      numRR_Hrub.Text = rr_Hrub.ToString();
      numRR_Hlaz.Text = rr_Hlaz.ToString();
      numF_Hrub.Text = f_Hrub.ToString();
      numF_Hlaz.Text = f_Hlaz.ToString();
      this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
    }

    private void btnZrusit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void btnulozit_Click(object sender, EventArgs e)
    {
      // Every check below runs even after one fails, so each invalid field gets its own error
      // marker before the handler returns.
      Boolean chyba = false;
      // Clears the markers left by an earlier failed save attempt.
      errorProvider1.Clear();

      if (txtNazev.Text.Trim().Length == 0)
      {
        errorProvider1.SetError(this.txtNazev, Translate.LngM("F:frmBrKotEdit:err1", "G:Errors"));
        chyba = true;
      }

      if (!fce.IsDouble(numPrijCena.Text))
      {
        errorProvider1.SetError(this.numPrijCena, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }

      if (!fce.IsDouble(numSirka.Text))
      {
        errorProvider1.SetError(this.numSirka, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }
      if (!fce.IsDouble(numAP_Hrub.Text))
      {
        errorProvider1.SetError(this.numAP_Hrub, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }
      if (!fce.IsDouble(numAP_Hlaz.Text))
      {
        errorProvider1.SetError(this.numAP_Hlaz, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }
      if (!fce.IsDouble(numRR_Hrub.Text))
      {
        errorProvider1.SetError(this.numRR_Hrub, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }
      if (!fce.IsDouble(numRR_Hlaz.Text))
      {
        errorProvider1.SetError(this.numRR_Hlaz, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }
      if (!fce.IsDouble(numF_Hrub.Text))
      {
        errorProvider1.SetError(this.numF_Hrub, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }
      if (!fce.IsDouble(numF_Hlaz.Text))
      {
        errorProvider1.SetError(this.numF_Hlaz, Translate.LngM("F:NaplExcel:CisloVys", "G:Errors"));
        chyba = true;
      }

      if (chyba) return;

      AdoSQLite ado = new AdoSQLite();


      ado = new AdoSQLite();
      // Counts rows of this type that are not deleted (a null Deleted counts as 0) and have the
      // same name, price and width, leaving out this record. For example, when editing row 7,
      // another row 9 with equal values gives a count of 1, so an error is shown on the name and
      // nothing is saved.
      string cmdStr1 =
        "SELECT COUNT(*) FROM BrakovaniKot WHERE Nazev=@Nazev AND Prijcena=@Pc " +
        "AND TLoustka=@Sir AND Typ=@Typ AND NOT PkhID=@id AND COALESCE(Deleted,0)=0";
      ado.SetQuery = cmdStr1;
      ado.AddParameter("Nazev", txtNazev.Text.Trim());
      ado.AddParameterAsDouble("Pc", numPrijCena.Text);
      ado.AddParameterAsDouble("Sir", numSirka.Text);
      ado.AddParameter("Typ", idTyp);
      ado.AddParameter("id", idZaznamu);
      int pocet = ado.ReturnIntOneValue();
      if (pocet != 0)
      {
        errorProvider1.SetError(this.txtNazev, Translate.LngM("F:frmBrKotEdit:err2", "G:Errors"));
        return;
      }

      // Still -1 means the form was opened by the new-record constructor, so the row is inserted
      // instead of updated.
      if (idZaznamu == -1)
      {
        try
        {
          string cmdStr =
            "INSERT INTO BrakovaniKot (Nazev, Prijcena, TLoustka, AP_Hrub, AP_Hlaz, RR_Hrub, RR_Hlaz, F_Hrub, F_Hlaz, DrevinyProFormu, Typ, DatumZmeny, PCName, Uzivatel) " +
            "VALUES (@NZ, @Pc, @TL, @Hh, @Hk, @Vh, @Vk, @Fh, @Fk, @DrevinyProFormu, @Typ, @DatumZmeny, @PCName, @Uzivatel)";

          ado.SetQuery = cmdStr;
          ado.AddParameter("NZ", txtNazev.Text);
          ado.AddParameterAsDouble("Pc", numPrijCena.Text);
          ado.AddParameterAsDouble("TL", numSirka.Text);
          ado.AddParameterAsDouble("Hh", numAP_Hrub.Text);
          ado.AddParameterAsDouble("Hk", numAP_Hlaz.Text);
          ado.AddParameterAsDouble("Vh", numRR_Hrub.Text);
          ado.AddParameterAsDouble("Vk", numRR_Hlaz.Text);
          ado.AddParameterAsDouble("Fh", numF_Hrub.Text);
          ado.AddParameterAsDouble("Fk", numF_Hlaz.Text);
          // Set only on insert, and true only when idTyp is 40; the update leaves this column
          // unchanged.
          ado.AddParameter("DrevinyProFormu", (idTyp == 40));
          ado.AddParameter("Typ", idTyp);
          ado.AddParameter("DatumZmeny", DateTime.Now);
          ado.AddParameter("PCName", Environment.MachineName);
          ado.AddParameter("Uzivatel", Environment.UserName);
          ado.ExecuteCommand();
            
          // idZaznamu is still -1 here, so the log entry carries no id for the new row.
          log l = new log(this.Text, -1, logType.Novy, idZaznamu); l.UlozitLog();

          this.DialogResult = DialogResult.OK;
          this.Close();
        }
        catch (Exception E)
        {
          // The exception is logged and the form stays open with DialogResult unchanged, so the
          // user can retry or cancel.
          new tpv.ErrToLog(E, this.Text, true, "");
        }
      }
      else
      {
        try
        {
          // The history query runs first on the same ado object and inside the transaction, so the
          // old row is copied before the update changes it.
          string cmdStrHst = fce.GetQueryForSaveHistory("BrakovaniKot", "PkhID");
          ado.SetQuery = cmdStrHst;
          ado.AddParameter("id", idZaznamu);
          ado.ExcecuteCommandTransaction();

          string cmdStrUpd =
            "UPDATE BrakovaniKot SET NAZEV=@NZ, PrijCena=@Pc, TLoustka=@TL, AP_Hrub=@Hh, AP_Hlaz=@Hk, " +
            "RR_Hrub=@Vh, RR_Hlaz=@Vk, F_Hrub=@Fh, F_Hlaz=@Fk, Typ=@Typ, DatumZmeny=@DatumZmeny, PCName=@PCName, Uzivatel=@Uzivatel " +
            "WHERE PkhID=@id";
          ado.SetQuery = cmdStrUpd;
          ado.AddParameter("id", idZaznamu);
          ado.AddParameter("NZ", txtNazev.Text);
          ado.AddParameterAsDouble("Pc", numPrijCena.Text);
          ado.AddParameterAsDouble("TL", numSirka.Text);
          ado.AddParameterAsDouble("Hh", numAP_Hrub.Text);
          ado.AddParameterAsDouble("Hk", numAP_Hlaz.Text);
          ado.AddParameterAsDouble("Vh", numRR_Hrub.Text);
          ado.AddParameterAsDouble("Vk", numRR_Hlaz.Text);
          ado.AddParameterAsDouble("Fh", numF_Hrub.Text);
          ado.AddParameterAsDouble("Fk", numF_Hlaz.Text);
          ado.AddParameter("Typ", idTyp);
          ado.AddParameter("DatumZmeny", DateTime.Now);
          ado.AddParameter("PCName", Environment.MachineName);
          ado.AddParameter("Uzivatel", Environment.UserName);
          ado.AddParameter("UpsertNth", App.LogonName);

          ado.ExcecuteCommandTransaction();

          // Commits the history copy and the update together; if either one throws, the catch
          // block rolls both back.
          ado.ConfirmTransaction();

          log l = new log(this.Text, -1, logType.Edit, idZaznamu); l.UlozitLog();
            
          this.DialogResult = DialogResult.OK;
          // Closing with OK tells the caller that the row changed.
          this.Close();
        }
        catch (Exception E)
        {
          ado.RejectTransaction();
          new tpv.ErrToLog(E, this.Text, true, "");
        }

      }
    }
  }
}
