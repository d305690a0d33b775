/*
 * Opens modal dialogs for this drawing control: drawing units, drawing info, dimension styles,
 * layers, object properties and the color palette. Each method builds a form, fills its captions
 * from the control's text properties, hands it document data from m_DXFdoc, and shows it modally.
 * Where the method reacts to OK, it writes results back into the document and marks it modified.
 * Every method except ShowLayers points myDXF back at this control after the dialog returns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;

using Microsoft.Win32;

using LorveLia;

using LorveLia.Entities;
using LorveLia.Objects;
using LorveLia.Blocks;
using LorveLia.Tables;

namespace LorveLia
{
	public partial class LorveLiaControl : UserControl
	{
		#region Controls dialog box methods

		public void ShowDrawingUnits()
		{
			DXFDrawingUnits sf = new DXFDrawingUnits();
			// Global.thisDXF is set from myDXF before ShowDialog, so the shared document reference
			// is in place while the units form runs.
			Global.thisDXF=myDXF.DXF;
			sf.Text=DrawingUnitsDialogText;
			sf.ButtonOk.Text=DrawingUnitsDialogButtoOkText;
			sf.ButtonCancel.Text=DrawingUnitsDialogButtonCancelText;
			sf.groupBoxLength.Text=DrawingUnitsDialogLengthText;
			sf.labelLengthType.Text=DrawingUnitsDialogTypeText+":";
			sf.labelLengthPrecision.Text=DrawingUnitsDialogPrecisionText+":";
			sf.groupBoxAngle.Text=DrawingUnitsDialogAngleText;
			sf.labelAngleType.Text=DrawingUnitsDialogTypeText+":";
			sf.labelAnglePrecision.Text=DrawingUnitsDialogPrecisionText+":";

			sf.comboBoxLengthType.Items.Clear();
			// Blank or whitespace-only entries are skipped, so the combo box can hold fewer items
			// than the array. For example, ["A", " ", "B"] gives two items, and "B" sits at index
			// 1 rather than 2.
			for (int i=0; i<DrawingUnitsDialogLengthTypes.Length; i++) {
				if (DrawingUnitsDialogLengthTypes[i].Trim()!="")
					sf.comboBoxLengthType.Items.Add(DrawingUnitsDialogLengthTypes[i]);
			}

			sf.comboBoxAngleType.Items.Clear();
			for (int i=0; i<DrawingUnitsDialogAngleTypes.Length; i++) {
				if (DrawingUnitsDialogAngleTypes[i].Trim()!="")
					sf.comboBoxAngleType.Items.Add(DrawingUnitsDialogAngleTypes[i]);
			}

			System.Windows.Forms.DialogResult response = sf.ShowDialog();

			// Only OK repaints and sets Modified; any other result leaves the document flag as it
			// was.
			if (response==System.Windows.Forms.DialogResult.OK) {
				Refresh();
				m_DXFdoc.Modified=true;
			}

			myDXF=this;
		}

		//------------------------------------------------------------------

		public void ShowDrawingInfo()
		{
			DXFInfoForm sf = new DXFInfoForm();
			sf.Text=DrawingInfoDialogText;
			sf.LorveLiaControl=this;

			sf.ShowDialog();

			myDXF=this;
		}

		public void ShowDrawingInfo(IEnumerable<EntityObject> Entities)
		{
			DXFInfoForm sf = new DXFInfoForm(Entities);
			sf.Text=DrawingInfoDialogText;
			sf.LorveLiaControl=this;

			sf.ShowDialog();

			myDXF=this;
		}

		//------------------------------------------------------------------

		public void ShowDimStyles()
		{
			DimStyleSelector sf = new DimStyleSelector();

			sf.ComboBox1.Items.Clear();
			// dsBuffer holds clones of every style, taken before the dialog can edit them, so
			// Cancel can restore the prior values.
			List<DimensionStyle> dsBuffer = new List<DimensionStyle>();
			sf.lorveLiaControl1.DXF.DimensionStyles.Clear();
			foreach (DimensionStyle ds in m_DXFdoc.DimensionStyles) {
				dsBuffer.Add(ds.Clone());
				// Non-reserved styles are added by reference to the dialog's own document.
				// Reserved styles are not added; the entry of the same name in the target is
				// overwritten through CopyDimStyle.
				if (!ds.IsReserved) {
					sf.lorveLiaControl1.DXF.DimensionStyles.Add(ds);
				} else {
					CopyDimStyle(ds, sf.lorveLiaControl1.DXF.DimensionStyles[ds.Name]);
				}
				sf.ComboBox1.Items.Add(ds.Name.ToString());
			}

			sf.blocks = new List<string>();
			foreach (Block bl in m_DXFdoc.Blocks.Items) {
				// Blocks whose names start with "*" or "_" are kept out of both the dialog's
				// document and the sf.blocks name list.
				if (!bl.Name.StartsWith("*") && !bl.Name.StartsWith("_")) {
					sf.lorveLiaControl1.DXF.Blocks.Add(bl);
					sf.blocks.Add(bl.Name.ToString());
				}
			}

			foreach (Layer layer in m_DXFdoc.Layers) {
				sf.lorveLiaControl1.DXF.Layers.Add(layer);
			}

			sf.lorveLiaControl1.DXF.CurrentLayer=m_DXFdoc.CurrentLayer;

			sf.currentDimStyle=m_DXFdoc.DrawingVariables.DimStyle;

			// On OK the dialog's styles replace the document's, and the current style is taken
			// from the form. On Cancel the clones are put back, undoing edits made through the
			// shared references. Any other result changes nothing.
			switch (sf.ShowDialog()) {
				case System.Windows.Forms.DialogResult.OK:
					m_DXFdoc.DimensionStyles.Clear();
					foreach (DimensionStyle ds in sf.lorveLiaControl1.DXF.DimensionStyles) {
						if (!ds.IsReserved) {
							m_DXFdoc.DimensionStyles.Add(ds);
						} else {
							CopyDimStyle(ds, m_DXFdoc.DimensionStyles[ds.Name]);
						}
					}
					m_DXFdoc.DrawingVariables.DimStyle=sf.currentDimStyle;
					DXF.Modified=true;
					break;
				case System.Windows.Forms.DialogResult.Cancel:
					m_DXFdoc.DimensionStyles.Clear();
					foreach (DimensionStyle ds in dsBuffer) {
						if (!ds.IsReserved) {
							m_DXFdoc.DimensionStyles.Add(ds);
						} else {
							CopyDimStyle(ds, m_DXFdoc.DimensionStyles[ds.Name]);
						}
					}
					break;
			}

			// sf holds its own LorveLiaControl, so myDXF is pointed back at this control once
			// the dialog closes.
			myDXF=this;
		}

		/// <summary>
		/// Copies only the assigned dimension settings; any other property of dimTo, such as its
		/// name, keeps its own value.
		/// </summary>
		private void CopyDimStyle(DimensionStyle dimFrom, DimensionStyle dimTo)
		{
			dimTo.TextHeight=dimFrom.TextHeight;
			dimTo.TextOffset=dimFrom.TextOffset;
			dimTo.ArrowSize=dimFrom.ArrowSize;
			dimTo.CenterMarkSize=dimFrom.CenterMarkSize;
			dimTo.ExtLineExtend=dimFrom.ExtLineExtend;
			dimTo.ExtLineOffset=dimFrom.ExtLineOffset;
			dimTo.DimLengthUnits=dimFrom.DimLengthUnits;
			dimTo.DimAngularUnits=dimFrom.DimAngularUnits;
			dimTo.DimArrow1=dimFrom.DimArrow1;
			dimTo.DimArrow2=dimFrom.DimArrow2;
			dimTo.LeaderArrow=dimFrom.LeaderArrow;
			dimTo.DimLengthUnits=dimFrom.DimLengthUnits;
			dimTo.DimAngularUnits=dimFrom.DimAngularUnits;
		}

		//------------------------------------------------------------------

		public void ShowLayers()
		{
			LayersForm Flayer = new LayersForm();
			Flayer.Text=LayersDialogText;
			Flayer.ButtonOk.Text=LayersDialogButtoOkText;
			Flayer.ButtonCancel.Text=LayersDialogButtonCancelText;
			Flayer.HeaderTexts=LayersDialogButtonHeaderTexts;
			Flayer.buttonAddLayer.Text=LayersDialogButtonNewText+"...";
			Flayer.layers=m_DXFdoc.Layers;
			Flayer.currentLayer=m_DXFdoc.CurrentLayer;
			Flayer.lineTypes=new List<string>();

			foreach (Linetype t in m_DXFdoc.Linetypes.Items) {
				Flayer.lineTypes.Add(t.Name);
			}

			// The form works on the document's layers collection and current layer. On OK its
			// collection becomes m_DXFdoc.Layers.
			if (Flayer.ShowDialog()==System.Windows.Forms.DialogResult.OK) {
				m_DXFdoc.Layers=Flayer.layers;
				// The Modified flag is saved before CurrentLayer is assigned and restored
				// afterwards, so that assignment alone leaves the flag at its earlier value.
				Flayer.bufferModified=DXF.Modified;
				DXF.CurrentLayer=Flayer.currentLayer;
				DXF.Modified=Flayer.bufferModified;
				Refresh();
			}
		}

		//------------------------------------------------------------------

		public void ShowProperties(string Handle)
		{
			PropertiesForm sf = new PropertiesForm();
			sf.Text=PropertiesDialogText;
			// The handle overload clears myobject and the object overload clears ObjectHandle, so
			// the form is given one way to find its target.
			sf.myobject=null;
			sf.ObjectHandle=Handle;

			sf.ShowDialog();

			myDXF=this;
		}

		public void ShowProperties(object Object)
		{
			PropertiesForm sf = new PropertiesForm();
			sf.Text=PropertiesDialogText;
			sf.ObjectHandle="";
			sf.myobject=Object;

			sf.ShowDialog();

			myDXF=this;
		}

		//------------------------------------------------------------------

		#region Color Palette AciColor

		public AciColor ShowPalette(AciColor Color, bool SelectLayerColor=false)
		{
			PaletteForm pl = new PaletteForm();
			pl.selectedColor=Color;
			pl.ControlForeColor=base.ForeColor;
			pl.Text=ColorPaletteDialogText;
			pl.ButtonOk.Text=ColorPaletteDialogButtoOkText;
			pl.ButtonCancel.Text=ColorPaletteDialogButtonCancelText;
			pl.labelIndColor.Text=ColorPaletteDialogLabelIndexColor;
			pl.labelRGB.Text=ColorPaletteDialogLabelRGB;
			pl.labelColor.Text=ColorPaletteDialogLabelColor;
			// When picking a layer's color, the ByLayer and ByBlock buttons are disabled so
			// neither can be chosen.
			if (SelectLayerColor) {
				pl.buttonByLayer.Enabled=false;
				pl.buttonByBlock.Enabled=false;
			}

			pl.ShowDialog();

			myDXF=this;

			// The dialog result is not checked; the caller gets pl.selectedColor, which starts as
			// the Color passed in.
			return pl.selectedColor;
		}

		#endregion

		#endregion //Controls dialog box methods
	}
}
