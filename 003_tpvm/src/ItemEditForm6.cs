/*
 * Drives an item-edit dialog whose three owner-drawn tabs are each a separate way of entering one
 * item; the designer half creates the controls and wires the events to the methods here.
 * OnFormLoad fills the combos from two database queries and fixed unit lists. It then either
 * copies an existing grid row into the matching tab through load_From_Link or, for a new item,
 * chooses a starting tab. Changing the profile reloads the first tab's discount list, and changing
 * the second tab's shape or pricing mode relabels its dimension fields and swaps the visible
 * picture. OK runs ValidateInputs for the selected tab only and closes with DialogResult.OK only
 * when no control was flagged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;

public partial class ItemEditForm6
{
	/// <summary>
	/// Constructor for a new item; novy is kept in isNew, which OnFormLoad later copies into both
	/// prorez check boxes.
	/// </summary>
	public ItemEditForm6(bool novy, int formIndex)
	{
		InitializeComponent();
		isNew = novy;
		mainTabs.DrawItem += new DrawItemEventHandler(OnTabDrawItem);
		// The window icon comes from image 2 of the designer image list; the edit constructor uses
		// image 3 instead.
		Icon = System.Drawing.Icon.FromHandle(((Bitmap)buttonImages.Images[2]).GetHicon());
		callerIndex = formIndex;
	}

	/// <summary>
	/// Constructor for editing an existing grid row; setting SelectedRow is what makes OnFormLoad
	/// call load_From_Link instead of choosing a tab for a new item.
	/// </summary>
	public ItemEditForm6(DataGridViewRow drRadek, int formIndex)
	{
		InitializeComponent();
		mainTabs.DrawItem += new DrawItemEventHandler(OnTabDrawItem);
		SelectedRow = drRadek;
		HeaderBar.Text = StringResolver.ResolveString(-1194139004);
		Text = HeaderBar.Text;
		Icon = System.Drawing.Icon.FromHandle(((Bitmap)buttonImages.Images[3]).GetHicon());
		callerIndex = formIndex;
	}

	/// <summary>
	/// CurrentTypeId is read in OnFormLoad to pick the profile query, so this must be called before
	/// the form loads to change the profile list.
	/// </summary>
	public void SetKind(int intToSet)
	{
		CurrentTypeId = intToSet;
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		if (AppSettings.App_ZarovnaniZal == 1) {
			mainTabs.ZarovnaniTextu = TextAlign.Right;
		}

		// Only the edit path gets the alternative title; Text is then synced to HeaderBar in both
		// cases.
		if (SelectedRow != null) {
			HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
		}

		Text = HeaderBar.Text;
		// Sets the header once at load; afterwards the SelectedIndexChanged handler from the
		// designer keeps it equal to the selected tab's text.
		headerLabel.Text = mainTabs.TabPages[mainTabs.SelectedIndex].Text;

		// Both mode combos get the same two entries. Index 0 is the default, and index 0 versus
		// any other index is what switches the amount and dimension labels between the translated
		// and the fixed caption.
		pricingModeCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194191987), StringResolver.ResolveString(-1194191942)));
		pricingModeCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194191963), StringResolver.ResolveString(-1194192302)));
		pricingModeCombo.SelectedIndex = 0;
		modeCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194191987), StringResolver.ResolveString(-1194191942)));
		modeCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194191963), StringResolver.ResolveString(-1194192302)));
		modeCombo.SelectedIndex = 0;

		AdoSQLite query = new AdoSQLite();
		query = new AdoSQLite();
		// Type 63 loads its profiles with a different query from every other type.
		if (CurrentTypeId == 63) {
			query.SetQuery = StringResolver.ResolveString(-1194192258);
		} else {
			query.SetQuery = StringResolver.ResolveString(-1194114107);
		}

		// The bindings assume the query returns the id in column 0 and the display text in column
		// 1; fewer than two columns would throw here.
		DataTable profiles = query.ReturnDataTable();
		profileCombo.DataSource = profiles;
		profileCombo.DisplayMember = profiles.Columns[1].ToString();
		profileCombo.ValueMember = profiles.Columns[0].ToString();
		ValueHelpers.SetComboProfil(profileCombo);

		query = new AdoSQLite();
		if (CurrentTypeId == 63) {
			query.SetQuery = StringResolver.ResolveString(-1194114555);
		} else {
			query.SetQuery = StringResolver.ResolveString(-1194114555);
		}

		// Binding discountCombo2 can already raise its SelectedIndexChanged handler, which updates
		// the dimension labels and shape pictures for the first row.
		DataTable discounts = query.ReturnDataTable();
		discountCombo2.DataSource = discounts;
		discountCombo2.DisplayMember = discounts.Columns[1].ToString();
		discountCombo2.ValueMember = discounts.Columns[0].ToString();
		ValueHelpers.SetComboProfilOst(discountCombo2);

		// Index 0 is the translated entry that ValidateInputs treats as no value. Any other unit
		// text must parse as a number from 0 to 60 once an optional two-character prefix is
		// removed.
		unitCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194217653), StringResolver.ResolveString(-1194217664)));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217623));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217632));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217697));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217706));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217715));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217670));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217673));
		unitCombo.Items.Add(StringResolver.ResolveString(-1194217684));
		unitCombo.SelectedIndex = 0;

		unitCombo2.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194217653), StringResolver.ResolveString(-1194217664)));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217623));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217632));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217697));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217706));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217715));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217670));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217673));
		unitCombo2.Items.Add(StringResolver.ResolveString(-1194217684));
		unitCombo2.SelectedIndex = 0;

		AddCorrectionButtons(mainTabs);
		ApplyNumericDecimals(mainTabs);
		// OnProfileChanged and the first-tab discount handler both return early while ReadyFlag is
		// true. Clearing it only after the lists are filled means the explicit call below is what
		// first loads the discount list for the preselected profile.
		ReadyFlag = false;
		OnProfileChanged(null, null);
		ConfigureOperationTemplates(mainTabs);
		// An edited row decides the tab and its values itself. A new item instead preselects the
		// tab whose Tag equals OperationText, or the index TemplateStore returns when
		// OperationText is empty.
		if (SelectedRow != null) {
			TabControlStyler.StyleTabControl(mainTabs);
			load_From_Link(true);
		} else {
			// Both prorez boxes start checked for a new item and unchecked when the form was
			// created with novy false.
			prorezCheck.Checked = isNew;
			prorezCheck2.Checked = isNew;
			if (OperationText != string.Empty) {
				for (int i = 0; i < mainTabs.TabPages.Count; i++) {
					if (mainTabs.TabPages[i].Tag.ToString() == OperationText) {
						mainTabs.SelectedIndex = i;
						break;
					}
				}
			} else {
				mainTabs.SelectedIndex = TemplateStore.SelectedIndex(0);
			}
		}

		// The profile picture is reloaded after the row or template may have changed the selected
		// profile.
		LoadProfileImage();
		HookNumericBoxes();
		Pismo.ZmenaPisma(this);
		LayoutHeaderTab(mainTabs, headerLabel);
		// The three buttons are rebuilt in bold with their current family and size after the
		// form-wide font call.
		okButton.Font = new Font(okButton.Font.FontFamily, okButton.Font.SizeInPoints, FontStyle.Bold);
		forceSaveButton.Font = new Font(forceSaveButton.Font.FontFamily, forceSaveButton.Font.SizeInPoints, FontStyle.Bold);
		cancelButton.Font = new Font(cancelButton.Font.FontFamily, cancelButton.Font.SizeInPoints, FontStyle.Bold);
	}

	/// <summary>
	/// Paints each tab header, since the designer sets DrawMode to OwnerDrawFixed. The selected tab
	/// gets a dark fill with white text, the others the control colour with dark text, and the
	/// caption is centred in the rectangle from GetTabRect.
	/// </summary>
	private void OnTabDrawItem(object sender, DrawItemEventArgs e)
	{
		Graphics graph = e.Graphics;
		Brush textBrush;
		TabPage tabPage = mainTabs.TabPages[e.Index];
		Rectangle tabBounds = mainTabs.GetTabRect(e.Index);
		if (e.State == DrawItemState.Selected) {
			textBrush = new SolidBrush(Color.White);
			using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(54, 54, 54))) {
				graph.FillRectangle(backBrush, e.Bounds);
			}
		} else {
			textBrush = new SolidBrush(Color.FromArgb(54, 54, 54));
			using (SolidBrush backBrush = new SolidBrush(SystemColors.Control)) {
				graph.FillRectangle(backBrush, e.Bounds);
			}
		}

		Font fn = mainTabs.Font;

		StringFormat stformat = new StringFormat();
		stformat.Alignment = StringAlignment.Center;
		stformat.LineAlignment = StringAlignment.Center;
		graph.DrawString(tabPage.Text, fn, textBrush, tabBounds, new StringFormat(stformat));
	}

	/// <summary>
	/// Reloads the first tab's discount list for the selected profile, passing the profile's value
	/// as the query parameter.
	/// </summary>
	private void OnProfileChanged(object sender, EventArgs e)
	{
		if (ReadyFlag) {
			return;
		}

		AdoSQLite query = new AdoSQLite();
		query.SetQuery = (StringResolver.ResolveString(-1194192221));
		query.AddParameters[StringResolver.ResolveString(-1194216067)] = ValueHelpers.NullSafeToString(profileCombo.SelectedValue);

		DataTable discounts = query.ReturnDataTable();
		// Rebinding the combo raises the discount handler from the designer, which shows or hides
		// the extra value boxes according to the selected id.
		discountCombo.DataSource = discounts;
		discountCombo.DisplayMember = discounts.Columns[1].ToString();
		discountCombo.ValueMember = discounts.Columns[0].ToString();
		// When the list has more than one row and its first id is negative, the first row is
		// skipped. For example, ids -1, 4, 5 select index 1, the row with id 4, while ids 4, 5
		// keep the default selection.
		if (discounts.Rows.Count > 1 && ValueHelpers.IsInteger2(discounts.Rows[0][0].ToString(), 0, true) < 0) {
			discountCombo.SelectedIndex = 1;
		}

		AutoCompleteHelper.VlozNaseptavac(discountCombo, discounts);
		LoadProfileImage();
	}

	/// <summary>
	/// Clears the picture first so that a profile without an image shows nothing rather than the
	/// previous one. A profile value that is not an integer is passed as -1.
	/// </summary>
	private void LoadProfileImage()
	{
		ImageHelper imageHelper = new ImageHelper();
		profilePicture.Image = null;
		imageHelper.LoadImage(profilePicture, StringResolver.ResolveString(-1194187332), StringResolver.ResolveString(-1194236886), ValueHelpers.IsInteger2(profileCombo.SelectedValue, -1, true), string.Empty);
	}

	/// <summary>
	/// Fills the tab named by the row's tab cell from that row's cells. Any exception, such as a
	/// cell that is missing or not numeric for int.Parse, is logged through ErrToLog instead of
	/// escaping to the caller.
	/// </summary>
	protected override void load_From_Link(Boolean aktualizovatSeznam = true)
	{
		try {
			// The row's tab cell is matched against each TabPage.Tag, so the tags in the designer
			// must equal the values stored in the grid.
			string tabTag = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();
			for (int i = 0; i < mainTabs.TabPages.Count; i++) {
				// nastaveni spravneho tabulatoru
				if (mainTabs.TabPages[i].Tag.ToString() == tabTag) {
					mainTabs.SelectedIndex = i;
					break;
				}
			}
			// vyplneni controlu
			if (tabTag == StringResolver.ResolveString(-1194257105)) {
				modeCombo.SelectedIndex = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194106492)].FormattedValue.ToString());
				ValueHelpers.SetValueToNumericUpDown(quantityUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
				ValueHelpers.LookupAndSetValue(profileCombo, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194263098)].Value), string.Empty, -1);
				// The profile is set and the discount list reloaded before the discount id is
				// assigned. Otherwise SelectedValue would be looked up in the previous profile's
				// list.
				OnProfileChanged(null, null);
				string discountText = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value);
				// The discount cell is either "id;value" or a bare id. For example, "-7;12" gives
				// id -7 and puts 12 in discountValue1, and ids -7 and -9 fill a third box from a
				// further cell. Any other two-part id fills only the first two boxes.
				string[] discountParts = discountText.Split(';');
				if (discountParts.Length == 2) {
					int discountId = ValueHelpers.IsInteger2(discountParts[0], 0, true);
					discountCombo.SelectedValue = discountId;
					if (discountId == -7 || discountId == -9) {
						discountValue1.Text = discountParts[discountParts.Length - 1];
						discountValue2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194103631)].FormattedValue.ToString();
						discountValue3.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].FormattedValue.ToString();
					} else {
						discountValue1.Text = discountParts[discountParts.Length - 1];
						discountValue2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].FormattedValue.ToString();
					}
				} else {
					// A cell without exactly one semicolon must hold a plain integer id, or
					// int.Parse throws and the whole load is logged and abandoned.
					discountCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].FormattedValue.ToString());
				}
				amountBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].FormattedValue.ToString();
				prorezCheck.Checked = ValueHelpers.IsProrezNeboPropal(SelectedRow.Cells[StringResolver.ResolveString(-1194106370)].FormattedValue.ToString());
				inclVatCheck.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194101948)].FormattedValue.ToString(), false);
				noteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
				string unitText = SelectedRow.Cells[StringResolver.ResolveString(-1194105420)].FormattedValue.ToString();
				// The unit cell may carry a two-character prefix that is compared in upper case.
				// It is removed only for the numeric test, and the full text is still what gets
				// selected.
				if (unitText.Length > 2 && unitText.Substring(0, 2).ToUpper() == StringResolver.ResolveString(-1194106591)) {
					unitText = unitText.Substring(2);
				}

				if (ValueHelpers.IsDouble(unitText)) {
					// FindStringExact returns -1 for a value not in the list, and assigning Text
					// afterwards still shows that value in the editable combo. Non-numeric text
					// falls back to entry 0.
					unitCombo.SelectedIndex = unitCombo.FindStringExact(SelectedRow.Cells[StringResolver.ResolveString(-1194105420)].FormattedValue.ToString());
					unitCombo.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194105420)].FormattedValue.ToString();
				} else {
					unitCombo.SelectedIndex = 0;
				}

				// Categories are ticked only when the cell is non-empty, so an empty cell leaves
				// the combo's current checks untouched.
				if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty) {
					CheckBoxCbo.CheckItemsCheckBoxComboBox(categoryCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
				}
			} else if (tabTag == StringResolver.ResolveString(-1194219331)) {
				pricingModeCombo.SelectedIndex = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194106492)].FormattedValue.ToString());
				// On the second tab the profile cell holds the shape index that drives
				// discountCombo2, and setting it triggers the label and picture updates.
				discountCombo2.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194263098)].FormattedValue.ToString());
				ValueHelpers.SetValueToNumericUpDown(quantityUpDown2, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
				pricingModeCombo.SelectedIndex = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194106492)].FormattedValue.ToString());
				prorezCheck2.Checked = ValueHelpers.IsProrezNeboPropal(SelectedRow.Cells[StringResolver.ResolveString(-1194106370)].FormattedValue.ToString());
				inclVatCheck2.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194101948)].FormattedValue.ToString(), false);
				amountBox2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].FormattedValue.ToString();
				toleranceBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194103631)].FormattedValue.ToString();
				priceBox2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].FormattedValue.ToString();
				discountValueBox2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].FormattedValue.ToString();
				noteBox2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
				fixedCheck.Checked = ValueHelpers.ReturnBoolean(SelectedRow.Cells[StringResolver.ResolveString(-1194101793)].FormattedValue.ToString(), false);
				string unitText2 = SelectedRow.Cells[StringResolver.ResolveString(-1194105420)].FormattedValue.ToString();
				if (unitText2.Length > 2 && unitText2.Substring(0, 2).ToUpper() == StringResolver.ResolveString(-1194106591)) {
					unitText2 = unitText2.Substring(2);
				}

				if (ValueHelpers.IsDouble(unitText2)) {
					unitCombo2.SelectedIndex = unitCombo2.FindStringExact(SelectedRow.Cells[StringResolver.ResolveString(-1194105420)].FormattedValue.ToString());
					unitCombo2.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194105420)].FormattedValue.ToString();
				} else {
					unitCombo2.SelectedIndex = 0;
				}

				if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty) {
					CheckBoxCbo.CheckItemsCheckBoxComboBox(categoryCheckCombo2, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
				}
			} else if (tabTag == StringResolver.ResolveString(-1194251880)) {
				// The quantity is applied first because the stored total is divided by it to get
				// the per-unit rate. For example, 150 with quantity 3 gives 50, and rateUpDown's
				// minimum of 1 keeps the divisor from being zero.
				ValueHelpers.SetValueToNumericUpDown(rateUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
				double rate = ValueHelpers.IsDouble2(SelectedRow.Cells[StringResolver.ResolveString(-1194103857)].Value, 0d, false) / Convert.ToDouble(rateUpDown.Value);
				rateBox.Text = rate.ToString();
				remarkBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194256830)].Value);
				commentBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
			}
		} catch (Exception exc) {
			new ErrToLog(exc, Text, true, StringResolver.ResolveString(-1194234587));
		}
	}

	/// <summary>
	/// Closes with OK only after validation passes. The force-save button from the designer calls
	/// this with nulls and unticks forceSaveCheck when the result is not OK.
	/// </summary>
	protected override void OnPlaceholderClick(object sender, EventArgs e)
	{
		if (!ValidateInputs()) {
			return;
		}

		DialogResult = DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Validates only the selected tab. Every failing check puts a message on its own control and
	/// is counted, so the user sees all problems at once instead of only the first.
	/// </summary>
	private bool ValidateInputs()
	{
		int errorCount = 0;
		// Clears marks left by an earlier attempt, including marks on tabs that are no longer
		// selected.
		errorProvider.Clear();
		if (mainTabs.SelectedIndex == 0) {
			decimal quantity = quantityUpDown.Value;
			if (!ValueHelpers.IsDouble(quantity.ToString())) {
				errorProvider.SetError(quantityUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}

			if (!ValueHelpers.IsDouble(amountBox.Text)) {
				errorProvider.SetError(amountBox, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}

			int discountId = ValueHelpers.IsInteger2(discountCombo.SelectedValue, 0, true);
			// Negative discount ids are the ones that show value boxes. The first box is always
			// required, the second only while visible, and the third only for ids -7 and -9, which
			// matches the handler that shows three boxes for those ids.
			if (discountId < 0) {
				if (!ValueHelpers.IsDouble(discountValue1.Text)) {
					errorProvider.SetError(discountValue1, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
					errorCount++;
				}

				if (!ValueHelpers.IsDouble(discountValue2.Text) && discountValue2.Visible) {
					errorProvider.SetError(discountValue2, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
					errorCount++;
				}

				if (discountId == -7 || discountId == -9) {
					if (!ValueHelpers.IsDouble(discountValue3.Text)) {
						errorProvider.SetError(discountValue3, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
						errorCount++;
					}
				}
			}

			// Entry 0 means no unit value. Any other text must be numeric after the optional
			// prefix is removed and lie in 0..60 inclusive, so 60 passes and 60.5 fails.
			if (unitCombo.SelectedIndex != 0) {
				string unitText = unitCombo.Text;
				if (unitText.Length > 2 && unitText.Substring(0, 2).ToUpper() == StringResolver.ResolveString(-1194106591)) {
					unitText = unitText.Substring(2);
				}

				if (!ValueHelpers.IsDouble(unitText)) {
					errorProvider.SetError(unitCombo, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
					errorCount++;
				} else {
					double unitValue = Convert.ToDouble(unitText);
					if (unitValue < 0 || unitValue > 60) {
						errorProvider.SetError(unitCombo, Translate.LngM(StringResolver.ResolveString(-1194192841), string.Format(StringResolver.ResolveString(-1194192861), 0, 60)));
						errorCount++;
					}
				}
			}

			// An index of -1 means nothing is selected, for example when a profile query returned
			// no rows.
			if (profileCombo.SelectedIndex == -1) {
				errorProvider.SetError(profileCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}

			if (discountCombo.SelectedIndex == -1) {
				errorProvider.SetError(discountCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
				errorCount++;
			}
		} else if (mainTabs.SelectedIndex == 1) {
			decimal quantity2 = quantityUpDown2.Value;
			if (!ValueHelpers.IsDouble(quantity2.ToString())) {
				errorProvider.SetError(quantityUpDown2, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}

			if (!ValueHelpers.IsDouble(amountBox2.Text)) {
				errorProvider.SetError(amountBox2, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}

			if (!ValueHelpers.IsDouble(priceBox2.Text)) {
				errorProvider.SetError(priceBox2, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}

			// The third dimension box is required only for shapes 0 and 1.
			if (discountCombo2.SelectedIndex < 2 && !ValueHelpers.IsDouble(discountValueBox2.Text)) {
				errorProvider.SetError(discountValueBox2, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
				errorCount++;
			}

			// kontrola, jestli je vlozen tolerovany rozmer a jestlizy ano, jestli je double
			if (discountCombo2.SelectedIndex == 6 || discountCombo2.SelectedIndex == 8) {
				if (!ValueHelpers.IsDouble(toleranceBox.Text)) {
					errorProvider.SetError(toleranceBox, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
					errorCount++;
				}
			}

			// kontrola, jestli je delka hrany vetsi nez velikost vnejsi ci vnitrni hrany
			// dalsi moznost je, ze by delka hrany byla stejna jako velikost vnejsi ci vnitrni hrany - chyba
			if (errorCount == 0) {
				// For shape 1 and shapes 6 and above, the edge value must be strictly below the
				// smaller of the amount and the tolerance. A tolerance of 0 or blank falls back to
				// the amount. For example, amount 40 and tolerance 30 reject an edge of 30 and
				// accept 25.
				if (discountCombo2.SelectedIndex >= 6 || discountCombo2.SelectedIndex == 1) {
					double min = ValueHelpers.IsDouble2(amountBox2.Text, 0d);
					double tol = 0;

					if (discountCombo2.SelectedIndex >= 6) {
						tol = ValueHelpers.IsDouble2(toleranceBox.Text, 0d);
					}

					if (tol == 0) {
						tol = min;
					}

					double edgeLength = ValueHelpers.IsDouble2(priceBox2.Text, 0d);
					min = Math.Min(min, tol);
					if (edgeLength >= min) {
						errorProvider.SetError(priceBox2, Translate.LngM(StringResolver.ResolveString(-1194104159), StringResolver.ResolveString(-1194104482)));
						errorCount++;
					}
				}
			}

			if (unitCombo2.SelectedIndex != 0) {
				string unitText2 = unitCombo2.Text;
				if (unitText2.Length > 2 && unitText2.Substring(0, 2).ToUpper() == StringResolver.ResolveString(-1194106591)) {
					unitText2 = unitText2.Substring(2);
				}

				if (!ValueHelpers.IsDouble(unitText2)) {
					errorProvider.SetError(unitCombo2, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
					errorCount++;
				} else {
					double unitValue2 = Convert.ToDouble(unitText2);
					if (unitValue2 < 0 || unitValue2 > 60) {
						errorProvider.SetError(unitCombo2, Translate.LngM(StringResolver.ResolveString(-1194192841), string.Format(StringResolver.ResolveString(-1194192861), 0, 60)));
						errorCount++;
					}
				}
			}
		} else if (mainTabs.SelectedIndex == 2) {
			// The rate quantity comes from a NumericUpDown and the rate from free text that may be
			// negative, since rateBox enables negative numbers.
			if (!ValueHelpers.IsDouble(rateUpDown.Value.ToString())) {
				errorProvider.SetError(rateUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
				errorCount++;
			}

			if (!ValueHelpers.IsDouble(rateBox.Text)) {
				errorProvider.SetError(rateBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
				errorCount++;
			}
		}

		if (errorCount == 0) {
			return true;
		} else {
			return false;
		}
	}

	/// <summary>
	/// Both a pricing-mode change and a shape change rebuild the labels, so they always match the
	/// current pair of selections.
	/// </summary>
	private void OnPricingModeChanged(object sender, EventArgs e)
	{
		UpdateDimensionLabels();
	}

	private void UpdateDimensionLabels()
	{
		// The fixed check box is offered only for shapes 1, 7 and 8.
		fixedCheck.Visible = discountCombo2.SelectedIndex == 1 || discountCombo2.SelectedIndex == 7 || discountCombo2.SelectedIndex == 8;

		// Resets the tolerance layout first so that leaving shape 6 or 8 restores the full-width
		// amount box. ShowToleranceBox below splits the row again for those shapes.
		toleranceBox.Visible = false;
		toleranceLabel.Visible = false;
		amountBox2.Width = priceBox2.Width;

		// Pricing mode 0 uses the translated amount caption for the last dimension field, and the
		// other mode uses the fixed caption, as modeCombo does for amountLabel on the first tab.
		if (pricingModeCombo.SelectedIndex == 0) {
			if (discountCombo2.SelectedIndex == 0) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194114608), StringResolver.ResolveString(-1194247164));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 1) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 2) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				// Shapes 2 to 4 have only two dimensions, so the third label and its box are
				// hidden, which is also why ValidateInputs skips that box for them.
				dimensionLabel3.Visible = false;
				discountValueBox2.Visible = false;
			} else if (discountCombo2.SelectedIndex == 3) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194114566), StringResolver.ResolveString(-1194114569));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = false;
				discountValueBox2.Visible = false;
			} else if (discountCombo2.SelectedIndex == 4) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194067868), StringResolver.ResolveString(-1194208238));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = false;
				discountValueBox2.Visible = false;
			} else if (discountCombo2.SelectedIndex == 5) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 6) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
				ShowToleranceBox();
			} else if (discountCombo2.SelectedIndex == 7) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 8) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
				ShowToleranceBox();
			}
		} else {
			if (discountCombo2.SelectedIndex == 0) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194114608), StringResolver.ResolveString(-1194247164));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 1) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 2) {
				dimensionLabel1.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));
				dimensionLabel2.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = false;
				discountValueBox2.Visible = false;
			} else if (discountCombo2.SelectedIndex == 3) {
				dimensionLabel2.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = false;
				discountValueBox2.Visible = false;
			} else if (discountCombo2.SelectedIndex == 4) {
				dimensionLabel2.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = false;
				discountValueBox2.Visible = false;
			} else if (discountCombo2.SelectedIndex == 5) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 6) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
				ShowToleranceBox();
			} else if (discountCombo2.SelectedIndex == 7) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
			} else if (discountCombo2.SelectedIndex == 8) {
				dimensionLabel1.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
				dimensionLabel2.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
				dimensionLabel3.Text = StringResolver.ResolveString(-1194280697);
				dimensionLabel3.Visible = true;
				discountValueBox2.Visible = true;
				ShowToleranceBox();
			}
		}
	}

	/// <summary>
	/// Splits the amount row into two halves with a 10-pixel gap. With priceBox2 168 pixels wide,
	/// each box becomes 79 and the tolerance box starts 89 pixels right of the amount box. The
	/// label sits 1 pixel into that gap.
	/// </summary>
	private void ShowToleranceBox()
	{
		toleranceBox.Visible = true;
		toleranceLabel.Visible = true;

		toleranceBox.Width = priceBox2.Width / 2 - 5;
		amountBox2.Width = priceBox2.Width / 2 - 5;
		toleranceBox.Top = amountBox2.Top;
		toleranceBox.Left = amountBox2.Left + amountBox2.Width + 10;
		toleranceLabel.Top = amountBox2.Top + 1;
		toleranceLabel.Left = amountBox2.Left + amountBox2.Width + 1;
	}

	/// <summary>
	/// Hides all nine pictures, then shows the one for the selected shape index. An index of -1 or
	/// above 8 leaves them all hidden.
	/// </summary>
	private void UpdateShapeImages()
	{
		shapePicture0.Visible = false;
		shapePicture1.Visible = false;
		shapePicture2.Visible = false;
		shapePicture3.Visible = false;
		shapePicture4.Visible = false;

		shapePicture7.Visible = false;
		shapePicture8.Visible = false;
		shapePicture5.Visible = false;
		shapePicture6.Visible = false;

		if (discountCombo2.SelectedIndex == 0) {
			shapePicture0.Visible = true;
		} else if (discountCombo2.SelectedIndex == 1) {
			shapePicture1.Visible = true;
		} else if (discountCombo2.SelectedIndex == 2) {
			shapePicture2.Visible = true;
		} else if (discountCombo2.SelectedIndex == 3) {
			shapePicture3.Visible = true;
		} else if (discountCombo2.SelectedIndex == 4) {
			shapePicture4.Visible = true;
		} else if (discountCombo2.SelectedIndex == 5) {
			shapePicture5.Visible = true;
			// Pictures 5 to 8 are placed elsewhere in the designer, so they are moved onto picture
			// 0's spot to appear where the others do.
			shapePicture5.Location = shapePicture0.Location;
		} else if (discountCombo2.SelectedIndex == 6) {
			shapePicture6.Visible = true;
			shapePicture6.Location = shapePicture0.Location;
		} else if (discountCombo2.SelectedIndex == 7) {
			shapePicture7.Visible = true;
			shapePicture7.Location = shapePicture0.Location;
		} else if (discountCombo2.SelectedIndex == 8) {
			shapePicture8.Visible = true;
			shapePicture8.Location = shapePicture0.Location;
		}
	}

	/// <summary>
	/// Saving and loading templates are handed to TemplateStore without further handling here.
	/// </summary>
	private void OnSaveTemplateClick(object sender, EventArgs e)
	{
		TemplateStore.SaveAsTemplate(true);
	}

	private void OnLoadTemplatesClick(object sender, EventArgs e)
	{
		TemplateStore.NactiSablonyClick();
	}

	/// <summary>
	/// Offers a list filtered by the selected tab's Tag. On OK the chosen grid row becomes
	/// SelectedRow and is copied into the controls exactly as when editing.
	/// </summary>
	private void OnPickFromListClick(object sender, EventArgs e)
	{
		FilteredGridForm hl = new FilteredGridForm(Columns, 8, ValueHelpers.NullSafeToString(mainTabs.SelectedTab.Tag), -1);
		DialogResult bdg = hl.ShowDialog();
		if (bdg == DialogResult.OK) {
			int index = ValueHelpers.SelectedRow(hl.DataGrid);
			SelectedRow = hl.DataGrid.Rows[index];
			load_From_Link(true);
		}
	}

	/// <summary>
	/// Splits the amount box width between two discount boxes with a 10-pixel gap. With width 168,
	/// each box is 79 pixels wide and the second starts 89 pixels right of the first.
	/// </summary>
	private void LayoutTwoDiscountBoxes()
	{
		discountValue1.Width = amountBox.Width / 2 - 5;
		discountValue2.Width = amountBox.Width / 2 - 5;
		discountValue2.Left = discountValue1.Left + discountValue1.Width + 10;
	}

	/// <summary>
	/// Uses a third of the amount width per box with an 8-pixel gap. With width 168, each box is 51
	/// pixels wide and the second starts 59 pixels right of the first.
	/// </summary>
	private void LayoutThreeDiscountBoxes()
	{
		discountValue1.Width = amountBox.Width / 3 - 5;
		discountValue2.Width = amountBox.Width / 3 - 5;
		discountValue2.Left = discountValue1.Left + discountValue1.Width + 8;
	}
}
