/*
 * Drives a form that edits a calculation entry. On load, HandleLoad resets the numeric fields and
 * fills the combo boxes from SQLite queries. It then either loads an existing grid row or, for a
 * new entry, sets up templates and default amounts. LoadComboData builds each combo's query from
 * its paired check box and the source row, and BindComboItems binds the result and adds
 * autocomplete. The check-box handlers reload a single combo, but they do nothing while IsLoading
 * is true; HandleLoad clears that flag only after the initial fill. RecalculateTotals multiplies
 * pairs of text-box values into result boxes, and template changes also trigger it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using TpvEdit;
using Microsoft.Win32;
using TpvControls;
using System.Linq;
using NCalc;
using tpv;

public sealed partial class CalcEditForm : Form
{
    public void SetCaption(string caption)
    {
        Caption = caption;
    }

    public void SetColumns(DataGridViewColumnCollection columns)
    {
        ColumnsSource = columns;
    }

    /// <summary>
    /// Order matters here: check boxes are set before their combos are filled, combos are filled
    /// before the selection handlers run, and IsLoading is cleared between those steps.
    /// </summary>
    void HandleLoad(object sender, EventArgs e)
    {
        // Only the value 1 switches tab text to left alignment; any other value keeps the
        // control's own alignment.
        if (AppSettings.App_ZarovnaniZal == 1)
        {
            MainTabs.ZarovnaniTextu = TpvControls.TextAlign.Left;
        }

        if (SourceRow != null)
        {
            TitleLabel.Text = Translate.LngM(StringResolver.ResolveString(-1193965236), StringResolver.ResolveString(-1193965191));
        }

        // The window caption copies the title as it stands at this point; later assignments to
        // TitleLabel.Text in this method don't update this.Text.
        this.Text = TitleLabel.Text;
        // The decimal(int[]) constructor takes the raw low, mid and high words plus a flags word,
        // so four zeros give 0; each of the four numeric controls gets 0 as both its minimum and
        // its value.
        DiscountNumeric.Minimum = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        DiscountNumeric.Value = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        ExtraOneNumeric.Minimum = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        ExtraOneNumeric.Value = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        SecondCounter.Minimum = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        SecondCounter.Value = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        ExtraTwoNumeric.Minimum = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        ExtraTwoNumeric.Value = new decimal(new int[]
                                                    {
                                                                    0,
                                                                    0,
                                                                    0,
                                                                    0
                                                    });
        // Shows the text of whichever tab page is selected when the form opens.
        TabTitleLabel.Text = MainTabs.TabPages[MainTabs.SelectedIndex].Text;
        CaptionLabel.Text = CaptionText;
        FourthCaptionLabel.Text = CaptionText;
        FifthCaptionLabel2.Text = CaptionText;
        SecondCaptionLabel.Text = CaptionText;
        HiddenCaptionLabel.Text = CaptionText;
        NinthCaptionLabel.Text = CaptionText;
        FifthCaptionLabel.Text = CaptionText;
        EighthSummaryLabel.Text = CaptionText;
        SixthCaptionLabel.Text = CaptionText;
        EighthCaptionLabel.Text = CaptionText;
        // The six show-all check boxes must hold their state before LoadComboData runs, because it
        // reads them to decide whether to add the extra filter.
        ResetCheckBox.Checked = false;
        CopyExtrasCheck.Checked = DefaultFlag;
        CopyGroupCheck.Checked = DefaultFlag;
        FlagCheckBox3.Checked = DefaultFlag;
        FlagCheckBox4.Checked = DefaultFlag;
        FlagCheckBox5.Checked = DefaultFlag;
        FlagCheckBox6.Checked = DefaultFlag;
        // Each combo is paired with its category key and its check box; the same keys are tested
        // against tab Tags below to choose which selection handlers to run.
        LoadComboData(CategoryCombo, StringResolver.ResolveString(-1194244866), CopyExtrasCheck, string.Empty, false);
        LoadComboData(SecondSelectBox, StringResolver.ResolveString(-1194200838), CopyGroupCheck, string.Empty, false);
        LoadComboData(PrimaryCombo, StringResolver.ResolveString(-1194200846), FlagCheckBox3, string.Empty, false);
        LoadComboData(FourthSelectBox, StringResolver.ResolveString(-1194200854), FlagCheckBox4, string.Empty, false);
        LoadComboData(FifthSelectBox, StringResolver.ResolveString(-1194200862), FlagCheckBox5, string.Empty, false);
        LoadComboData(SixthSelectBox, StringResolver.ResolveString(-1194261018), FlagCheckBox6, string.Empty, false);
        // One query yields two result sets: table 0 is bound to the profile combo, and the first
        // column of table 1 fills two list combos with identical items.
        AdoSQLite adoSQLite = new AdoSQLite();
        adoSQLite.SetQuery = StringResolver.ResolveString(-1193960889);
        DataSet dataSet = adoSQLite.ReturnDataSet();
        ProfileComboBox.DataSource = dataSet.Tables[0];
        ProfileComboBox.DisplayMember = StringResolver.ResolveString(-1194236241);
        ProfileComboBox.ValueMember = StringResolver.ResolveString(-1194237917);
        // Preselects the profile row whose value member equals 3, if such a row came back.
        ProfileComboBox.SelectedValue = 3;
        DataTable dataTable = dataSet.Tables[1];
        for (int i = 0; i < dataTable.Rows.Count; i++)
        {
            FirstListComboBox.Items.Add(dataTable.Rows[i][0].ToString());
            EighthTypeCombo.Items.Add(dataTable.Rows[i][0].ToString());
        }
        ModeComboBox.Items.Add(StringResolver.ResolveString(-1194294148));
        ModeComboBox.Items.Add(StringResolver.ResolveString(-1194107854));
        ModeComboBox.SelectedIndex = 0;
        // Both list combos switch to variable-height owner drawing, with 14 pixels as the base
        // item height.
        FirstListComboBox.DrawMode = DrawMode.OwnerDrawVariable;
        FirstListComboBox.ItemHeight = 14;
        EighthTypeCombo.DrawMode = DrawMode.OwnerDrawVariable;
        EighthTypeCombo.ItemHeight = 14;
        // From here on, the check-box handlers reload their combos instead of returning early.
        IsLoading = false;
        // A selection handler runs only if a tab page carries that category's Tag. Each is called
        // with null sender and args, so it must not rely on either.
        if (HasTabTag(StringResolver.ResolveString(-1194244866)))
        {
            OnTypeSelectionChanged(null, null);
        }
        if (HasTabTag(StringResolver.ResolveString(-1194200838)))
        {
            OnModeSelectionChanged(null, null);
        }
        if (HasTabTag(StringResolver.ResolveString(-1194200846)))
        {
            OnThirdSelectionChanged(null, null);
        }
        if (HasTabTag(StringResolver.ResolveString(-1194200854)))
        {
            OnFourthSelectionChanged(null, null);
        }
        if (HasTabTag(StringResolver.ResolveString(-1194200862)))
        {
            OnFifthSelectionChanged(null, null);
        }
        if (HasTabTag(StringResolver.ResolveString(-1194261018)))
        {
            OnSixthSelectionChanged(null, null);
        }
        // When App_PocetNaDM is set, numeric controls sitting directly on a tab page with the
        // matching Tag get decimals. Controls nested inside panels on a page are not visited.
        if (AppSettings.App_PocetNaDM)
        {
            foreach (TabPage tabPage in MainTabs.TabPages)
            {
                foreach (Control control in tabPage.Controls)
                {
                    if (control is MyNumericUpDown myNumericUpDown)
                    {
                        if (ValueHelpers.NullSafeToString(myNumericUpDown.Tag) == StringResolver.ResolveString(-1194248854))
                        {
                            // In the flags word, bits 16 to 23 hold the scale. 65536 is scale 1,
                            // so the value 1 becomes 0.1; 131072 is scale 2, giving 0.01. The
                            // minimum thus equals one step of the chosen precision.
                            if (AppSettings.App_PocetDM == 1)
                            {
                                myNumericUpDown.DecimalPlaces = 1;
                                myNumericUpDown.Minimum = new decimal(new int[]
                                                                {
                                                                                1,
                                                                                0,
                                                                                0,
                                                                                65536
                                                                });
                            }
                            else
                            {
                                myNumericUpDown.DecimalPlaces = 2;
                                myNumericUpDown.Minimum = new decimal(new int[]
                                                                {
                                                                                1,
                                                                                0,
                                                                                0,
                                                                                131072
                                                                });
                            }
                        }
                    }
                }
            }
        }
        // Editing an existing row styles the tabs and fills the fields from that row. A new entry
        // instead wires up the template manager and the default amounts.
        if (SourceRow != null)
        {
            TitleLabel.Text = Translate.LngM(StringResolver.ResolveString(-1193965236), StringResolver.ResolveString(-1193965191));
            TabControlStyler.StyleTabControl(MainTabs);
            LoadSelectedRow(true);
        }
        else
        {
            // TemplateManager is configured through static fields pointing at this form, its tabs
            // and its template combo, so these must be set before NactiSablony is called.
            // Subscribing RecalculateTotals to IndexChanged makes a template change recompute the
            // derived boxes.
            TemplateManager.id_Typ = 10;
            TemplateManager.frmOperace = this;
            TemplateManager.tabOperace = MainTabs;
            TemplateManager.cboSablona = TemplateComboBox;
            TemplateManager.IndexChanged += new EventHandler(RecalculateTotals);
            TemplateManager.NactiSablony(true);
            TitleLabel.Text = Translate.LngM(StringResolver.ResolveString(-1193960777), StringResolver.ResolveString(-1193960682));
            // All eight reference boxes start at the same DefaultAmount, written as text.
            ReferenceValueBox1.Text = DefaultAmount.ToString();
            ReferenceValueBox3.Text = DefaultAmount.ToString();
            ReferenceValueBox2.Text = DefaultAmount.ToString();
            ReferenceValueBox4.Text = DefaultAmount.ToString();
            ReferenceValueBox5.Text = DefaultAmount.ToString();
            ReferenceValueBox6.Text = DefaultAmount.ToString();
            ReferenceValueBox7.Text = DefaultAmount.ToString();
            ReferenceValueBox8.Text = DefaultAmount.ToString();
        }
        // Handlers are attached only after the initial values above are in place.
        AttachTextBoxHandlers();
        Pismo.ZmenaPisma(this);
        // The label sits right of the tab strip, offset by ItemSize.Height plus 5. For example,
        // with a tab strip 30 high on a 600-wide control, Left is the tab control's Left plus 35
        // and Width is 600 − 30 − 10 = 560.
        TabTitleLabel.Left = MainTabs.Left + MainTabs.ItemSize.Height + 5;
        TabTitleLabel.Width = MainTabs.Size.Width - MainTabs.ItemSize.Height - 10;
        TabTitleLabel.Font = new Font(TabTitleLabel.Font.FontFamily, 10.0f, FontStyle.Bold);
        // Height is taken from ItemSize.Width only when that is positive, so a zero item size
        // never collapses the label.
        if (MainTabs.ItemSize.Width > 0)
        {
            TabTitleLabel.Height = MainTabs.ItemSize.Width;
        }
        BackColor = Color.FromArgb(230, 230, 230);
        // The three buttons become bold while keeping their font family and point size.
        FirstButton.Font = new Font(FirstButton.Font.FontFamily, FirstButton.Font.SizeInPoints, FontStyle.Bold);
        SecondButton.Font = new Font(SecondButton.Font.FontFamily, SecondButton.Font.SizeInPoints, FontStyle.Bold);
        ThirdButton.Font = new Font(ThirdButton.Font.FontFamily, ThirdButton.Font.SizeInPoints, FontStyle.Bold);
    }

    /// <summary>
    /// Rebuilds one combo's item list for the given category. The WHERE condition grows in steps:
    /// one fragment is added only when showAllCheck is unchecked, and a second is always added.
    /// When a source row exists and its category cell equals this category, a third fragment is
    /// added, together with a parameter taken from that row's formatted cell value.
    /// </summary>
    void LoadComboData(MyComboBox comboBox, string category, CheckBox showAllCheck, string previousValue, bool includeExtra)
    {
        AdoSQLite adoSQLite = new AdoSQLite();
        string rowCategory = string.Empty;
        string condition = string.Empty;
        if (!showAllCheck.Checked)
        {
            condition += StringResolver.ResolveString(-1193960788);
        }
        condition += StringResolver.ResolveString(-1194236658);
        if (SourceRow != null)
        {
            // This requires the category cell of SourceRow to hold a non-null value, since
            // .Value.ToString() is called directly.
            rowCategory = SourceRow.Cells[StringResolver.ResolveString(-1193985603)].Value.ToString();
            if (rowCategory == category)
            {
                condition += StringResolver.ResolveString(-1193961142);
                adoSQLite.AddParameter(StringResolver.ResolveString(-1194235213), SourceRow.Cells[StringResolver.ResolveString(-1193961096)].FormattedValue.ToString());
            }
        }
        // One category key has its own pair of queries, chosen by App_ProfilyVKalk; every other
        // category uses a third form. Each query is nine pieces joined with string.Concat, with
        // the category text, the condition and translated fragments placed inline.
        if (category == StringResolver.ResolveString(-1194200854))
        {
            if (AppSettings.App_ProfilyVKalk)
            {
                string[] queryParts = new string[9];
                queryParts[0] = StringResolver.ResolveString(-1193961109);
                queryParts[1] = category;
                queryParts[2] = StringResolver.ResolveString(-1193960964);
                queryParts[3] = condition;
                queryParts[4] = StringResolver.ResolveString(-1193960981);
                queryParts[5] = Translate.LngM(StringResolver.ResolveString(-1193961226), StringResolver.ResolveString(-1193961245));
                queryParts[6] = StringResolver.ResolveString(-1193961332);
                queryParts[7] = Translate.LngM(StringResolver.ResolveString(-1193959592), StringResolver.ResolveString(-1193959595));
                queryParts[8] = StringResolver.ResolveString(-1193959561);
                adoSQLite.SetQuery = string.Concat(queryParts);
            }
            else
            {
                string[] queryParts = new string[9];
                queryParts[0] = StringResolver.ResolveString(-1193959579);
                queryParts[1] = category;
                queryParts[2] = StringResolver.ResolveString(-1193960964);
                queryParts[3] = condition;
                queryParts[4] = StringResolver.ResolveString(-1193959439);
                queryParts[5] = Translate.LngM(StringResolver.ResolveString(-1193961226), StringResolver.ResolveString(-1193961245));
                queryParts[6] = StringResolver.ResolveString(-1193961332);
                queryParts[7] = Translate.LngM(StringResolver.ResolveString(-1193959592), StringResolver.ResolveString(-1193959595));
                queryParts[8] = StringResolver.ResolveString(-1193959513);
                adoSQLite.SetQuery = string.Concat(queryParts);
            }
        }
        else
        {
            string[] queryParts = new string[9];
            queryParts[0] = StringResolver.ResolveString(-1193959861);
            // The second piece is added only when includeExtra is true; otherwise an empty string
            // keeps the nine-part layout.
            queryParts[1] = (includeExtra ? StringResolver.ResolveString(-1193959811) : string.Empty);
            queryParts[2] = StringResolver.ResolveString(-1193959922);
            queryParts[3] = category;
            queryParts[4] = StringResolver.ResolveString(-1193960964);
            queryParts[5] = condition;
            queryParts[6] = StringResolver.ResolveString(-1193959439);
            queryParts[7] = Translate.LngM(StringResolver.ResolveString(-1193959722), StringResolver.ResolveString(-1193959741));
            queryParts[8] = StringResolver.ResolveString(-1193959691);
            adoSQLite.SetQuery = string.Concat(queryParts);
        }
        DataTable dataTable = adoSQLite.ReturnDataTable();
        // The current selection is read before DataSource is cleared and reapplied after
        // rebinding, so a reload keeps the chosen item when that value appears in the new results.
        previousValue = ValueHelpers.NullSafeToString(comboBox.SelectedValue);
        comboBox.DataSource = null;
        // Display and value members are set while DataSource is null; BindComboItems then attaches
        // the new table.
        comboBox.DisplayMember = StringResolver.ResolveString(-1194204813);
        comboBox.ValueMember = StringResolver.ResolveString(-1194237917);
        BindComboItems(comboBox, dataTable);
        if (!string.IsNullOrEmpty(previousValue))
        {
            comboBox.SelectedValue = previousValue;
        }
    }

    /// <summary>
    /// Reloads the fifth combo when its show-all box is toggled, but not during the initial load.
    /// The sender must be a CheckBox, because it is cast directly.
    /// </summary>
    void HandleFifthCheckChanged(object sender, EventArgs e)
    {
        if (IsLoading)
        {
            return;
        }
        LoadComboData(FifthSelectBox, StringResolver.ResolveString(-1194200862), (CheckBox)sender, string.Empty, false);
    }

    /// <summary>
    /// Same as the fifth handler, for the sixth combo and its own category key.
    /// </summary>
    void HandleSixthCheckChanged(object sender, EventArgs e)
    {
        if (IsLoading)
        {
            return;
        }
        LoadComboData(SixthSelectBox, StringResolver.ResolveString(-1194261018), (CheckBox)sender, string.Empty, false);
    }

    /// <summary>
    /// Each product is written only when both inputs parse as doubles; otherwise the target box
    /// keeps its old text. For example, width 2.5 and height 4 give 10, formatted with the shared
    /// format string.
    /// </summary>
    void RecalculateTotals(object sender, EventArgs e)
    {
        if (ValueHelpers.IsDouble(SecondWidthBox.Text) && ValueHelpers.IsDouble(HeightBox.Text))
        {
            AreaBox.Text = (double.Parse(SecondWidthBox.Text) * double.Parse(HeightBox.Text)).ToString(StringResolver.ResolveString(-1194250069));
        }
        if (ValueHelpers.IsDouble(FourthDepthBox.Text) && ValueHelpers.IsDouble(CostTextBox.Text))
        {
            ProductAreaBox.Text = (double.Parse(CostTextBox.Text) * double.Parse(FourthDepthBox.Text)).ToString(StringResolver.ResolveString(-1194250069));
        }
        if (ValueHelpers.IsDouble(FourthDepthBox.Text) && ValueHelpers.IsDouble(CostTextBox.Text))
        {
            ProductAreaBox.Text = (double.Parse(CostTextBox.Text) * double.Parse(FourthDepthBox.Text)).ToString(StringResolver.ResolveString(-1194250069));
        }
    }

    /// <summary>
    /// Collects the non-empty texts in column 1 of the table as autocomplete entries. If any exist,
    /// the combo becomes editable with suggest-and-append autocomplete and gets the key handler.
    /// </summary>
    void BindComboItems(MyComboBox comboBox, DataTable table)
    {
        List<string> list = new List<string>();
        // An empty table leaves the combo untouched, so after LoadComboData has cleared it, the
        // combo stays unbound with no items.
        if (table.Rows.Count > 0)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                string text = table.Rows[i][1].ToString();
                if (!string.IsNullOrEmpty(text))
                {
                    list.Add(text);
                }
            }
            string[] stringArray = list.ToArray();
            AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();
            autoCompleteStringCollection.AddRange(stringArray);
            if (autoCompleteStringCollection.Count > 0)
            {
                comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                comboBox.AutoCompleteCustomSource = autoCompleteStringCollection;
                comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                comboBox.KeyDown += new KeyEventHandler(HandleComboKeyDown);
            }
            // LoadComboData sets DataSource to null before calling here, so on that path the new
            // table is always bound.
            if (comboBox.DataSource == null)
            {
                comboBox.DataSource = table;
            }
        }
    }

    /// <summary>
    /// Any key pressed while the list is open closes it, leaving typing to the autocomplete
    /// suggestions. The sender must be a ComboBox, since the 'as' cast is not null-checked.
    /// </summary>
    void HandleComboKeyDown(object sender, KeyEventArgs e)
    {
        if ((sender as ComboBox).DroppedDown)
        {
            (sender as ComboBox).DroppedDown = false;
        }
    }

    /// <summary>
    /// Scans the tab pages in order and returns true at the first page whose Tag text equals the
    /// given tag. Every page checked before a match must have a non-null Tag, or ToString throws.
    /// With no match, it returns false.
    /// </summary>
    bool HasTabTag(string tag)
    {
        bool result = false;
        for (int i = 0; i < MainTabs.TabPages.Count; i++)
        {
            if (MainTabs.TabPages[i].Tag.ToString() == tag)
            {
                return true;
            }
        }
        return result;
    }
}
