/*
 * Adds or rewrites one row of the dgvOperace grid from a modal CalculationForm dialog. Permission,
 * row-count and editability checks run first, then the dialog is configured and shown; for a new
 * row its two option flags come from the operation numbers of rows whose bSelectedKtg cell is
 * ticked. On OK, UlozKrokZpet runs, the target row is appended, inserted or has its text cells
 * cleared, and the Tag of the dialog's selected tab picks the branch that copies controls into
 * cells. VypoctiCas and SumaCasu then run, and a ticked OptionCheck10 makes the method call itself
 * for another new row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using tpv;

namespace tpv_m
{
  public sealed partial class frmTrObro4: frmBaseTABD
  {

    #region action-procedure
    /// <summary>
    /// Called with -1 to create a row and with a grid row index to edit that row; that index, or
    /// the new row's index, is the target of every cell write below. All work from CheckEditable
    /// onward sits in one try block, so an exception ends the method and goes to ErrToLog instead
    /// of propagating, and any cells already written stay in the grid.
    /// </summary>
    protected override void Zadani(int row)
    {
      // Returns silently when CheckPermission reports no EDIT right for k.id_Typ; nothing has been
      // touched yet. This check and the next one sit outside the try block, so an exception thrown
      // by them isn't caught by the logging handler at the end.
      if (!tpv.ValueHelpers.CheckPermission(App.TypOpravneni.EDIT, k.id_Typ)) return;

      // A false result from HlaskaPocRadku, given the module name and the grid, also ends the
      // method before any dialog is built.
      if (!tpv.ValueHelpers.HlaskaPocRadku(k.sModul, dgvOperace)) return;

      try
      {
        // CheckEditable(true) is the last gate; it runs inside the try, so a false result returns
        // quietly and an exception from it is logged.
        if (!CheckEditable(true)) return;

        CalculationForm form;

        // The two constructor paths differ: a new entry gets an operation key column and the two
        // option flags computed below, while an edit passes the existing DataGridViewRow to the
        // dialog. Both paths set CoefficientSet, the speed limit and WidthFactor the same way.
        if (row == -1)
        {
          // The combo's SelectedValue is converted with ToString, so a null selection throws here
          // and the exception is caught and logged by the outer handler.
          form = new CalculationForm(OperationTypeComboBox.SelectedValue.ToString(), k.id_Typ, k.typ);
          // CoefficientSet receives the same object whose fields supply the type id, speed limit
          // and width factor passed in the surrounding calls.
          form.CoefficientSet = this.k;
          form.SetOperationColumn(this.OperationKeyColumn);
          // SetSpeedLimit receives true for any non-zero MaxOtackyNN, negative values included;
          // zero is the only value that passes false.
          form.SetSpeedLimit(this.k.MaxOtackyNN != 0);
          form.WidthFactor = this.k.MaxPrV;
          bool bPlus = false;
          bool bMinus = false;

          // Scans every grid row, but only rows whose bSelectedKtg cell reads as true count.
          // Operation number "11" or "4" sets bPlus and "15" sets bMinus; the loop breaks once
          // both are set, since further rows can only set flags that are already true. Example:
          // ticked rows numbered "4", "7", "15" set bPlus at the first, nothing at the second, and
          // bMinus plus a break at the third.
          for (int i = 0; i < dgvOperace.Rows.Count; i++)
          {
            if (ValueHelpers.ReturnBoolean(dgvOperace.Rows[i].Cells["bSelectedKtg"].Value))
            {
              // The comparisons below are exact string equality, so a cell reading "04" or " 4"
              // does not match "4".
              string s = ValueHelpers.NullSafeToString(dgvOperace[OperationNumberColumn.Index, i].Value);
              if (s == "11" || s == "4")
              {
                bPlus = true;
                if (bMinus) break;
              }
              if (s == "15")
              {
                bMinus = true;
                if (bPlus) break;
              }
            }
          }

          // With no ticked rows, or none with a matching number, both properties are set to false.
          form.IsEnabledOption = bPlus;
          form.IsAltEnabled = bMinus;

        }
        else
        {
          // The edit path calls no SetOperationColumn and sets neither IsEnabledOption nor
          // IsAltEnabled, because no ticked-row scan is done for an existing row.
          form = new CalculationForm(dgvOperace.Rows[row], OperationTypeComboBox.SelectedValue.ToString(), k.id_Typ, k.typ);
          form.CoefficientSet = this.k;
          form.SetSpeedLimit(this.k.MaxOtackyNN != 0);
          form.WidthFactor = this.k.MaxPrV;
        }

        // Both paths hand the dialog the grid's column collection and then the text held in
        // sOperace; sOperace holds the previous tab tag only when a chained call through
        // OptionCheck10 led here, and is emptied after an unchained confirmation.
        form.SetColumns(dgvOperace.Columns);

        form.SetOperationText(sOperace);

        form.StartPosition = FormStartPosition.CenterParent;
        // Localization is constructed with the form and toolTip1 before ShowDialog, so its work
        // applies before the dialog is displayed; the created object is not kept.
        new Localization(form, this.toolTip1);
        DialogResult dr = form.ShowDialog();
        // Any result other than OK, Cancel included, returns here, before UlozKrokZpet and before
        // the grid changes. On this path sOperace keeps its previous value, so a cancelled chained
        // dialog leaves the earlier tab tag in it.
        if (dr != DialogResult.OK) return;

        // UlozKrokZpet is called with a fixed bilingual caption after the user confirms and before
        // any row is added or cleared, so whatever it records reflects the grid as it was before
        // this edit.
        UlozKrokZpet(Translate.LngM("Změna v kartě TA", "Change in TA card"));

        int selected;

        if (row == -1)
        {
          // For a new row the insertion point depends on the current selection: with no selected
          // row (SelectedRow gives -1) or App_NewTaskToEnd equal to 0 the row is appended;
          // otherwise it goes directly below the selected row. Example: selected row 3 and a
          // non-zero setting give Insert(4), and selected becomes 4.
          selected = ValueHelpers.SelectedRow(dgvOperace);
          if (selected == -1 || AppSettings.App_NewTaskToEnd == 0)
          {
            // bDontRunHandler and bChceckInclToCalc are raised only around Rows.Add, so any code
            // that checks them while the row is being created sees them set; both are cleared
            // right after, before the row's height and cells are set.
            bDontRunHandler = true;
            bChceckInclToCalc = true;
            dgvOperace.Rows.Add();
            bDontRunHandler = false;
            bChceckInclToCalc = false;
            // After Add the new row is the last one, so its index is Count - 1; the minimum height
            // of 22 is applied before any cell is filled.
            dgvOperace.Rows[dgvOperace.Rows.Count - 1].MinimumHeight = 22;
            selected = dgvOperace.Rows.Count - 1;
          }
          else
          {
            bDontRunHandler = true;
            bChceckInclToCalc = true;
            // The assignment inside the argument advances selected to the index just below the
            // previously selected row, and Insert places the new row there, moving later rows down
            // by one; the same flag pair is raised around the insert.
            dgvOperace.Rows.Insert(selected = selected + 1);
            bDontRunHandler = false;
            bChceckInclToCalc = false;
            dgvOperace.Rows[selected].MinimumHeight = 22;
          }
          // Both new-row paths tick bSelectedKtg on the new row and call EndEdit to commit any
          // pending cell edit, so the new row joins the set of ticked rows that the next new-row
          // scan reads.
          this.dgvOperace["bSelectedKtg", selected].Value = true;
          dgvOperace.EndEdit();
        }
        else
        {
          // Editing reuses the given row index and blanks every cell whose column is exactly a
          // DataGridViewTextBoxColumn or MyDataGridViewTextBoxColumn. Each tab branch writes only
          // its own subset of columns, so without this reset values from the row's former
          // operation type would remain in columns the new branch leaves untouched. The test
          // compares GetType for equality, so columns of any other type, further subclasses
          // included, keep their values.
          selected = row;
          foreach (DataGridViewColumn item in dgvOperace.Columns)
          {
            if (item.GetType() == typeof(DataGridViewTextBoxColumn) || item.GetType() == typeof(TpvControls.MyDataGridViewTextBoxColumn))
            {
              dgvOperace[item.Name, selected].Value = String.Empty;
            }
          }
        }

        // bZmena is set once the target row exists and before its cells are filled, so it is
        // already true if a later step throws.
        bZmena = true;

        // The selected tab's Tag, as a string, is both the operation number stored in the row and
        // the key compared against every branch below; a tab whose Tag is null throws here. The
        // tab's Text becomes the operation name, which several branches later extend with += or
        // replace outright.
        string SelectedTab = form.ItemTabControl.SelectedTab.Tag.ToString();
        this.dgvOperace[OperationNumberColumn.Index, selected].Value = SelectedTab;
        this.dgvOperace[OperationNameColumn.Index, selected].Value = form.ItemTabControl.SelectedTab.Text;

        // The branches are tested in sequence as exact, case-sensitive string comparisons; a tag
        // matching none of them that is also not an integer leaves the row with only its operation
        // number and name filled.
        if (SelectedTab == "VSO")
        {
          // VSO copies the description and note straight from two text boxes with no added
          // wording.
          this.dgvOperace[DescriptionColumn.Index, selected].Value = form.InputBox37.Text;
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox35.Text;
          // IsDoubleWithErr is given the time text, 0 and a Czech error message saying the cut
          // time must be a number; whatever it returns is stored directly as the time value.
          this.dgvOperace[TimeColumn.Index, selected].Value = ValueHelpers.IsDoubleWithErr(form.InputBox36.Text, 0d, true, "Střižný čas musí být číslo", false);

        }
        else if (SelectedTab == "11")
        {

          // The description starts as "Kamera " plus the SelectionBox3 text with its first letter
          // uppercased, and the checklist text is appended after the checklist id is stored.
          // Because a cell Value is typed as object, += with a string performs string
          // concatenation and leaves the cell holding a string.
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format("Kamera {0}", ValueHelpers.UppercaseFirst(form.SelectionBox3.Text));
          this.dgvOperace[ModeColumn.Index, selected].Value = form.SelectionBox3.SelectedValue;
          // The amount is read through ReturnValFromNumUpDown here and in every branch that stores
          // an amount.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox2);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox74.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox2);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox2);

        }
        else if (SelectedTab == "MTVS")
        {

          // The operation name already holds the tab Text, so += adds a minus separator and either
          // the Set or the Setting word depending on OptionRadio2; Option5 then records the same
          // radio state as "True" or "False".
          if (form.OptionRadio2.Checked) this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Sada", "Set");
          else this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Nastavení", "Setting");

          this.dgvOperace[Option5Column.Index, selected].Value = form.OptionRadio2.Checked.ToString();
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox3);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox4.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox4.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox3.Text;
          // Param2 takes the tolerance box's raw Text when TolerancniPole is empty; otherwise it
          // is rebuilt as Cislo, a minus separator and TolerancniPole, so the tolerance field
          // follows the number.
          this.dgvOperace[Param2Column.Index, selected].Value = (form.ToleranceBox2.TolerancniPole == String.Empty) ? form.ToleranceBox2.Text : form.ToleranceBox2.Cislo.ToString() + CharCZ.sMinus + form.ToleranceBox2.TolerancniPole;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox2.Text;
          this.dgvOperace[Option1Column.Name, selected].Value = form.OptionCheck22.Checked.ToString();
          this.dgvOperace[Option2Column.Name, selected].Value = form.OptionCheck21.Checked.ToString();
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SecondaryLookupCombo.SelectedValue;
          this.dgvOperace[TaskTypeNameColumn.Index, selected].Value = form.SecondaryLookupCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox6.Text;
          // The Flag cell takes two kinds of value: the integer of prc.TSRide when FirstAutoCheck
          // is ticked, otherwise OptionCheck4's state as a "True"/"False" string. Code reading
          // this column back meets both forms.
          if (form.FirstAutoCheck.Checked) this.dgvOperace[FlagColumn.Index, selected].Value = (int)prc.TSRide;
          else this.dgvOperace[FlagColumn.Index, selected].Value = form.OptionCheck4.Checked.ToString();
          // The format string joins the four values with no separators, identically in both
          // languages; GetValueVithTol supplies the tolerance value placed between the two Hodnota
          // values.
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("{0}{1}{2}{3}", "{0}{1}{2}{3}"), form.InputBox3.Hodnota, ValueHelpers.GetValueVithTol(form.ToleranceBox2), form.InputBox2.Hodnota, form.SelectionBox6.Text) ;
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox75.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox4);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox4);
          // Only when the secondary combo's value equals the MTSTR task type string are the XML
          // and the three setup cells written; for any other type those cells keep their cleared
          // or new-row values. A null SelectedValue makes ToString throw here, after most cells
          // are already filled.
          if (form.SecondaryLookupCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildFirstPanelXml();
            // Each setup cell pairs two inputs: when the second box of the pair is empty only the
            // first is stored, else the two are joined with a plus separator. Example: InputBox142
            // "A" with InputBox141 empty gives "A"; with InputBox141 "B" it gives "A", the plus
            // separator, then "B".
            this.dgvOperace[this.Setup1Column.Index, selected].Value = (form.InputBox141.Text == String.Empty) ? form.InputBox142.Text : form.InputBox142.Text + CharCZ.sPlus + form.InputBox141.Text;
            this.dgvOperace[this.Setup2Column.Index, selected].Value = (form.InputBox137.Text == String.Empty) ? form.InputBox138.Text : form.InputBox138.Text + CharCZ.sPlus + form.InputBox137.Text;
            this.dgvOperace[this.ProgramSetupColumn.Name, selected].Value = (form.InputBox139.Text == String.Empty) ? form.InputBox140.Text : form.InputBox140.Text + CharCZ.sPlus + form.InputBox139.Text;
          }
          // These suffixes come after the checklist text, so they end the description; each ticked
          // box adds a plus separator and a fixed phrase through Translate.LngF.
          if (form.OptionCheck22.Checked) this.dgvOperace[this.DescriptionColumn.Name, selected].Value += CharCZ.sPlus + Translate.LngF("Poslat do MTŘ jobu");
          if (form.OptionCheck21.Checked) this.dgvOperace[this.DescriptionColumn.Name, selected].Value += CharCZ.sPlus + Translate.LngF("Není pistole");

        }
        else if (SelectedTab == "15")
        {

          // The "15" tab follows the same name-suffix, Option5 and Flag pattern as "MTVS" but
          // reads its own controls: OptionRadio12, NumberBox4, SelectionBox7 to 9 and
          // OptionCheck20 and 5.
          if (form.OptionRadio12.Checked) this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Sada", "Set");
          else this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Nastavení", "Setting");

          this.dgvOperace[Option5Column.Index, selected].Value = form.OptionRadio12.Checked.ToString();
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox4);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox7.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox7.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox6.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox5.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox4.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SelectionBox8.SelectedValue;
          this.dgvOperace[TaskTypeNameColumn.Index, selected].Value = form.SelectionBox8.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox9.Text;
          if (form.OptionCheck20.Checked) this.dgvOperace[FlagColumn.Index, selected].Value = (int)prc.TSRide;
          else this.dgvOperace[FlagColumn.Index, selected].Value = form.OptionCheck5.Checked.ToString();

          // The description template depends on whether InputBox4 is empty: empty gives the
          // three-value wording, otherwise the four-value wording that also includes InputBox4's
          // Hodnota.
          if (form.InputBox4.Text.Length == 0) this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, odkládací pozice {1} poslání skeneru {2}", "Robot set {0} RPM, storage position {1} scanner send {2}"), form.InputBox6.Hodnota, form.InputBox5.Hodnota, form.SelectionBox9.Text);
          else this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, odkládací pozice {1} RPM {2} poslání skeneru {3}", "Robot set {0} RPM, storage position {1} RPM {2} scanner send {3}"), form.InputBox6.Hodnota, form.InputBox5.Hodnota, form.InputBox4.Hodnota, form.SelectionBox9.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox76.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox3);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox3);
          // The MTSTR test here reads SelectionBox8; the setup pairs follow the same
          // empty-second-box rule as the MTVS branch, with InputBox143, 148 and 145 as the first
          // value of each pair.
          if (form.SelectionBox8.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildSecondPanelXml();
            this.dgvOperace[this.Setup1Column.Index, selected].Value = (form.InputBox144.Text == String.Empty) ? form.InputBox143.Text : form.InputBox143.Text + CharCZ.sPlus + form.InputBox144.Text;
            this.dgvOperace[this.Setup2Column.Index, selected].Value = (form.InputBox146.Text == String.Empty) ? form.InputBox148.Text : form.InputBox148.Text + CharCZ.sPlus + form.InputBox146.Text;
            this.dgvOperace[this.ProgramSetupColumn.Name, selected].Value = (form.InputBox147.Text == String.Empty) ? form.InputBox145.Text : form.InputBox145.Text + CharCZ.sPlus + form.InputBox147.Text;
          }

        }
        else if (SelectedTab == "MTVY")
        {

          // MTVY adds no suffix to the operation name. Its description has four variants chosen by
          // which of InputBox156 and InputBox158 hold text; example: 156 filled and 158 empty
          // gives the two-value robot and storage position wording without a time.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox33);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox68.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox68.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox157.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox156.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox158.Text;
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox155.Text;

          if (form.InputBox156.Text.Length != 0)
          {
            if (form.InputBox158.Text.Length != 0)
            {
              this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a odkládací pozice {1} RPM čas {2}", "Robot set {0} RPM and storage position {1} RPM time {2}"), form.InputBox157.Text, form.InputBox156.Text, form.InputBox158.Text);
            }
            else
            {
              this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a odkládací pozice {1} RPM", "Robot set {0} RPM and storage position {1} RPM"), form.InputBox157.Text, form.InputBox156.Text);
            }
          }
          else
          {
            if (form.InputBox158.Text.Length != 0)
            {
              this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a čas {1}", "Robot set {0} RPM and time {1}"), form.InputBox157.Text, form.InputBox158.Text);
            }
            else
            {
              this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM", "Robot set {0} RPM"), form.InputBox157.Text);
            }
          }


          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox5);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox5);
          // Here the XML and setup cells are gated by OptionCheck40 rather than by a task-type
          // comparison, and only Setup1 and ProgramSetup are written.
          if (form.OptionCheck40.Checked)
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildSeventhPanelXml();
            this.dgvOperace[this.Setup1Column.Name, selected].Value = form.InputBox229.Text;
            this.dgvOperace[this.ProgramSetupColumn.Name, selected].Value = form.InputBox230.Text;
          }
        }
        else if (SelectedTab == "MTSM")
        {

          // MTSM stores the emission setting text from InputBox231 in Option1 and adds the
          // emission clause to the description only when that box has text.
          if (form.OptionRadio6.Checked) this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Sada", "Set");
          else this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Nastavení", "Setting");

          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox5);
          this.dgvOperace[NameColumn.Index, selected].Value = form.PipeTypeCombo.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.PipeTypeCombo.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox8.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox7.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox34.Text;
          this.dgvOperace[Option1Column.Index, selected].Value = form.InputBox231.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.ItemTypeCombo.SelectedValue;
          this.dgvOperace[TaskTypeNameColumn.Index, selected].Value = form.ItemTypeCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox12.Text;
          this.dgvOperace[Option5Column.Index, selected].Value = form.OptionRadio6.Checked.ToString(); ;
          // Two templates are chosen by whether InputBox34 has text; each appends the
          // plus-separated emission clause when InputBox231 is not empty, and the checklist text
          // is added after either one.
          if (form.InputBox34.Text.Length > 0) this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, skener {1} RPM sken {2} RPM pozice {3}", "Robot set {0} RPM, scanner {1} RPM scan {2} RPM position {3}"), form.InputBox8.Text, form.InputBox7.Text, form.InputBox34.Text, form.SelectionBox12.Text) + ((form.InputBox231.Text != String.Empty) ? CharCZ.sPlus + String.Format(Translate.LngF("nastavením emise {0}"), form.InputBox231.Text) : String.Empty);
          else this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, skener {1} RPM pozice {2}", "Robot set {0} RPM, scanner {1} RPM position {2}"), form.InputBox8.Text, form.InputBox7.Text, form.SelectionBox12.Text) + ((form.InputBox231.Text != String.Empty) ? CharCZ.sPlus + String.Format(Translate.LngF("nastavením emise {0}"), form.InputBox231.Text) : String.Empty);

          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox77.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox6);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox6);
          // ItemTypeCombo drives both task type columns and the MTSTR test that writes the fourth
          // panel XML and two setup cells, each from a single box with no pairing.
          if (form.ItemTypeCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildFourthPanelXml();
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox232.Text;
            this.dgvOperace[this.ProgramSetupColumn.Name, selected].Value = form.InputBox233.Text;
          }

        }
        else if (SelectedTab == "MCR")
        {

          // MCR repeats the Set/Setting suffix pattern with OptionRadio8 and stores OptionCheck23
          // in Option2; the same box later adds a closing phrase to the description.
          if (form.OptionRadio8.Checked) this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Sada", "Set");
          else this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Nastavení", "Setting");

          this.dgvOperace[Option5Column.Index, selected].Value = form.OptionRadio8.Checked.ToString();
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox26);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox42.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox42.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox107.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox106.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox105.Text;
          this.dgvOperace[Option2Column.Name, selected].Value = form.OptionCheck23.Checked.ToString();
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.QuaternaryLookupCombo.SelectedValue;
          this.dgvOperace[TaskTypeNameColumn.Index, selected].Value = form.QuaternaryLookupCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox44.Text;
          // As in MTVS, the Flag cell holds either the prc.TSRide integer or OptionCheck11's
          // "True"/"False" text, depending on OptionCheck19.
          if (form.OptionCheck19.Checked) this.dgvOperace[FlagColumn.Index, selected].Value = (int)prc.TSRide;
          else this.dgvOperace[FlagColumn.Index, selected].Value = form.OptionCheck11.Checked.ToString();
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, multiskener {1} RPM vakuum {2} RPM pozice{3}", "Robot set {0} RPM, multiscanner {1} RPM vacuum {2} RPM position{3}"), form.InputBox107.Text, form.InputBox106.Text, form.InputBox105.Text, form.SelectionBox44.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox104.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox7);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox7);
          if (form.QuaternaryLookupCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildThirdPanelXml();
            // Setup pairs here use InputBox149, 154 and 151 as the first value and append the
            // partner box after a plus only when the partner has text.
            this.dgvOperace[this.Setup1Column.Index, selected].Value = (form.InputBox150.Text == String.Empty) ? form.InputBox149.Text : form.InputBox149.Text + CharCZ.sPlus + form.InputBox150.Text;
            this.dgvOperace[this.Setup2Column.Index, selected].Value = (form.InputBox152.Text == String.Empty) ? form.InputBox154.Text : form.InputBox154.Text + CharCZ.sPlus + form.InputBox152.Text;
            this.dgvOperace[this.ProgramSetupColumn.Name, selected].Value = (form.InputBox153.Text == String.Empty) ? form.InputBox151.Text : form.InputBox151.Text + CharCZ.sPlus + form.InputBox153.Text;
          }
          if (form.OptionCheck23.Checked) this.dgvOperace[this.DescriptionColumn.Name, selected].Value += CharCZ.sPlus + Translate.LngF("Není pistole");

        }
        else if (SelectedTab == "PRr")
        {

          // PRr writes only the amount, the name/value pair, the task type pair, a description
          // built around SelectionBox69's text, the note and the checklist; Param columns and XML
          // keep their cleared or new-row values.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox42);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox70.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox70.SelectedValue;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SelectionBox69.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.SelectionBox69.Text;
          this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("{0} Uvolnit plnění a ovládáním manipulátoru úchopovou desku uvolní polotovary", "{0} Release filling and the manipulator releases the blanks from the gripper plate"), form.SelectionBox69.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox199.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox8);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox8);

        }
        else if (SelectedTab == "VyPl")
        {

          // VyPl stores SelectionBox72 in TaskType and SelectionBox73 in SecondaryValue as
          // selected values, while the description uses their display texts with the checklist
          // text concatenated in the same statement.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox44);
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SelectionBox72.SelectedValue;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox73.SelectedValue;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox1);
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Výstupní pult na pozici {0} poslat polotovary na pozici {1}", "Output desk at position {0} send blanks to position {1}"), form.SelectionBox72.Text, form.SelectionBox73.Text) + tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox1);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox204.Text;

        }
        else if (SelectedTab == "VYSLD")
        {

          // VYSLD writes five option states as strings and replaces, rather than extends, the
          // operation name with text built from three of them.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox1);
          this.dgvOperace[NameColumn.Index, selected].Value = form.FirstTypeCombo.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.FirstTypeCombo.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.ToleranceBox.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox1.Text;
          // Position holds two booleans joined by CharCZ.sSeparator, for example "True", the
          // separator, then "False" for OptionCheck3 ticked and OptionCheck2 not; the same two
          // states are stored again in Option2 and Option3.
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionCheck3.Checked.ToString() + CharCZ.sSeparator + form.OptionCheck2.Checked.ToString();
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.ClientVrtakFirst.SelectedValue;
          this.dgvOperace[TaskTypeNameColumn.Index, selected].Value = form.ClientVrtakFirst.Text;
          this.dgvOperace[Option1Column.Name, selected].Value = form.OptionCheck1.Checked.ToString();
          this.dgvOperace[Option2Column.Name, selected].Value = form.OptionCheck3.Checked.ToString();
          this.dgvOperace[Option3Column.Name, selected].Value = form.OptionCheck2.Checked.ToString();
          this.dgvOperace[Option4Column.Name, selected].Value = form.OptionCheck12.Checked.ToString();
          this.dgvOperace[Option5Column.Name, selected].Value = form.OptionCheck17.Checked.ToString();
          // strTemp joins the ticked options in a fixed order: the first ticked one starts the
          // text and later ones are added with an "and" prefix. Example: OptionCheck1 and
          // OptionCheck2 ticked give the suction shift text followed by the and-blowing text. With
          // none ticked strTemp stays empty and the operation name becomes an empty string,
          // dropping the tab Text.
          String strTemp = String.Empty;
          if (form.OptionCheck1.Checked) strTemp += Translate.LngM("sunutí sání", "suction shift"); 
          if (form.OptionCheck3.Checked)
          {
            if (strTemp.Length == 0) strTemp = Translate.LngM("vklad.", "insert."); 
            else strTemp += Translate.LngM(" a vklad.", " and insert."); 
          }
          if (form.OptionCheck2.Checked)
          {
            if (strTemp.Length == 0) strTemp = Translate.LngM("foukání", "blowing"); 
            else strTemp += Translate.LngM(" a foukání", " and blowing"); 
          }
          this.dgvOperace[OperationNameColumn.Index, selected].Value = strTemp;
          // The left value comes from GetValueVithTol on ToleranceBox and the right from
          // InputBox1; the checklist text and, when OptionCheck17 is ticked, the set-to-center
          // phrase follow in that order.
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Levy {0} Pravy {1} Ovladani", "Left {0} Right {1} Control"), ValueHelpers.GetValueVithTol(form.ToleranceBox), form.InputBox1.Text) ;
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox78.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox9);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox9);
          if (form.OptionCheck17.Checked) this.dgvOperace[this.DescriptionColumn.Index, selected].Value += CharCZ.sPlus + Translate.LngM("nastavit do středu", "set to center");
          // ClientVrtakFirst drives the MTSTR test here; when it matches, the fifth panel XML is
          // stored together with InputBox159 and InputBox160 as setup values.
          if (form.ClientVrtakFirst.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildFifthPanelXml();
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox159.Text;
            this.dgvOperace[this.ProgramSetupColumn.Name, selected].Value = form.InputBox160.Text;
          }

        }
        else if (SelectedTab == "PRz")
        {

          // PRz uses OptionRadio4 for the name suffix and Option5, and OptionCheck39 alone decides
          // whether the sixth panel XML and Setup1 are written.
          if (form.OptionRadio4.Checked) this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Sada", "Set");
          else this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sMinus + Translate.LngM("Nastavení", "Setting");

          this.dgvOperace[Option5Column.Index, selected].Value = form.OptionRadio4.Checked.ToString();
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox6);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox13.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox13.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox11.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox10.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox9.Text;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, skener {1} RPM pozice {2}", "Robot set {0} RPM, scanner {1} RPM position {2}"), form.InputBox11.Text, form.InputBox10.Text, form.InputBox9.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox79.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox10);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox10);
          if (form.OptionCheck39.Checked)
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildSixthPanelXml();
            this.dgvOperace[this.Setup1Column.Name, selected].Value = form.InputBox228.Text;
          }

        }
        else if (SelectedTab == "VYST")
        {

          // VYST writes Param1 and Param3 but not Param2, so on edit Param2 stays blank from the
          // reset; the description reuses the same two inputs.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox7);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox14.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox14.SelectedValue;
          this.dgvOperace[this.Param1Column.Index, selected].Value = form.InputBox13.Text;
          this.dgvOperace[this.Param3Column.Index, selected].Value = form.InputBox12.Text;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Levy {0} Pravy {1} Ovladani", "Left {0} Right {1} Control"), form.InputBox13.Text, form.InputBox12.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox80.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox11);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox11);

        }
        else if (SelectedTab == "ODLP")
        {

          // ODLP stores the PrimaryLookupCombo pair and the SelectionBox18 text before the amount
          // and parameters.
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.PrimaryLookupCombo.SelectedValue;
          this.dgvOperace[TaskTypeNameColumn.Index, selected].Value = form.PrimaryLookupCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox18.Text;

          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox8);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox15.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox15.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox15.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox14.Text;
          // The Mode cell keeps SelectedIndex as text, and the same index picks one of four
          // description templates: 0, 1 and 2 have their own wording, and any other value,
          // including -1 for no selection, gets the conveyor wording.
          this.dgvOperace[ModeColumn.Index, selected].Value = form.SelectionBox16.SelectedIndex.ToString();
          if (form.SelectionBox16.SelectedIndex == 0) this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, odkládací pozice {1} RPM poslat polotovar {2}", "Robot set {0} RPM, storage position {1} RPM send blank {2}"), form.InputBox14.Text, form.InputBox15.Text, form.SelectionBox18.Text); 
          else if (form.SelectionBox16.SelectedIndex == 1) this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, odkládací pozice {1} RPM položit polotovar {2}", "Robot set {0} RPM, storage position {1} RPM place blank {2}"), form.InputBox14.Text, form.InputBox15.Text, form.SelectionBox18.Text); 
          else if (form.SelectionBox16.SelectedIndex == 2) this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, odkládací pozice {1} RPM položit polotovar {2} ze stolu", "Robot set {0} RPM, storage position {1} RPM place blank {2} from table"), form.InputBox14.Text, form.InputBox15.Text, form.SelectionBox18.Text); 
          else this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, odkládací pozice {1} RPM položit polotovar {2} z konveyoru", "Robot set {0} RPM, storage position {1} RPM place blank {2} from conveyor"), form.InputBox14.Text, form.InputBox15.Text, form.SelectionBox18.Text); 
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox81.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox12);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox12);

        }
        else if (SelectedTab == "CONV")
        {

          // CONV stores ClientListCombo's SelectedValue in Param1 and uses its display text in the
          // "Open" description.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox9);
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox20.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox20.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.ClientListCombo.SelectedValue;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Otevři {0}", "Open {0}"), form.ClientListCombo.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox82.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox13);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox13);

        }
        else if (SelectedTab == "VAC")
        {

          // Reading NumberBox10 is wrapped so that any failure is replaced by an exception whose
          // Czech message asks the user to change the time input type in the program settings,
          // convert the time to tenths of a second and confirm again. The outer handler catches
          // and logs it, and the row keeps only the cells written before this point.
          try
          {
            this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox10);
          }
          catch
          {
            throw new Exception("Nelze pracovat s časem ve formátu \"MM:SS\", pro použití nastavte v nastavení programu požadovaný typ vstupu, čas předělejte na desetiny sekundy a stiskněte znovu tlačítko \"Potvrdit\"");
          }
          this.dgvOperace[NameColumn.Index, selected].Value = form.SecondTypeCombo.Text;
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SecondTypeCombo.SelectedValue;
          this.dgvOperace[Param1Column.Index, selected].Value = form.SelectionBox22.SelectedValue;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox16.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.ClientVrtakSecond.SelectedValue;
          // The task type name first joins the ClientVrtakSecond and SelectionBox45 texts with a
          // plus; when OptionCheck7 is ticked it is overwritten with SelectionBox45's text alone
          // and the operation name is replaced by the other-setting text.
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.ClientVrtakSecond.Text + CharCZ.sPlus + form.SelectionBox45.Text;
          this.dgvOperace[this.SecondaryValueColumn.Index, selected].Value = form.SelectionBox45.SelectedValue;
          if (form.OptionCheck7.Checked)
          {
            this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.SelectionBox45.Text;
            this.dgvOperace[this.OperationNameColumn.Index, selected].Value = Translate.LngM("jiné nastavení", "other setting");
          }
          this.dgvOperace[Option1Column.Index, selected].Value = form.OptionCheck7.Checked.ToString();
          this.dgvOperace[Option2Column.Index, selected].Value = form.OptionCheck9.Checked.ToString(); 
          this.dgvOperace[Option3Column.Index, selected].Value = form.OptionCheck6.Checked.ToString();
          this.dgvOperace[Option4Column.Index, selected].Value = form.OptionCheck13.Checked.ToString();
          this.dgvOperace[Option5Column.Index, selected].Value = form.OptionCheck14.Checked.ToString();
          // OptionCheck9 picks between the camera-position wording and the plain table and plate
          // wording; both take the SelectionBox22 text and InputBox16.
          if (form.OptionCheck9.Checked) this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Stůl {0} Deska {1}  operace na kamerové pozici", "Table {0} Plate {1}  operation at camera position"), form.SelectionBox22.Text, form.InputBox16.Text);
          else this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format("Stůl {0} deska {1}  operace", form.SelectionBox22.Text, form.InputBox16.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox83.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox14);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox14);
          if (form.ClientVrtakSecond.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildEighthPanelXml();
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox161.Text;
            this.dgvOperace[this.ProgramSetupColumn.Name, selected].Value = form.InputBox162.Text;
          }

        }
        else if (SelectedTab == "MM")
        {

          // MM, MNa, MNuD, MCar, MNrD, MNuS, MTri and MNuA share one layout: amount, value/name
          // pair, three params, a task type pair, an option combo's index as Position and a
          // position description that uses that combo's Text.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox11);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox25.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox25.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox19.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox18.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox17.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.ReasonCombo.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.ReasonCombo.Text;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox24.SelectedValue;
          // Position gets the combo's integer SelectedIndex, not text, so -1 is stored when
          // nothing is selected, while the description shows the combo's Text for the same choice.
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionComboA.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), form.InputBox19.Text, form.InputBox18.Text, form.InputBox17.Text, form.OptionComboA.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox84.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox15);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox15);
          // Only MTSTR rows get the ninth panel XML; no setup cells are written in this branch.
          if (form.ReasonCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildNinthPanelXml();
          }
        }
        else if (SelectedTab == "MNa")
        {

          // MNa writes SelectionBox29's SelectedValue into both TaskType and SecondaryValue.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox12);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox28.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox28.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox22.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox21.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox20.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SelectionBox29.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.SelectionBox29.Text;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox29.SelectedValue;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionComboB.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), form.InputBox22.Text, form.InputBox21.Text, form.InputBox20.Text, form.OptionComboB.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox85.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox16);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox16);
          if (form.SelectionBox29.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildTenthPanelXml();
          }

        }
        else if (SelectedTab == "MNuD")
        {

          // Param1 follows the tolerance rule used in MTVS: raw Text when TolerancniPole is empty,
          // else Cislo, minus, TolerancniPole; the description instead uses GetValueVithTol of the
          // same box.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox13);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox31.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox31.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = (form.ToleranceBox3.TolerancniPole == String.Empty) ? form.ToleranceBox3.Text : form.ToleranceBox3.Cislo.ToString() + CharCZ.sMinus + form.ToleranceBox3.TolerancniPole;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox24.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox23.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.ItemCombo.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.ItemCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionComboC.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), ValueHelpers.GetValueVithTol(form.ToleranceBox3), form.InputBox24.Text, form.InputBox23.Text, form.OptionComboC.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox86.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox17);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox17);
          if (form.ItemCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildEleventhPanelXml();
          }

        }
        else if (SelectedTab == "MCar")
        {

          // MCar reads NumberBox30, SelectionBox55 and 58, InputBox118 to 121 and OptionComboF,
          // and writes the first setup XML for MTSTR.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox30);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox55.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox55.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox121.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox120.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox119.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.ItemMirrorCombo.SelectedValue;
          // The task type name and the task type id both come from ItemMirrorCombo.
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.ItemMirrorCombo.Text;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox58.SelectedValue;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionComboF.SelectedIndex;
          this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), form.InputBox121.Text, form.InputBox120.Text, form.InputBox119.Text, form.OptionComboF.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox118.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox20);
          this.dgvOperace[this.DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox20);
          if (form.ItemMirrorCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildFirstSetupXml();
          }
        }
        else if (SelectedTab == "MNrD")
        {

          // MNrD has no MTSTR test, so its XML cell is not written here.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox14);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox35.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox35.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox27.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox26.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox25.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.CategoryCombo.SelectedValue;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox34.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.CategoryCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionComboD.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), form.InputBox27.Text, form.InputBox26.Text, form.InputBox25.Text, form.OptionComboD.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox87.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox18);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox18);

        }
        else if (SelectedTab == "MNuS")
        {

          // MNuS matches MNrD's layout with its own controls and likewise writes no XML.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox31);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox60.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox60.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox132.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox131.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox130.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.CategoryMirrorCombo.SelectedValue;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox59.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.CategoryMirrorCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionComboG.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), form.InputBox132.Text, form.InputBox131.Text, form.InputBox130.Text, form.OptionComboG.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox129.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox21);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox21);

        }
        else if (SelectedTab == "MTri")
        {

          // MTri stores ChoiceComboA's index as Position and PairComboA's index in Option5, then
          // appends a plus and PairComboA's text to the operation name after the checklist.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox32);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox63.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox63.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox136.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox135.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox134.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.OrderCombo.SelectedValue;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox64.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.OrderCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.ChoiceComboA.SelectedIndex; ;
          this.dgvOperace[Option5Column.Index, selected].Value = form.PairComboA.SelectedIndex;

          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), form.InputBox136.Text, form.InputBox135.Text, form.InputBox134.Text, form.ChoiceComboA.Text) ;
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox133.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox23);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox23);
          this.dgvOperace[this.OperationNameColumn.Index, selected].Value += CharCZ.sPlus + form.PairComboA.Text; 

        }
        else if (SelectedTab == "MNuA")
        {

          // MNuA reads FourthTypeCombo and FourthItemCombo; the latter drives both the task type
          // pair and the MTSTR test for the second setup XML.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox15);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.FourthTypeCombo.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.FourthTypeCombo.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox30.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox29.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox28.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.FourthItemCombo.SelectedValue;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox38.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.FourthItemCombo.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.OptionComboE.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2} X {3}", "Robot set {0} RPM position {1} Y {2} X {3}"), form.InputBox30.Text, form.InputBox29.Text, form.InputBox28.Text, form.OptionComboE.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox88.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox19);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox19);
          if (form.FourthItemCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {
            this.dgvOperace[this.XmlDataColumn.Name, selected].Value = form.BuildSecondSetupXml();
          }

        }
        else if (SelectedTab == "MCap")
        {

          // MCap writes no Param1 and builds its description differently for MTSTR and for other
          // task types.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox47);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox75.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox75.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox217.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox216.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.GroupCombo.SelectedValue;
          this.dgvOperace[SecondaryValueColumn.Index, selected].Value = form.SelectionBox74.SelectedValue;
          // The task type name joins the GroupCombo and SelectionBox74 texts with a plus, while
          // TaskType and SecondaryValue keep their selected values separately.
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.GroupCombo.Text + CharCZ.sPlus + form.SelectionBox74.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.ChoiceComboB.SelectedIndex;
          if (form.GroupCombo.SelectedValue.ToString() == FormOprRozsirene.TaskType.GetStr(FormOprRozsirene.TaskType.MTSTR))
          {

            this.dgvOperace[XmlDataColumn.Index, selected].Value = form.BuildThirdSetupXml();
            // For MTSTR the first description value is InputBox227 prefixed by a minus when
            // OptionRadio13 is ticked, or followed by a plus-minus sign otherwise.
            if (form.OptionRadio13.Checked) this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2}", "Robot set {0} RPM position {1} Y {2}"), CharCZ.sMinus + form.InputBox227.Text, form.InputBox216.Text, form.ChoiceComboB.Text);
            else this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2}", "Robot set {0} RPM position {1} Y {2}"), form.InputBox227.Text + CharCZ.sPlusMinus, form.InputBox216.Text, form.ChoiceComboB.Text);
          }
          else
          {
            // For other task types the first value is cut from SelectionBox74's text: split on
            // '-', the trimmed second part is used when there are exactly two parts, else the
            // trimmed first. Examples: "A - B" gives "B", "A-B-C" gives "A", and text without a
            // dash gives itself trimmed.
            string[] strplg = form.SelectionBox74.Text.Split('-');
            string strmtsktg = form.SelectionBox74.Text;
            if (strplg.Length == 2) strmtsktg = strplg[1].Trim();
            else strmtsktg = strplg[0].Trim();
            this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM poloha {1} Y {2}", "Robot set {0} RPM position {1} Y {2}"), strmtsktg, form.InputBox216.Text, form.ChoiceComboB.Text);
          }

          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox215.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox22);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox22);


        }
        else if (SelectedTab == "MTACT")
        {

          // MTACT stores OptionCheck16 and 15 as strings in Option1 and 2, and each ticked one
          // adds a plus-separated direction phrase to the description before the checklist text.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox43);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox71.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox71.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.PeraFirstTolBox.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox202.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox201.Text;
          this.dgvOperace[Option1Column.Index, selected].Value = form.OptionCheck16.Checked.ToString();
          this.dgvOperace[Option2Column.Index, selected].Value = form.OptionCheck15.Checked.ToString();
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, poloha {1} Y {2} X ", "Robot set {0} RPM, position {1} Y {2} X "), ValueHelpers.GetValueVithTol(form.PeraFirstTolBox), form.InputBox202.Text, form.InputBox201.Text) + ((form.OptionCheck16.Checked) ? CharCZ.sPlus + "ve směru IN kleštin" : String.Empty) + ((form.OptionCheck15.Checked) ? CharCZ.sPlus + "ve směru neaktivního ProSelecta" : String.Empty);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox200.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox27);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox27);

        }
        else if (SelectedTab == "MTDA")
        {

          // MTDA takes Param1 from ToleranceBox4's raw Text while the description uses
          // GetValueVithTol of it; SelectionBox48's index goes to Position.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox27);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox46.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox46.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.ToleranceBox4.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox110.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox109.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SelectionBox47.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.SelectionBox47.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox48.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, poloha {1} Y {2} X {3}", "Robot set {0} RPM, position {1} Y {2} X {3}"), ValueHelpers.GetValueVithTol(form.ToleranceBox4), form.InputBox109.Text, form.InputBox110.Text, form.SelectionBox48.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox108.Text;
          // A ticked OptionRadio10 appends the collet-up text to the operation name; Option5
          // records the radio state either way.
          if (form.OptionRadio10.Checked) this.dgvOperace[this.OperationNameColumn.Index, selected].Value += Translate.LngM(" klešť nahoře", " collet up");
          else this.dgvOperace[this.OperationNameColumn.Index, selected].Value += Translate.LngM("", "");
          this.dgvOperace[Option5Column.Index, selected].Value = form.OptionRadio10.Checked.ToString();
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox24);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox24);

        }
        else if (SelectedTab == "MTMA")
        {

          // MTMA follows MTDA's layout with ToleranceBox5, InputBox111 to 113 and SelectionBox49
          // to 51, without the operation name suffix.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox28);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox49.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox49.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.ToleranceBox5.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox113.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox112.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SelectionBox50.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.SelectionBox50.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox51.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, poloha {1} Y {2} X {3}", "Robot set {0} RPM, position {1} Y {2} X {3}"), ValueHelpers.GetValueVithTol(form.ToleranceBox5), form.InputBox112.Text, form.InputBox113.Text, form.SelectionBox51.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox111.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox25);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox25);

        }
        else if (SelectedTab == "MTRO")
        {

          // MTRO follows MTMA's layout with plain InputBox115 to 117 instead of a tolerance box.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox29);
          this.dgvOperace[ValueColumn.Index, selected].Value = form.SelectionBox52.SelectedValue;
          this.dgvOperace[NameColumn.Index, selected].Value = form.SelectionBox52.Text;
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox117.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox116.Text;
          this.dgvOperace[Param3Column.Index, selected].Value = form.InputBox115.Text;
          this.dgvOperace[TaskTypeColumn.Index, selected].Value = form.SelectionBox53.SelectedValue;
          this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.SelectionBox53.Text;
          this.dgvOperace[PositionColumn.Index, selected].Value = form.SelectionBox54.SelectedIndex;
          this.dgvOperace[DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, poloha {1} Y {2} X {3}", "Robot set {0} RPM, position {1} Y {2} X {3}"), form.InputBox117.Text, form.InputBox115.Text, form.InputBox116.Text, form.SelectionBox54.Text);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox114.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox26);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox26);


        }
        else if (SelectedTab == "MTubSt")
        {


          // MTubSt writes the amount, Param1/2 and Option1/2 first, then fills range, program and
          // setup cells from whichever of two input sets is active, judged by whether InputBox92
          // and InputBox93 hold text.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox17);
          this.dgvOperace[Param1Column.Index, selected].Value = form.InputBox43.Text;
          this.dgvOperace[Param2Column.Index, selected].Value = form.InputBox47.Text;
          this.dgvOperace[Option1Column.Index, selected].Value = form.InputBox42.Text;
          this.dgvOperace[Option2Column.Index, selected].Value = form.InputBox48.Text;

          // Only InputBox92 filled selects the first set (NumberBox19, InputBox98, 44, 41); only
          // InputBox93 filled selects the second (NumberBox18, InputBox99, 45, 46); both filled
          // combines them. With both empty none of the three branches runs and those cells keep
          // their cleared or new-row values.
          if ((form.InputBox92.Text.Length > 0) && (form.InputBox93.Text.Length == 0))
          {

            this.dgvOperace[this.Range1Column.Index, selected].Value = form.NumberBox19.Value;
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox98.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox44.Text;
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox41.Text;
            // k.id_Typ equal to 1 or 2 selects the EmosTav wording and any other value the ATT
            // wording; the inserted values are the same either way.
            if ((k.id_Typ == 1) || (k.id_Typ == 2)) this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a EmosTav {1} RPM", "Robot set {0} RPM and EmosTav {1} RPM"), form.InputBox43.Text, form.InputBox42.Text); 
            else this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a ATT {1} RPM", "Robot set {0} RPM and ATT {1} RPM"), form.InputBox43.Text, form.InputBox42.Text);

          }
          else if ((form.InputBox92.Text.Length == 0) && (form.InputBox93.Text.Length > 0))
          {
            this.dgvOperace[this.Range1Column.Index, selected].Value = form.NumberBox18.Value;
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox99.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox45.Text;
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox46.Text;
            if ((k.id_Typ == 1) || (k.id_Typ == 2)) this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a EmosTav {1} RPM", "Robot set {0} RPM and EmosTav {1} RPM"), form.InputBox47.Text, form.InputBox48.Text); 
            else this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a ATT {1} RPM", "Robot set {0} RPM and ATT {1} RPM"), form.InputBox47.Text, form.InputBox48.Text); 

          }
          else if ((form.InputBox92.Text.Length > 0) && (form.InputBox93.Text.Length > 0))
          {
            // Combined form: Range1 joins the NumberBox19 and NumberBox18 values with a minus,
            // program and program setup join their two texts with a plus, and Setup1 is produced
            // by HodnotyDoBunky from both setup boxes.
            this.dgvOperace[this.Range1Column.Index, selected].Value = form.NumberBox19.Value + CharCZ.sMinus + form.NumberBox18.Value;
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox98.Text + CharCZ.sPlus + form.InputBox99.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox44.Text + CharCZ.sPlus + form.InputBox45.Text;
            this.dgvOperace[Setup1Column.Name, selected].Value = ValueHelpers.HodnotyDoBunky(form.InputBox41.Text, form.InputBox46.Text, true);
            if ((k.id_Typ == 1) || (k.id_Typ == 2)) this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a EmosTav {1} RPM časovatel {2} RPM Sku {3} RPM", "Robot set {0} RPM and EmosTav {1} RPM timer {2} RPM Sku {3} RPM"), form.InputBox43.Text, form.InputBox42.Text, form.InputBox47.Text, form.InputBox48.Text); 
            else this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a ATT {1} RPM časovatel {2} RPM Sku {3} RPM", "Robot set {0} RPM and ATT {1} RPM timer {2} RPM Sku {3} RPM"), form.InputBox43.Text, form.InputBox42.Text, form.InputBox47.Text, form.InputBox48.Text);
          }
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox89.Text;
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox28);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox28);
          // After the set branches, note, checklist and XML are written whichever set was active;
          // BuildTabXml receives the tab tag itself.
          this.dgvOperace[XmlDataColumn.Index, selected].Value = form.BuildTabXml(SelectedTab);
          // Quantity1 and Quantity2 both receive the value IsDouble2 returns for InputBox49 with 0
          // as its second argument.
          this.dgvOperace[Quantity2Column.Name, selected].Value = ValueHelpers.IsDouble2(form.InputBox49.Text, 0);
          this.dgvOperace[Quantity1Column.Name, selected].Value = ValueHelpers.IsDouble2(form.InputBox49.Text, 0);

        }
        else if (SelectedTab == "MTubSteP")
        {


          // MTubSteP has three optional sets keyed by InputBox95, InputBox94 and InputBox127
          // holding text; the seven branches cover every combination with at least one set active,
          // joining the active sets' program and program setup with plus separators in 95, 94, 127
          // order.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox20);

          // Only the first set active: InputBox101, 61 and 55 fill program, program setup and
          // Setup1, and the description uses InputBox59 and 57. With all three keys empty no
          // branch runs and those cells keep their earlier values.
          if ((form.InputBox95.Text.Length > 0) && (form.InputBox94.Text.Length == 0) && (form.InputBox127.Text.Length == 0))
          {

            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox101.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox61.Text;
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox55.Text;
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM časovatel nalití {1} RPM Tisk", "Robot set {0} RPM pour timer {1} RPM Print"), form.InputBox59.Text, form.InputBox57.Text);

          }
          else if ((form.InputBox95.Text.Length == 0) && (form.InputBox94.Text.Length > 0) && (form.InputBox127.Text.Length == 0))
          {
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox100.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox50.Text;
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox51.Text;
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, SKU {1} RPM", "Robot set {0} RPM, SKU {1} RPM"), form.InputBox53.Text, form.InputBox54.Text);

          }
          else if ((form.InputBox95.Text.Length > 0) && (form.InputBox94.Text.Length > 0) && (form.InputBox127.Text.Length == 0))
          {

            // Two sets: program values joined with a plus, Setup1 combined by HodnotyDoBunky from
            // the two setup boxes, and a description listing both sets' values.
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox101.Text + CharCZ.sPlus + form.InputBox100.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox61.Text + CharCZ.sPlus + form.InputBox50.Text;
            this.dgvOperace[Setup1Column.Name, selected].Value = ValueHelpers.HodnotyDoBunky(form.InputBox55.Text, form.InputBox51.Text, true);
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM časovatel nalití {1} RPM Tisk jízda SKU1 {2} RPMSKU2 {3} RPM", "Robot set {0} RPM pour timer {1} RPM Print run SKU1 {2} RPMSKU2 {3} RPM"), form.InputBox59.Text, form.InputBox57.Text, form.InputBox53.Text, form.InputBox54.Text);

          }
          else if ((form.InputBox95.Text.Length == 0) && (form.InputBox94.Text.Length == 0) && (form.InputBox127.Text.Length > 0))
          {
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox124.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox122.Text;
            this.dgvOperace[Setup1Column.Name, selected].Value = form.InputBox123.Text;
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM a kartáče {1} čas", "Robot set {0} RPM and brushes {1} time"), form.InputBox126.Text, form.InputBox128.Text);
          }
          else if ((form.InputBox95.Text.Length > 0) && (form.InputBox94.Text.Length == 0) && (form.InputBox127.Text.Length > 0))
          {
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox101.Text + CharCZ.sPlus + form.InputBox124.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox61.Text + CharCZ.sPlus + form.InputBox122.Text;
            this.dgvOperace[Setup1Column.Name, selected].Value = ValueHelpers.HodnotyDoBunky(form.InputBox55.Text, form.InputBox123.Text, true);
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM časovatel nalití {1} RPM tisk jízda a kartáče {2} RPM a {3}", "Robot set {0} RPM pour timer {1} RPM print run and brushes {2} RPM and {3}"), form.InputBox59.Text, form.InputBox57.Text, form.InputBox126.Text, form.InputBox128.Text);
          }
          else if ((form.InputBox95.Text.Length == 0) && (form.InputBox94.Text.Length > 0) && (form.InputBox127.Text.Length > 0))
          {
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox100.Text + CharCZ.sPlus + form.InputBox124.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox50.Text + CharCZ.sPlus + form.InputBox122.Text;
            this.dgvOperace[Setup1Column.Name, selected].Value = ValueHelpers.HodnotyDoBunky(form.InputBox51.Text, form.InputBox123.Text, true);
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM, SKU {1} RPMa kartáče {2} RPM a {3}", "Robot set {0} RPM, SKU {1} RPMand brushes {2} RPM and {3}"), form.InputBox53.Text, form.InputBox54.Text, form.InputBox126.Text, form.InputBox128.Text);

          }
          else if ((form.InputBox95.Text.Length > 0) && (form.InputBox94.Text.Length > 0) && (form.InputBox127.Text.Length > 0))
          {
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox101.Text + CharCZ.sPlus + form.InputBox100.Text + CharCZ.sPlus + form.InputBox124.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox61.Text + CharCZ.sPlus + form.InputBox50.Text + CharCZ.sPlus + form.InputBox122.Text;
            // All three sets: the three-value HodnotyDoBunky call combines InputBox55, 51 and 123
            // for Setup1, and the description takes six values.
            this.dgvOperace[Setup1Column.Name, selected].Value = ValueHelpers.HodnotyDoBunky(form.InputBox55.Text, form.InputBox51.Text, form.InputBox123.Text, true);
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM časovatel nalití {1} RPM,Tisk jízda SKU1 {2} RPMSKU2 {3} RPM atak curebrushů {4} RPMa {5}", "Robot set {0} RPM pour timer {1} RPM,Print run SKU1 {2} RPMSKU2 {3} RPM and curebrushes {4} RPMand {5}"), form.InputBox59.Text, form.InputBox57.Text, form.InputBox53.Text, form.InputBox54.Text, form.InputBox126.Text, form.InputBox128.Text);

          }
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox29);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox29);
          // As in MTubSt, XML comes from BuildTabXml with the tab tag and both quantity columns
          // get the same parse of InputBox56; here the note is written last.
          this.dgvOperace[XmlDataColumn.Index, selected].Value = form.BuildTabXml(SelectedTab);
          this.dgvOperace[Quantity1Column.Name, selected].Value = ValueHelpers.IsDouble2(form.InputBox56.Text, 0);
          this.dgvOperace[Quantity2Column.Name, selected].Value = ValueHelpers.IsDouble2(form.InputBox56.Text, 0);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox90.Text;

        }
        else if (SelectedTab == "MTubSteF")
        {

          // MTubSteF uses two sets keyed by InputBox97 and InputBox96 and also fills Range2 and
          // the task type name from each set.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox21);

          if ((form.InputBox97.Text.Length > 0) && (form.InputBox96.Text.Length == 0))
          {

            this.dgvOperace[this.Range1Column.Index, selected].Value = form.NumberBox25.Value;
            this.dgvOperace[this.Range2Column.Index, selected].Value = form.NumberBox51.Value;
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox103.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox73.Text;
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox67.Text;
            this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.InputBox71.Text;
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM.", "Robot set {0} RPM."), form.InputBox69.Text);

          }
          else if ((form.InputBox97.Text.Length == 0) && (form.InputBox96.Text.Length > 0))
          {
            this.dgvOperace[this.Range1Column.Index, selected].Value = form.NumberBox23.Value;
            this.dgvOperace[this.Range2Column.Index, selected].Value = form.NumberBox50.Value;
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox102.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox62.Text;
            this.dgvOperace[this.Setup1Column.Index, selected].Value = form.InputBox63.Text;
            this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = form.InputBox65.Text;
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM.", "Robot set {0} RPM."), form.InputBox66.Text);
          }
          else if ((form.InputBox97.Text.Length > 0) && (form.InputBox96.Text.Length > 0))
          {
            // Combined form: Range1 joins NumberBox25 and NumberBox23 with a minus, while Range2
            // joins NumberBox51 and NumberBox50 with a plus; the task type name is combined by
            // HodnotyDoBunky.
            this.dgvOperace[this.Range1Column.Index, selected].Value = form.NumberBox25.Value + CharCZ.sMinus + form.NumberBox23.Value;
            this.dgvOperace[this.Range2Column.Index, selected].Value = form.NumberBox51.Value + CharCZ.sPlus + form.NumberBox50.Value;
            this.dgvOperace[this.ProgramColumn.Index, selected].Value = form.InputBox103.Text + CharCZ.sPlus + form.InputBox102.Text;
            this.dgvOperace[this.ProgramSetupColumn.Index, selected].Value = form.InputBox73.Text + CharCZ.sPlus + form.InputBox62.Text;
            this.dgvOperace[Setup1Column.Name, selected].Value = form.InputBox67.Text + CharCZ.sPlus + form.InputBox63.Text;
            this.dgvOperace[this.TaskTypeNameColumn.Index, selected].Value = ValueHelpers.HodnotyDoBunky(form.InputBox71.Text, form.InputBox65.Text, true);
            this.dgvOperace[this.DescriptionColumn.Index, selected].Value = String.Format(Translate.LngM("Sada robotu {0} RPM.", "Robot set {0} RPM."), form.InputBox69.Text, form.InputBox66.Text); 

          }

          // Checklist, XML from BuildTabXml, the two quantity cells from InputBox68 and the note
          // follow whichever branch ran, or none if both keys are empty.
          this.dgvOperace[ChecklistColumn.Index, selected].Value = tpv.CheckBoxCbo.ReturnIdFromCheckBoxComboBox(form.MultiSelectBox30);
          this.dgvOperace[DescriptionColumn.Index, selected].Value += tpv.CheckBoxCbo.ReturnText(form.MultiSelectBox30);
          this.dgvOperace[XmlDataColumn.Index, selected].Value = form.BuildTabXml(SelectedTab);
          this.dgvOperace[Quantity1Column.Name, selected].Value = ValueHelpers.IsDouble2(form.InputBox68.Text, 0);
          this.dgvOperace[Quantity2Column.Name, selected].Value = ValueHelpers.IsDouble2(form.InputBox68.Text, 0);
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox91.Text;

        }
        else if (SelectedTab == "MTPS")
        {

          // MTPS takes the description and note straight from text boxes and computes a total into
          // Quantity2.
          this.dgvOperace[AmountColumn.Index, selected].Value = ValueHelpers.ReturnValFromNumUpDown(form.NumberBox16);
          this.dgvOperace[DescriptionColumn.Index, selected].Value = form.InputBox33.Text;
          this.dgvOperace[NoteColumn.Index, selected].Value = form.InputBox31.Text;
          // Quantity2 is the value IsDouble2 returns for InputBox32 multiplied by the amount box
          // value; example: 2.5 with an amount of 4 stores 10.
          double dTemp = ValueHelpers.IsDouble2(form.InputBox32.Text, 0) * (double)form.NumberBox16.Value;
          this.dgvOperace[Quantity2Column.Name, selected].Value = dTemp;
          // Time is set through IsDoubleWithErr only when InputBox203 passes IsDouble; otherwise
          // the cell gets an empty string, so the Time column can hold either a number or empty
          // text.
          if (ValueHelpers.IsDouble(form.InputBox203.Text)) this.dgvOperace[this.TimeColumn.Index, selected].Value = ValueHelpers.IsDoubleWithErr(form.InputBox203.Text, 0d, true, "Hodnota nemůže být záporna", false);
          else this.dgvOperace[this.TimeColumn.Index, selected].Value = String.Empty;


        }
        else if (ValueHelpers.IsInteger(SelectedTab))
        {
          // Tags that parse as integers have no fixed branch; RecordTabsBuilder copies the
          // selected tab's controls into the target row through the eight columns passed, from
          // operation name to note.
          RecordTabsBuilder builder = new RecordTabsBuilder();
          builder.CopyTabToRow(form.ItemTabControl, dgvOperace, selected, this.OperationNameColumn, this.AmountColumn, this.Option1Column, this.Option2Column, this.Option3Column, this.DescriptionColumn, this.ExtraColumn, this.NoteColumn);
        }

       
        // VypoctiCas runs only after every branch has written its cells, so it works from the
        // row's final values.
        VypoctiCas(selected);

        // Focus moves to the grid, the old selection is cleared and only the target row is
        // selected, so the appended, inserted or edited row is the one highlighted.
        dgvOperace.Focus();
        dgvOperace.ClearSelection();
        dgvOperace.Rows[selected].Selected = true;
        // The visible range runs from FirstDisplayedCell's row to that index plus
        // DisplayedRowCount(true) minus one, partly visible rows counted. Example: first row 10
        // and 15 displayed rows give a last index of 24; a target of 30 lies outside, so row 30
        // becomes the first displayed row, while a target of 12 causes no scroll.
        int displayedRowsCount = dgvOperace.DisplayedRowCount(true);
        int firstDisplayedRowIndex = dgvOperace.FirstDisplayedCell.RowIndex;
        int lastDisplayedRowIndex = firstDisplayedRowIndex + displayedRowsCount - 1;
        if (selected < firstDisplayedRowIndex || selected > lastDisplayedRowIndex) dgvOperace.FirstDisplayedScrollingRowIndex = selected;
        // SumaCasu runs last, after VypoctiCas has updated the edited row.
        SumaCasu();

        // A ticked OptionCheck10 stores this tab tag in sOperace and opens another new-row dialog
        // at once through a recursive call, which hands the tag to the next dialog via
        // SetOperationText. Each confirmed dialog that keeps the box ticked adds one more nesting
        // level; a confirmation with the box unticked empties sOperace.
        if (form.OptionCheck10.Checked)
        {
          sOperace = SelectedTab;
          Zadani(-1);

        }
        else sOperace = string.Empty;
      
      }
      catch (Exception ex)
      {
        // Every exception from the try block, the VAC time-format one included, is passed to
        // ErrToLog with a fixed Czech caption, the exception and the form's Text; the method then
        // returns normally.
        new ErrToLog("Přeskočena aktualizace tabulky TO", ex, this.Text);
      }

    }

    #endregion

  }

}
