/*
 * Handles the data-driven parts of the calculation form: it fills controls from an XML record,
 * binds a lookup list, reloads child combo boxes from SQLite queries and shows a logo for each
 * selected combo value. FillFromXml matches XML column names to control names and copies the first
 * row's values into them. RefreshDependentCombos runs one query per parent combo and binds the
 * result to its child. When a stored override in context matches the parent's current value, that
 * override is preselected in the child. When ReadyFlag is set, both RefreshDependentCombos and
 * LoadLogo return without doing anything.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using tpv;
using TpvControls;

public sealed partial class CalculationForm : OperationForm
{

	/// <summary>
	/// Pairs each column of the first table with the first control of the same name found anywhere
	/// in the form's control tree, and copies the first row's cell into it. Unmatched columns and
	/// controls of other types are skipped. XML with no table or no row makes the indexing throw,
	/// and nothing here catches it.
	/// </summary>
	private void FillFromXml(string xml)
	{
		DataSet dataSet = new DataSet();
		// The two replacements run in order on the raw text before parsing, so the second one sees
		// the output of the first.
		string text = xml.Replace(StringResolver.ResolveString(-1194169883), StringResolver.ResolveString(-1194169964)).Replace(StringResolver.ResolveString(-1194169926), StringResolver.ResolveString(-1194169942));
		XmlTextReader xmlReader = new XmlTextReader(new StringReader(text));
		// With no resolver, the reader does not fetch external DTDs or entities referenced by the
		// XML.
		xmlReader.XmlResolver = null;
		dataSet.ReadXml(xmlReader);
		DataTable dataTable = dataSet.Tables[0];
		for (int i = 0; i < dataTable.Columns.Count; i++)
		{
			string columnName = dataTable.Columns[i].ColumnName;
			// Find with searchAllChildren true also searches nested containers, and FirstOrDefault
			// yields null when no control has that name.
			Control control = Enumerable.FirstOrDefault<Control>(Enumerable.Cast<Control>(base.Controls.Find(columnName, true)));
			if (control != null)
			{
				if (control is MyTextBox)
				{
					control.Text = dataTable.Rows[0][columnName].ToString();
				}
				else if (control is MyNumericUpDown)
				{
					MyNumericUpDown myNumericUpDown = (MyNumericUpDown)control;
					// decimal.Parse uses the current culture and throws on empty or non-numeric
					// text.
					decimal d = decimal.Parse(dataTable.Rows[0][columnName].ToString());
					// Setting Value above Maximum would throw, so Maximum is first raised to ten
					// times the value: a value of 250 with Maximum 100 gives Maximum 2500. Minimum
					// is left unchanged.
					if (myNumericUpDown.Maximum < d)
					{
						myNumericUpDown.Maximum = d * 10m;
					}
					myNumericUpDown.Value = d;
				}
				else if (control is CheckBox)
				{
					CheckBox checkBox = (CheckBox)control;
					checkBox.Checked = ValueHelpers.ReturnBoolean(dataTable.Rows[0][columnName].ToString(), true);
				}
			}
		}
	}

	/// <summary>
	/// Binds SelectionBox22 to one of two queries, chosen by OptionCheck8. It then reselects the
	/// entry whose display text equals selectedText. If no entry matches, the selection is whatever
	/// the binding left. Any failure is logged through ErrToLog and not rethrown.
	/// </summary>
	private void LoadLookup(string selectedText)
	{
		try
		{
			AdoSQLite adoSQLite = new AdoSQLite();
			if (this.OptionCheck8.Checked)
			{
				adoSQLite.SetQuery = StringResolver.ResolveString(-1194161198);
			}
			else
			{
				adoSQLite.SetQuery = StringResolver.ResolveString(-1194161577);
			}
			this.SelectionBox22.DataSource = adoSQLite.ReturnDataTable();
			this.SelectionBox22.DisplayMember = StringResolver.ResolveString(-1194251341);
			this.SelectionBox22.ValueMember = StringResolver.ResolveString(-1194237917);
			// FindStringExact compares display text without regard to case and returns -1 when
			// nothing matches.
			int index = this.SelectionBox22.FindStringExact(selectedText);
			if (index != -1)
			{
				this.SelectionBox22.SelectedIndex = index;
			}
		}
		catch (Exception exception)
		{
			new ErrToLog(StringResolver.ResolveString(-1194161466), exception, this.Text, true, StringResolver.ResolveString(-1194234587));
		}
	}

	/// <summary>
	/// A null changedCombo reloads every child list; otherwise only the block whose parent has the
	/// same Name as changedCombo runs. Each block binds a fresh query result, sets display and
	/// value members, then picks a selection.
	/// </summary>
	private void RefreshDependentCombos(MyComboBox changedCombo)
	{
		// A set ReadyFlag suppresses all reloading, so these selections are not overwritten while
		// it is set.
		if (this.ReadyFlag)
		{
			return;
		}
		AdoSQLite adoSQLite = new AdoSQLite();
		if (changedCombo == null || changedCombo.Name == this.ReasonCombo.Name)
		{
			adoSQLite = new AdoSQLite();
			string query = string.Empty;
			// One specific parent value selects a query that takes no parameter. Any other value
			// selects a query filtered by a parameter bound to the parent's SelectedValue.
			if (ValueHelpers.NullSafeToString(this.ReasonCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				query = query + StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194161485), StringResolver.ResolveString(-1194161496)) + StringResolver.ResolveString(-1194161842);
			}
			else
			{
				query = StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194161800), StringResolver.ResolveString(-1194161803)) + StringResolver.ResolveString(-1194161868);
				adoSQLite.AddParameter(StringResolver.ResolveString(-1194161370), this.ReasonCombo.SelectedValue);
			}
			adoSQLite.SetQuery = query;
			this.SelectionBox24.DataSource = adoSQLite.ReturnDataTable();
			this.SelectionBox24.DisplayMember = StringResolver.ResolveString(-1194162082);
			this.SelectionBox24.ValueMember = StringResolver.ResolveString(-1194245091);
			// An override of -1 means none is set. Otherwise the override is applied only when the
			// parent's value, as text, equals the value stored alongside it in context. For
			// example, with override 12 stored for parent value 3, choosing parent 3 preselects id
			// 12 in the child.
			if (this.context.GetFourthOverride() != -1 && ValueHelpers.NullSafeToString(this.ReasonCombo.SelectedValue) == this.context.GetFourthValue().ToString())
			{
				this.SelectionBox24.SelectedValue = this.context.GetFourthOverride();
				// If the override id is not in the new list, SelectedValue stays null, so the
				// first entry is chosen.
				if (this.SelectionBox24.SelectedValue == null && this.SelectionBox24.Items.Count > 0)
				{
					this.SelectionBox24.SelectedIndex = 0;
				}
			}
			else
			{
				// This assumes the query returned at least one row; SelectedIndex 0 on an empty
				// list throws.
				this.SelectionBox24.SelectedIndex = 0;
			}
		}
		// Unlike the Reason block, this one has no parameterless branch: it always filters by
		// CategoryCombo's value and uses the same override pair as the Reason block.
		if (changedCombo == null || changedCombo.Name == this.CategoryCombo.Name)
		{
			adoSQLite = new AdoSQLite();
			adoSQLite.SetQuery = StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194162091), StringResolver.ResolveString(-1194162110)) + StringResolver.ResolveString(-1194161868);
			adoSQLite.AddParameter(StringResolver.ResolveString(-1194161370), this.CategoryCombo.SelectedValue);
			this.SelectionBox34.DataSource = adoSQLite.ReturnDataTable();
			this.SelectionBox34.DisplayMember = StringResolver.ResolveString(-1194162082);
			this.SelectionBox34.ValueMember = StringResolver.ResolveString(-1194245091);
			if (this.context.GetFourthOverride() != -1 && ValueHelpers.NullSafeToString(this.CategoryCombo.SelectedValue) == this.context.GetFourthValue().ToString())
			{
				this.SelectionBox34.SelectedValue = this.context.GetFourthOverride();
				if (this.SelectionBox34.SelectedValue == null && this.SelectionBox34.Items.Count > 0)
				{
					this.SelectionBox34.SelectedIndex = 0;
				}
			}
			else
			{
				this.SelectionBox34.SelectedIndex = 0;
			}
		}
		if (changedCombo == null || changedCombo.Name == this.FourthItemCombo.Name)
		{
			adoSQLite = new AdoSQLite();
			string query = string.Empty;
			if (ValueHelpers.NullSafeToString(this.FourthItemCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				query = query + StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194161485), StringResolver.ResolveString(-1194161496)) + StringResolver.ResolveString(-1194161842);
			}
			else
			{
				query = StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194162091), StringResolver.ResolveString(-1194162110)) + StringResolver.ResolveString(-1194162171);
				adoSQLite.AddParameter(StringResolver.ResolveString(-1194162008), this.FourthItemCombo.SelectedValue);
			}
			adoSQLite.SetQuery = query;
			this.SelectionBox38.DataSource = adoSQLite.ReturnDataTable();
			this.SelectionBox38.DisplayMember = StringResolver.ResolveString(-1194162082);
			this.SelectionBox38.ValueMember = StringResolver.ResolveString(-1194245091);
			// FourthItemCombo's child is tied to the seventh override pair, not the fourth.
			if (this.context.GetSeventhOverride() != -1 && ValueHelpers.NullSafeToString(this.FourthItemCombo.SelectedValue) == this.context.GetSeventhValue().ToString())
			{
				this.SelectionBox38.SelectedValue = this.context.GetSeventhOverride();
				if (this.SelectionBox38.SelectedValue == null && this.SelectionBox38.Items.Count > 0)
				{
					this.SelectionBox38.SelectedIndex = 0;
				}
			}
			else
			{
				this.SelectionBox38.SelectedIndex = 0;
			}
		}
		if (changedCombo == null || changedCombo.Name == this.ItemMirrorCombo.Name)
		{
			adoSQLite = new AdoSQLite();
			string query = string.Empty;
			if (ValueHelpers.NullSafeToString(this.ItemMirrorCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				query = query + StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194161485), StringResolver.ResolveString(-1194161496)) + StringResolver.ResolveString(-1194161842);
			}
			else
			{
				query = StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194161800), StringResolver.ResolveString(-1194161803)) + StringResolver.ResolveString(-1194162011);
			}
			adoSQLite.SetQuery = query;
			// Here the parameter is added in both branches, after the query text is set.
			adoSQLite.AddParameter(StringResolver.ResolveString(-1194162008), this.ItemMirrorCombo.SelectedValue);
			this.SelectionBox58.DataSource = adoSQLite.ReturnDataTable();
			this.SelectionBox58.DisplayMember = StringResolver.ResolveString(-1194162082);
			this.SelectionBox58.ValueMember = StringResolver.ResolveString(-1194245091);
			// ItemMirrorCombo's child uses the sixth override pair.
			if (this.context.GetSixthOverride() != -1 && ValueHelpers.NullSafeToString(this.ItemMirrorCombo.SelectedValue) == this.context.GetSixthValue().ToString())
			{
				this.SelectionBox58.SelectedValue = this.context.GetSixthOverride();
				if (this.SelectionBox58.SelectedValue == null && this.SelectionBox58.Items.Count > 0)
				{
					this.SelectionBox58.SelectedIndex = 0;
				}
			}
			else
			{
				this.SelectionBox58.SelectedIndex = 0;
			}
		}
		// This block mirrors the CategoryCombo block above for CategoryMirrorCombo. Both
		// SelectionBox34 and SelectionBox59 are filled from the same query, each with its own combo's value.
		if (changedCombo == null || changedCombo.Name == this.CategoryMirrorCombo.Name)
		{
			adoSQLite = new AdoSQLite();
			adoSQLite.SetQuery = StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194162091), StringResolver.ResolveString(-1194162110)) + StringResolver.ResolveString(-1194161868);
			adoSQLite.AddParameter(StringResolver.ResolveString(-1194161370), this.CategoryMirrorCombo.SelectedValue);
			this.SelectionBox59.DataSource = adoSQLite.ReturnDataTable();
			this.SelectionBox59.DisplayMember = StringResolver.ResolveString(-1194162082);
			this.SelectionBox59.ValueMember = StringResolver.ResolveString(-1194245091);
			if (this.context.GetFourthOverride() != -1 && ValueHelpers.NullSafeToString(this.CategoryMirrorCombo.SelectedValue) == this.context.GetFourthValue().ToString())
			{
				this.SelectionBox59.SelectedValue = this.context.GetFourthOverride();
				if (this.SelectionBox59.SelectedValue == null && this.SelectionBox59.Items.Count > 0)
				{
					this.SelectionBox59.SelectedIndex = 0;
				}
			}
			else
			{
				this.SelectionBox59.SelectedIndex = 0;
			}
		}
		// OrderDetailCombo always uses one fixed parameterized query and the eighth override pair.
		if (changedCombo == null || changedCombo.Name == this.OrderCombo.Name)
		{
			adoSQLite = new AdoSQLite();
			adoSQLite.SetQuery = StringResolver.ResolveString(-1194160183);
			adoSQLite.AddParameter(StringResolver.ResolveString(-1194162008), this.OrderCombo.SelectedValue);
			this.OrderDetailCombo.DataSource = adoSQLite.ReturnDataTable();
			this.OrderDetailCombo.DisplayMember = StringResolver.ResolveString(-1194162082);
			this.OrderDetailCombo.ValueMember = StringResolver.ResolveString(-1194245091);
			if (this.context.GetEighthOverride() != -1 && ValueHelpers.NullSafeToString(this.OrderCombo.SelectedValue) == this.context.GetEighthValue().ToString())
			{
				this.OrderDetailCombo.SelectedValue = this.context.GetEighthOverride();
				if (this.OrderDetailCombo.SelectedValue == null && this.OrderDetailCombo.Items.Count > 0)
				{
					this.OrderDetailCombo.SelectedIndex = 0;
				}
			}
			else
			{
				this.OrderDetailCombo.SelectedIndex = 0;
			}
		}
		// The group child gets no explicit selection, so it keeps whatever item the data binding
		// selects by default.
		if (changedCombo == null || changedCombo.Name == this.GroupCombo.Name)
		{
			adoSQLite = new AdoSQLite();
			string query = string.Empty;
			if (ValueHelpers.NullSafeToString(this.GroupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842))
			{
				query = StringResolver.ResolveString(-1194161509) + Translate.LngM(StringResolver.ResolveString(-1194161485), StringResolver.ResolveString(-1194161496)) + StringResolver.ResolveString(-1194161842);
			}
			else
			{
				query = StringResolver.ResolveString(-1194160572);
			}
			adoSQLite.SetQuery = query;
			// The parameter is bound whichever query was chosen.
			adoSQLite.AddParameter(StringResolver.ResolveString(-1194160784), this.GroupCombo.SelectedValue);
			this.GroupDetailCombo.DataSource = adoSQLite.ReturnDataTable();
			this.GroupDetailCombo.DisplayMember = StringResolver.ResolveString(-1194162082);
			this.GroupDetailCombo.ValueMember = StringResolver.ResolveString(-1194245091);
		}
	}

	/// <summary>
	/// Pairs each picture box with the combo whose selected value picks its image. SelectionBox29
	/// and ItemCombo are included here even though RefreshDependentCombos does not reload them.
	/// Each call checks ReadyFlag and the selection on its own.
	/// </summary>
	private void RefreshLogos()
	{
		this.LoadLogo(this.categoryLogoBox, this.ReasonCombo);
		this.LoadLogo(this.groupLogoBox, this.SelectionBox29);
		this.LoadLogo(this.classLogoBox, this.ItemCombo);
		this.LoadLogo(this.iconBox30, this.CategoryCombo);
		this.LoadLogo(this.countryLogoBox, this.FourthItemCombo);
		this.LoadLogo(this.iconBox32, this.ItemMirrorCombo);
		this.LoadLogo(this.iconBox33, this.CategoryMirrorCombo);
		this.LoadLogo(this.iconBox26, this.OrderCombo);
		this.LoadLogo(this.iconBox37, this.GroupCombo);
	}

	/// <summary>
	/// The combo is passed as object and cast to MyComboBox. A control of another type raises
	/// InvalidCastException, which is caught and logged here.
	/// </summary>
	private void LoadLogo(PictureBox pictureBox, object combo)
	{
		if (this.ReadyFlag)
		{
			return;
		}
		try
		{
			// With no selection the picture box keeps its current image; it is cleared only once
			// loading actually begins.
			if (((MyComboBox)combo).SelectedValue == null)
			{
				return;
			}
			ImageHelper imageHelper = new ImageHelper();
			// The image is cleared before loading, so a failed load leaves the box empty instead
			// of showing the previous logo.
			pictureBox.Image = null;
			// The key passed to LoadImage is computed by IsInteger2 from the selected value's
			// text, with -1 as its second argument.
			int selectedKey = ValueHelpers.IsInteger2(ValueHelpers.NullSafeToString(((MyComboBox)combo).SelectedValue), -1, true);
			// Only the combo with this resolved name passes a non-empty last argument to
			// LoadImage; every other combo passes an empty string.
			if (((MyComboBox)combo).Name == StringResolver.ResolveString(-1194141954))
			{
				imageHelper.LoadImage(pictureBox, StringResolver.ResolveString(-1194160788), StringResolver.ResolveString(-1194212751), selectedKey, StringResolver.ResolveString(-1194160867));
			}
			else
			{
				imageHelper.LoadImage(pictureBox, StringResolver.ResolveString(-1194160788), StringResolver.ResolveString(-1194212751), selectedKey, string.Empty);
			}
		}
		catch (Exception exception)
		{
			// Unlike LoadLookup, this log call omits the form title and passes false as its flag.
			new ErrToLog(StringResolver.ResolveString(-1194160645), exception, false, StringResolver.ResolveString(-1194234587));
		}
	}
}
