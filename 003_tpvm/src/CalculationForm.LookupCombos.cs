/*
 * Fills the calculation form's combo boxes from SQLite queries scoped to CurrentTypeId, and from
 * fixed lists. Each loader takes a box name and reloads only that box, or reloads all of its boxes
 * when given an empty string; a name it does not know reloads nothing. Some boxes save their
 * current value before rebinding and restore it afterwards. Others take their starting value from
 * the shared context object's Get…Value accessors and fall back to the first row. The queries in
 * LoadSelectionCombos and LoadReasonCombo start with a constant '-' row with id 0, and its track
 * value of 0 makes it sort first.
 */
using System.Data;
using System.Windows.Forms;
using tpv;

public sealed partial class CalculationForm : OperationForm {


    /// <summary>
    /// comboName names the single box to reload. An empty string reloads all of them. Any other value
    /// reloads nothing here.
    /// </summary>
    private void LoadLookupCombos(string comboName) {
        // One query serves all five boxes. It returns the smagyar_form entries whose linked vrtak
        // row belongs to CurrentTypeId and leaves out rows with tiltott set. The display column
        // name comes from Translate.LngM and is aliased to nev, so DisplayMember works whichever
        // column the translation picks.
        AdoSQLite sqlite = new AdoSQLite();
        sqlite.SetQuery = "SELECT smagyar_form.azon, " + Translate.LngM("quivtel.nev", "nev") + " AS nev FROM smagyar_form INNER JOIN vrtak ON smagyar_form.quivid = vrtak.id WHERE vrtak.tnybolt_id = ? AND smagyar_form.tiltott = 0";
        // The single "?" placeholder in the query is bound to CurrentTypeId through AddParameter.
        sqlite.AddParameter("?1", CurrentTypeId);
        DataSet dataset = sqlite.ReturnDataSet();
        DataTable tuzprod = dataset.Tables[0];
        // tuzprod and azonosito refer to the same DataTable, and each box below gets its own Copy
        // of it.
        DataTable azonosito = dataset.Tables[0];
        // ksize is read once and passed to SetComboNuz for every box reloaded in this call.
        int ksize = context.GetFirstValue();
        // Only PrimaryLookupCombo depends on the row count. The other four boxes are rebound even
        // when the query returns no rows, and then they end up with no items.
        if (tuzprod.Rows.Count > 0) {
            if (comboName == string.Empty || comboName == "PrimaryLookupCombo") {
                // The current selection is captured before rebinding, because replacing DataSource
                // changes the selection. -1 means there is nothing to restore.
                int azon = ValueHelpers.IsInteger2(PrimaryLookupCombo.SelectedValue, -1, true);
                PrimaryLookupCombo.DisplayMember = "nev";
                PrimaryLookupCombo.ValueMember = "azon";
                // Copy gives each box its own table. Two combos bound to one DataTable on the same
                // BindingContext would share a currency position and change selection together.
                PrimaryLookupCombo.DataSource = tuzprod.Copy();
                ValueHelpers.SetComboNuz(PrimaryLookupCombo, ksize);
                // The restore runs after SetComboNuz, so a previous id that is still in the new
                // rows (for example 12) overrides whatever SetComboNuz selected.
                if (azon != -1) { PrimaryLookupCombo.SelectedValue = azon; }
            }
        }
        // ItemTypeCombo, SecondaryLookupCombo, SelectionBox8 and QuaternaryLookupCombo each repeat
        // the same steps on their own copy of the same rows: capture, rebind, SetComboNuz,
        // restore.
        if (comboName == string.Empty || comboName == "ItemTypeCombo") {
            int azon = ValueHelpers.IsInteger2(ItemTypeCombo.SelectedValue, -1, true);
            ItemTypeCombo.DisplayMember = "nev";
            ItemTypeCombo.ValueMember = "azon";
            ItemTypeCombo.DataSource = azonosito.Copy();
            ValueHelpers.SetComboNuz(ItemTypeCombo, ksize);
            if (azon != -1) { ItemTypeCombo.SelectedValue = azon; }
        }
        if (comboName == string.Empty || comboName == "SecondaryLookupCombo") {
            int azon = ValueHelpers.IsInteger2(SecondaryLookupCombo.SelectedValue, -1, true);
            SecondaryLookupCombo.DisplayMember = "nev";
            SecondaryLookupCombo.ValueMember = "azon";
            SecondaryLookupCombo.DataSource = azonosito.Copy();
            ValueHelpers.SetComboNuz(SecondaryLookupCombo, ksize);
            if (azon != -1) { SecondaryLookupCombo.SelectedValue = azon; }
        }
        if (comboName == string.Empty || comboName == "SelectionBox8") {
            int azon = ValueHelpers.IsInteger2(SelectionBox8.SelectedValue, -1, true);
            SelectionBox8.DisplayMember = "nev";
            SelectionBox8.ValueMember = "azon";
            SelectionBox8.DataSource = azonosito.Copy();
            ValueHelpers.SetComboNuz(SelectionBox8, ksize);
            if (azon != -1) { SelectionBox8.SelectedValue = azon; }
        }
        if (comboName == string.Empty || comboName == "QuaternaryLookupCombo") {
            int azon = ValueHelpers.IsInteger2(QuaternaryLookupCombo.SelectedValue, -1, true);
            QuaternaryLookupCombo.DisplayMember = "nev";
            QuaternaryLookupCombo.ValueMember = "azon";
            QuaternaryLookupCombo.DataSource = azonosito.Copy();
            ValueHelpers.SetComboNuz(QuaternaryLookupCombo, ksize);
            if (azon != -1) { QuaternaryLookupCombo.SelectedValue = azon; }
        }
    }

    /// <summary>
    /// Reloads the two vrtak boxes for the current type and the fixed ClientListCombo list. comboName
    /// selects one box by name, or all when empty.
    /// </summary>
    private void LoadVrtakCombos(string comboName) {
        AdoSQLite sqlite = new AdoSQLite();

        // The query also returns the erk column, which stays in the bound table although only azon
        // and nev are mapped to the box.
        sqlite.SetQuery = "SELECT id AS azon, " + Translate.LngM("quivtel.nev", "nev") + " AS nev, erk FROM vrtak WHERE tnybolt_id = ? AND tiltott = 0";
        sqlite.AddParameter("?1", CurrentTypeId);
        DataSet dataset = sqlite.ReturnDataSet();
        DataTable quiv = dataset.Tables[0];

        // When the type has no vrtak rows, both vrtak boxes keep their previous contents.
        // ClientListCombo is still reloaded, because its check sits outside this block.
        if (quiv.Rows.Count > 0) {
            if (comboName == string.Empty || comboName == "ClientVrtakFirst") {
                int vrt = ValueHelpers.IsInteger2(ClientVrtakFirst.SelectedValue, -1, true);
                ClientVrtakFirst.DisplayMember = "nev";
                ClientVrtakFirst.ValueMember = "azon";
                ClientVrtakFirst.DataSource = quiv.Copy();
                // The order is: first row, then SetComboVrtak with context.GetSecondValue(), then
                // the previously captured id when it is not -1. Each later step overrides the
                // earlier one when it finds a match.
                ClientVrtakFirst.SelectedIndex = 0;
                ValueHelpers.SetComboVrtak(ClientVrtakFirst, context.GetSecondValue());
                if (vrt != -1) { ClientVrtakFirst.SelectedValue = vrt; }
            }
            // ClientVrtakSecond follows the same order on its own copy of the rows.
            if (comboName == string.Empty || comboName == "ClientVrtakSecond") {
                int vrt = ValueHelpers.IsInteger2(ClientVrtakSecond.SelectedValue, -1, true);
                ClientVrtakSecond.DisplayMember = "nev";
                ClientVrtakSecond.ValueMember = "azon";
                ClientVrtakSecond.DataSource = quiv.Copy();
                ClientVrtakSecond.SelectedIndex = 0;
                ValueHelpers.SetComboVrtak(ClientVrtakSecond, context.GetSecondValue());
                if (vrt != -1) { ClientVrtakSecond.SelectedValue = vrt; }
            }
        }

        if (comboName == string.Empty || comboName == "ClientListCombo") {
            // A new AdoSQLite instance runs this query, which has no placeholder, instead of
            // reusing the one that had ?1 added.
            sqlite = new AdoSQLite();
            // A constant five-row list is built with UNION ALL, with azon values 0 through 4 and
            // the '-' row at azon 0. The extra columns azon_csatlako, azon_rbox and erektips are
            // carried in the table, but only nev and azon are bound.
            sqlite.SetQuery = "SELECT 0 AS azon, 0 AS azon_csatlako, '-' AS nev, 0 AS azon_rbox, 0 AS erektips UNION ALL SELECT 1 AS azon, 0 AS azon_csatlako, 'Üres pillack (álló)' AS nev, 10000 AS azon_rbox, 0 AS erektips UNION ALL SELECT 2 AS azon, 0 AS azon_csatlako, 'Hideg pillack (álló)' AS nev, 10001  AS azon_rbox, 0 AS erektips UNION ALL SELECT 3 AS azon, 15 AS azon_csatlako, '2,4 l-es Tetratenníjas (fekvő)' AS nev, 3 AS azon_rbox, 0 AS erektips UNION ALL SELECT 4 AS azon, 0 AS azon_csatlako, \"Rácsfelhelyezés\" AS nev, 4 AS azon_rbox, 0 AS erektips";
            DataTable tuzrbox = sqlite.ReturnDataTable();
            ClientListCombo.DisplayMember = "nev";
            ClientListCombo.ValueMember = "azon";
            ClientListCombo.DataSource = tuzrbox;
            // No previous selection is restored here, so every reload of ClientListCombo puts it
            // back on the '-' row.
            ClientListCombo.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Reloads SelectionBox45 when it is named or when comboName is empty. The current selection is
    /// captured before the query runs, so it can be restored afterwards.
    /// </summary>
    private void LoadVrtakListCombo(string comboName) {
        if (comboName == string.Empty || comboName == "SelectionBox45") {
            int vrt = ValueHelpers.IsInteger2(SelectionBox45.SelectedValue, -1, true);

            AdoSQLite sqlite = new AdoSQLite();
            // Only vrtak rows with erk = -2 for the current type are listed, and nev is read
            // directly rather than through Translate.LngM.
            sqlite.SetQuery = "SELECT id AS azon, nev FROM vrtak WHERE erk = -2 AND tnybolt_id = ?";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataTable quiv = sqlite.ReturnDataTable();
            // With no matching rows, SelectionBox45 keeps its old data source and selection.
            if (quiv.Rows.Count > 0) {
                SelectionBox45.DisplayMember = "nev";
                SelectionBox45.ValueMember = "azon";
                SelectionBox45.DataSource = quiv;
                SelectionBox45.SelectedIndex = 0;
                // As with the other vrtak boxes, SetComboVrtak (here with GetThirdValue) runs
                // after index 0 is set, and a captured previous id then takes precedence.
                ValueHelpers.SetComboVrtak(SelectionBox45, context.GetThirdValue());
                if (vrt != -1) { SelectionBox45.SelectedValue = vrt; }
            }
        }
    }

    private void LoadSelectionCombos(string comboName) {
        AdoSQLite sqlite = new AdoSQLite();

        if (comboName == string.Empty || comboName == "ReasonCombo") {
            sqlite.SetQuery = "SELECT id AS azon_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT azon AS azon_erpenz, 1 AS track, " + Translate.LngM("quivtel.nev", "nev") + " AS nev FROM erpenz WHERE tiltott = 0 ORDER BY track ASC, nev ASC";
            // A '-' row with id 0 and track 0 is followed by the erpenz rows for the type that
            // have erk = 1 and are not disabled. ORDER BY track, nev keeps the '-' row first and
            // sorts the rest by name. The constant row keeps the result from being empty.
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT azon AS id_erpenz, 1 AS track, " + Translate.LngM("quivtel.nev", "nev") + " AS nev FROM erpenz WHERE tnybolt_id = ? AND tiltott = 0 AND erk = 1 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataSet dset = sqlite.ReturnDataSet();
            DataTable erpenz = dset.Tables[0];
            if (erpenz.Rows.Count > 0) {
                ReasonCombo.DisplayMember = "nev";
                ReasonCombo.ValueMember = "id_erpenz";
                ReasonCombo.DataSource = erpenz;
                // A context value of -1 selects the '-' row. Any other value is tried as
                // SelectedValue. If that id is absent, SelectedValue reads null and the box falls
                // back to index 0; for example, id 5 with no row 5 ends on '-'.
                int erpid = context.GetFourthValue();
                if (erpid == -1) {
                    ReasonCombo.SelectedIndex = 0;
                } else {
                    ReasonCombo.SelectedValue = erpid;
                    if (ReasonCombo.SelectedValue == null && ReasonCombo.Items.Count > 0) { ReasonCombo.SelectedIndex = 0; }
                }
            }
        }

        if (comboName == string.Empty || comboName == "SelectionBox29") {
            sqlite = new AdoSQLite();
            // SelectionBox29 lists berneslevel rows without a tnybolt_id condition. Its starting
            // value comes from GetFifthValue and uses the same -1 and null fallback rules.
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT id AS id_erpenz, 1 AS track, " + Translate.LngM("quivtel.nev", "nev") + " AS nev FROM berneslevel WHERE tiltott = 0 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataSet dset = sqlite.ReturnDataSet();
            DataTable berneslevel = dset.Tables[0];
            if (berneslevel.Rows.Count > 0) {
                SelectionBox29.DisplayMember = "nev";
                SelectionBox29.ValueMember = "id_erpenz";
                SelectionBox29.DataSource = berneslevel;
                int berlid = context.GetFifthValue();
                if (berlid == -1) {
                    SelectionBox29.SelectedIndex = 0;
                } else {
                    SelectionBox29.SelectedValue = berlid;
                    if (SelectionBox29.SelectedValue == null && SelectionBox29.Items.Count > 0) { SelectionBox29.SelectedIndex = 0; }
                }
            }
        }

        // Naming either box reloads both, because they share one query and one starting value from
        // GetSixthValue. Each box binds its own Copy, so their selections move independently.
        if (comboName == string.Empty || comboName == "ItemCombo" || comboName == "ItemMirrorCombo") {
            sqlite = new AdoSQLite();
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT id AS id_erpenz, 1 AS track, " + Translate.LngM("quivtel.nev", "nev") + " AS nev FROM erpenz WHERE tnybolt_id = ? AND tiltott = 0 AND erk = 1 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataTable csatlao = sqlite.ReturnDataTable();
            if (csatlao.Rows.Count > 0) {
                int csiid = context.GetSixthValue();
                ItemCombo.DisplayMember = "nev";
                ItemCombo.ValueMember = "id_erpenz";
                ItemCombo.DataSource = csatlao.Copy();
                ItemMirrorCombo.DisplayMember = "nev";
                ItemMirrorCombo.ValueMember = "id_erpenz";
                ItemMirrorCombo.DataSource = csatlao.Copy();
                if (csiid == -1) {
                    ItemCombo.SelectedIndex = 0;
                    ItemMirrorCombo.SelectedIndex = 0;
                } else {
                    ItemCombo.SelectedValue = csiid;
                    // Each box checks its own fallback, so the two boxes resolve the same id in
                    // the same way because their rows are identical.
                    if (ItemCombo.SelectedValue == null && ItemCombo.Items.Count > 0) { ItemCombo.SelectedIndex = 0; }
                    ItemMirrorCombo.SelectedValue = csiid;
                    if (ItemMirrorCombo.SelectedValue == null && ItemMirrorCombo.Items.Count > 0) { ItemMirrorCombo.SelectedIndex = 0; }
                }
            }
        }

        if (comboName == string.Empty || comboName == "CategoryCombo") {
            sqlite = new AdoSQLite();
            // CategoryCombo lists burkolat rows with an untranslated nev and no type condition.
            // Its starting value is read from GetFourthValue.
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT id AS id_erpenz, 1 AS track, nev AS nev FROM burkolat WHERE tiltott = 0 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataTable burkolat = sqlite.ReturnDataTable();
            if (burkolat.Rows.Count > 0) {
                CategoryCombo.DisplayMember = "nev";
                CategoryCombo.ValueMember = "id_erpenz";
                CategoryCombo.DataSource = burkolat;
                int burkid = context.GetFourthValue();
                if (burkid == -1) {
                    CategoryCombo.SelectedIndex = 0;
                } else {
                    CategoryCombo.SelectedValue = burkid;
                    if (CategoryCombo.SelectedValue == null && CategoryCombo.Items.Count > 0) { CategoryCombo.SelectedIndex = 0; }
                }
            }
        }

        if (comboName == string.Empty || comboName == "CategoryMirrorCombo") {
            sqlite = new AdoSQLite();
            // CategoryMirrorCombo runs its own copy of the CategoryCombo query, so the two boxes
            // bind distinct tables. It starts from the same GetFourthValue value.
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT id AS id_erpenz, 1 AS track, nev AS nev FROM burkolat WHERE tiltott = 0 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataTable burkolat = sqlite.ReturnDataTable();
            if (burkolat.Rows.Count > 0) {
                CategoryMirrorCombo.DisplayMember = "nev";
                CategoryMirrorCombo.ValueMember = "id_erpenz";
                CategoryMirrorCombo.DataSource = burkolat;
                int burkid = context.GetFourthValue();
                if (burkid == -1) {
                    CategoryMirrorCombo.SelectedIndex = 0;
                } else {
                    CategoryMirrorCombo.SelectedValue = burkid;
                    if (CategoryMirrorCombo.SelectedValue == null && CategoryMirrorCombo.Items.Count > 0) { CategoryMirrorCombo.SelectedIndex = 0; }
                }
            }
        }

        if (comboName == string.Empty || comboName == "FourthItemCombo") {
            sqlite = new AdoSQLite();
            // FourthItemCombo lists logaritmikus rows for the type with a translated name. Its
            // starting value comes from GetSeventhValue.
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT id AS id_erpenz, 1 AS track, " + Translate.LngM("quivtel.nev", "nev") + " AS nev FROM logaritmikus WHERE tnybolt_id = ? AND tiltott = 0 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataTable logaritmikus = sqlite.ReturnDataTable();
            if (logaritmikus.Rows.Count > 0) {
                FourthItemCombo.DisplayMember = "nev";
                FourthItemCombo.ValueMember = "id_erpenz";
                FourthItemCombo.DataSource = logaritmikus;
                int logaid = context.GetSeventhValue();
                if (logaid == -1) {
                    FourthItemCombo.SelectedIndex = 0;
                } else {
                    FourthItemCombo.SelectedValue = logaid;
                    if (FourthItemCombo.SelectedValue == null && FourthItemCombo.Items.Count > 0) { FourthItemCombo.SelectedIndex = 0; }
                }
            }
        }

        if (comboName == string.Empty || comboName == "OrderCombo") {
            sqlite = new AdoSQLite();
            // OrderCombo lists vmodell rows for the type with an untranslated nev. Its starting
            // value comes from GetEighthValue.
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev UNION ALL SELECT id AS id_erpenz, 1 AS track, nev AS nev FROM vmodell WHERE tnybolt_id = ? AND tiltott = 0 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            DataTable vmodell = sqlite.ReturnDataTable();
            if (vmodell.Rows.Count > 0) {
                OrderCombo.DisplayMember = "nev";
                OrderCombo.ValueMember = "id_erpenz";
                OrderCombo.DataSource = vmodell;
                int vmodid = context.GetEighthValue();
                if (vmodid == -1) {
                    OrderCombo.SelectedIndex = 0;
                } else {
                    OrderCombo.SelectedValue = vmodid;
                    if (OrderCombo.SelectedValue == null && OrderCombo.Items.Count > 0) { OrderCombo.SelectedIndex = 0; }
                }
            }
        }

        if (comboName == string.Empty || comboName == "GroupCombo") {
            sqlite = new AdoSQLite();
            // The vltozat rows bring an erk column along, and the placeholder row supplies 0 for
            // it so both UNION ALL arms have the same columns.
            sqlite.SetQuery = "SELECT 0 AS id_erpenz, 0 AS track, '-' AS nev, 0 AS erk UNION ALL SELECT id AS id_erpenz, 1 AS track, " + Translate.LngM("quivtel.nev", "nev") + " AS nev, vltozat.erk AS erk FROM vltozat WHERE tnybolt_id = ? AND tiltott = 0 ORDER BY track ASC, nev ASC";
            sqlite.AddParameter("?1", CurrentTypeId);
            // The result is stored in the form-level dataTable field rather than a local variable.
            // It replaces whatever that field held and stays reachable after the method returns.
            dataTable = sqlite.ReturnDataTable();
            if (dataTable.Rows.Count > 0) {
                GroupCombo.DisplayMember = "nev";
                GroupCombo.ValueMember = "id_erpenz";
                GroupCombo.DataSource = dataTable;
                // Index 0 is set before the GetNinthValue lookup, so the '-' row is selected even
                // before the stored value is applied.
                GroupCombo.SelectedIndex = 0;
                int vltid = context.GetNinthValue();
                if (vltid == -1) {
                    GroupCombo.SelectedIndex = 0;
                } else {
                    GroupCombo.SelectedValue = vltid;
                    if (GroupCombo.SelectedValue == null && GroupCombo.Items.Count > 0) { GroupCombo.SelectedIndex = 0; }
                }
            }
        }

        // These fixed, translated lists are filled only on a full reload, so naming a single box
        // never touches them. They use Items.Add instead of a DataSource, so SelectedIndex alone
        // identifies the choice.
        if (comboName == string.Empty) {
            // Each Translate.LngM call passes a key and fallback text. The order in which items
            // are added fixes their indexes, here 0, 1 and 2, and the same order is used for
            // OptionComboA through OptionComboG and ChoiceComboB.
            OptionComboA.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            OptionComboA.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            OptionComboA.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            OptionComboA.SelectedIndex = 0;

            OptionComboB.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            OptionComboB.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            OptionComboB.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            OptionComboB.SelectedIndex = 0;

            OptionComboC.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            OptionComboC.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            OptionComboC.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            OptionComboC.SelectedIndex = 0;

            OptionComboD.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            OptionComboD.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            OptionComboD.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            OptionComboD.SelectedIndex = 0;

            OptionComboE.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            OptionComboE.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            OptionComboE.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            OptionComboE.SelectedIndex = 0;

            OptionComboF.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            OptionComboF.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            OptionComboF.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            OptionComboF.SelectedIndex = 0;

            OptionComboG.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            OptionComboG.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            OptionComboG.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            OptionComboG.SelectedIndex = 0;

            // ChoiceComboA uses a different set. Index 1 is the 131916 entry and index 2 is the
            // 131746 entry, so its indexes do not match those of the OptionCombo lists.
            ChoiceComboA.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            ChoiceComboA.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            ChoiceComboA.Items.Add(Translate.LngM("ComboBox.Item.131746", "Csak akkumulátor"));
            ChoiceComboA.SelectedIndex = 0;

            ChoiceComboB.Items.Add(Translate.LngM("ComboBox.Item.131593", "PCB + akkumulátor"));
            ChoiceComboB.Items.Add(Translate.LngM("ComboBox.Item.131596", "Csak PCB"));
            ChoiceComboB.Items.Add(Translate.LngM("ComboBox.Item.131916", "Érvénytelen"));
            ChoiceComboB.SelectedIndex = 0;

            // PairComboA has only two entries, at indexes 0 and 1.
            PairComboA.Items.Add(Translate.LngM("ComboBox.Item.131985", "Arc-nyílások"));
            PairComboA.Items.Add(Translate.LngM("ComboBox.Item.131988", "Gáz elosztó"));
            PairComboA.SelectedIndex = 0;
        }
    }

    private void LoadReasonCombo(bool setSelection) {
        // ReadyFlag is saved and cleared while TemplateComboBox is rebound, then restored to its
        // saved value rather than set to true. Code that checks ReadyFlag therefore sees the form
        // as not ready while the data source changes.
        bool protReady = ReadyFlag;
        ReadyFlag = false;
        AdoSQLite sqlite = new AdoSQLite();
        // Each edzes row for the type is shown as a translated group-name column joined to nev
        // with ' | ', using SQLite's || concatenation. The constant '-' row with azon 0 and track
        // 0 sorts ahead of them.
        sqlite.SetQuery = "SELECT 0 AS azon, '-' AS csoportnev, 0 AS track, 0 AS azon_csoport UNION ALL SELECT azon_edzes AS azon, " + Translate.LngM("edzescsoport.nev", "csoportnev") + " || ' | ' || nev AS csoportnev, 1 AS track, azon_edzescsoport AS azon_csoport FROM edzes WHERE edzes.tnybolt_id = ? ORDER BY track ASC, csoportnev ASC";
        sqlite.AddParameter("?1", CurrentTypeId);
        DataSet dset = sqlite.ReturnDataSet();
        TemplateComboBox.DataSource = dset.Tables[0];
        TemplateComboBox.ValueMember = "azon";
        TemplateComboBox.DisplayMember = "csoportnev";
        // With setSelection false, the box keeps whatever selection binding the new data source
        // produced.
        if (setSelection) {
            if (dset.Tables[0].Rows.Count > 0) {
                // The first row is the '-' row because its track value of 0 sorts first, so this
                // selects the string "0".
                TemplateComboBox.SelectedValue = dset.Tables[0].Rows[0][0].ToString();
            } else {
                TemplateComboBox.SelectedValue = "0";
            }
        }
        ReadyFlag = protReady;
    }
}
