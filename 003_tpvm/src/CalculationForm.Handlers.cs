/*
 * Event handlers for a calculation form that open modal picker and input dialogs and copy the
 * chosen values back into the form's controls. The record, tool and result pickers share one path.
 * Each shows its dialog and stops unless it returns OK with a selected row (SelectedRow gives -1
 * for none). It then reads a divisor through tpv.AdoSQLite for the type chosen in a combo, lets an
 * option checkbox force that divisor to 1.0, and writes divided and raw grid cells into text
 * boxes. Other handlers toggle panel visibility, seed empty boxes with defaults from
 * CoefficientSet, or swap values between boxes. ReadyFlag is shared state that lets the uncheck
 * handlers change checkboxes without re-entering one another.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using TpvControls;
using tpv_m;

public sealed partial class CalculationForm : OperationForm {

      /// <summary>
      /// Copies two cells of the row chosen in ItemListForm2 into InputBox159 and InputBox160.
      /// Nothing changes when the dialog is cancelled or no row is selected.
      /// </summary>
      private void PickPrimaryRecord(object sender, EventArgs e)
      {
          ItemListForm2 dialog = new ItemListForm2(this.CurrentTypeId);
          dialog.ShowInTaskbar = false;
          new tpv.Localization(dialog, this.helpToolTip);
          DialogResult result = dialog.ShowDialog();
          if (result == DialogResult.OK)
          {
              int rowIndex = tpv.ValueHelpers.SelectedRow(dialog.Grid);
              if (rowIndex != -1)
              {
                  // The divisor comes from a one-value query whose parameter is the type chosen in
                  // FirstTypeCombo. IsDouble2 receives 1.0 as its second argument, and a checked
                  // OptionCheck27 replaces the result with 1.0 so the grid value is copied
                  // undivided.
                  tpv.AdoSQLite db = new tpv.AdoSQLite();
                  db.SetQuery = StringResolver.ResolveString(-1193973849);
                  db.AddParameter(StringResolver.ResolveString(-1194084610), FirstTypeCombo.SelectedValue);
                  double divisor = tpv.ValueHelpers.IsDouble2(db.ReturnOneValue(), 1.0);
                  if (OptionCheck27.Checked) divisor = 1.0;
                  // Example: a cell of 250 with a divisor of 2.5 gives 100, written with the
                  // resolved format string. double.Parse uses the current culture and throws on an
                  // empty or non-numeric cell; nothing here catches it.
                  InputBox159.Text = (double.Parse(tpv.ValueHelpers.NullSafeToString(dialog.Grid[StringResolver.ResolveString(-1194166079), rowIndex].Value)) / divisor).ToString(StringResolver.ResolveString(-1194243899));
                  InputBox160.Text = tpv.ValueHelpers.NullSafeToString(dialog.Grid[StringResolver.ResolveString(-1194166044), rowIndex].Value);
              }
          }
      }

      /// <summary>
      /// Same steps as PickPrimaryRecord, keyed by SecondTypeCombo, overridden by OptionCheck28 and
      /// writing InputBox161 and InputBox162; the two bodies differ only in these controls.
      /// </summary>
      private void PickSecondRecord(object sender, EventArgs e)
      {
          ItemListForm2 dialog = new ItemListForm2(this.CurrentTypeId);
          dialog.ShowInTaskbar = false;
          new tpv.Localization(dialog, this.helpToolTip);
          DialogResult result = dialog.ShowDialog();
          if (result == DialogResult.OK)
          {
              int rowIndex = tpv.ValueHelpers.SelectedRow(dialog.Grid);
              if (rowIndex != -1)
              {
                  tpv.AdoSQLite db = new tpv.AdoSQLite();
                  db.SetQuery = StringResolver.ResolveString(-1193973849);
                  db.AddParameter(StringResolver.ResolveString(-1194084610), SecondTypeCombo.SelectedValue);
                  double divisor = tpv.ValueHelpers.IsDouble2(db.ReturnOneValue(), 1.0);
                  if (OptionCheck28.Checked) divisor = 1.0;
                  InputBox161.Text = (double.Parse(tpv.ValueHelpers.NullSafeToString(dialog.Grid[StringResolver.ResolveString(-1194166079), rowIndex].Value)) / divisor).ToString(StringResolver.ResolveString(-1194243899));
                  InputBox162.Text = tpv.ValueHelpers.NullSafeToString(dialog.Grid[StringResolver.ResolveString(-1194166044), rowIndex].Value);
              }
          }
      }

      /// <summary>
      /// OptionGroup11 is shown only when ClientVrtakSecond's selected value, as text, equals the
      /// resolved constant. A null selection leaves the group's visibility unchanged. Exceptions go
      /// to the log through ErrToLog instead of reaching the caller.
      /// </summary>
      private void UpdateZavityVisibility(object sender, EventArgs e)
      {
          try
          {
              if ((!(ClientVrtakSecond.SelectedValue == null)))
              {
                  this.OptionGroup11.Visible = tpv.ValueHelpers.NullSafeToString(ClientVrtakSecond.SelectedValue) == StringResolver.ResolveString(-1194251842);
              }

              if (this.ReadyFlag) return;
          }
          catch (Exception ex)
          {
              new tpv.ErrToLog(StringResolver.ResolveString(-1193974243), ex, false, StringResolver.ResolveString(-1194234587));
          }
      }

	  /// <summary>
	  /// Opens ToolSelectionForm with the current type, FourthItemCombo's value parsed by
	  /// IsInteger2 (given -1 as its second argument) and the number 4. On OK with a selected row
	  /// it fills the fourth group of boxes.
	  /// </summary>
	  private void PickFourthItem(object sender, EventArgs e) {
		  ToolSelectionForm dialog = new ToolSelectionForm (this.CurrentTypeId, tpv.ValueHelpers.IsInteger2 (tpv.ValueHelpers.NullSafeToString (FourthItemCombo.SelectedValue), -1, true), 4);
		  dialog.ShowInTaskbar = false;
		  new tpv.Localization ((Form) dialog, this.helpToolTip);
		  DialogResult result = dialog.ShowDialog ();
		  if (result == DialogResult.OK) {
			  int rowIndex = tpv.ValueHelpers.SelectedRow (dialog.ItemsGrid);
			  if (rowIndex != -1) {
				  tpv.AdoSQLite db = new tpv.AdoSQLite ();
				  db.SetQuery = StringResolver.ResolveString (-1193975439);
				  db.AddParameter (StringResolver.ResolveString (-1194084610), this.FourthTypeCombo.SelectedValue);
				  // The divisor query is a different resolved string from the one the record
				  // pickers use. It is keyed by FourthTypeCombo, and OptionCheck32 forces the
				  // divisor to 1.0.
				  double divisor = tpv.ValueHelpers.IsDouble2 (db.ReturnOneValue (), 1.0);
				  if (this.OptionCheck32.Checked) {
					  divisor = 1.0;
				  }

				  // The dialog's left and centre texts are divided by the same divisor. These
				  // divided, formatted texts, not the raw dialog values, feed the revolution
				  // calculation further down.
				  this.FourthValueBox.Text = (double.Parse (dialog.TextBoxLeft.Text) / divisor).ToString (StringResolver.ResolveString (-1194243899));
				  this.FourthSecondValueBox.Text = (double.Parse (dialog.TextBoxCenter.Text) / divisor).ToString (StringResolver.ResolveString (-1194243899));
				  this.FourthNoteBox.Text = dialog.TextBoxRight.Text;
				  this.FourthCodeBox.Text = dialog.TextBoxFar.Text;
				  this.FourthIdBox.Text = tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194260409), rowIndex].Value);
				  this.FourthLabelBox.Text = tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194260268), rowIndex].Value);
				  // Both width boxes read one grid column, and both up-down controls on the next
				  // lines read one other column, so the two halves start with equal widths and
				  // equal counts. NumericUpDown.Value throws if the parsed count lies outside its
				  // Minimum and Maximum.
				  this.FourthWidthBox.Text = tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259545), rowIndex].Value);
				  this.FourthSecondWidthBox.Text = tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259545), rowIndex].Value);
				  this.FourthRowsUpDown.Value = decimal.Parse (tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259714), rowIndex].Value));
				  this.FourthSlotsUpDown.Value = decimal.Parse (tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259714), rowIndex].Value));
				  // When the tested column is hidden, the two result boxes take stored grid values
				  // as they are. When it is visible, they are computed from that column below.
				  if (!dialog.ItemsGrid.Columns [StringResolver.ResolveString (-1194260162)].Visible) {
					  this.FourthExtraBox.Text = tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259779), rowIndex].Value);
					  this.FourthDetailBox.Text = tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194260098), rowIndex].Value);
				  } else {
					  // Revolutions are value × 1000 / (width × π). For example, a value of 100
					  // and a width of 10 give 100000 / 31.416 ≈ 3183.1. A width of 0 yields
					  // infinity, and the feed then becomes 0, since double division does not
					  // throw.
					  double firstRevolutions = double.Parse (this.FourthValueBox.Text) * 1000.0 / (double.Parse (this.FourthWidthBox.Text) * Math.PI);
					  double secondRevolutions = double.Parse (this.FourthSecondValueBox.Text) * 1000.0 / (double.Parse (this.FourthSecondWidthBox.Text) * Math.PI);
					  // Each feed divides a grid value by its revolutions and then by the count
					  // column used for the up-down controls: 600 / 3183.1 / 4 ≈ 0.0471. Because
					  // the value boxes are re-parsed from text, their format string sets the
					  // precision used here.
					  double firstFeed = double.Parse (tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194260162), rowIndex].Value)) / firstRevolutions / double.Parse (tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259714), rowIndex].Value));
					  double secondFeed = double.Parse (tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259971), rowIndex].Value)) / secondRevolutions / double.Parse (tpv.ValueHelpers.NullSafeToString (dialog.ItemsGrid [StringResolver.ResolveString (-1194259714), rowIndex].Value));
					  this.FourthExtraBox.Text = firstFeed.ToString (StringResolver.ResolveString (-1194230072));
					  this.FourthDetailBox.Text = secondFeed.ToString (StringResolver.ResolveString (-1194230072));
				  }
			  }
		  }
	  }

      /// <summary>
      /// Same sequence as PickFourthItem for the third group. The dialog gets SelectionBox29's
      /// value and 2, the divisor is keyed by SelectionBox28 and overridden by OptionCheck30, and
      /// results go to InputBox173–InputBox182 and NumberBox36/37.
      /// </summary>
      private void PickThirdItem(object sender, EventArgs e)
      {
          ToolSelectionForm dialog = new ToolSelectionForm(this.CurrentTypeId, tpv.ValueHelpers.IsInteger2(tpv.ValueHelpers.NullSafeToString(SelectionBox29.SelectedValue), -1, true), 2);
          dialog.ShowInTaskbar = false;
          new tpv.Localization(dialog, this.helpToolTip);
          DialogResult result = dialog.ShowDialog();
          if (result == DialogResult.OK)
          {
              int rowIndex = tpv.ValueHelpers.SelectedRow(dialog.ItemsGrid);
              if (rowIndex != -1)
              {
                  tpv.AdoSQLite db = new tpv.AdoSQLite();
                  db.SetQuery = StringResolver.ResolveString(-1193975439);
                  db.AddParameter(StringResolver.ResolveString(-1194084610), SelectionBox28.SelectedValue);
                  double divisor = tpv.ValueHelpers.IsDouble2(db.ReturnOneValue(), 1.0);
                  if (OptionCheck30.Checked) divisor = 1.0;
                  InputBox175.Text = (double.Parse(dialog.TextBoxLeft.Text) / divisor).ToString(StringResolver.ResolveString(-1194243899));
                  InputBox176.Text = (double.Parse(dialog.TextBoxCenter.Text) / divisor).ToString(StringResolver.ResolveString(-1194243899));
                  InputBox177.Text = dialog.TextBoxRight.Text;
                  InputBox180.Text = dialog.TextBoxFar.Text;
                  InputBox182.Text = tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194260409), rowIndex].Value);
                  InputBox179.Text = tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194260268), rowIndex].Value);
                  InputBox174.Text = tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259545), rowIndex].Value);
                  InputBox173.Text = tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259545), rowIndex].Value);
                  NumberBox37.Value = decimal.Parse(tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259714), rowIndex].Value));
                  NumberBox36.Value = decimal.Parse(tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259714), rowIndex].Value));
                  if (!dialog.ItemsGrid.Columns[StringResolver.ResolveString(-1194260162)].Visible)
                  {
                      InputBox178.Text = tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259779), rowIndex].Value);
                      InputBox181.Text = tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194260098), rowIndex].Value);
                  }
                  else
                  {
                      // InputBox174 and InputBox173 hold the same grid width, so the two
                      // revolution figures differ only through InputBox175 and InputBox176.
                      double firstRevolutions = double.Parse(InputBox175.Text) * 1000.0 / (double.Parse(InputBox174.Text) * Math.PI);
                      double secondRevolutions = double.Parse(InputBox176.Text) * 1000.0 / (double.Parse(InputBox173.Text) * Math.PI);
                      double firstFeed = double.Parse(tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194260162), rowIndex].Value)) / firstRevolutions / double.Parse(tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259714), rowIndex].Value));
                      double secondFeed = double.Parse(tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259971), rowIndex].Value)) / secondRevolutions / double.Parse(tpv.ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194259714), rowIndex].Value));
                      InputBox178.Text = firstFeed.ToString(StringResolver.ResolveString(-1194230072));
                      InputBox181.Text = secondFeed.ToString(StringResolver.ResolveString(-1194230072));
                  }
              }
          }
      }

      /// <summary>
      /// OptionCheck2 is only ever set here, never cleared, so emptying the tolerance field leaves
      /// the checkbox as it was.
      /// </summary>
      private void CheckToleranceEnabled(object sender, EventArgs e)
      {
          if (ToleranceBox.TolerancniPole != string.Empty)
          {
              this.OptionCheck2.Checked = true;
          }
      }

      /// <summary>
      /// InputBox217 and its caption are hidden unless three things hold: dataTable has rows, the
      /// filter matches at least one, and GroupCombo's value differs from the resolved constant.
      /// When all three hold, the fourth column (index 3) of the first match decides visibility.
      /// </summary>
      private void RefreshZavityVisibility()
      {
          if (dataTable.Rows.Count > 0)
          {
              // GroupCombo's value is appended as text to the resolved prefix to build the filter
              // expression. A value that breaks the expression syntax makes DataTable.Select
              // throw.
              DataRow[] rows = dataTable.Select(StringResolver.ResolveString(-1194156826) + tpv.ValueHelpers.NullSafeToString(GroupCombo.SelectedValue));
              if (rows.Count() > 0 && tpv.ValueHelpers.NullSafeToString(GroupCombo.SelectedValue) != StringResolver.ResolveString(-1194251842))
              {
                  string kind = rows[0][3].ToString();
                  InputBox217.Visible = kind == StringResolver.ResolveString(-1194267342);
                  captionLabel324.Visible = kind == StringResolver.ResolveString(-1194267342);
              }
              else
              {
                  InputBox217.Visible = false;
                  captionLabel324.Visible = false;
              }
          }
          else
          {
              InputBox217.Visible = false;
              captionLabel324.Visible = false;
          }
      }

      /// <summary>
      /// Opens frmPera modally, centred on this form without minimise or maximise buttons. On OK
      /// its two values go to PeraFirstTolBox and InputBox201; on cancel both boxes keep their
      /// text.
      /// </summary>
      private void EditPeraValues(object sender, EventArgs e)
      {
          tpv_m.frmPera dialog = new tpv_m.frmPera(1);
          dialog.StartPosition = FormStartPosition.CenterParent;
          dialog.MinimizeBox = false;
          dialog.MaximizeBox = false;
          dialog.ShowInTaskbar = false;
          new tpv.Localization(dialog, this.helpToolTip);
          DialogResult result = dialog.ShowDialog();
          if (result == DialogResult.OK)
          {
              PeraFirstTolBox.Text = dialog.GetFirstValue().ToString();
              InputBox201.Text = dialog.GetSecondValue().ToString();
          }
      }

      /// <summary>
      /// Mirrors EditPeraValues with frmZavity, writing the first value to InputBox11 and the
      /// second to InputBox10.
      /// </summary>
      private void EditZavityValues(object sender, EventArgs e)
      {
          tpv_m.frmZavity dialog = new tpv_m.frmZavity(1);
          dialog.StartPosition = FormStartPosition.CenterParent;
          dialog.MinimizeBox = false;
          dialog.MaximizeBox = false;
          dialog.ShowInTaskbar = false;
          new tpv.Localization(dialog, this.helpToolTip);
          DialogResult result = dialog.ShowDialog();
          if (result == DialogResult.OK)
          {
              InputBox11.Text = dialog.GetFirstValue().ToString();
              InputBox10.Text = dialog.GetSecondValue().ToString();
          }
      }

	  /// <summary>
	  /// Shared handler for any MyButton whose Tag names a target MyTextBox. FindControlByName
	  /// starts its search from the button, and if nothing matches, no input form opens.
	  /// </summary>
	  private void PickValueFromDialog (object sender, EventArgs e) {
		  MyButton button = (MyButton) sender;
		  string controlName = tpv.ValueHelpers.NullSafeToString (button.Tag);
		  MyTextBox target = tpv.ValueHelpers.FindControlByName ((Control) button, controlName);
		  if (target != null) {
			  ValueInputForm2 inputForm = new ValueInputForm2 (true, false, false);
			  DialogResult result = inputForm.ShowDialog ();
			  if (result == DialogResult.OK) {
				  // On cancel the target keeps its text; on OK the result of GetValue replaces it
				  // through ToString.
				  target.Text = inputForm.GetValue ().ToString ();
			  }

		  }
	  }

      private void DoNothing(object sender, EventArgs e)
      {
      }
      /// <summary>
      /// Works for any ComboBox wired to it. A sender of another type makes the cast throw
      /// InvalidCastException.
      /// </summary>
      private void AutoSizeComboDropDown(object sender, EventArgs e)
      {
          TpvControls.MyComboBoxExtension.AutoSizeDropDownWidth((ComboBox)sender);
      }

      /// <summary>
      /// Setting Checked raises CheckedChanged. While ReadyFlag is true, this handler and any other
      /// that tests the flag return at once, so the programmatic uncheck cannot re-trigger them.
      /// The flag is cleared again afterwards.
      /// </summary>
      private void UncheckFirstAuto(object sender, EventArgs e)
      {
          if (this.ReadyFlag) return;
          this.ReadyFlag = true;
          FirstAutoCheck.Checked = false;
          this.ReadyFlag = false;
      }

      /// <summary>
      /// Same guard as UncheckFirstAuto, clearing OptionCheck19.
      /// </summary>
      private void UncheckSecondAuto(object sender, EventArgs e)
      {
          if (this.ReadyFlag) return;
          this.ReadyFlag = true;
          OptionCheck19.Checked = false;
          this.ReadyFlag = false;
      }

      /// <summary>
      /// Same guard as UncheckFirstAuto, clearing OptionCheck5.
      /// </summary>
      private void UncheckUpichAuto(object sender, EventArgs e)
      {
          if (this.ReadyFlag) return;
          this.ReadyFlag = true;
          OptionCheck5.Checked = false;
          this.ReadyFlag = false;
      }

      /// <summary>
      /// OptionGroup18's visibility follows OptionCheck39. InputBox228 is seeded from
      /// CoefficientSet only while empty, so a typed value survives toggling. OptionRadio4 chooses
      /// ZavityRR over ZavityVnitrniRR.
      /// </summary>
      private void ShowOuterZavityOptions(object sender, EventArgs e)
      {
          OptionGroup18.Visible = this.OptionCheck39.Checked;
          if (InputBox228.Text.Length == 0)
          {
              if (OptionRadio4.Checked)
              {
                  InputBox228.Text = this.CoefficientSet.ZavityRR.ToString();
              }
              else
              {
                  InputBox228.Text = this.CoefficientSet.ZavityVnitrniRR.ToString();
              }
          }
      }

      /// <summary>
      /// Same pattern for OptionGroup19. Each of the two boxes is seeded from CoefficientSet only
      /// when it is empty, independently of the other.
      /// </summary>
      private void ShowUpichOptions(object sender, EventArgs e)
      {
          OptionGroup19.Visible = this.OptionCheck40.Checked;
          if (InputBox229.Text.Length == 0) InputBox229.Text = this.CoefficientSet.UpichRR.ToString();
          if (InputBox230.Text.Length == 0) InputBox230.Text = this.CoefficientSet.UpichPosuv.ToString();
      }

      /// <summary>
      /// Opens FilteredGridForm with this form's Columns, the current type and the selected tab's
      /// Tag as text. On OK with a selected row, the row is applied through load_From_Link(false).
      /// </summary>
      private void PickTableRow(object sender, EventArgs e)
      {
          FilteredGridForm dialog = new FilteredGridForm(this.Columns, this.CurrentTypeId, tpv.ValueHelpers.NullSafeToString(ItemTabControl.SelectedTab.Tag), -1);
          DialogResult result = dialog.ShowDialog();
          if (result == DialogResult.OK)
          {
              int rowIndex = tpv.ValueHelpers.SelectedRow(dialog.DataGrid);
              if (rowIndex == -1) return;
              SelectedRow = dialog.DataGrid.Rows[rowIndex];
              // The chosen row is stored before it is applied, because load_From_Link reads
              // SelectedRow.
              load_From_Link(false);
          }
      }

      /// <summary>
      /// InputBox3 gets ToleranceBox2's number in the resolved format. ToleranceBox2 gets
      /// InputBox3's old text joined to its own tolerance field by the resolved separator, so the
      /// tolerance field stays with ToleranceBox2. The old text is saved first because InputBox3 is
      /// overwritten before it is used.
      /// </summary>
      private void SwapUpichValues(object sender, EventArgs e)
      {
          string oldText = InputBox3.Text;
          string number = ToleranceBox2.Cislo.ToString(StringResolver.ResolveString(-1193974034));
          string tolerance = ToleranceBox2.TolerancniPole;
          InputBox3.Text = number;
          ToleranceBox2.Text = oldText + StringResolver.ResolveString(-1194234905) + tolerance;
      }

      /// <summary>
      /// Opens ItemListForm4 with the current type, ItemTypeCombo's value and OptionRadio5's state.
      /// If the dialog reports dataChanged, the lookup combos reload even when it was cancelled.
      /// </summary>
      private void PickResultRow(object sender, EventArgs e)
      {
          ItemListForm4 dialog = new ItemListForm4(this.CurrentTypeId, tpv.ValueHelpers.IsInteger2(tpv.ValueHelpers.NullSafeToString(ItemTypeCombo.SelectedValue), -1, true), OptionRadio5.Checked);
          dialog.ShowInTaskbar = false;
          new tpv.Localization(dialog, helpToolTip);
          var result = dialog.ShowDialog();
          if (dialog.dataChanged) LoadLookupCombos(string.Empty);
          if (result == DialogResult.OK)
          {
              int rowIndex = tpv.ValueHelpers.SelectedRow(dialog.dataGrid);
              if (rowIndex == -1) return;
              tpv.AdoSQLite db = new tpv.AdoSQLite();
              // OptionRadio2 chooses which of two queries supplies the divisor. Both take
              // PipeTypeCombo's value as the parameter, and OptionCheck25 forces the divisor to
              // 1.0.
              if (this.OptionRadio2.Checked)
              {
                  db.SetQuery = StringResolver.ResolveString(-1193973900);
              }
              else
              {
                  db.SetQuery = StringResolver.ResolveString(-1193973982);
              }

              db.AddParameter(StringResolver.ResolveString(-1194084610), PipeTypeCombo.SelectedValue);
              double divisor = tpv.ValueHelpers.IsDouble2(db.ReturnOneValue(), 1.0);
              if (OptionCheck25.Checked) divisor = 1.0;
              tpv.ValueHelpers.NullSafeToString(dialog.dataGrid[StringResolver.ResolveString(-1194303130), rowIndex].Value);
              // Example: a cell of 48 with a divisor of 1.0 is written as 48 in the resolved
              // format. InputBox233 gets another cell copied without conversion.
              InputBox232.Text = (double.Parse(tpv.ValueHelpers.NullSafeToString(dialog.dataGrid[StringResolver.ResolveString(-1194303027), rowIndex].Value)) / divisor).ToString(StringResolver.ResolveString(-1194243899));
              InputBox233.Text = tpv.ValueHelpers.NullSafeToString(dialog.dataGrid[StringResolver.ResolveString(-1194303083), rowIndex].Value);
          }
      }

}
