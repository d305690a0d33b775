/*
 * Validates and gathers choices for one of two tabbed operations, reloading partner lists from the
 * prs table when a combo selection changes. Each handler queries through AdoSQLite with the
 * selected value bound to :typ and refills the dependent combos. The _load flag keeps both
 * handlers inert until the load handler has bound its data; it then clears the flag and calls each
 * handler once. On accept, only the controls of the selected tab are checked, and DialogResult
 * becomes OK only when no error was set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TpvControls;
using tpv;

public sealed partial class ItemSelectionDialog : Form
{
    /// <summary>
    /// Starts true so SelectedIndexChanged events raised while the load handler assigns DataSource
    /// and SelectedValue do not run queries early.
    /// </summary>
    bool _load = true;
    public ItemSelectionDialog()
    {
        InitializeComponent();
    }

    void ButtonAccept_Click(object sender, EventArgs e)
    {
        errorProvider.Clear();

        int error = 0;

        // Index 0 is the first tab; every other index goes to the amount branch.
        if (tabMain.SelectedIndex == 0)
        {
            string sourcePartner = ValueHelpers.NullSafeToString(comboSubcategory.SelectedValue);
            string targetPartner = ValueHelpers.NullSafeToString(comboItem.SelectedValue);

            if (!ValueHelpers.IsInteger(sourcePartner))
            {
                errorProvider.SetError(comboSubcategory, Translate.LngF("PidinejATo"));
                error++;
            }

            if (!ValueHelpers.IsInteger(targetPartner))
            {
                errorProvider.SetError(comboItem, Translate.LngF("PidinejATo"));
                error++;
            }

            // Equality is compared only when both values passed the integer test, so with "5" and
            // "5" the item combo gets this single error.
            if (error == 0 && sourcePartner == targetPartner)
            {
                errorProvider.SetError(comboItem, Translate.LngF("AhojMilyMoliStupno"));
                error++;
            }

            if (error > 0)
                return;

            // Setting DialogResult closes the modal dialog; any error returns earlier and keeps it
            // open with the error icons shown.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        else
        {
            if (!ValueHelpers.IsDouble(textBoxAmount.Text))
            {
                errorProvider.SetError(textBoxAmount, Translate.LngF("PridejProcenta"));
                error++;
            }

            // When the filter value is "GEL", at least one of the two check boxes must be ticked.
            if (ValueHelpers.NullSafeToString(comboTypeFilter.SelectedValue) == "GEL" && !checkBoxExtraOne.Checked && !checkBoxExtraTwo.Checked)
            {
                errorProvider.SetError(checkBoxExtraOne, Translate.LngF("PridejCoUpravit"));
                error++;
            }


            if (error > 0)
                return;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }

    void comboCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (_load)
            return;

        // An empty selection makes the second clause match every row whose pcategory2 is empty.
        var select_value = ValueHelpers.NullSafeToString(comboCategory.SelectedValue);
        string sql = string.Empty;

        AdoSQLite query = new AdoSQLite();

        query.SetQuery = "select * from prs where " +
                                      "isnull(deleted,0) <> 1 " +
                                      "and ( ( isnull(pcategory,0) & 1 = 1 and isnull(pcategory2,'') = '' ) or ( isnull(pcategory2,'') = :typ ) ) " +
                                      sql;

        query.AddParameter(":typ", select_value);
        DataTable dt = query.ReturnDataTable();

        comboSubcategory.DataSource = null;
        comboSubcategory.DisplayMember = "prkhnazev";
        comboSubcategory.ValueMember = "preppref";
        AutoCompleteHelper.VlozNaseptavac(comboSubcategory, dt);

        // The second combo gets a Copy of the table so the two combos do not share one DataTable.
        comboItem.DataSource = null;
        comboItem.DisplayMember = "prkhnazev";
        comboItem.ValueMember = "preppref";
        AutoCompleteHelper.VlozNaseptavac(comboItem, dt.Copy());
    }

    void comboTypeFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (_load)
            return;

        string select_value = ValueHelpers.NullSafeToString(comboTypeFilter.SelectedValue);

        // These controls are visible only for "GEL", matching the check-box rule in
        // ButtonAccept_Click.
        if (select_value == "GEL")
        {
            checkBoxExtraOne.Visible = true;
            checkBoxExtraTwo.Visible = true;
            lab_info.Visible = true;
        }
        else
        {
            checkBoxExtraOne.Visible = false;
            checkBoxExtraTwo.Visible = false;
            lab_info.Visible = false;
        }

        string sql = string.Empty;


        AdoSQLite query = new AdoSQLite();

        query.SetQuery = "select * from prs where " +
                                      "isnull(deleted,0) <> 1 " +
                                      "and ( ( isnull(pcategory,0) & 1 = 1 and isnull(pcategory2,'') = '' ) or ( isnull(pcategory2,'') = :typ ) ) " +
                                      sql;

        query.AddParameter(":typ", select_value);

        DataTable dt = query.ReturnDataTable();

        comboSubtype.DataSource = null;
        comboSubtype.DisplayMember = "prkhnazev";
        comboSubtype.ValueMember = "preppref";
        AutoCompleteHelper.VlozNaseptavac(comboSubtype, dt);
    }

    void ButtonCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }
}
