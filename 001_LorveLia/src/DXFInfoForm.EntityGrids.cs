/*
 * Fills and reacts to the grids on the drawing info form that list entities, layouts and drawing
 * header variables. The row helpers always write into the grid's last row, so a caller must add a
 * row before each call: they set the number, the handle and the colour cell, then put an image
 * cell at the end tagged "prop". A cell click reads that tag and the handle in column 1, looks the
 * object up through LorveLiaControl.DXF, and opens a modal dialog: a properties form, a text dump
 * of hatch boundaries, or the converted data lines of a 3D solid. Choosing a layout sets
 * selectedLayout and flips toggleEntitiesListView to decide which entity view is rebuilt. The
 * header grid is a two-column name/value table filled in one pass from the drawing's current
 * settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using LorveLia.Objects;
using LorveLia.Entities;
using System.Linq;

namespace LorveLia
{
	internal partial class DXFInfoForm : Form
	{
		/// <summary>
		/// Clicks on the column header arrive with RowIndex -1 and are ignored, so that only data
		/// rows are passed on.
		/// </summary>
		private void dataGridViewEntities_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			dataGridEntityListClick(dataGridViewEntities, dataGridEntityList, e.RowIndex, e.ColumnIndex, "");
		}

		/// <summary>
		/// Writes the number, handle and colour into cells 0 to 2 of the last row of the given
		/// grid. The colour text is written only when the entity does not use a true colour. The
		/// background takes the layer's colour when the entity is ByLayer and its own colour
		/// otherwise. The text turns white when the background's HSV value is 0.5 or less, or its
		/// hue is 180 or more. Any other background keeps the default text colour.
		/// </summary>
		private void HeadColumnsEntityList(int n, EntityObject _ent, DataGridView myGrid)
		{
			myGrid.Rows[myGrid.Rows.Count - 1].Cells[0].Value = n;
			myGrid.Rows[myGrid.Rows.Count - 1].Cells[1].Value = _ent.Handle.ToString();
			if (!_ent.Color.UseTrueColor)
				myGrid.Rows[myGrid.Rows.Count - 1].Cells[2].Value = _ent.Color.ToString();
			if (_ent.Color.IsByLayer)
			{
				myGrid.Rows[myGrid.Rows.Count - 1].Cells[2].Style.BackColor = _ent.Layer.Color.ToColor();
			}
			else
			{
				myGrid.Rows[myGrid.Rows.Count - 1].Cells[2].Style.BackColor = _ent.Color.ToColor();
			}
			Global.ColorToHSV(myGrid.Rows[myGrid.Rows.Count - 1].Cells[2].Style.BackColor, out var hue, out var saturation, out var value);
			if (value <= 0.5 || hue >= 180)
			{
				myGrid.Rows[myGrid.Rows.Count - 1].Cells[2].Style.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// Works the same way as HeadColumnsEntityList, but always writes to dataGridViewEntities
		/// rather than to a grid passed in. The same last-row precondition and colour-contrast rule
		/// apply.
		/// </summary>
		private void HeadColumnsEntityListInfo(int n, EntityObject _ent)
		{
			dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[0].Value = n;
			dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[1].Value = _ent.Handle.ToString();
			if (!_ent.Color.UseTrueColor)
				dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[2].Value = _ent.Color.ToString();
			if (_ent.Color.IsByLayer)
			{
				dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[2].Style.BackColor = _ent.Layer.Color.ToColor();
			}
			else
			{
				dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[2].Style.BackColor = _ent.Color.ToColor();
			}
			Global.ColorToHSV(
				dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[2].Style.BackColor,
				out var hue, out var saturation, out var value);
			if (value <= 0.5 || hue >= 180)
			{
				dataGridViewEntities.Rows[dataGridViewEntities.Rows.Count - 1].Cells[2].Style.ForeColor = Color.White;
			}
		}

		/// <summary>
		/// Closes a row by putting image 4 of imageList1 into the grid's last column and tagging it
		/// "prop", which is the tag dataGridEntityClick matches to open the properties dialog.
		/// </summary>
		private void EndImgColumnEntityList(DataGridView myGrid)
		{
			myGrid.Rows[myGrid.Rows.Count - 1].Cells[myGrid.ColumnCount - 1].Value = imageList1.Images[4];
			myGrid.Rows[myGrid.Rows.Count - 1].Cells[myGrid.ColumnCount - 1].Tag = "prop";
			myGrid.Rows[myGrid.Rows.Count - 1].Cells[myGrid.ColumnCount - 1].ToolTipText = @"Display entity properties";
			// rowShown is a field, so the count carries across calls and across grids. Every 5000
			// rows it goes back to 0 and Application.DoEvents pumps pending messages, so the
			// window can repaint during a long fill. Other event handlers, including clicks, can
			// therefore run before the fill ends.
			rowShown++;
			if (rowShown == 5000)
			{
				rowShown = 0;
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Switches back from the entity list panel to the entity grid and shows the layout label,
		/// the layout selector and pictureBox5 again.
		/// </summary>
		private void pictureBox4_Click(object sender, EventArgs e)
		{
			dataGridViewEntities.Visible = true;
			panelEntitiesList.Visible = false;
			labelayout.Visible = true;
			comboBoxLayouts.Visible = true;
			pictureBox5.Visible = true;
		}        

		/// <summary>
		/// Chooses an action from the clicked cell's Tag string. Cells with no tag do nothing. The
		/// three tag values differ, so at most one branch runs per click. Each branch reads the
		/// entity handle from column 1 of the clicked row, trimmed, as HeadColumnsEntityList wrote
		/// it.
		/// </summary>
		private void dataGridEntityClick(DataGridView myGrid, int row, int col)
		{
			if (myGrid.Rows[row].Cells[col].Tag != null)
			{
				if (myGrid.Rows[row].Cells[col].Tag.ToString() == "prop")
				{
					string sEntAux = myGrid.Rows[row].Cells[1].Value.ToString().Trim();
					// The object found by handle goes to a modal properties form. ObjectHandle is
					// set to an empty string alongside it.
					PropertiesForm t = new PropertiesForm
					{
						Text = @"Object Properties",
						myobject = LorveLiaControl.DXF.GetObjectByHandle(sEntAux),
						ObjectHandle = ""
					};
					t.ShowDialog();
				}

				if (myGrid.Rows[row].Cells[col].Tag.ToString() == "hatchprop")
				{
					string cHandle = myGrid.Rows[row].Cells[1].Value.ToString().Trim();
					string sInit = "";
					// The cast expects the handle to resolve to a Hatch. An object of another type
					// throws InvalidCastException, and a null result throws when BoundaryPaths is
					// read.
					Hatch hatch = (Hatch)LorveLiaControl.DXF.GetObjectByHandle(cHandle);
					sInit += "Number of boundary paths: " + hatch.BoundaryPaths.Count + Environment.NewLine + Environment.NewLine;

					// i numbers the paths from 0 in the text. j numbers edges and k numbers
					// vertexes or points inside each path.
					int i = 0;
					foreach (HatchBoundaryPath boundaryPath in hatch.BoundaryPaths)
					{
						sInit += "Path #" + i + Environment.NewLine;
						sInit += "Type: " + boundaryPath.PathType + Environment.NewLine;
						sInit += "Number of edges: " + boundaryPath.Edges.Count + Environment.NewLine;
						// When a path carries the Polyline flag, every edge in it is cast to
						// HatchBoundaryPath.Polyline, so such a path must hold only polyline
						// edges.
						if (boundaryPath.PathType.HasFlag(HatchBoundaryPathTypeFlags.Polyline))
						{
							for (int j = 0; j < boundaryPath.Edges.Count(); j++)
							{
								HatchBoundaryPath.Polyline poly = (HatchBoundaryPath.Polyline)boundaryPath.Edges[j];
								Vector3[] vertexes = poly.Vertexes;

								sInit += " Edge #" + j;
								sInit += " Type: " + boundaryPath.Edges[j].Type;
								sInit += " Number of vertexes: " + vertexes.Length + Environment.NewLine;
								for (int k = 0; k < vertexes.Length; k++)
								{
									sInit += "  Vertex #" + k;
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(vertexes[k].X);
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(vertexes[k].Y);
									// The vertex Z holds the bulge, and 4·atan(bulge) is the
									// included arc angle in radians. For example, a bulge of 1
									// gives 4·(π/4) = π, a half circle. A zero bulge is a straight
									// segment, so no angle is printed.
									if (vertexes[k].Z != 0.0)
									{
										sInit += " ∠ " + LorveLiaControl.DXF.ToFormattedAngle(Math.Atan(vertexes[k].Z) * 4);
									}

									sInit += Environment.NewLine;
								}
							}
						}
						else
						{
							for (int j = 0; j < boundaryPath.Edges.Count(); j++)
							{
								sInit += " Edge #" + j;
								sInit += " Type: " + boundaryPath.Edges[j].Type;
								sInit += Environment.NewLine;

								// Each case casts the edge to the class that matches its Type. An
								// edge type with no case gets only its "Edge #" line.
								switch (boundaryPath.Edges[j].Type)
								{
									case LorveLia.Entities.HatchBoundaryPath.EdgeType.Arc:
									HatchBoundaryPath.Arc arc = (HatchBoundaryPath.Arc)boundaryPath.Edges[j];
									sInit += "  Center: ";
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(arc.Center.X);
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(arc.Center.Y);
									sInit += " Radius: " + LorveLiaControl.DXF.ToFormattedUnit(arc.Radius);

									// Arc angles are held in degrees and are converted to radians
									// here, because ToFormattedAngle is given radians, as with the
									// bulge angle above. For example, 90 becomes π/2 before
									// formatting.
									sInit += " Start angle: " + LorveLiaControl.DXF.ToFormattedAngle(arc.StartAngle * MathHelper.DegToRad);
									sInit += " End angle: " + LorveLiaControl.DXF.ToFormattedAngle(arc.EndAngle * MathHelper.DegToRad);

									sInit += Environment.NewLine;
									break;
									case LorveLia.Entities.HatchBoundaryPath.EdgeType.Ellipse:
									HatchBoundaryPath.Ellipse e = (HatchBoundaryPath.Ellipse)boundaryPath.Edges[j];
									sInit += "  Center: ";
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(e.Center.X);
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(e.Center.Y);

									// Only the X and Y parts of the major axis vector are printed.
									sInit += " Major axis: " + LorveLiaControl.DXF.ToFormattedUnit(e.EndMajorAxis.X);
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(e.EndMajorAxis.Y);


									sInit += " Minor axis ratio: " + LorveLiaControl.DXF.ToFormattedUnit(e.MinorRatio);

									sInit += " Start angle: " + LorveLiaControl.DXF.ToFormattedAngle(e.StartAngle * MathHelper.DegToRad);
									sInit += " End angle: " + LorveLiaControl.DXF.ToFormattedAngle(e.EndAngle * MathHelper.DegToRad);

									sInit += Environment.NewLine;
									break;
									case LorveLia.Entities.HatchBoundaryPath.EdgeType.Line:
									HatchBoundaryPath.Line line = (HatchBoundaryPath.Line)boundaryPath.Edges[j];
									sInit += "  Start: ";
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(line.Start.X);
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(line.Start.Y);
									sInit += " End: ";
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(line.End.X);
									sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(line.End.Y);
									sInit += Environment.NewLine;
									break;
									case LorveLia.Entities.HatchBoundaryPath.EdgeType.Spline:
									HatchBoundaryPath.Spline spline = (HatchBoundaryPath.Spline)boundaryPath.Edges[j];
									Vector3[] controlPoints = spline.ControlPoints;
									double[] knotsP = spline.Knots;

									// Only X and Y of each control point are printed. The knot
									// list follows as a separate numbered block.
									for (int k = 0; k < controlPoints.Length; k++)
									{
										sInit += "  Control point #" + k;
										sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(controlPoints[k].X);
										sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(controlPoints[k].Y);
										sInit += Environment.NewLine;
									}

									for (int k = 0; k < knotsP.Length; k++)
									{
										sInit += "  Knot #" + k;
										sInit += " " + LorveLiaControl.DXF.ToFormattedUnit(knotsP[k]);
										sInit += Environment.NewLine;
									}

									break;
								}
							}
						}
						// A blank line separates each boundary path from the next before i moves
						// on.
						sInit += Environment.NewLine;
						i++;
					}

					// Shows the finished text modally, with the handle in the window title and in
					// the label above the text box.
					EntityViewer viewer = new EntityViewer
					{
						Text = @"Entity " + cHandle + @" data",
					};
					viewer.labelData.Text = @"Hatch with handle: " + cHandle;
					viewer.textBoxData.Text = sInit;
					viewer.ShowDialog();

				}

				if (myGrid.Rows[row].Cells[col].Tag.ToString() == "3dsolidprop")
				{
					string cHandle = myGrid.Rows[row].Cells[1].Value.ToString().Trim();
					// The cast expects the handle to belong to a Solid3D, in the same way the
					// hatch branch expects a Hatch.
					Solid3D solidObj = (Solid3D)LorveLiaControl.DXF.GetObjectByHandle(cHandle);
					EntityViewer viewer = new EntityViewer
					{
						Text = @"Entity " + cHandle + @" data",
					};
					viewer.labelData.Text = @"3DSolid with handle: " + cHandle + Environment.NewLine;
					viewer.labelData.Text += @"ACIS data: ";
					viewer.textBoxData.Text = "";

					// With no proprietary data lines, the text box stays empty. Otherwise each
					// line goes through Global.ConvertACIS and is appended on its own line.
					if (solidObj.ProprietaryDataLines != null)
					{
						foreach (string dataLine in solidObj.ProprietaryDataLines)
						{
							viewer.textBoxData.Text += Global.ConvertACIS(dataLine) + Environment.NewLine;
						}
					}
					viewer.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Clicks in the list grid go straight to dataGridEntityClick. Header clicks with RowIndex
		/// -1 are skipped, as in the other grid.
		/// </summary>
		private void dataGridEntityList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			dataGridEntityClick(dataGridEntityList, e.RowIndex, e.ColumnIndex);
		}

		/// <summary>
		/// Keeps the block viewer under the top panel and filling the rest of the panel. For
		/// example, a 400-pixel panel with a 40-pixel top bar places the viewer at Top 40 with
		/// Height 360.
		/// </summary>
		private void panelDXFBlock_Resize(object sender, EventArgs e)
		{
			lorveLiaControlBlock.Left = 0;
			lorveLiaControlBlock.Top = panelBlockTop.Height;
			lorveLiaControlBlock.Width = panelBlockTop.Width;
			lorveLiaControlBlock.Height = panelDXFBlock.Height - panelBlockTop.Height;
		}

		private void comboBoxLayouts_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Looks up the layout whose name equals the selected text. If no name matches,
			// selectedLayout keeps its previous value.
			foreach (Layout layout in LorveLiaControl.DXF.Layouts)
			{
				if (layout.Name == comboBoxLayouts.SelectedItem.ToString())
				{
					selectedLayout = layout;
					break;
				}
			}

			// The flag is flipped on every call. A true value rebuilds the grid from the
			// references of selectedLayout, and a false value rebuilds the list view.
			if (toggleEntitiesListView)
			{
				toggleEntitiesListView = false;
				ViewDrawingEntyitiesInfo(dataGridViewEntities,
					LorveLiaControl.DXF.Layouts.GetReferences(selectedLayout));
			}
			else
			{
				toggleEntitiesListView = true;
				ViewDrawingEntyitiesInfoList();
			}
		}

		/// <summary>
		/// Columns are appended rather than replaced, so the method expects an empty header grid. A
		/// second call would add another pair of columns and another set of rows.
		/// </summary>
		private void ViewDrawingHeaderInfo()
		{
			DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn
			{
				HeaderText = ""
			}; 
			column1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewHeader.Columns.Add(column1);
			DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn
			{
				HeaderText = ""
			}; 
			column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			// The value column fills whatever width is left, while the AllCells mode sizes the
			// name column to its content.
			column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewHeader.Columns.Add(column2);

			dataGridViewHeader.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

			// Each setting adds one row, then writes its name into cell 0 and its value into cell
			// 1 through the last-row index.
			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Units formats";
			// A LUnits value not listed here leaves the value cell empty.
			switch (LorveLiaControl.DXF.DrawingVariables.LUnits)
			{
				case LinearUnitType.Architectural:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Architectural";
				break;
				case LinearUnitType.Engineering:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Engineering";
				break;
				case LinearUnitType.Fractional:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Fractional";
				break;
				case LinearUnitType.Decimal:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Decimal";
				break;
				case LinearUnitType.Scientific:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Scientific";
				break;
				case LinearUnitType.WindowsDesktop:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Windows desktop";
				break;
			}

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Units precision";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = LorveLiaControl.DXF.DrawingVariables.LUprec.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Units formats for angles";
			switch (LorveLiaControl.DXF.DrawingVariables.AUnits)
			{
				case AngleUnitType.DecimalDegrees:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Decimal degrees";
				break;
				case AngleUnitType.DegreesMinutesSeconds:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Degrees/Minutes/Seconds";
				break;
				case AngleUnitType.Gradians:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Gradians";
				break;
				case AngleUnitType.Radians:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Radians";
				break;
				case AngleUnitType.SurveyorUnits:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Surveyor's units";
				break;
			}

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Units precision for angles";

			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = LorveLiaControl.DXF.DrawingVariables.AUprec
				.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Angles direction";
			// Any direction other than CW is shown as counterclockwise.
			if (LorveLiaControl.DXF.DrawingVariables.Angdir == AngleDirection.CW)
			{
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Clockwise";
			}
			else
			{
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"Counterclockwise";
			}

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current dimension style name";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = LorveLiaControl.DXF.DrawingVariables.DimStyle;

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Curren color";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = LorveLiaControl.DXF.CurrentColor;
			// The current colour cell is painted in that colour and switches to white text under
			// the same value and hue rule as the entity rows.
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Style.BackColor = LorveLiaControl.DXF.CurrentColor.ToColor();
			Global.ColorToHSV(dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Style.BackColor, out var hue, out var saturation, out var value);
			if (value <= 0.5 || hue >= 180)
			{
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Style.ForeColor = Color.White;
			}

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Curren elevation";
			// The cell shows the value formatted in drawing units, and the tooltip holds the raw
			// double for exact reading. The settings below use the same pairing.
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.CurrentElevation);
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.CurrentElevation.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current thickness";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.CurrentThickness);
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.CurrentThickness.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current layer";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.CurrentLayer;

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current line type";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.CurrentLineTypeName;

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current line type scale";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.CurrentLineTypeScale);

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current text style";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.CurrentTextStyle;

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current text size";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.CurrentTextSize);
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.CurrentTextSize.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Current lineweight";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.DrawingVariables.CeLweight.ToString();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.CeLweight.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Fillet radius";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.DrawingVariables.FilletRad);
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.FilletRad.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"First chamfer distance";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.DrawingVariables.CHAMFERA);
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.CHAMFERA.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Second chamfer distance";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.DrawingVariables.CHAMFERB);
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.CHAMFERB.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Chamfer length";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.DrawingVariables.CHAMFERC);
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.CHAMFERC.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Chamfer angle";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.ToFormattedUnit(LorveLiaControl.DXF.DrawingVariables.CHAMFERD);

			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.CHAMFERD.ToString();
			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Lineweights display";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.DrawingVariables.LwDisplay.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Plot style type";

			// Codes 0 to 3 map to fixed labels. Code 3 also appends CEPSNID, and any other code
			// leaves the cell empty.
			switch (LorveLiaControl.DXF.DrawingVariables.CEPSNTYPE)
			{
				case 0:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"0 - BYLAYER";
				break;
				case 1:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"1 - BYBLOCK";
				break;
				case 2:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value = @"2 - by dictionary default";
				break;
				case 3:
				dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
					@"3 - by object ID/handle: " +
					LorveLiaControl.DXF.DrawingVariables.CEPSNID;
				break;
			}

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Insunits value";
			// InsUnits, PdMode and PdSize are shown through their plain ToString, and the tooltip
			// repeats the same text.
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.DrawingVariables.InsUnits.ToString();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.InsUnits.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Point display mode";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.DrawingVariables.PdMode.ToString();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.PdMode.ToString();

			dataGridViewHeader.Rows.Add();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[0].Value = @"Point display size";
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].Value =
				LorveLiaControl.DXF.DrawingVariables.PdSize.ToString();
			dataGridViewHeader.Rows[dataGridViewHeader.Rows.Count - 1].Cells[1].ToolTipText =
				LorveLiaControl.DXF.DrawingVariables.PdSize.ToString();
		}
	}
}
