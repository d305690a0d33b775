/*
 * Prepares the calculation form when it loads, driven almost entirely by CurrentTypeId. Types 1,
 * 2, 3, 4, 15, 17 and 48 get form, drill and lookup combo boxes bound to SQLite queries; types 13,
 * 39 and 40 get rate and time point combos. Each type then loses its own set of tab pages, and the
 * remaining pages are passed to Calculator.BuildTabs. After that the handler sets check box
 * visibility, runs a fixed chain of refresh helpers, and either fills the tabs from SelectedRow or
 * picks a starting tab. It finishes by sizing the form and the tab control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

public sealed partial class CalculationForm : OperationForm
{
    /// <summary>
    /// The steps run in a fixed order: combo binding first, then tab removal, then BuildTabs, then
    /// the helpers that work on the tab pages still present, and layout last.
    /// </summary>
    private void HandleFormLoad(object sender, EventArgs e)
    {
        // Only the exact value 1 switches the tab text to right alignment; any other setting
        // leaves the control's own default.
        if (AppSettings.App_ZarovnaniZal == 1) ItemTabControl.ZarovnaniTextu = TextAlign.Right;

        // The header text is replaced only when an existing row is being edited. In both cases the
        // window title on the next line copies whatever the header holds.
        if (SelectedRow != null) HeaderBar.Text = Translate.LngM("6.99. Doplňující informace o vstupu","6.99. Doplňující informace o vstupu");
        this.Text = HeaderBar.Text;
        // Reads the tab that is selected before any pages are removed, so at least one tab page
        // must exist and SelectedIndex must not be -1.
        gradientLabel.Text = ItemTabControl.TabPages[ItemTabControl.SelectedIndex].Text;

        // The same variable is reused for each query. A fresh instance is created wherever a query
        // needs its own parameter set, while the production-mode query further down reuses the
        // instance created next.
        AdoSQLite d;

        d = new AdoSQLite();
        // Transport types are shown as "ID_P - text", for example "3 - X", but TXPP_ID is the
        // bound value. Only rows with TypPStavDelsi below 5 are listed.
        d.SetQuery = @"Select TXPP_ID, CAST(TXPP_ID_P as Char) || "" - "" || TXPP_TEXT as TXPP_TEXT from TypPrepravy where TypPStavDelsi < 5 order by TXPP_ID";
        d.AddParameter("@TypDelsi", CurrentTypeId);
        DataTable cpr = d.ReturnDataTable() ;
        // The member names are set before DataSource, so the list binds straight to the right
        // columns instead of binding once with defaults and again afterwards.
        SelectionBox3.ValueMember = "TXPP_ID";
        SelectionBox3.DisplayMember = "TXPP_TEXT";
        SelectionBox3.DataSource = cpr;

        // This is the first type group; types 13, 39 and 40 go to the else branch. Any other type
        // binds none of these combos and only goes through tab removal and the common steps below.
        if (CurrentTypeId == 4 || CurrentTypeId == 15 || CurrentTypeId == 17 ||
            CurrentTypeId == 1 || CurrentTypeId == 2 || CurrentTypeId == 3 ||
            CurrentTypeId == 48)
        {
            // The production-mode list is filled only for types 1 and 17 and leaves out archived
            // rows (RYZ_ARCHIV = 0). Setting SelectedIndex to 0 expects at least one such row.
            if (CurrentTypeId == 1 || CurrentTypeId == 17)
            {
                d.SetQuery = @"Select RYZ_ID, RYZ_TEXT from CisloRezimVyroby where RYZ_ARCHIV = 0 order by RYZ_ID";
                SelectionBox69.DisplayMember = "RYZ_TEXT";
                SelectionBox69.ValueMember = "RYZ_ID";
                SelectionBox69.DataSource = d.ReturnDataTable();
                SelectionBox69.SelectedIndex = 0;
            }

            // Type 3 skips the lookup combos, the roughness lists and the form-filter list. It
            // still gets the drill combos and the form lists below.
            if (CurrentTypeId != 3)
            {
                LoadLookupCombos(string.Empty);
                d = new AdoSQLite();
                // Roughness rows are filtered by the current type through @TypConS and sorted by
                // Cislo.
                d.SetQuery = @"select Cislo, Text, PrirazeniNetZdrojů, PrirazeniZdrojů, TypZdroje, Doplněk, PretizeniNetZdrojů from vSelectDrsnost  where TypPoz = @TypConS order by Cislo";
                d.AddParameter("@TypConS", CurrentTypeId);
                DataTable dtDrs = d.ReturnDataTable();

                // When no roughness row matches the type, these five combos stay unbound.
                if (dtDrs.Rows.Count > 0)
                {
                    // Display and value both use the Text column, so SelectedValue returns the
                    // visible text, not Cislo.
                    SelectionBox6.DisplayMember = "Text";
                    SelectionBox6.ValueMember = "Text";
                    // Each combo gets its own Copy of the table, so each has its own binding
                    // position and selecting in one does not move the others.
                    SelectionBox6.DataSource = dtDrs.Copy();
                    ValueHelpers.SetComboDrsnost(SelectionBox6);

                    SelectionBox9.DisplayMember = "Text";
                    SelectionBox9.ValueMember = "Text";
                    SelectionBox9.DataSource = dtDrs.Copy();
                    ValueHelpers.SetComboDrsnost(SelectionBox9);

                    SelectionBox12.DisplayMember = "Text";
                    SelectionBox12.ValueMember = "Text";
                    SelectionBox12.DataSource = dtDrs.Copy();
                    ValueHelpers.SetComboDrsnost(SelectionBox12);

                    SelectionBox18.DisplayMember = "Text";
                    SelectionBox18.ValueMember = "Text";
                    SelectionBox18.DataSource = dtDrs.Copy();
                    ValueHelpers.SetComboDrsnost(SelectionBox18);

                    SelectionBox44.DisplayMember = "Text";
                    SelectionBox44.ValueMember = "Text";
                    SelectionBox44.DataSource = dtDrs.Copy();
                    ValueHelpers.SetComboDrsnost(SelectionBox44);
                }
                // The order of these four Add calls fixes the meaning of indices 0 to 3, and index
                // 0 is preselected.
                SelectionBox16.Items.Add(Translate.LngM("Všechny formuláře", "StrAFormEach"));
                SelectionBox16.Items.Add(Translate.LngM("Pouze sady", "StrSetOnly"));
                SelectionBox16.Items.Add(Translate.LngM("Pouze jednotlivé", "StrSingleOnly"));
                SelectionBox16.Items.Add(Translate.LngM("Pouze rozvolněné sady", "StrSpreadOnly"));
                SelectionBox16.SelectedIndex = 0;
            }

            // Runs for every type in the first group, type 3 included.
            LoadVrtakCombos(string.Empty);

            d = new AdoSQLite();
            // Entries are shown as "id - text" and ordered by MFO_Id. The one table is bound to
            // all the combos that follow.
            d.SetQuery = @"select MFO_Id, MFO_ID || ' - ' || MFO_text as MFO_TEXT  from CisloMFormular order by MFO_Id";
            DataTable dtMF = d.ReturnDataTable();

            // These combos all bind the same dtMF instance without Copy. Inside one BindingContext
            // they share a single currency position, so moving the selection in one moves it in
            // the others.
            SelectionBox4.DisplayMember = "MFO_TEXT";
            SelectionBox4.ValueMember = "MFO_Id";
            SelectionBox4.DataSource = dtMF;
            // Preselects the row whose MFO_Id equals caption. Every combo below repeats this same
            // value.
            SelectionBox4.SelectedValue = caption;

            SelectionBox7.DisplayMember = "MFO_TEXT";
            SelectionBox7.ValueMember = "MFO_Id";
            SelectionBox7.DataSource = dtMF;
            SelectionBox7.SelectedValue = caption;

            PipeTypeCombo.DisplayMember = "MFO_TEXT";
            PipeTypeCombo.ValueMember = "MFO_Id";
            PipeTypeCombo.DataSource = dtMF;
            PipeTypeCombo.SelectedValue = caption;

            SelectionBox68.DisplayMember = "MFO_TEXT";
            SelectionBox68.ValueMember = "MFO_Id";
            SelectionBox68.DataSource = dtMF;
            SelectionBox68.SelectedValue = caption;

            SelectionBox42.DisplayMember = "MFO_TEXT";
            SelectionBox42.ValueMember = "MFO_Id";
            SelectionBox42.DataSource = dtMF;
            SelectionBox42.SelectedValue = caption;

            FirstTypeCombo.DisplayMember = "MFO_TEXT";
            FirstTypeCombo.ValueMember = "MFO_Id";
            FirstTypeCombo.DataSource = dtMF;
            FirstTypeCombo.SelectedValue = caption;

            SelectionBox13.DisplayMember = "MFO_TEXT";
            SelectionBox13.ValueMember = "MFO_Id";
            SelectionBox13.DataSource = dtMF;
            SelectionBox13.SelectedValue = caption;

            SelectionBox14.DisplayMember = "MFO_TEXT";
            SelectionBox14.ValueMember = "MFO_Id";
            SelectionBox14.DataSource = dtMF;
            SelectionBox14.SelectedValue = caption;

            SelectionBox15.DisplayMember = "MFO_TEXT";
            SelectionBox15.ValueMember = "MFO_Id";
            SelectionBox15.DataSource = dtMF;
            SelectionBox15.SelectedValue = caption;

            SecondTypeCombo.DisplayMember = "MFO_TEXT";
            SecondTypeCombo.ValueMember = "MFO_Id";
            SecondTypeCombo.DataSource = dtMF;
            SecondTypeCombo.SelectedValue = caption;

            SelectionBox20.DisplayMember = "MFO_TEXT";
            SelectionBox20.ValueMember = "MFO_Id";
            SelectionBox20.DataSource = dtMF;
            SelectionBox20.SelectedValue = caption;

            SelectionBox25.DisplayMember = "MFO_TEXT";
            SelectionBox25.ValueMember = "MFO_Id";
            SelectionBox25.DataSource = dtMF;
            SelectionBox25.SelectedValue = caption;

            SelectionBox28.DisplayMember = "MFO_TEXT";
            SelectionBox28.ValueMember = "MFO_Id";
            SelectionBox28.DataSource = dtMF;
            SelectionBox28.SelectedValue = caption;

            SelectionBox31.DisplayMember = "MFO_TEXT";
            SelectionBox31.ValueMember = "MFO_Id";
            SelectionBox31.DataSource = dtMF;
            SelectionBox31.SelectedValue = caption;

            SelectionBox35.ValueMember = "MFO_Id";
            SelectionBox35.DisplayMember = "MFO_TEXT";
            SelectionBox35.DataSource = dtMF;
            SelectionBox35.SelectedValue = caption;

            FourthTypeCombo.DisplayMember = "MFO_TEXT";
            FourthTypeCombo.ValueMember = "MFO_Id";
            FourthTypeCombo.DataSource = dtMF;
            FourthTypeCombo.SelectedValue = caption;

            SelectionBox55.DisplayMember = "MFO_TEXT";
            SelectionBox55.ValueMember = "MFO_Id";
            SelectionBox55.DataSource = dtMF;
            SelectionBox55.SelectedValue = caption;

            SelectionBox60.DisplayMember = "MFO_TEXT";
            SelectionBox60.ValueMember = "MFO_Id";
            SelectionBox60.DataSource = dtMF;
            SelectionBox60.SelectedValue = caption;

            SelectionBox63.DisplayMember = "MFO_TEXT";
            SelectionBox63.ValueMember = "MFO_Id";
            SelectionBox63.DataSource = dtMF;
            SelectionBox63.SelectedValue = caption;

            SelectionBox70.DisplayMember = "MFO_TEXT";
            SelectionBox70.ValueMember = "MFO_Id";
            SelectionBox70.DataSource = dtMF;
            SelectionBox70.SelectedValue = caption;

            SelectionBox71.DisplayMember = "MFO_TEXT";
            SelectionBox71.ValueMember = "MFO_Id";
            SelectionBox71.DataSource = dtMF;
            SelectionBox71.SelectedValue = caption;

            SelectionBox75.DisplayMember = "MFO_TEXT";
            SelectionBox75.ValueMember = "MFO_Id";
            SelectionBox75.DataSource = dtMF;
            SelectionBox75.SelectedValue = caption;

            // The same three types later get RefreshDependentCombos, after ReadyFlag has been
            // cleared.
            if (CurrentTypeId == 4 || CurrentTypeId == 15 || CurrentTypeId == 17)
            {
                LoadSelectionCombos(string.Empty);
            }

            // Only type 3 gets the set-completion lists. The query goes through ReturnDataSet, and
            // its first table is used.
            if (CurrentTypeId == 3)
            {
                d = new AdoSQLite();
                d.SetQuery = @"select KOM_ID, KOM_TEXT from KompletaceSady order by KOM_ID";
                DataSet dsKi = d.ReturnDataSet();

                SelectionBox72.DisplayMember = "KOM_TEXT";
                SelectionBox72.ValueMember = "KOM_ID";
                SelectionBox72.DataSource = dsKi.Tables[0];
                SelectionBox72.SelectedIndex = 0;

                SelectionBox73.DisplayMember = "KOM_TEXT";
                SelectionBox73.ValueMember = "KOM_ID";
                // The second combo gets a copy so its selection is independent of the first.
                // SelectedIndex 0 on each expects at least one row.
                SelectionBox73.DataSource = dsKi.Tables[0].Copy();
                SelectionBox73.SelectedIndex = 0;
            }
            // These two loaders run last for every type in the first group.
            LoadLookup(string.Empty);
            LoadVrtakListCombo(string.Empty);
        }

        else if (CurrentTypeId == 13 ||
                 CurrentTypeId == 39 || CurrentTypeId == 40 )
        {
            // Type 13 hides iconBox22 and uses one tolerance input mode. Type 39 hides iconBox19
            // and uses another. Type 40 changes neither icon nor mode.
            if (CurrentTypeId == 13)
            {
                iconBox22.Visible = false;
                ToleranceBox4.InputTypeTolerance = MyTextBoxTol.TypTolerance.Nacet_OracNemet;
            }
            if (CurrentTypeId == 39)
            {
                iconBox19.Visible = false;
                ToleranceBox4.InputTypeTolerance = MyTextBoxTol.TypTolerance.Toleranc;
            }

            d = new AdoSQLite();
            // The UNION result takes its column names from the first SELECT, so TypOnlineZdroj
            // rows also appear under TSI_ID and TSI_TEXT, which is why the bindings use only those
            // names. UNION also drops rows that are identical in both tables.
            d.SetQuery = @"Select TSI_ID, TSI_ID || ' - ' || TSI_NazevCelý as TSI_TEXT from TypSazbaInd union
                       select TOZ_ID, TOZ_ID || ' - ' || TOZ_NazevCelý as TOZ_TEXT from TypOnlineZdroj ";
            DataTable dsSITO = d.ReturnDataTable();

            // All three rate combos share dsSITO without copies, and each is preselected with
            // caption.
            if (dsSITO.Rows.Count > 0)
            {
                SelectionBox46.DisplayMember = "TSI_TEXT";
                SelectionBox46.ValueMember = "TSI_ID";
                SelectionBox46.DataSource = dsSITO;
                SelectionBox46.SelectedValue = caption;

                SelectionBox49.DisplayMember = "TSI_TEXT";
                SelectionBox49.ValueMember = "TSI_ID";
                SelectionBox49.DataSource = dsSITO;
                SelectionBox49.SelectedValue = caption;

                SelectionBox52.DisplayMember = "TSI_TEXT";
                SelectionBox52.ValueMember = "TSI_ID";
                SelectionBox52.DataSource = dsSITO;
                SelectionBox52.SelectedValue = caption;
            }

            d = new AdoSQLite();
            // Only time points with ActiveROw = 0 are listed, ordered by TimePoint_ID.
            d.SetQuery = @"SELECT TimePoint_ID, Description FROM TimePoint WHERE ActiveROw = 0 ORDER BY TimePoint_ID";
            d.AddParameter("@ID", CurrentTypeId);
            DataTable dsBo = d.ReturnDataTable();
            if (dsBo.Rows.Count > 0)
            {
                SelectionBox47.DisplayMember = "Description";
                SelectionBox47.ValueMember = "TimePoint_ID";
                // Each time point combo gets its own copy, so the three selections move
                // independently and each starts on the first row.
                SelectionBox47.DataSource = dsBo.Copy();
                SelectionBox47.SelectedIndex = 0;

                SelectionBox50.DisplayMember = "Description";
                SelectionBox50.ValueMember = "TimePoint_ID";
                SelectionBox50.DataSource = dsBo.Copy();
                SelectionBox50.SelectedIndex = 0;

                SelectionBox53.DisplayMember = "Description";
                SelectionBox53.ValueMember = "TimePoint_ID";
                SelectionBox53.DataSource = dsBo.Copy();
                SelectionBox53.SelectedIndex = 0;
            }
            // Each of the three mode combos gets the same two entries in the same order, and index
            // 0 is selected.
            SelectionBox48.Items.Add("Počítat z rozpětí");
            SelectionBox48.Items.Add("Načíst z položky");
            SelectionBox48.SelectedIndex = 0;

            SelectionBox51.Items.Add("Počítat z rozpětí");
            SelectionBox51.Items.Add("Načíst z položky");
            SelectionBox51.SelectedIndex = 0;

            SelectionBox54.Items.Add("Počítat z rozpětí");
            SelectionBox54.Items.Add("Načíst z položky");
            SelectionBox54.SelectedIndex = 0;
        }

        // settingsTab31 stays only for type 3. Every page removed here and below is gone before
        // BuildTabs receives the tab control.
        if (CurrentTypeId != 3)
        {
            ItemTabControl.TabPages.Remove(settingsTab31);
        }

        // Each type removes its own fixed list of pages. A type not listed in this chain loses
        // only settingsTab31.
        if (CurrentTypeId == 1)
        {
            ItemTabControl.TabPages.Remove(settingsTab11);
            ItemTabControl.TabPages.Remove(settingsTab12);
            ItemTabControl.TabPages.Remove(settingsTab13);
            ItemTabControl.TabPages.Remove(settingsTab14);
            ItemTabControl.TabPages.Remove(settingsTab15);
            ItemTabControl.TabPages.Remove(settingsTab9);
            ItemTabControl.TabPages.Remove(settingsTab20);
            ItemTabControl.TabPages.Remove(settingsTab22);
            ItemTabControl.TabPages.Remove(settingsTab23);
            ItemTabControl.TabPages.Remove(settingsTab24);
            ItemTabControl.TabPages.Remove(settingsTab25);
            ItemTabControl.TabPages.Remove(settingsTab26);
            ItemTabControl.TabPages.Remove(settingsTab27);
            ItemTabControl.TabPages.Remove(settingsTab30);
            ItemTabControl.TabPages.Remove(settingsTab32);
        }
        else if (CurrentTypeId == 2)
        {
            ItemTabControl.TabPages.Remove(settingsTab7);
        }
        else if (CurrentTypeId == 3)
        {
            ItemTabControl.TabPages.Remove(settingsTab11);
            ItemTabControl.TabPages.Remove(settingsTab12);
            ItemTabControl.TabPages.Remove(settingsTab13);
            ItemTabControl.TabPages.Remove(settingsTab14);
            ItemTabControl.TabPages.Remove(settingsTab15);
            ItemTabControl.TabPages.Remove(settingsTab2);
            ItemTabControl.TabPages.Remove(settingsTab3);
            ItemTabControl.TabPages.Remove(settingsTab4);
            ItemTabControl.TabPages.Remove(settingsTab6);
            ItemTabControl.TabPages.Remove(settingsTab7);
            ItemTabControl.TabPages.Remove(settingsTab8);
            ItemTabControl.TabPages.Remove(settingsTab18);
            ItemTabControl.TabPages.Remove(settingsTab20);
            ItemTabControl.TabPages.Remove(settingsTab21);
            ItemTabControl.TabPages.Remove(settingsTab22);
            ItemTabControl.TabPages.Remove(settingsTab23);
            ItemTabControl.TabPages.Remove(settingsTab24);
            ItemTabControl.TabPages.Remove(settingsTab22);
            ItemTabControl.TabPages.Remove(settingsTab23);
            ItemTabControl.TabPages.Remove(settingsTab24);
            ItemTabControl.TabPages.Remove(settingsTab25);
            ItemTabControl.TabPages.Remove(settingsTab26);
            ItemTabControl.TabPages.Remove(settingsTab27);
            ItemTabControl.TabPages.Remove(settingsTab28);
            ItemTabControl.TabPages.Remove(settingsTab29);
            ItemTabControl.TabPages.Remove(settingsTab30);
            ItemTabControl.TabPages.Remove(settingsTab32);
        }
        else if (CurrentTypeId == 4)
        {
            ItemTabControl.TabPages.Remove(settingsTab3);
            ItemTabControl.TabPages.Remove(settingsTab4);
            ItemTabControl.TabPages.Remove(settingsTab6);
            ItemTabControl.TabPages.Remove(settingsTab7);
            ItemTabControl.TabPages.Remove(settingsTab8);
            ItemTabControl.TabPages.Remove(settingsTab21);
            // Types 4 and 15 rename settingsTab2 and settingsTab18 through resolved strings
            // instead of removing those pages.
            settingsTab2.Text = Translate.LngM(StringResolver.ResolveString(-1194147969), StringResolver.ResolveString(-1194147989));
            settingsTab18.Text = Translate.LngM(StringResolver.ResolveString(-1194148082), StringResolver.ResolveString(-1194148038));
            ItemTabControl.TabPages.Remove(settingsTab22);
            ItemTabControl.TabPages.Remove(settingsTab23);
            ItemTabControl.TabPages.Remove(settingsTab24);
            ItemTabControl.TabPages.Remove(settingsTab28);
            ItemTabControl.TabPages.Remove(settingsTab29);
            ItemTabControl.TabPages.Remove(settingsTab30);
        }
        else if (CurrentTypeId == 15)
        {
            ItemTabControl.TabPages.Remove(settingsTab6);
            ItemTabControl.TabPages.Remove(settingsTab7);
            ItemTabControl.TabPages.Remove(settingsTab21);
            settingsTab2.Text = Translate.LngM(StringResolver.ResolveString(-1194147969), StringResolver.ResolveString(-1194147989));
            settingsTab18.Text = Translate.LngM(StringResolver.ResolveString(-1194148082), StringResolver.ResolveString(-1194148038));
            ItemTabControl.TabPages.Remove(settingsTab22);
            ItemTabControl.TabPages.Remove(settingsTab23);
            ItemTabControl.TabPages.Remove(settingsTab24);
            ItemTabControl.TabPages.Remove(settingsTab28);
            ItemTabControl.TabPages.Remove(settingsTab29);
            ItemTabControl.TabPages.Remove(settingsTab30);
        }
        else if (CurrentTypeId == 17)
        {
            ItemTabControl.TabPages.Remove(settingsTab7);
            ItemTabControl.TabPages.Remove(settingsTab22);
            ItemTabControl.TabPages.Remove(settingsTab23);
            ItemTabControl.TabPages.Remove(settingsTab24);
            ItemTabControl.TabPages.Remove(settingsTab30);
        }
        else if (CurrentTypeId == 13 || CurrentTypeId == 39 || CurrentTypeId == 40)
        {
            ItemTabControl.TabPages.Remove(settingsTab2);
            ItemTabControl.TabPages.Remove(settingsTab3);
            ItemTabControl.TabPages.Remove(settingsTab4);
            ItemTabControl.TabPages.Remove(settingsTab6);
            ItemTabControl.TabPages.Remove(settingsTab7);
            ItemTabControl.TabPages.Remove(settingsTab8);
            ItemTabControl.TabPages.Remove(settingsTab18);
            ItemTabControl.TabPages.Remove(settingsTab20);
            ItemTabControl.TabPages.Remove(settingsTab19);
            ItemTabControl.TabPages.Remove(settingsTab21);
            ItemTabControl.TabPages.Remove(settingsTab5);
            ItemTabControl.TabPages.Remove(settingsTab9);
            ItemTabControl.TabPages.Remove(settingsTab10);
            ItemTabControl.TabPages.Remove(settingsTab11);
            ItemTabControl.TabPages.Remove(settingsTab12);
            ItemTabControl.TabPages.Remove(settingsTab13);
            ItemTabControl.TabPages.Remove(settingsTab14);
            ItemTabControl.TabPages.Remove(settingsTab15);
            ItemTabControl.TabPages.Remove(settingsTab25);
            ItemTabControl.TabPages.Remove(settingsTab26);
            ItemTabControl.TabPages.Remove(settingsTab27);
            ItemTabControl.TabPages.Remove(settingsTab28);
            ItemTabControl.TabPages.Remove(settingsTab29);
            ItemTabControl.TabPages.Remove(settingsTab30);
            ItemTabControl.TabPages.Remove(settingsTab32);
            // Type 13 drops only settingsTab24 from the 22 to 24 group.
            if (CurrentTypeId == 13)
            {
                ItemTabControl.TabPages.Remove(settingsTab24);
            }
            if (CurrentTypeId == 39)
            {
                ItemTabControl.TabPages.Remove(settingsTab23);
                ItemTabControl.TabPages.Remove(settingsTab24);
            }
            if (CurrentTypeId == 40)
            {
                ItemTabControl.TabPages.Remove(settingsTab22);
                ItemTabControl.TabPages.Remove(settingsTab23);
            }
        }
        else if (CurrentTypeId == 48)
        {
            // Compared with the 13/39/40 list, this one removes all of tabs 22 to 24 but leaves
            // settingsTab30 in place.
            ItemTabControl.TabPages.Remove(settingsTab2);
            ItemTabControl.TabPages.Remove(settingsTab3);
            ItemTabControl.TabPages.Remove(settingsTab4);
            ItemTabControl.TabPages.Remove(settingsTab6);
            ItemTabControl.TabPages.Remove(settingsTab7);
            ItemTabControl.TabPages.Remove(settingsTab8);
            ItemTabControl.TabPages.Remove(settingsTab18);
            ItemTabControl.TabPages.Remove(settingsTab20);
            ItemTabControl.TabPages.Remove(settingsTab19);
            ItemTabControl.TabPages.Remove(settingsTab21);
            ItemTabControl.TabPages.Remove(settingsTab5);
            ItemTabControl.TabPages.Remove(settingsTab9);
            ItemTabControl.TabPages.Remove(settingsTab10);
            ItemTabControl.TabPages.Remove(settingsTab11);
            ItemTabControl.TabPages.Remove(settingsTab12);
            ItemTabControl.TabPages.Remove(settingsTab13);
            ItemTabControl.TabPages.Remove(settingsTab14);
            ItemTabControl.TabPages.Remove(settingsTab15);
            ItemTabControl.TabPages.Remove(settingsTab25);
            ItemTabControl.TabPages.Remove(settingsTab26);
            ItemTabControl.TabPages.Remove(settingsTab27);
            ItemTabControl.TabPages.Remove(settingsTab28);
            ItemTabControl.TabPages.Remove(settingsTab29);
            ItemTabControl.TabPages.Remove(settingsTab22);
            ItemTabControl.TabPages.Remove(settingsTab23);
            ItemTabControl.TabPages.Remove(settingsTab24);
            ItemTabControl.TabPages.Remove(settingsTab32);
        }
        // BuildTabs receives -1 and the current type along with the already reduced tab control.
        Calculator.BuildTabs(-1, CurrentTypeId, ItemTabControl);

        // OptionCheck12 and OptionCheck13 appear only for types 1, 2 and 17 when hasChanges is
        // set. Whenever they are hidden they are also unchecked, so a hidden box never keeps a
        // checked state.
        if (CurrentTypeId == 1 || CurrentTypeId == 2 || CurrentTypeId == 17)
        {
            if (hasChanges)
            {
                OptionCheck12.Visible = true;
                OptionCheck13.Visible = true;
            }
            else
            {
                OptionCheck12.Visible = false;
                OptionCheck12.Checked = false;
                OptionCheck13.Visible = false;
                OptionCheck13.Checked = false;
            }
        }
        else
        {
            OptionCheck12.Visible = false;
            OptionCheck12.Checked = false;
            OptionCheck13.Visible = false;
            OptionCheck13.Checked = false;
        }
        // ReadyFlag is cleared before the dependent refresh and the type-change handler below run.
        ReadyFlag = false;
        if (CurrentTypeId == 4 || CurrentTypeId == 15 || CurrentTypeId == 17)
        {
            // Runs only for types 4, 15 and 17, the same ones that got LoadSelectionCombos
            // earlier. The argument passed is null.
            RefreshDependentCombos(null);
        }
        LoadSelectedImage();
        RefreshLogos();
        RefreshZavityVisibility();
        // The selection-change handler is called directly with null sender and args, so the
        // current type is applied once at load without any user action.
        OnTypeSelectionChanged(null, null);
        AddCorrectionButtons(ItemTabControl);
        ApplyNumericDecimals(ItemTabControl);
        ConfigureOperationTemplates(ItemTabControl);
        // When editing an existing row, the tabs are styled and load_From_Link(true) runs first.
        // The tabs are filled from the row only if Calculator holds at least one item.
        if (SelectedRow != null)
        {
            TabControlStyler.StyleTabControl(ItemTabControl);
            load_From_Link(true);
            if (Calculator.ItemCount > 0) Calculator.FillTabFromRow(SelectedRow, string.Empty);
        }
        else
        {
            int PageIndex;
            if (OperationText != string.Empty)
            {
                // Selects the first tab whose Tag text equals OperationText. Each tab checked
                // before a match needs a non-null Tag, and if no tab matches, the current
                // selection stays.
                for (int i = 0; i < ItemTabControl.TabPages.Count; i++)
                {
                    if (ItemTabControl.TabPages[i].Tag.ToString() == OperationText)
                    {
                        ItemTabControl.SelectedIndex = i;
                        break;
                    }
                }
            }
            else
            {
                // The start index begins at 2 for type 3 and 1 otherwise, adds 1 for
                // IsEnabledOption, and adds 1 more when IsAltEnabled is also set and the type is
                // 15, 17, 1 or 2. For example, type 17 with both flags gives 1+1+1 = 3, while type
                // 3 with both flags gives 2+1 = 3.
                PageIndex = CurrentTypeId == 3 ? 2 : 1;
                if (IsEnabledOption) PageIndex++;
                if (IsEnabledOption && IsAltEnabled)
                {
                    if (CurrentTypeId == 15 || CurrentTypeId == 17 || CurrentTypeId == 1 || CurrentTypeId == 2)
                        PageIndex++;
                }
                // TemplateStore maps the computed value to the index that is actually selected.
                ItemTabControl.SelectedIndex = TemplateStore.SelectedIndex(PageIndex);
            }
        }
        // With the default top panel of 174, the tab control is 380+174+11+27 = 592 high and the
        // form 471+174+11+27 = 683.
        int iTopPanel = 0;
        iTopPanel = 174;
        this.ItemTabControl.Height = 380 + iTopPanel + 11 + 27;
        this.Height = 471 + iTopPanel + 11 + 27;
        // Type 17 uses 50 in place of 11, giving 631 and 722. Types 13, 39, 40 and 48 also reduce
        // the top panel to 21, giving 478 and 569.
        if (CurrentTypeId == 17)
        {
            this.ItemTabControl.Height = 380 + iTopPanel + 50 + 27;
            this.Height = 471 + iTopPanel + 50 + 27;
        }
        else if (CurrentTypeId == 13 || CurrentTypeId == 39 || CurrentTypeId == 40 || CurrentTypeId == 48)
        {
            iTopPanel = 21;
            this.ItemTabControl.Height = 380 + iTopPanel + 50 + 27;
            this.Height = 471 + iTopPanel + 50 + 27;
        }
        // When the tab headers wrap into two rows, both the form and the tab control grow in width
        // by one ItemSize.Height.
        if (ItemTabControl.RowCount == 2)
        {
            this.Width += ItemTabControl.ItemSize.Height;
            this.ItemTabControl.Width += ItemTabControl.ItemSize.Height;
        }
        // These formatting steps come after sizing, so the font change and the header layout apply
        // to the final dimensions.
        HookNumericBoxes();
        Pismo.ZmenaPisma(this);
        LayoutHeaderTab(ItemTabControl, gradientLabel);
        // Each new Font keeps the button's font family and point size and changes only the style
        // to bold.
        actionButton2.Font = new Font(actionButton2.Font.FontFamily, actionButton2.Font.SizeInPoints, FontStyle.Bold);
        actionButton3.Font = new Font(actionButton3.Font.FontFamily, actionButton3.Font.SizeInPoints, FontStyle.Bold);
        actionButton1.Font = new Font(actionButton1.Font.FontFamily, actionButton1.Font.SizeInPoints, FontStyle.Bold);
        ValueHelpers.SetItemSizeFotTabControl(ItemTabControl);

        // The header label's height is taken from the tab item width set on the line above, so
        // this line must stay after SetItemSizeFotTabControl.
        gradientLabel.Height = ItemTabControl.ItemSize.Width;
    }
}
