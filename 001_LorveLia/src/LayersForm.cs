/*
 * Presents a document's layers in a grid dialog and writes the edits back when OK is pressed.
 * Before the form is shown, the caller fills layers, HeaderTexts, lineTypes, currentLayer and
 * bufferModified. Load builds ten columns, and DisplayLayers fills one row per layer. Each on/off
 * style flag is kept as a bool in its cell's Tag; CellClick flips the Tag and redisplayGrid turns
 * it into an icon and tooltip. Color, linetype, lineweight and transparency are chosen through
 * secondary dialogs. ButtonOk_Click copies every row back into the layer found by name, while
 * Cancel only restores the document's Modified flag.
 */
using LorveLia.Collections;
using LorveLia.Tables;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LorveLia
{
	/// <summary>
	/// Layer dialog whose pending edits live in the grid cells until OK copies them into the layers
	/// collection.
	/// </summary>
	internal class LayersForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container that owns the image list; it is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		internal System.Windows.Forms.Button ButtonCancel;

		internal System.Windows.Forms.Button ButtonOk;

		/// <summary>
		/// Written back to the document's Modified flag on Cancel. The color, linetype, lineweight
		/// and transparency pickers set that flag as soon as a value changes, so this restores the
		/// state it had before the dialog.
		/// </summary>
		internal bool bufferModified = false;

		/// <summary>
		/// Read-only grid with ten columns: 0 current layer, 1 name, 2 on/off, 3 freeze, 4 lock, 5
		/// plot, 6 color, 7 linetype, 8 lineweight, 9 transparency. Columns 0 and 2 to 5 hold a
		/// bool in Tag, and column 6 holds an AciColor.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;

		/// <summary>
		/// Source of the rows and target of ButtonOk_Click, which indexes it by the name in column
		/// 1; it must be set before Load.
		/// </summary>
		internal LorveLia.Collections.Layers layers;

		/// <summary>
		/// Icons by index: 0/1 on/off, 2/3 unlocked/locked, 4/5 current/other layer, 6/7
		/// unfrozen/frozen, 8/9 plot on/off.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;

		internal System.Windows.Forms.Button buttonAddLayer;

		/// <summary>
		/// Column header texts. Load reads indices 0 to 9, so at least ten entries are needed, and
		/// index 1 also labels the new-layer prompt.
		/// </summary>
		internal string[] HeaderTexts;

		/// <summary>
		/// Linetype names offered by the column 7 picker, which leaves out ByLayer and ByBlock.
		/// </summary>
		internal System.Collections.Generic.List<string> lineTypes;

		/// <summary>
		/// Name of the row marked current. DisplayLayers compares it trimmed and
		/// case-insensitively, and ButtonOk_Click overwrites it.
		/// </summary>
		internal string currentLayer = "";

		internal LayersForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Adds the columns in display order before any rows exist, because DisplayLayers and
		/// CellClick address cells by position 0 to 9. The flag columns are image columns; name,
		/// color, linetype, lineweight and transparency are text columns.
		/// </summary>
		private void LayersForm_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			dataGridViewImageColumn.HeaderText = HeaderTexts[0];
			dataGridViewImageColumn.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewImageColumn);
			System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.HeaderText = HeaderTexts[1];
			dataGridViewTextBoxColumn.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewTextBoxColumn);
			System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			dataGridViewImageColumn2.HeaderText = HeaderTexts[2];
			dataGridViewImageColumn2.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewImageColumn2);
			System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
			dataGridViewImageColumn3.HeaderText = HeaderTexts[3];
			dataGridViewImageColumn3.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewImageColumn3);
			System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
			dataGridViewImageColumn4.HeaderText = HeaderTexts[4];
			dataGridViewImageColumn4.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewImageColumn4);
			System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
			dataGridViewImageColumn5.HeaderText = HeaderTexts[5];
			dataGridViewImageColumn5.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewImageColumn5);
			System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.HeaderText = HeaderTexts[6];
			dataGridViewTextBoxColumn2.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewTextBoxColumn2);
			System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.HeaderText = HeaderTexts[7];
			dataGridViewTextBoxColumn3.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewTextBoxColumn3);
			System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn4.HeaderText = HeaderTexts[8];
			dataGridViewTextBoxColumn4.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewTextBoxColumn4);
			System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn5.HeaderText = HeaderTexts[9];
			dataGridViewTextBoxColumn5.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView1.Columns.Add(dataGridViewTextBoxColumn5);
			// Rows take the grid's background, so with cell borders off and selection cleared the
			// rows look like a plain list.
			this.dataGridView1.RowsDefaultCellStyle.BackColor = this.dataGridView1.BackgroundColor;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.DisplayLayers();
		}
		/// <summary>
		/// Clears the grid and refills it from layers, so any toggles not yet applied by OK are
		/// lost whenever this runs. Each flag cell gets an icon, a bool Tag holding the real state,
		/// and a tooltip naming the action a click performs.
		/// </summary>
		private void DisplayLayers()
		{
			this.dataGridView1.Rows.Clear();
			foreach (LorveLia.Tables.Layer current in this.layers)
			{
				this.dataGridView1.Rows.Add();
				System.Drawing.Image value;
				// AllowUserToAddRows is off, so there is no placeholder row and the last row is
				// the one just added.
				int row = this.dataGridView1.Rows.Count - 1;
				// Trimming and lower-casing both sides makes a layer named " Walls" match a
				// currentLayer of "walls".
				if (current.Name.Trim().ToLower() == this.currentLayer.Trim().ToLower())
				{
					value = this.imageList1.Images[4];
					this.dataGridView1.Rows[row].Cells[0].Tag = true;
					this.dataGridView1.Rows[row].Cells[0].ToolTipText = "Current layer";
				}
				else
				{
					value = this.imageList1.Images[5];
					this.dataGridView1.Rows[row].Cells[0].Tag = false;
					this.dataGridView1.Rows[row].Cells[0].ToolTipText = "Set current layer";
				}
				this.dataGridView1.Rows[row].Cells[0].Value = value;
				this.dataGridView1.Rows[row].Cells[1].Value = current.Name;
				if (current.IsVisible)
				{
					value = this.imageList1.Images[0];
					this.dataGridView1.Rows[row].Cells[2].Tag = true;
					this.dataGridView1.Rows[row].Cells[2].ToolTipText = "Switch Off";
				}
				else
				{
					value = this.imageList1.Images[1];
					this.dataGridView1.Rows[row].Cells[2].Tag = false;
					this.dataGridView1.Rows[row].Cells[2].ToolTipText = "Switch On";
				}
				this.dataGridView1.Rows[row].Cells[2].Value = value;
				// The tooltip describes the action a click performs. Frozen uses icon 7 and
				// unfrozen icon 6, the reverse of the on/off ordering.
				if (current.IsFrozen)
				{
					value = this.imageList1.Images[7];
					this.dataGridView1.Rows[row].Cells[3].Tag = true;
					this.dataGridView1.Rows[row].Cells[3].ToolTipText = "Unfrozen";
				}
				else
				{
					value = this.imageList1.Images[6];
					this.dataGridView1.Rows[row].Cells[3].Tag = false;
					this.dataGridView1.Rows[row].Cells[3].ToolTipText = "Frozen";
				}
				this.dataGridView1.Rows[row].Cells[3].Value = value;
				if (current.IsLocked)
				{
					value = this.imageList1.Images[3];
					this.dataGridView1.Rows[row].Cells[4].Tag = true;
					this.dataGridView1.Rows[row].Cells[4].ToolTipText = "Unlock";
				}
				else
				{
					value = this.imageList1.Images[2];
					this.dataGridView1.Rows[row].Cells[4].Tag = false;
					this.dataGridView1.Rows[row].Cells[4].ToolTipText = "Lock";
				}
				this.dataGridView1.Rows[row].Cells[4].Value = value;
				if (current.Plot)
				{
					value = this.imageList1.Images[8];
					this.dataGridView1.Rows[row].Cells[5].Tag = true;
					this.dataGridView1.Rows[row].Cells[5].ToolTipText = "Plot off";
				}
				else
				{
					value = this.imageList1.Images[9];
					this.dataGridView1.Rows[row].Cells[5].Tag = false;
					this.dataGridView1.Rows[row].Cells[5].ToolTipText = "Plot on";
				}
				this.dataGridView1.Rows[row].Cells[5].Value = value;
				this.dataGridView1.Rows[row].Cells[6].Value = current.Color.ToString();
				// Tag keeps the AciColor itself, so ButtonOk_Click reads the color back from here
				// rather than parsing the displayed text.
				this.dataGridView1.Rows[row].Cells[6].Tag = current.Color;
				this.dataGridView1.Rows[row].Cells[6].Style.BackColor = current.Color.ToColor();
				double hue;
				double saturation;
				double brightness;
				Global.ColorToHSV(this.dataGridView1.Rows[row].Cells[6].Style.BackColor, out hue, out saturation, out brightness);
				// Chooses a readable text color over the swatch. A result of hue 60 and brightness
				// 0.9 gives black text; brightness 0.4 gives white; any hue of 180 or more gives
				// white whatever the brightness.
				if (brightness <= 0.5 || hue >= 180.0)
				{
					this.dataGridView1.Rows[row].Cells[6].Style.ForeColor = System.Drawing.Color.White;
				}
				else
				{
					this.dataGridView1.Rows[row].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
				}
				this.dataGridView1.Rows[row].Cells[7].Value = current.Linetype.ToString();
				this.dataGridView1.Rows[row].Cells[8].Value = current.Lineweight.ToString();
				this.dataGridView1.Rows[row].Cells[9].Value = current.Transparency.ToString();
			}
		}
		private void dataGridView1_SelectionChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Clicks on a header cell (row index -1) are ignored. The flag columns change only the Tag
		/// and repaint, and the layers are not touched until OK. Columns 6 to 9 open a picker and
		/// mark the document modified only when a different value comes back.
		/// </summary>
		private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				switch (e.ColumnIndex)
				{
				// Works like a radio button: clearing every row's flag first leaves exactly one
				// current layer.
				case 0:
					for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
					{
						this.dataGridView1.Rows[i].Cells[0].Tag = false;
					}
					this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = true;
					this.redisplayGrid();
					return;
				case 2:
					this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = !(bool)this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
					this.redisplayGrid();
					return;
				case 3:
					// The current layer's freeze state cannot be toggled; a click on it only
					// repaints.
					if (!(bool)this.dataGridView1.Rows[e.RowIndex].Cells[0].Tag)
					{
						this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = !(bool)this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
					}
					this.redisplayGrid();
					return;
				case 4:
					this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = !(bool)this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
					this.redisplayGrid();
					return;
				case 5:
					this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = !(bool)this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
					this.redisplayGrid();
					return;
				case 6:
				{
					AciColor aciColor = (AciColor)this.dataGridView1.Rows[e.RowIndex].Cells[6].Tag;
					AciColor pickedColor = LorveLiaControl.myDXF.ShowPalette(aciColor, true);
					// A change is detected by reference: getting the same AciColor instance back
					// means nothing is updated and the flag stays as it was.
					if (!object.ReferenceEquals(aciColor, pickedColor))
					{
						this.dataGridView1.Rows[e.RowIndex].Cells[6].Value = pickedColor.ToString();
						this.dataGridView1.Rows[e.RowIndex].Cells[6].Tag = pickedColor;
						this.dataGridView1.Rows[e.RowIndex].Cells[6].Style.BackColor = pickedColor.ToColor();
						double hue;
						double saturation;
						double brightness;
						Global.ColorToHSV(this.dataGridView1.Rows[e.RowIndex].Cells[6].Style.BackColor, out hue, out saturation, out brightness);
						if (brightness <= 0.5 || hue >= 180.0)
						{
							this.dataGridView1.Rows[e.RowIndex].Cells[6].Style.ForeColor = System.Drawing.Color.White;
						}
						else
						{
							this.dataGridView1.Rows[e.RowIndex].Cells[6].Style.ForeColor = System.Drawing.Color.Black;
						}
						LorveLiaControl.myDXF.DXF.Modified = true;
						this.redisplayGrid();
						return;
					}
					break;
				}
				case 7:
				{
					// The cell text preselects the list. FindString returns -1 when no item starts
					// with it, which leaves nothing selected.
					string text = this.dataGridView1.Rows[e.RowIndex].Cells[7].Value.ToString();
					LinetypeForm linetypeForm = new LinetypeForm();
					linetypeForm.Text = this.HeaderTexts[7];
					linetypeForm.ComboBoxLinetypeNames.Items.Clear();
					foreach (string current in this.lineTypes)
					{
						if (current != "ByLayer" && current != "ByBlock")
						{
							linetypeForm.ComboBoxLinetypeNames.Items.Add(current);
						}
					}
					if (text != "")
					{
						linetypeForm.ComboBoxLinetypeNames.SelectedIndex = linetypeForm.ComboBoxLinetypeNames.FindString(text);
					}
					// Only OK with a different selection updates the cell; a cancelled or
					// unchanged pick falls through to break without marking the document modified.
					if (linetypeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK && text != linetypeForm.ComboBoxLinetypeNames.Text)
					{
						text = linetypeForm.ComboBoxLinetypeNames.Text;
						this.dataGridView1.Rows[e.RowIndex].Cells[7].Value = text;
						LorveLiaControl.myDXF.DXF.Modified = true;
						this.redisplayGrid();
						return;
					}
					break;
				}
				case 8:
				{
					string text = this.dataGridView1.Rows[e.RowIndex].Cells[8].Value.ToString();
					LinetypeForm linetypeForm = new LinetypeForm();
					linetypeForm.ButtonCancel.Text = this.ButtonCancel.Text;
					linetypeForm.ButtonOk.Text = this.ButtonOk.Text;
					linetypeForm.Text = this.HeaderTexts[8];
					linetypeForm.ComboBoxLinetypeNames.Items.Clear();
					// Lists every Lineweight enum name, so the chosen text can be parsed back with
					// Enum.Parse in ButtonOk_Click.
					System.Collections.Generic.List<Lineweight> list = System.Linq.Enumerable.ToList<Lineweight>(System.Linq.Enumerable.Cast<Lineweight>(System.Enum.GetValues(typeof(Lineweight))));
					foreach (Lineweight current2 in list)
					{
						linetypeForm.ComboBoxLinetypeNames.Items.Add(current2.ToString());
					}
					if (text != "")
					{
						linetypeForm.ComboBoxLinetypeNames.SelectedIndex = linetypeForm.ComboBoxLinetypeNames.FindString(text);
					}
					if (linetypeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK && text != linetypeForm.ComboBoxLinetypeNames.Text)
					{
						text = linetypeForm.ComboBoxLinetypeNames.Text;
						this.dataGridView1.Rows[e.RowIndex].Cells[8].Value = text;
						LorveLiaControl.myDXF.DXF.Modified = true;
						this.redisplayGrid();
						return;
					}
					break;
				}
				case 9:
				{
					string text = this.dataGridView1.Rows[e.RowIndex].Cells[9].Value.ToString();
					LinetypeForm linetypeForm = new LinetypeForm();
					linetypeForm.ButtonCancel.Text = this.ButtonCancel.Text;
					linetypeForm.ButtonOk.Text = this.ButtonOk.Text;
					linetypeForm.Text = this.HeaderTexts[9];
					linetypeForm.ComboBoxLinetypeNames.Items.Clear();
					// Offers ten values, 0, 10, ... 90; ButtonOk_Click converts the chosen text
					// with Convert.ToInt16.
					for (int i = 0; i < 100; i += 10)
					{
						linetypeForm.ComboBoxLinetypeNames.Items.Add(i.ToString());
					}
					if (text != "")
					{
						linetypeForm.ComboBoxLinetypeNames.SelectedIndex = linetypeForm.ComboBoxLinetypeNames.FindString(text);
					}
					if (linetypeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK && text != linetypeForm.ComboBoxLinetypeNames.Text)
					{
						text = linetypeForm.ComboBoxLinetypeNames.Text;
						this.dataGridView1.Rows[e.RowIndex].Cells[9].Value = text;
						LorveLiaControl.myDXF.DXF.Modified = true;
						this.redisplayGrid();
						return;
					}
					break;
				}
				default:
					return;
				}
			}
		}
		/// <summary>
		/// Repaints icons and tooltips in columns 0 and 2 to 5 from their bool Tags, using the same
		/// image index pairs as DisplayLayers. Every such Tag must hold a bool, or the unboxing
		/// cast throws.
		/// </summary>
		private void redisplayGrid()
		{
			for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
			{
				if ((bool)this.dataGridView1.Rows[i].Cells[0].Tag)
				{
					this.dataGridView1.Rows[i].Cells[0].Value = this.imageList1.Images[4];
					this.dataGridView1.Rows[i].Cells[0].ToolTipText = "Current layer";
				}
				else
				{
					this.dataGridView1.Rows[i].Cells[0].Value = this.imageList1.Images[5];
					this.dataGridView1.Rows[i].Cells[0].ToolTipText = "Set current layer";
				}
				if ((bool)this.dataGridView1.Rows[i].Cells[2].Tag)
				{
					this.dataGridView1.Rows[i].Cells[2].Value = this.imageList1.Images[0];
					this.dataGridView1.Rows[i].Cells[2].ToolTipText = "Switch Off";
				}
				else
				{
					this.dataGridView1.Rows[i].Cells[2].Value = this.imageList1.Images[1];
					this.dataGridView1.Rows[i].Cells[2].ToolTipText = "Switch On";
				}
				if ((bool)this.dataGridView1.Rows[i].Cells[3].Tag)
				{
					this.dataGridView1.Rows[i].Cells[3].Value = this.imageList1.Images[7];
					this.dataGridView1.Rows[i].Cells[3].ToolTipText = "Unfrozen";
				}
				else
				{
					this.dataGridView1.Rows[i].Cells[3].Value = this.imageList1.Images[6];
					this.dataGridView1.Rows[i].Cells[3].ToolTipText = "Frozen";
				}
				if ((bool)this.dataGridView1.Rows[i].Cells[4].Tag)
				{
					this.dataGridView1.Rows[i].Cells[4].Value = this.imageList1.Images[3];
					this.dataGridView1.Rows[i].Cells[4].ToolTipText = "Unlock";
				}
				else
				{
					this.dataGridView1.Rows[i].Cells[4].Value = this.imageList1.Images[2];
					this.dataGridView1.Rows[i].Cells[4].ToolTipText = "Lock";
				}
				if ((bool)this.dataGridView1.Rows[i].Cells[5].Tag)
				{
					this.dataGridView1.Rows[i].Cells[5].Value = this.imageList1.Images[8];
					this.dataGridView1.Rows[i].Cells[5].ToolTipText = "Plot off";
				}
				else
				{
					this.dataGridView1.Rows[i].Cells[5].Value = this.imageList1.Images[9];
					this.dataGridView1.Rows[i].Cells[5].ToolTipText = "Plot on";
				}
			}
		}

		/// <summary>
		/// Runs before the form closes with DialogResult.OK. For each row it finds the layer by the
		/// name in column 1 and copies the flag Tags, the AciColor Tag, the linetype (looked up by
		/// name in the document's Linetypes), the lineweight (parsed from its enum name) and the
		/// transparency.
		/// </summary>
		private void ButtonOk_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
			{
				// If several rows were flagged, the last one wins; CellClick keeps it to one.
				if ((bool)this.dataGridView1.Rows[i].Cells[0].Tag)
				{
					this.currentLayer = (string)this.dataGridView1.Rows[i].Cells[1].Value;
				}
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].IsVisible = (bool)this.dataGridView1.Rows[i].Cells[2].Tag;
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].IsFrozen = (bool)this.dataGridView1.Rows[i].Cells[3].Tag;
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].IsLocked = (bool)this.dataGridView1.Rows[i].Cells[4].Tag;
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].Plot = (bool)this.dataGridView1.Rows[i].Cells[5].Tag;
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].Color = (AciColor)this.dataGridView1.Rows[i].Cells[6].Tag;
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].Linetype = LorveLiaControl.myDXF.DXF.Linetypes[this.dataGridView1.Rows[i].Cells[7].Value.ToString()];
				Lineweight lineweight = (Lineweight)System.Enum.Parse(typeof(Lineweight), this.dataGridView1.Rows[i].Cells[8].Value.ToString());
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].Lineweight = lineweight;
				string text = this.dataGridView1.Rows[i].Cells[9].Value.ToString();
				// "ByBlock" in the transparency column is stored as 0. Any other text must be a
				// number that fits Int16; for example, "30" becomes 30.
				if (text == "ByBlock")
				{
					text = "0";
				}
				this.layers[(string)this.dataGridView1.Rows[i].Cells[1].Value].Transparency.Value = System.Convert.ToInt16(text);
			}
		}
		/// <summary>
		/// Layer edits have not been applied, so only the Modified flag, which a picker may have
		/// set, needs restoring.
		/// </summary>
		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			LorveLiaControl.myDXF.DXF.Modified = this.bufferModified;
		}
		/// <summary>
		/// Prompts for a name. An empty or whitespace-only name, or one that matches an existing
		/// layer after trimming and ignoring case, adds nothing. Otherwise the trimmed name goes to
		/// myDXF.AddLayer and the grid is rebuilt, which also resets unsaved toggles.
		/// </summary>
		private void buttonAddLayer_Click(object sender, System.EventArgs e)
		{
			InputDialog inputDialog = new InputDialog();
			inputDialog.ButtonCancel.Text = this.ButtonCancel.Text;
			inputDialog.ButtonOk.Text = this.ButtonOk.Text;
			inputDialog.textBox1.Text = "";
			inputDialog.label1.Text = this.HeaderTexts[1];
			inputDialog.Text = this.Text;
			inputDialog.ForceNumeric = false;
			// Replaces the button texts copied from this form's own buttons a few lines above.
			inputDialog.ButtonCancel.Text = LorveLiaControl.myDXF.LayersDialogButtonCancelText;
			inputDialog.ButtonOk.Text = LorveLiaControl.myDXF.LayersDialogButtoOkText;
			if (inputDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				bool nameExists = false;
				// The duplicate check runs against the document's Layers collection, not the
				// layers field.
				foreach (LorveLia.Tables.Layer current in LorveLiaControl.myDXF.DXF.Layers)
				{
					if (current.Name.Trim().ToLower() == inputDialog.textBox1.Text.Trim().ToLower())
					{
						nameExists = true;
						break;
					}
				}
				if (!nameExists && inputDialog.textBox1.Text.Trim() != "")
				{
					LorveLiaControl.myDXF.AddLayer(inputDialog.textBox1.Text.Trim(), 7);
					this.DisplayLayers();
					this.redisplayGrid();
				}
			}
		}
		/// <summary>
		/// Keeps the grid filling the form above a 90-pixel strip and pins the buttons to the
		/// bottom right: at a width of 559, OK sits at 352 and Cancel at 448.
		/// </summary>
		private void LayersForm_Resize(object sender, System.EventArgs e)
		{
			this.dataGridView1.Width = base.Width;
			this.dataGridView1.Height = base.Height - 90;
			this.ButtonOk.Left = base.Width - 207;
			this.ButtonCancel.Left = base.Width - 111;
			this.buttonAddLayer.Top = base.Height - 85;
			this.ButtonOk.Top = base.Height - 74;
			this.ButtonCancel.Top = base.Height - 74;
		}
		/// <summary>
		/// Clears every selection as soon as it happens, so clicks act on cells without
		/// highlighting a row.
		/// </summary>
		private void dataGridView1_SelectionChanged_1(object sender, System.EventArgs e)
		{
			this.dataGridView1.ClearSelection();
		}
		/// <summary>
		/// Disposing the container also disposes the image list it owns.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid is read-only, so clicks never start cell editing and only
		/// CellClick reacts. OK and Cancel carry dialog results and are the form's Accept and
		/// Cancel buttons, so Enter and Esc trigger them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LorveLia.LayersForm));
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.ButtonOk = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.buttonAddLayer = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			base.SuspendLayout();
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonCancel.Location = new System.Drawing.Point(464, 272);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(2);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(84, 24);
			this.ButtonCancel.TabIndex = 1;
			this.ButtonCancel.Text = "Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			this.ButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonOk.Location = new System.Drawing.Point(368, 272);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new System.Drawing.Size(84, 24);
			this.ButtonOk.TabIndex = 0;
			this.ButtonOk.Text = "Ok";
			this.ButtonOk.UseVisualStyleBackColor = true;
			this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 24;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(558, 256);
			this.dataGridView1.TabIndex = 5;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged_1);
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imageList1.Images.SetKeyName(0, "layerOn.bmp");
			this.imageList1.Images.SetKeyName(1, "layerOff.bmp");
			this.imageList1.Images.SetKeyName(2, "unlocked.bmp");
			this.imageList1.Images.SetKeyName(3, "locked.bmp");
			this.imageList1.Images.SetKeyName(4, "Currentlayer.bmp");
			this.imageList1.Images.SetKeyName(5, "layer.bmp");
			this.imageList1.Images.SetKeyName(6, "unfreeze.bmp");
			this.imageList1.Images.SetKeyName(7, "freeze.bmp");
			this.imageList1.Images.SetKeyName(8, "plotOn.bmp");
			this.imageList1.Images.SetKeyName(9, "plotOff.bmp");
			this.buttonAddLayer.Location = new System.Drawing.Point(12, 261);
			this.buttonAddLayer.Name = "buttonAddLayer";
			this.buttonAddLayer.Size = new System.Drawing.Size(81, 22);
			this.buttonAddLayer.TabIndex = 6;
			this.buttonAddLayer.Text = "New...";
			this.buttonAddLayer.UseVisualStyleBackColor = true;
			this.buttonAddLayer.Click += new System.EventHandler(this.buttonAddLayer_Click);
			base.AcceptButton = this.ButtonOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.ButtonCancel;
			base.ClientSize = new System.Drawing.Size(559, 307);
			base.Controls.Add(this.buttonAddLayer);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.ButtonCancel);
			base.Controls.Add(this.ButtonOk);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(2);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "LayersForm";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Layers";
			base.Load += new System.EventHandler(this.LayersForm_Load);
			base.Resize += new System.EventHandler(this.LayersForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
