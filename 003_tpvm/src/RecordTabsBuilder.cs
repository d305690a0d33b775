/*
 * Builds one TabPage per definition row returned by a SQLite query and lays out the page's input
 * controls according to each row's tip_polja code. Each page gets a numeric spinner, up to two
 * lookup combos, value text boxes or a combo-plus-value pair, a multiline text box, and an
 * optional description label and picture. BuildTabs must run first, because it stores the tab
 * control that ValidateCurrentTab and FillTabFromRow read. ValidateCurrentTab, FillTabFromRow and
 * CopyTabToRow find controls on a page by name through non-recursive Controls.Find and read
 * tip_polja back from the spinner's Tag, not from the database. RecalculateRow reads only grid
 * cells and database lookups and computes an amount from a price, per-code coefficients and two
 * caller factors.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TpvControls;
using tpv;

/// <summary>
/// Holds the tab control and shared ErrorProvider between calls, so one instance should serve one
/// tab control: BuildTabs fills it, and the other methods then read or write the currently selected
/// page or a grid row.
/// </summary>
internal sealed class RecordTabsBuilder
{
    /// <summary>
    /// Second table of the BuildTabs result set; it is stored here but no method in this class
    /// reads it.
    /// </summary>
    DataTable dtDefPolja;
    /// <summary>
    /// Set only by BuildTabs; until then ValidateCurrentTab and FillTabFromRow would throw a
    /// NullReferenceException when they dereference it.
    /// </summary>
    MyTabControl tcTabControl;
    /// <summary>
    /// Incremented once per tab built and reset only by the constructor, so calling BuildTabs twice
    /// on one instance gives the sum of both runs.
    /// </summary>
    public int ItemCount;
    /// <summary>
    /// Stays -1 until BuildTabs copies its arguments here; nothing else in the class reads these
    /// two values back.
    /// </summary>
    int mDokumentID;
    int mTip;
    /// <summary>
    /// One provider is shared by every page; ValidateCurrentTab clears it before each run, so
    /// errors from an earlier validation never linger.
    /// </summary>
    ErrorProvider errorProvider = new ErrorProvider();

    public RecordTabsBuilder()
    {
        ItemCount = 0;
        mDokumentID = -1;
        mTip = -1;
    }

    /// <summary>
    /// Queries the tab definitions and adds one fully populated TabPage to tab per row of the first
    /// result table, in row order, after any pages already present.
    /// </summary>
    public void BuildTabs(int DokumentID, int Tip, MyTabControl tab)
    {
        mDokumentID = DokumentID;
        mTip = Tip;
        tcTabControl = tab;

        AdoSQLite ado = new AdoSQLite();

        // A DokumentID of -1 selects a different query that also takes Tip; otherwise Tip is never
        // sent to the database.
        if (DokumentID == -1)
        {
            ado.SetQuery = StringResolver.ResolveString(-1194237089);
            ado.AddParameter(StringResolver.ResolveString(-1194237257), Tip);
        }
        else
        {
            ado.SetQuery = StringResolver.ResolveString(-1194237279);
        }
        // The DokumentID parameter is added in both branches, so the -1 query receives it as well.
        ado.AddParameter(StringResolver.ResolveString(-1194237897), DokumentID);
        // The result set is expected to hold at least two tables; indexing Tables[1] throws if the
        // query returns fewer.
        DataSet ds = ado.ReturnDataSet();

        //dio sa def polja za dodavanje tabova
        DataTable dtTabControlDef = ds.Tables[0];
        dtDefPolja = ds.Tables[1];
        for (int i = 0; i < dtTabControlDef.Rows.Count; i++)
        {
            ItemCount++;

            // Vertical cursors for the label column (x 13) and the control column (x 142); the
            // control sits 2 px above its label, and each added row moves both down by 26, e.g.
            // label y 46 and control y 44, then 72 and 70.
            int lPadding = 46;
            int fContolPadding = 44;

            string nazivFonta = StringResolver.ResolveString(-1194236069);

            string tabID = dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237917)].ToString();
            // int.Parse throws on an empty or non-numeric value, so every definition row must
            // carry an integer type code.
            int tip_polja = int.Parse(dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237734)].ToString());
            string label_spc = dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237744)].ToString();
            // IsInteger2 falls back to -1; a -1 here means the page gets no first lookup combo,
            // and a -1 for the value id means nothing is preselected.
            int sirovi_podaci_dm_id = ValueHelpers.IsInteger2(dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237748)].ToString(), -1, true);
            int sirovi_podaci_vrednosti_id = ValueHelpers.IsInteger2(dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237704)].ToString(), -1, true);

            string label_spc2 = dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237717)].ToString();
            int sirovi_podaci_dm_id2 = ValueHelpers.IsInteger2(dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237722)].ToString(), -1, true);
            int sirovi_podaci_vrednosti_id2 = ValueHelpers.IsInteger2(dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237807)].ToString(), -1, true);

            //stvaranje taba i smještavanje u tabcontrol
            TabPage tp = new TabPage(dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194237821)].ToString());
            // The Tag keeps the definition id as a string; ValidateCurrentTab and FillTabFromRow
            // match or test pages through it.
            tp.Tag = tabID;
            tp.BorderStyle = BorderStyle.FixedSingle;
            tab.TabPages.Add(tp);
            // Width is read right after the page is added, so it follows the tab control's current
            // size; 159 px is reserved for the label column and margins.
            int fTabWith = tp.Width;
            fTabWith -= 159;
            int fControlWith = 200;

            // Control width is capped at 200, e.g. a page 300 px wide gives min(200, 141) = 141,
            // and a page 400 px wide gives 200.
            fControlWith = Math.Min(fControlWith, fTabWith); //ako je fTabWith manji izabere fTabWith inače izabere fContolWith

            Label lblName = new Label();
            lblName.Text = Translate.LngM(StringResolver.ResolveString(-1194237761), StringResolver.ResolveString(-1194237772));
            lblName.Location = new Point(13, lPadding);
            lblName.Font = new Font(nazivFonta, 8.25f);
            tp.Controls.Add(lblName);

            // The spinner's Tag carries tip_polja, which every later method parses back to decide
            // which controls to look for.
            MyNumericUpDown mNumericUpDown = new MyNumericUpDown();
            mNumericUpDown.Name = StringResolver.ResolveString(-1194236096);
            mNumericUpDown.Tag = tip_polja.ToString();
            mNumericUpDown.Location = new Point(142, fContolPadding);
            mNumericUpDown.Width = fControlWith;
            mNumericUpDown.Maximum = int.MaxValue;
            mNumericUpDown.ThousandsSeparator = true;
            // With App_PocetNaDM set the spinner allows one decimal place and a minimum of 0.1;
            // otherwise it takes whole numbers from 1.
            mNumericUpDown.DecimalPlaces = AppSettings.App_PocetNaDM ? 1 : 0;
            mNumericUpDown.Minimum = AppSettings.App_PocetNaDM ? 0.1m : 1m;
            mNumericUpDown.Font = new Font(nazivFonta, 8.25f);
            tp.Controls.Add(mNumericUpDown);

            lPadding += 26;
            fContolPadding += 26;

            AdoSQLite adop = new AdoSQLite();

            // The first lookup combo and its label exist only when the definition names a source
            // id; later methods treat a missing combo as "no code".
            if (sirovi_podaci_dm_id != -1)
            {
                Label lbl_spc = new Label();
                lbl_spc.Name = StringResolver.ResolveString(-1194236047);
                lbl_spc.Text = label_spc;
                lbl_spc.Font = new Font(nazivFonta, 8.25f);
                lbl_spc.Location = new Point(13, lPadding);
                tp.Controls.Add(lbl_spc);

                MyComboBox mcb_sp = new MyComboBox();
                mcb_sp.Name = StringResolver.ResolveString(-1194236051);
                mcb_sp.Location = new Point(142, fContolPadding);
                mcb_sp.Font = new Font(nazivFonta, 8.25f);
                mcb_sp.Width = fControlWith;
                mcb_sp.DropDownStyle = ComboBoxStyle.DropDownList;
                tp.Controls.Add(mcb_sp);

                adop = new AdoSQLite();
                // The list is loaded by a query parameterised with the source id; Tag keeps that
                // id, which CopyTabToRow writes into the models column.
                adop.SetQuery = StringResolver.ResolveString(-1194236129);
                adop.AddParameter(StringResolver.ResolveString(-1194236018), sirovi_podaci_dm_id);
                mcb_sp.DataSource = adop.ReturnDataTable();
                mcb_sp.DisplayMember = StringResolver.ResolveString(-1194237821);
                mcb_sp.ValueMember = StringResolver.ResolveString(-1194237917);
                mcb_sp.Tag = sirovi_podaci_dm_id.ToString();
                // Preselection happens after DataSource, DisplayMember and ValueMember are set, so
                // the value can be matched against the bound list.
                if (sirovi_podaci_vrednosti_id != -1)
                {
                    mcb_sp.SelectedValue = sirovi_podaci_vrednosti_id;
                }

                lPadding += 26;
                fContolPadding += 26;
            }

            // The second lookup combo follows the same pattern as the first, with its own label,
            // source id and preselected value, and it shifts the cursors by another row.
            if (sirovi_podaci_dm_id2 != -1)
            {
                Label lbl_spc2 = new Label();
                lbl_spc2.Name = StringResolver.ResolveString(-1194235974);
                lbl_spc2.Text = label_spc2;
                lbl_spc2.Font = new Font(nazivFonta, 8.25f);
                lbl_spc2.Location = new Point(13, lPadding);
                lbl_spc2.Width = 125;
                tp.Controls.Add(lbl_spc2);

                MyComboBox mcb_sp_2 = new MyComboBox();
                mcb_sp_2.Name = StringResolver.ResolveString(-1194235979);
                ToolTip ttSpCombo = new ToolTip();
                ttSpCombo.SetToolTip(mcb_sp_2, label_spc);
                mcb_sp_2.Location = new Point(142, fContolPadding);
                mcb_sp_2.Font = new Font(nazivFonta, 8.25f);
                mcb_sp_2.Width = fControlWith;
                mcb_sp_2.DropDownStyle = ComboBoxStyle.DropDownList;
                tp.Controls.Add(mcb_sp_2);

                adop = new AdoSQLite();
                adop.SetQuery = StringResolver.ResolveString(-1194236129);
                adop.AddParameter(StringResolver.ResolveString(-1194236018), sirovi_podaci_dm_id2);
                mcb_sp_2.DataSource = adop.ReturnDataTable();
                mcb_sp_2.DisplayMember = StringResolver.ResolveString(-1194237821);
                mcb_sp_2.ValueMember = StringResolver.ResolveString(-1194237917);
                mcb_sp_2.Tag = sirovi_podaci_dm_id2.ToString();
                if (sirovi_podaci_vrednosti_id2 != -1)
                {
                    mcb_sp_2.SelectedValue = sirovi_podaci_vrednosti_id2;
                }

                lPadding += 26;
                fContolPadding += 26;
            }

            // Type 4 pages get a combo whose rows come from a query keyed by tabID, plus a value
            // text box whose visibility depends on the chosen row.
            if (tip_polja == 4)
            {
                Label lblVrsta = new Label();
                lblVrsta.Name = StringResolver.ResolveString(-1194235994);
                lblVrsta.Text = StringResolver.ResolveString(-1194236329);
                lblVrsta.Location = new Point(13, lPadding);
                lblVrsta.Font = new Font(nazivFonta, 8.25f);
                lblVrsta.AutoSize = true;
                tp.Controls.Add(lblVrsta);

                MyComboBox mcbVrsta = new MyComboBox();
                mcbVrsta.Name = StringResolver.ResolveString(-1194236340);
                mcbVrsta.Location = new Point(142, fContolPadding);
                mcbVrsta.Font = new Font(nazivFonta, 8.25f);
                mcbVrsta.Width = fControlWith;
                mcbVrsta.DropDownStyle = ComboBoxStyle.DropDownList;
                tp.Controls.Add(mcbVrsta);

                adop = new AdoSQLite();
                adop.SetQuery = StringResolver.ResolveString(-1194236291);
                adop.AddParameter(StringResolver.ResolveString(-1194236238), tabID);
                mcbVrsta.DataSource = adop.ReturnDataTable();
                mcbVrsta.DisplayMember = StringResolver.ResolveString(-1194236241);
                mcbVrsta.ValueMember = StringResolver.ResolveString(-1194237917);
                // The handler is attached only after DataSource is set, so the initial binding
                // does not run it while the value text box is still missing from the page.
                mcbVrsta.SelectedValueChanged += new EventHandler(mcbVrsta_SelectedValueChanged);

                lPadding += 26;
                fContolPadding += 26;

                Label lblVrijednostVrste = new Label();
                lblVrijednostVrste.Name = StringResolver.ResolveString(-1194236581);
                lblVrijednostVrste.Text = StringResolver.ResolveString(-1194236586);
                lblVrijednostVrste.Location = new Point(13, lPadding);
                lblVrijednostVrste.Font = new Font(nazivFonta, 8.25f);
                lblVrijednostVrste.AutoSize = true;
                tp.Controls.Add(lblVrijednostVrste);

                MyTextBox mtbVrijednostVrste = new MyTextBox();
                mtbVrijednostVrste.UseAsNumericTextBox = true;
                mtbVrijednostVrste.Name = StringResolver.ResolveString(-1194236605);
                mtbVrijednostVrste.Location = new Point(142, fContolPadding);
                mtbVrijednostVrste.Width = fControlWith;
                mtbVrijednostVrste.TextAlign = HorizontalAlignment.Right;
                mtbVrijednostVrste.Font = new Font(nazivFonta, 8.25f);
                tp.Controls.Add(mtbVrijednostVrste);

                // Once the text box exists, the handler is called directly to set the starting
                // label text, visibility and Tag for the initially selected row.
                mcbVrsta_SelectedValueChanged(mcbVrsta, null);

                lPadding += 26;
                fContolPadding += 26;
            }

            // Types up to 3 get a first value box and types up to 2 a second one as well, so types
            // 1 and 2 show two boxes and type 3 shows one.
            if (tip_polja <= 3)
            {
                Label lblVrijednost1 = new Label();
                lblVrijednost1.Name = StringResolver.ResolveString(-1194236546);
                lblVrijednost1.Text = dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236561)].ToString() + StringResolver.ResolveString(-1194236645) + dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236654)].ToString() + StringResolver.ResolveString(-1194236658);
                lblVrijednost1.Location = new Point(13, lPadding);
                lblVrijednost1.Font = new Font(nazivFonta, 8.25f);
                lblVrijednost1.AutoSize = true;
                tp.Controls.Add(lblVrijednost1);

                MyTextBox mtbVrijednost1 = new MyTextBox();
                mtbVrijednost1.UseAsNumericTextBox = true;
                mtbVrijednost1.Name = StringResolver.ResolveString(-1194236666);
                mtbVrijednost1.Location = new Point(142, fContolPadding);
                mtbVrijednost1.Width = fControlWith;
                mtbVrijednost1.TextAlign = HorizontalAlignment.Right;
                mtbVrijednost1.Font = new Font(nazivFonta, 8.25f);
                tp.Controls.Add(mtbVrijednost1);

                // The maximum comes from a single-value query keyed by tabID; IsDouble2's fallback
                // of -1 means no limit, and then neither the watermark nor MaxDblValue is set.
                adop = new AdoSQLite();
                adop.SetQuery = StringResolver.ResolveString(-1194236617);
                adop.AddParameter(StringResolver.ResolveString(-1194236476), tabID);
                double maxVrijednost1 = ValueHelpers.IsDouble2(adop.ReturnOneValue(), -1d);
                if (maxVrijednost1 != -1d)
                {
                    mtbVrijednost1.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194236431), StringResolver.ResolveString(-1194236435)), maxVrijednost1, dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236654)].ToString());
                    // MaxDblValue is the bound that ValidateCurrentTab compares the entered number
                    // against.
                    mtbVrijednost1.MaxDblValue = maxVrijednost1;
                }

                lPadding += 26;
                fContolPadding += 26;
            }

            if (tip_polja <= 2)
            {
                Label lblVrijednost2 = new Label();
                lblVrijednost2.Name = StringResolver.ResolveString(-1194236531);
                lblVrijednost2.Text = dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236482)].ToString() + StringResolver.ResolveString(-1194236645) + dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236502)].ToString() + StringResolver.ResolveString(-1194236658);
                lblVrijednost2.Location = new Point(13, lPadding);
                lblVrijednost2.Font = new Font(nazivFonta, 8.25f);
                lblVrijednost2.AutoSize = true;
                tp.Controls.Add(lblVrijednost2);

                MyTextBox mtbVrijednost2 = new MyTextBox();
                mtbVrijednost2.UseAsNumericTextBox = true;
                mtbVrijednost2.Name = StringResolver.ResolveString(-1194236506);
                mtbVrijednost2.Location = new Point(142, fContolPadding);
                mtbVrijednost2.Width = fControlWith;
                mtbVrijednost2.TextAlign = HorizontalAlignment.Right;
                mtbVrijednost2.Font = new Font(nazivFonta, 8.25f);
                tp.Controls.Add(mtbVrijednost2);

                lPadding += 26;
                fContolPadding += 26;

                // Only type 1 looks up a maximum for the second box; on a type 2 page that box
                // keeps its default MaxDblValue.
                if (tip_polja == 1)
                {
                    adop = new AdoSQLite();
                    adop.SetQuery = StringResolver.ResolveString(-1194236841);
                    adop.AddParameter(StringResolver.ResolveString(-1194236476), tabID);
                    double maxVrijednost2 = ValueHelpers.IsDouble2(adop.ReturnOneValue(), -1d);
                    if (maxVrijednost2 != -1d)
                    {
                        mtbVrijednost2.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194236431), StringResolver.ResolveString(-1194236435)), maxVrijednost2, dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236502)].ToString());
                        mtbVrijednost2.MaxDblValue = maxVrijednost2;
                    }
                }
            }

            //BILJEŠKE
            Label lblBiljeske = new Label();
            lblBiljeske.Text = Translate.LngM(StringResolver.ResolveString(-1194236828), StringResolver.ResolveString(-1194236910));
            lblBiljeske.Font = new Font(nazivFonta, 8.25f);
            lblBiljeske.Location = new Point(13, lPadding);
            tp.Controls.Add(lblBiljeske);

            // The multiline box is 40 px tall, so items below it are offset by more than the usual
            // 26 px row step.
            MyTextBox mtbBiljeske = new MyTextBox();
            mtbBiljeske.Multiline = true;
            mtbBiljeske.Height = 40;
            mtbBiljeske.Name = StringResolver.ResolveString(-1194236925);
            mtbBiljeske.Location = new Point(142, fContolPadding);
            mtbBiljeske.Width = fControlWith;
            mtbBiljeske.Font = new Font(nazivFonta, 8.25f);
            tp.Controls.Add(mtbBiljeske);

            // A non-empty value adds a fixed-size label below the multiline box, almost as wide as
            // the page.
            string ispis_opisa = ValueHelpers.NullSafeToString(dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236867)].ToString());

            if (!string.IsNullOrEmpty(ispis_opisa))
            {
                Label lblTextNaziv = new Label();
                lblTextNaziv.Text = ispis_opisa;
                lblTextNaziv.AutoSize = false;
                lblTextNaziv.Width = tp.Width - 15;
                lblTextNaziv.Height = 103;
                lblTextNaziv.Font = new Font(nazivFonta, 8.25f);
                // Placed 46 px below the last cursor position so it clears the 40 px box, e.g. a
                // type 3 page with no combos has the cursor at 98 and the label at 144.
                lblTextNaziv.Location = new Point(13, lPadding + 26 + 20);

                tp.Controls.Add(lblTextNaziv);
            }

            //slika u lijevom dijelu ispod biljezaka
            if (dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236886)] != DBNull.Value)
            {
                // A picture is added only when the column is not DBNull, and the cell is cast
                // straight to byte[].
                PictureBox picb = new PictureBox();
                byte[] b = (byte[])dtTabControlDef.Rows[i][StringResolver.ResolveString(-1194236886)];
                MemoryStream ms = new MemoryStream(b);

                try
                {
                    picb.Width = 170;
                    picb.Height = 110;

                    // The loaded image is copied into a new bitmap, so the stream can be disposed
                    // right after loading.
                    using (Image ucitana = Image.FromStream(ms))
                    {
                        picb.Image = new Bitmap(ucitana);
                    }
                    // Offset 93 px below the cursor puts the picture under the description label's
                    // position, whether or not that label was created.
                    picb.Location = new Point(13, lPadding + 26 + 20 + 42 + 5);
                    picb.SizeMode = PictureBoxSizeMode.Zoom;
                    tp.Controls.Add(picb);
                }
                finally
                {
                    // The finally block disposes the stream even when Image.FromStream throws; the
                    // exception still propagates out of BuildTabs and stops building the remaining
                    // tabs.
                    ms.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Looks up the value label and text box on the combo's own parent page, relabels them from the
    /// selected row, and shows or hides them; with a null SelectedValue nothing changes.
    /// </summary>
    private void mcbVrsta_SelectedValueChanged(object sender, EventArgs e)
    {
        MyComboBox mcbVrsta = (MyComboBox)sender;
        if (mcbVrsta.SelectedValue != null)
        {
            Control roditelj = mcbVrsta.Parent;
            Label lblVrijednostVrste = (Label)roditelj.Controls.Find(StringResolver.ResolveString(-1194236581), false).FirstOrDefault();
            MyTextBox mtbVrijednostVrste = (MyTextBox)roditelj.Controls.Find(StringResolver.ResolveString(-1194236605), false).FirstOrDefault();
            DataTable dtVrste = (DataTable)mcbVrsta.DataSource;
            // The chosen row is found with a DataTable.Select filter built from SelectedValue;
            // CopyToDataTable throws InvalidOperationException if the filter matches no row.
            DataTable dtOdabrano = dtVrste.Select(StringResolver.ResolveString(-1194236710) + mcbVrsta.SelectedValue.ToString() + StringResolver.ResolveString(-1194236658)).CopyToDataTable();
            lblVrijednostVrste.Text = dtOdabrano.Rows[0][StringResolver.ResolveString(-1194236715)].ToString() + StringResolver.ResolveString(-1194236645) + dtOdabrano.Rows[0][StringResolver.ResolveString(-1194236736)].ToString() + StringResolver.ResolveString(-1194236658);
            // When the selected row's flag column equals the resolved marker, the value pair is
            // hidden and the box's Tag is set so ValidateCurrentTab skips it and CopyTabToRow
            // writes only the combo text.
            if (dtOdabrano.Rows[0][StringResolver.ResolveString(-1194236675)].ToString() == StringResolver.ResolveString(-1194236696))
            {
                lblVrijednostVrste.Visible = false;
                mtbVrijednostVrste.Visible = false;
                mtbVrijednostVrste.Tag = StringResolver.ResolveString(-1194236704);
                return;
            }
            lblVrijednostVrste.Visible = true;
            mtbVrijednostVrste.Visible = true;
            // Clearing the Tag marks the box as required again, because ValidateCurrentTab checks
            // its number only when the Tag is empty.
            mtbVrijednostVrste.Tag = string.Empty;
        }
    }

    /// <summary>
    /// Checks the selected page's controls and returns true only when no error was recorded; it
    /// counts every failure before returning, so all offending controls are marked at once.
    /// </summary>
    public bool ValidateCurrentTab()
    {
        string tabID = tcTabControl.SelectedTab.Tag.ToString();
        // Pages whose Tag is not an integer are accepted without any checks and without clearing
        // earlier errors.
        if (!ValueHelpers.IsInteger(tabID))
        {
            return true;
        }
        int brojGresaka = 0;
        errorProvider.Clear();
        TabPage tp = tcTabControl.SelectedTab;
        MyNumericUpDown mNumericUpDown = (MyNumericUpDown)tp.Controls.Find(StringResolver.ResolveString(-1194236096), false).FirstOrDefault();
        int tip_polja = int.Parse(mNumericUpDown.Tag.ToString());

        // A non-numeric value and a value above MaxDblValue are separate errors; the range test
        // runs only after the number parses.
        if (tip_polja <= 3)
        {
            MyTextBox mtbVrijednost1 = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236666), false).FirstOrDefault();
            if (!ValueHelpers.IsDouble(mtbVrijednost1.Text))
            {
                errorProvider.SetError(mtbVrijednost1, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                brojGresaka++;
            }
            else if (double.Parse(mtbVrijednost1.Text) > mtbVrijednost1.MaxDblValue)
            {
                errorProvider.SetError(mtbVrijednost1, mtbVrijednost1.WaterMarkText + StringResolver.ResolveString(-1194236759));
                brojGresaka++;
            }
        }

        if (tip_polja <= 2)
        {
            MyTextBox mtbVrijednost2 = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236506), false).FirstOrDefault();
            // The second box is null-checked here, unlike the first, so a missing box is skipped
            // instead of throwing.
            if (mtbVrijednost2 != null)
            {
                if (!ValueHelpers.IsDouble(mtbVrijednost2.Text))
                {
                    errorProvider.SetError(mtbVrijednost2, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    brojGresaka++;
                }
                else if (double.Parse(mtbVrijednost2.Text) > mtbVrijednost2.MaxDblValue)
                {
                    errorProvider.SetError(mtbVrijednost2, mtbVrijednost2.WaterMarkText + StringResolver.ResolveString(-1194236759));
                    brojGresaka++;
                }
            }
        }

        if (tip_polja == 4)
        {
            MyTextBox mtbVrijednostVrste = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236605), false).FirstOrDefault();
            // The type 4 value must be numeric only while its Tag is empty, i.e. while the handler
            // has left it visible; a combo with no selection is a separate error.
            if (ValueHelpers.NullSafeToString(mtbVrijednostVrste.Tag) == string.Empty && !ValueHelpers.IsDouble(mtbVrijednostVrste.Text))
            {
                errorProvider.SetError(mtbVrijednostVrste, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                brojGresaka++;
            }
            MyComboBox mcbVrsta = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194236340), false).FirstOrDefault();
            if (mcbVrsta.SelectedIndex == -1)
            {
                errorProvider.SetError(mcbVrsta, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                brojGresaka++;
            }
        }

        // Only the first lookup combo is checked for a selection; a page built without it passes
        // this step.
        MyComboBox mcb_sp = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194236051), false).FirstOrDefault();
        if (mcb_sp != null && mcb_sp.SelectedIndex == -1)
        {
            errorProvider.SetError(mcb_sp, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
            brojGresaka++;
        }

        return brojGresaka == 0;
    }

    /// <summary>
    /// Fills the page whose Tag matches the row's id cell and selects that page; nazivKolone picks
    /// the id column, and an empty string falls back to a fixed column.
    /// </summary>
    public void FillTabFromRow(DataGridViewRow row, string nazivKolone)
    {
        string tabID = string.Empty;
        if (nazivKolone != string.Empty)
        {
            tabID = row.Cells[nazivKolone].Value.ToString();
        }
        else
        {
            tabID = row.Cells[StringResolver.ResolveString(-1194235112)].Value.ToString();
        }
        // Rows whose id is not an integer leave the tab control untouched.
        if (!ValueHelpers.IsInteger(tabID))
        {
            return;
        }

        TabPage tp = new TabPage();
        // The first page whose Tag string equals tabID is selected, and the search stops there.
        for (int i = 0; i < tcTabControl.TabPages.Count; i++)
        {
            if (tcTabControl.TabPages[i].Tag.ToString() == tabID)
            {
                tcTabControl.SelectedIndex = i;
                tp = tcTabControl.TabPages[i];
                break;
            }
        }

        MyNumericUpDown mNumericUpDown = (MyNumericUpDown)tp.Controls.Find(StringResolver.ResolveString(-1194236096), false).FirstOrDefault();
        ValueHelpers.SetValueToNumericUpDown(mNumericUpDown, ValueHelpers.NullSafeToString(row.Cells[StringResolver.ResolveString(-1194235124)].Value));
        int tip_polja = int.Parse(mNumericUpDown.Tag.ToString());

        if (tip_polja <= 3)
        {
            MyTextBox mtbVrijednost1 = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236666), false).FirstOrDefault();
            // Type 1–3 pages read the first value column; type 4 pages reuse that column for the
            // combo's SelectedValue and the second value column for their text box.
            mtbVrijednost1.Text = row.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString();
        }

        if (tip_polja <= 2)
        {
            MyTextBox mtbVrijednost2 = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236506), false).FirstOrDefault();
            if (mtbVrijednost2 != null)
            {
                mtbVrijednost2.Text = row.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString();
            }
        }

        if (tip_polja == 4)
        {
            MyComboBox mcbVrsta = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194236340), false).FirstOrDefault();
            mcbVrsta.SelectedValue = row.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString();
            MyTextBox mtbVrijednostVrste = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236605), false).FirstOrDefault();
            mtbVrijednostVrste.Text = row.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString();
        }

        MyTextBox mtbBiljeske = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236925), false).FirstOrDefault();
        mtbBiljeske.Text = row.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

        string sifre = row.Cells[StringResolver.ResolveString(-1194234929)].FormattedValue.ToString();
        // String.Split always returns at least one element, so the first check always passes; e.g.
        // "12;7" selects 12 in the first combo and 7 in the second, and a non-integer part leaves
        // that combo unchanged.
        string[] dijelovi = sifre.Split(';');
        if (dijelovi.Length >= 1)
        {
            int sifra1 = ValueHelpers.IsInteger2(dijelovi[0], -1, true);
            if (sifra1 != -1)
            {
                MyComboBox mcb_sp = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194236051), false).FirstOrDefault();
                if (mcb_sp != null)
                {
                    mcb_sp.SelectedValue = sifra1;
                }
            }
        }
        if (dijelovi.Length >= 2)
        {
            int sifra2 = ValueHelpers.IsInteger2(dijelovi[1], -1, true);
            if (sifra2 != -1)
            {
                MyComboBox mcb_sp_2 = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194235979), false).FirstOrDefault();
                if (mcb_sp_2 != null)
                {
                    mcb_sp_2.SelectedValue = sifra2;
                }
            }
        }
    }

    /// <summary>
    /// Copies the selected page into grid row rowIndex: name, quantity, values, a composed
    /// description, codes, models and the multiline text. Columns are addressed by their Index.
    /// </summary>
    public void CopyTabToRow(MyTabControl tab, MyDataGridView dgv, int rowIndex, DataGridViewTextBoxColumn colNaziv, DataGridViewTextBoxColumn colKolicina, DataGridViewTextBoxColumn colVrijednost1, DataGridViewTextBoxColumn colVrijednost2, DataGridViewTextBoxColumn colSifre, DataGridViewTextBoxColumn colOpis, DataGridViewTextBoxColumn colModeli, DataGridViewTextBoxColumn colBiljeske)
    {
        // The name is written first, so when colOpis and colNaziv are the same column the
        // description parts below are appended after the tab text rather than replacing it.
        dgv[colNaziv.Index, rowIndex].Value = tab.SelectedTab.Text;
        TabPage tp = tab.SelectedTab;
        MyNumericUpDown mNumericUpDown = (MyNumericUpDown)tp.Controls.Find(StringResolver.ResolveString(-1194236096), false).FirstOrDefault();
        dgv[colKolicina.Index, rowIndex].Value = mNumericUpDown.Value;
        int tip_polja = int.Parse(mNumericUpDown.Tag.ToString());

        // Type 3 writes one value and a description built from the label text and the entered
        // value.
        if (tip_polja == 3)
        {
            MyTextBox mtbVrijednost1 = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236666), false).FirstOrDefault();
            dgv[colVrijednost1.Index, rowIndex].Value = mtbVrijednost1.Text;
            Label lblVrijednost1 = (Label)tp.Controls.Find(StringResolver.ResolveString(-1194236546), false).FirstOrDefault();
            // Comparing the column objects decides whether the description goes into the shared
            // name cell by appending, or into its own cell by overwriting.
            if (colOpis == colNaziv)
            {
                DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
                celija.Value = string.Concat(celija.Value, StringResolver.ResolveString(-1194234886), lblVrijednost1.Text, StringResolver.ResolveString(-1194234896), mtbVrijednost1.Text);
            }
            else
            {
                dgv[colOpis.Index, rowIndex].Value = lblVrijednost1.Text + StringResolver.ResolveString(-1194234896) + mtbVrijednost1.Text;
            }
        }

        // Types up to 2 write both values and a description joining both label/value pairs; only
        // the assignment to colVrijednost2 is guarded for a missing second box.
        if (tip_polja <= 2)
        {
            MyTextBox mtbVrijednost1 = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236666), false).FirstOrDefault();
            dgv[colVrijednost1.Index, rowIndex].Value = mtbVrijednost1.Text;
            MyTextBox mtbVrijednost2 = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236506), false).FirstOrDefault();
            if (mtbVrijednost2 != null)
            {
                dgv[colVrijednost2.Index, rowIndex].Value = mtbVrijednost2.Text;
            }
            Label lblVrijednost1 = (Label)tp.Controls.Find(StringResolver.ResolveString(-1194236546), false).FirstOrDefault();
            Label lblVrijednost2 = (Label)tp.Controls.Find(StringResolver.ResolveString(-1194236531), false).FirstOrDefault();
            if (colOpis == colNaziv)
            {
                DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
                celija.Value = string.Concat(celija.Value, StringResolver.ResolveString(-1194234886), lblVrijednost1.Text, StringResolver.ResolveString(-1194234896), mtbVrijednost1.Text, StringResolver.ResolveString(-1194234904), lblVrijednost2.Text, StringResolver.ResolveString(-1194234896), mtbVrijednost2.Text);
            }
            else
            {
                DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
                celija.Value = string.Concat(lblVrijednost1.Text, StringResolver.ResolveString(-1194234896), mtbVrijednost1.Text, StringResolver.ResolveString(-1194234904), lblVrijednost2.Text, StringResolver.ResolveString(-1194234896), mtbVrijednost2.Text);
            }
        }

        if (tip_polja == 4)
        {
            MyComboBox mcbVrsta = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194236340), false).FirstOrDefault();
            // Type 4 stores the combo's SelectedValue, not its display text, in the first value
            // column, which RecalculateRow later passes to its price query.
            dgv[colVrijednost1.Index, rowIndex].Value = mcbVrsta.SelectedValue;
            MyTextBox mtbVrijednostVrste = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236605), false).FirstOrDefault();
            // A hidden value box, recognised by the marker Tag, gives a description of the combo
            // text only and an empty second value.
            if (ValueHelpers.NullSafeToString(mtbVrijednostVrste.Tag) == StringResolver.ResolveString(-1194236704))
            {
                if (colOpis == colNaziv)
                {
                    DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
                    celija.Value = string.Concat(celija.Value, StringResolver.ResolveString(-1194234886), mcbVrsta.Text);
                }
                else
                {
                    dgv[colOpis.Index, rowIndex].Value = mcbVrsta.Text;
                }
                dgv[colVrijednost2.Index, rowIndex].Value = string.Empty;
            }
            else
            {
                Label lblVrijednostVrste = (Label)tp.Controls.Find(StringResolver.ResolveString(-1194236581), false).FirstOrDefault();
                dgv[colVrijednost2.Index, rowIndex].Value = mtbVrijednostVrste.Text;
                if (colOpis == colNaziv)
                {
                    DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
                    celija.Value = string.Concat(celija.Value, StringResolver.ResolveString(-1194234886), mcbVrsta.Text, StringResolver.ResolveString(-1194234905), lblVrijednostVrste.Text, StringResolver.ResolveString(-1194234896), mtbVrijednostVrste.Text);
                }
                else
                {
                    DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
                    celija.Value = string.Concat(mcbVrsta.Text, StringResolver.ResolveString(-1194234905), lblVrijednostVrste.Text, StringResolver.ResolveString(-1194234896), mtbVrijednostVrste.Text);
                }
            }
        }

        // The codes cell gets the first combo's value and the models cell its Tag, and the combo's
        // label/text pair is always appended to the description cell, whatever colOpis is.
        MyComboBox mcb_sp = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194236051), false).FirstOrDefault();
        if (mcb_sp != null)
        {
            dgv[colSifre.Index, rowIndex].Value = mcb_sp.SelectedValue;
            dgv[colModeli.Index, rowIndex].Value = ValueHelpers.NullSafeToString(mcb_sp.Tag);
            Label lbl_spc = (Label)tp.Controls.Find(StringResolver.ResolveString(-1194236047), false).FirstOrDefault();
            DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
            celija.Value = string.Concat(celija.Value, StringResolver.ResolveString(-1194234977), lbl_spc.Text, StringResolver.ResolveString(-1194234896), mcb_sp.Text);
        }
        else
        {
            // Without a first combo both cells are emptied, so anything the second combo appends
            // below starts with the separator.
            dgv[colSifre.Index, rowIndex].Value = string.Empty;
            dgv[colModeli.Index, rowIndex].Value = string.Empty;
        }

        MyComboBox mcb_sp_2 = (MyComboBox)tp.Controls.Find(StringResolver.ResolveString(-1194235979), false).FirstOrDefault();
        if (mcb_sp_2 != null)
        {
            // The second code and model are appended to the current cell text after the separator;
            // FillTabFromRow and RecalculateRow later split the codes cell on ';'.
            dgv[colSifre.Index, rowIndex].Value = string.Concat(dgv[colSifre.Index, rowIndex].FormattedValue.ToString(), StringResolver.ResolveString(-1194234986), mcb_sp_2.SelectedValue);
            dgv[colModeli.Index, rowIndex].Value = string.Concat(dgv[colModeli.Index, rowIndex].FormattedValue, StringResolver.ResolveString(-1194234986), ValueHelpers.NullSafeToString(mcb_sp_2.Tag));
            Label lbl_spc2 = (Label)tp.Controls.Find(StringResolver.ResolveString(-1194235974), false).FirstOrDefault();
            DataGridViewCell celija = dgv[colOpis.Index, rowIndex];
            celija.Value = string.Concat(celija.Value, StringResolver.ResolveString(-1194234977), lbl_spc2.Text, StringResolver.ResolveString(-1194234896), mcb_sp_2.Text);
        }

        MyTextBox mtbBiljeske = (MyTextBox)tp.Controls.Find(StringResolver.ResolveString(-1194236925), false).FirstOrDefault();
        dgv[colBiljeske.Index, rowIndex].Value = mtbBiljeske.Text;
    }

    /// <summary>
    /// Recomputes a row's amount and surcharge from database prices; columns are addressed by Name
    /// here, and colIznosVrijeme may be null.
    /// </summary>
    public void RecalculateRow(MyDataGridView dgv, int rowIndex, string tabID, double faktor1, double faktor2, DataGridViewTextBoxColumn colKolicina, DataGridViewTextBoxColumn colVrijednost1, DataGridViewTextBoxColumn colVrijednost2, DataGridViewTextBoxColumn colSifre, DataGridViewTextBoxColumn colIznos, DataGridViewTextBoxColumn colDodatak, DataGridViewTextBoxColumn colIznosVrijeme, double vrijeme)
    {
        // Amount and surcharge are zeroed first, so a row whose price lookup fails keeps 0 and
        // shows only the error text.
        dgv.Rows[rowIndex].ErrorText = string.Empty;
        dgv[colIznos.Name, rowIndex].Value = 0;
        dgv[colDodatak.Name, rowIndex].Value = 0;
        // double.Parse throws if the formatted quantity is not a number in the current culture.
        double kolicina = double.Parse(dgv[colKolicina.Name, rowIndex].FormattedValue.ToString());
        double cijena = 0d;
        double dodatak = 0d;

        AdoSQLite ado = new AdoSQLite();
        ado.SetQuery = StringResolver.ResolveString(-1194234994);
        ado.AddParameter(StringResolver.ResolveString(-1194236476), tabID);
        DataTable dtTab = ado.ReturnDataTable();
        // Rows[0] assumes the definition query returns a row for tabID; an unknown id throws here
        // before any price lookup.
        int tip_polja = int.Parse(dtTab.Rows[0][StringResolver.ResolveString(-1194237734)].ToString());
        dodatak = double.Parse(dtTab.Rows[0][StringResolver.ResolveString(-1194235317)].ToString());

        ado = new AdoSQLite();
        // Types 2 and 3 share one price query, type 4 adds the first value cell as a key, and all
        // other types, including 1, add the second value cell as a double; every variant also gets
        // the first value as a double and tabID.
        if (tip_polja == 2 || tip_polja == 3)
        {
            ado.SetQuery = StringResolver.ResolveString(-1194235326);
        }
        else if (tip_polja == 4)
        {
            ado.SetQuery = StringResolver.ResolveString(-1194235159);
            ado.AddParameter(StringResolver.ResolveString(-1194235213), dgv[colVrijednost1.Name, rowIndex].Value);
        }
        else
        {
            ado.SetQuery = StringResolver.ResolveString(-1194235223);
            ado.AddParameterAsDouble(StringResolver.ResolveString(-1194235451), dgv[colVrijednost2.Name, rowIndex].Value);
        }
        ado.AddParameterAsDouble(StringResolver.ResolveString(-1194235396), dgv[colVrijednost1.Name, rowIndex].Value);
        ado.AddParameter(StringResolver.ResolveString(-1194236476), tabID);
        DataTable dtCijene = ado.ReturnDataTable();
        // No matching price row sets the row's error text and returns with amount and surcharge
        // left at 0.
        if (dtCijene.Rows.Count == 0)
        {
            dgv.Rows[rowIndex].ErrorText = Translate.LngM(StringResolver.ResolveString(-1194235413), StringResolver.ResolveString(-1194235424));
            return;
        }

        double koeficijent1 = 1d;
        bool fiksni1 = false;
        string sifre = dgv[colSifre.Name, rowIndex].FormattedValue.ToString();
        string[] dijelovi = sifre.Split(';');
        // Each code from the codes cell may supply a coefficient and a fixed flag; a missing,
        // non-integer or unmatched code keeps the neutral 1 and false.
        if (dijelovi.Length >= 1)
        {
            int sifra1 = ValueHelpers.IsInteger2(dijelovi[0], -1, true);
            if (sifra1 != -1)
            {
                ado = new AdoSQLite();
                ado.SetQuery = StringResolver.ResolveString(-1194235817);
                ado.AddParameter(StringResolver.ResolveString(-1194235842), sifra1);
                DataTable dtKoeficijent1 = ado.ReturnDataTable();
                if (dtKoeficijent1.Rows.Count > 0)
                {
                    koeficijent1 = ValueHelpers.IsDouble2(dtKoeficijent1.Rows[0][StringResolver.ResolveString(-1194235852)].ToString(), 1d);
                    fiksni1 = ValueHelpers.ReturnBoolean(dtKoeficijent1.Rows[0][StringResolver.ResolveString(-1194235871)].ToString(), false);
                }
            }
        }

        double koeficijent2 = 1d;
        bool fiksni2 = false;
        if (dijelovi.Length >= 2)
        {
            int sifra2 = ValueHelpers.IsInteger2(dijelovi[1], -1, true);
            if (sifra2 != -1)
            {
                ado = new AdoSQLite();
                ado.SetQuery = StringResolver.ResolveString(-1194235817);
                ado.AddParameter(StringResolver.ResolveString(-1194235842), sifra2);
                DataTable dtKoeficijent2 = ado.ReturnDataTable();
                if (dtKoeficijent2.Rows.Count > 0)
                {
                    koeficijent2 = ValueHelpers.IsDouble2(dtKoeficijent2.Rows[0][StringResolver.ResolveString(-1194235852)].ToString(), 1d);
                    fiksni2 = ValueHelpers.ReturnBoolean(dtKoeficijent2.Rows[0][StringResolver.ResolveString(-1194235871)].ToString(), false);
                }
            }
        }

        double fiksniIznos1 = 0d;
        double fiksniIznos2 = 0d;
        // A fixed code turns its coefficient into a per-unit amount and resets its multiplier to
        // 1, e.g. a fixed coefficient of 3 adds 3 per unit instead of tripling the price.
        if (fiksni1)
        {
            fiksniIznos1 = koeficijent1;
            koeficijent1 = 1d;
        }
        if (fiksni2)
        {
            fiksniIznos2 = koeficijent2;
            koeficijent2 = 1d;
        }

        cijena = double.Parse(dtCijene.Rows[0][StringResolver.ResolveString(-1194235711)].ToString());
        // Type 2 multiplies the price by the second value, which defaults to 0 and zeroes the
        // price when the cell is empty; type 4 multiplies only when that value parses, since the
        // -1 fallback leaves the price unchanged.
        if (tip_polja == 2)
        {
            double vrijednost2 = ValueHelpers.IsDouble2(dgv[colVrijednost2.Name, rowIndex].Value, 0d, false);
            cijena *= vrijednost2;
        }
        else if (tip_polja == 4)
        {
            double vrijednost2 = ValueHelpers.IsDouble2(dgv[colVrijednost2.Name, rowIndex].Value, -1d, false);
            if (vrijednost2 != -1d)
            {
                cijena *= vrijednost2;
            }
        }

        // Example: price 10, quantity 2, faktor1 1.5, faktor2 1, coefficient1 1.2 not fixed, code
        // 2 fixed at 3 gives 10*2*1.5*1*1.2*1 = 36 plus 3*2*1.5*1 = 9, total 45.
        double iznos = cijena * kolicina * faktor1 * faktor2 * koeficijent1 * koeficijent2 + fiksniIznos1 * kolicina * faktor1 * faktor2 + fiksniIznos2 * kolicina * faktor1 * faktor2;
        dgv[colIznos.Name, rowIndex].Value = iznos;
        // The surcharge is scaled by faktor1 only, not by quantity, faktor2 or the coefficients.
        dgv[colDodatak.Name, rowIndex].Value = dodatak * faktor1;
        if (colIznosVrijeme != null)
        {
            // The time column gets the amount per 60 units of vrijeme, e.g. 45 / 60 * 30 = 22.5.
            dgv[colIznosVrijeme.Name, rowIndex].Value = iznos / 60d * vrijeme;
        }
    }
}
