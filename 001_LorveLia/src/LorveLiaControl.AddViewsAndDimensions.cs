/*
 * Creates annotation and reference objects in the control's open DXF document m_DXFdoc: a PDF
 * underlay, named views and viewports, a leader, and angular, radial, diametric, aligned and
 * linear dimensions. Each entity adder resolves the layer and linetype names against the
 * document's tables, falling back to the current ones. When no dimension style is named, it uses
 * the document's DrawingVariables.DimStyle. It then fills in the entity, raises
 * myDXF.OnBeforeDrawingChanged unless Global.StopBeforeDrawingChangedEvent is set, and adds the
 * entity with AddEntity; several adders then call OnDrawingChanged. Overloads that take a Position
 * point derive an offset (and, for radial and diametric dimensions, a rotation) from it and
 * forward to the overload taking numbers. Every method returns null when m_DXFdoc is null.
 */
using LorveLia.Entities;
using LorveLia.Objects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using static LorveLia.Global;
using static System.Net.Mime.MediaTypeNames;

namespace LorveLia
{
	public partial class LorveLiaControl : UserControl
	{
		#region Add New Entity in Dxf

		/// <summary>
		/// Adds Pdf As Image To The Drawing. If the PDF has more then one page only the first page is used.
		/// </summary>
		/// <param name="Filename">Full Path To PDF File</param>
		/// <param name="Position">New Position Of The Underlay. The New Rotation Is Relative To The 0 Point Rotation</param>
		/// <param name="Rotation">Rotation in Degree.</param>	
		/// <param name="Scale">Scaling Factor of the PDF File</param>
		/// <param name="Transparency">Transparency of Underlay. Value Between 0 = Transparency(shown in AutoCad) 90 = NearBlack</param>
		/// <param name="ACIColor">Color Index. 256=ByLayer</param>
		/// <param name="Monochrome">Monochrome Display</param>
		/// <param name="LayerName">Layer The Entity Will Be Assigned To.</param>
		/// <param name="LineTypeName">LineType The Entity Will Be Assigned To.</param>
		/// <returns>A Refernce To The New Pdf Entity</returns>
		public EntityObject AddPDFUnderlay(string Filename, Vector3 Position, double Rotation = 0, Vector3 Scale = default, short Transparency = 50, short ACIColor = AciColor.ByLayer, bool Monochrome = false, string LayerName = "", string LineTypeName = "")
		{
			// An empty or null file name returns null before the document is touched, so no
			// underlay is created and no change events are raised.
			if (Filename == "" || (Filename == null)) return null;
			EntityObject retval = null;
			// With no document loaded, nothing is created and retval stays null.
			if (m_DXFdoc != null)
			{
				// Layer and linetype are resolved in two steps. First, an empty or null name
				// becomes the document's current one. Then any name the tables don't contain is
				// also replaced by the current one, so an unknown name falls back the same way an
				// empty one does. Example: LayerName "Hidden" with no such layer ends on
				// CurrentLayer.
				if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
				if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
				if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
				if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
				// A zero scale vector becomes Vector3.Unit. Zero is also the parameter's default,
				// since default(Vector3) has all components zero.
				if (Scale == Vector3.Zero) Scale = Vector3.Unit;
				// Position, Scale, colour, layer and linetype come from the resolved arguments,
				// and Contrast is fixed at 100.
				Underlay Pdfunderlay = new Underlay
				{
					Fade = 50,
					Contrast = 100,
					Position = Position,
					Scale = Scale,
					Color = AciColor.FromCadIndex(ACIColor),
					Rotation = 0,
					Layer = m_DXFdoc.Layers[LayerName],
					Linetype = m_DXFdoc.Linetypes[LineTypeName]
				};
				// The definition holds the PDF path, and the conversion further down reads the
				// path back from it.
				Pdfunderlay.Definition = new UnderlayPdfDefinition(Filename);
				// Turning off ByLayer transparency lets the Transparency value set below apply to
				// this entity itself.
				Pdfunderlay.Transparency.IsByLayer = false;
				Pdfunderlay.Fade = 0;

				// The clipping rectangle runs from the origin to the control's Width and Height at
				// the moment of the call, so its size follows the control, not anything read from
				// the PDF.
				Pdfunderlay.ClippingBoundary = new ClippingBoundary(0, 0, this.Width, this.Height);
				// The caller's Rotation, in degrees per the summary, replaces the 0 given in the
				// initializer.
				Pdfunderlay.Rotation = Rotation;
				// The rectangle type is set on the boundary object just assigned, so this has to
				// come after the assignment above.
				Pdfunderlay.ClippingBoundary.Type = ClippingBoundaryType.Rectangular;
				Pdfunderlay.Transparency.Value = Transparency;
				// Plain assignment resets the display flags to ShowUnderlay alone before the
				// monochrome flag is optionally added.
				Pdfunderlay.DisplayOptions = UnderlayDisplayFlags.ShowUnderlay;
				// Monochrome is added to the existing flags, so the underlay stays shown.
				if (Monochrome) Pdfunderlay.DisplayOptions |= UnderlayDisplayFlags.Monochrome;

                // The before-change notification is raised ahead of AddEntity, so its handlers run
                // while the drawing does not yet hold the underlay;
                // Global.StopBeforeDrawingChangedEvent suppresses it.
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();

                // OnDrawingChanged follows the addition, so the change event comes after the
                // underlay is in the document.
                this.m_DXFdoc.AddEntity(Pdfunderlay);
				this.OnDrawingChanged();
				// The PNG path lies in the system temp folder and embeds the underlay's Handle,
				// read after AddEntity, so underlays with different handles get different file
				// names.
				string fn = Path.GetTempPath() + $"tmppdfpng{Pdfunderlay.Handle}.png";

				// Pdf2Image is given the path stored in the definition and the temp PNG path built
				// above.
				List<string> s = Pdf2Image.Convert(Pdfunderlay.Definition.FileName, fn);

				// retval is set only on this path; every earlier exit returns null.
				retval = Pdfunderlay;
			}
			return retval;
		}
        /// <summary>
        /// Creates a named view in the document's view table covering a rectangle, by default the
        /// control's LowerLeftCorner to UpperRightCorner. Returns the new view, or null on an empty
        /// name, a missing document or a duplicate name.
        /// </summary>
        public Tables.View AddView(string ViewName, Vector2? LowerLeftCorner = null, Vector2? UpperRightCorner = null)
        {
            // Null and empty names both return null without raising an error, unlike a duplicate
            // name.
            if (ViewName == null) return null;
            if (ViewName == "") return null;
            if (m_DXFdoc != null)
            {
                bool bExists = false;
                // The scan uses C# string equality, which is ordinal and case-sensitive, and keeps
                // going after a match; "Plan" and "plan" count as different names here.
                foreach (Tables.View o in m_DXFdoc.Views)
                {
                    if (o.Name == ViewName)
                    {
                        bExists = true;
                    }
                }
                if (!bExists)
                {
                    Tables.View aView = new Tables.View(ViewName);
                    // set default view to the whole drawing extents
                    if (!LowerLeftCorner.HasValue) LowerLeftCorner = this.LowerLeftCorner;
                    if (!UpperRightCorner.HasValue) UpperRightCorner = this.UpperRightCorner;
                    // The center is the corners' midpoint and the size is their difference.
                    // Example: corners (0,0) and (100,50) give center (50,25), Height 50 and Width
                    // 100. Nothing reorders the corners, so swapped corners give a negative Height
                    // and Width.
                    aView.Center = Vector2.MidPoint(LowerLeftCorner.Value, UpperRightCorner.Value).ToVector3();
                    aView.Height = UpperRightCorner.Value.Y - LowerLeftCorner.Value.Y;
                    aView.Width = UpperRightCorner.Value.X - LowerLeftCorner.Value.X;

                    // The view is added only after its center and size are set.
                    m_DXFdoc.Views.Add(aView);
                    return aView;
                }
                else
                {
                    // A duplicate name is reported through OnError with
                    // DXFErrors.ViewAlreadyExists and null is returned; the existing view is left
                    // as it was.
                    OnError(new ErrorEventArgs(DXFErrors.ViewAlreadyExists, "View already exists."));
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Adds a viewport-table entry named ViewPortName that is a copy of the document's
        /// "*Active" viewport, so it starts with the active viewport's settings. Returns null on an
        /// empty name, a missing document or a duplicate name.
        /// </summary>
        public Tables.VPort AddViewPort(string ViewPortName)
        {
            if (ViewPortName == null) return null;
            if (ViewPortName == "") return null;
            if (m_DXFdoc != null)
            {
                bool bExists = false;
                // This is the same exact, case-sensitive name scan as in AddView.
                foreach (Tables.VPort o in m_DXFdoc.VPorts)
                {
                    if (o.Name == ViewPortName)
                    {
                        bExists = true;
                    }
                }
                if (!bExists)
                {
                    Tables.VPort aViewPort = new Tables.VPort(ViewPortName);
                    // The clone of "*Active" is the object that gets added to the table.
                    aViewPort = m_DXFdoc.VPorts["*Active"].Clone();
                    // Clearing IsReserved and renaming the copy make it an ordinary entry that is
                    // distinct from "*Active".
                    aViewPort.IsReserved = false;
                    aViewPort.Name = ViewPortName;
                    m_DXFdoc.VPorts.Add(aViewPort);
                    return aViewPort;
                }
                else
                {
                    // A duplicate name raises OnError with DXFErrors.ViewPortAlreadyExists and
                    // returns null.
                    OnError(new ErrorEventArgs(DXFErrors.ViewPortAlreadyExists, "Viewport already exists."));
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates a leader through three vertices, taken in the order StartPoint, SecondPoint,
        /// EndPoint, with optional annotation text and the named or default dimension style.
        /// </summary>
        public EntityObject AddLeader(Vector2 StartPoint, Vector2 SecondPoint, Vector2 EndPoint, string Annotation="",string DimensionStyleName="", short ACIColor = AciColor.ByLayer , string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;

                List<Vector2> Vertices = new List<Vector2>();
                Vertices.Add(StartPoint);
                Vertices.Add(SecondPoint);
                Vertices.Add(EndPoint);
                // An empty or null style name becomes the document's DrawingVariables.DimStyle;
                // any other name is looked up as given.
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                Leader l = new Leader(Annotation, Vertices, m_DXFdoc.DimensionStyles[DimensionStyleName]);
                // The dimension adders take elevation from their geometry, but the leader's points
                // are 2D, so it uses the document's CurrentElevation.
                l.Elevation = m_DXFdoc.CurrentElevation;
                l.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                l.Color = AciColor.FromCadIndex(ACIColor);
                l.Layer = m_DXFdoc.Layers[LayerName];               
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(l);
                this.OnDrawingChanged();
                retval = l;
            }
            return retval;
        }
        /// <summary>
        /// Offset is passed straight to Angular2LineDimension. The Position overload below derives
        /// it as the XY distance from the lines' meeting point.
        /// </summary>
        public EntityObject AddAngularDimension(Line ReferenceLine1, Line ReferenceLine2, double Offset, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc != null)
            {
                if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
                if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
                if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
                Angular2LineDimension d = new Angular2LineDimension(ReferenceLine1, ReferenceLine2, Offset);
                // Elevation comes from the first line's start Z; the second line's Z is not read.
                d.Elevation = ReferenceLine1.StartPoint.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                // The same event order as the other adders: OnBeforeDrawingChanged before
                // AddEntity, OnDrawingChanged after.
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
                this.OnDrawingChanged();
            }
            return retval;
        }
        /// <summary>
        /// Works like the Offset overload above, except that the offset is computed here from
        /// Position.
        /// </summary>
        public EntityObject AddAngularDimension(Line ReferenceLine1, Line ReferenceLine2, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // Each line is passed to MathHelper.FindIntersection as its start point and
                // Direction in XY, with Z dropped; the returned point is the angle's vertex.
                Vector2 vector = MathHelper.FindIntersection(ReferenceLine1.StartPoint.ToVector2(), ReferenceLine1.Direction.ToVector2(), ReferenceLine2.StartPoint.ToVector2(), ReferenceLine2.Direction.ToVector2());
                // The offset is the XY distance from that vertex to Position. Example: lines
                // meeting at (0,0) and Position (3,4,7) give offset 5; Position's Z does not
                // count.
                double offset = Vector2.Distance(vector, Position.ToVector2());
                Angular2LineDimension d = new Angular2LineDimension(ReferenceLine1, ReferenceLine2, offset);
                d.Elevation = ReferenceLine1.StartPoint.Z;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
            }
            return retval;
        }
        /// <summary>
        /// The offset is the XY distance from the arc's center to Position. Example: center (10,10)
        /// and Position (10,16) give 6, which is passed to the Offset overload.
        /// </summary>
        public EntityObject AddAngularDimension(Arc ReferenceArc, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            double offset = Vector2.Distance(ReferenceArc.Center.ToVector2(), Position.ToVector2());
            return AddAngularDimension(ReferenceArc, offset, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        public EntityObject AddAngularDimension(Arc ReferenceArc, double Offset, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            // An arc whose Lenght is exactly zero returns null before any entity is created.
            if (ReferenceArc.Lenght == 0) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // The arc supplies the measured geometry, and Offset is passed through unchanged.
                Angular3PointDimension d = new Angular3PointDimension(ReferenceArc, Offset);
                d.Elevation = ReferenceArc.StartPoint.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
            }
            return retval;
        }
        /// <summary>
        /// Builds a three-point angular dimension with its vertex at CenterPoint, between
        /// StartPoint and EndPoint; only CenterPoint.Z survives, as Elevation.
        /// </summary>
        public EntityObject AddAngularDimension(Vector3 CenterPoint, Vector3 StartPoint, Vector3 EndPoint, double Offset, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                
                // ToVector2 drops Z from all three points, so points at different heights are
                // measured by their XY positions alone.
                Angular3PointDimension d = new Angular3PointDimension(CenterPoint.ToVector2(), StartPoint.ToVector2(), EndPoint.ToVector2(), Offset);
                d.Elevation = CenterPoint.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
            }
            return retval;
        }
        /// <summary>
        /// The offset is the XY distance from CenterPoint to Position. Example: center (0,0,0) and
        /// Position (0,-8,2) give 8.
        /// </summary>
        public EntityObject AddAngularDimension(Vector3 CenterPoint, Vector3 StartPoint, Vector3 EndPoint, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            double offset = Vector2.Distance(CenterPoint.ToVector2(), Position.ToVector2());
            return AddAngularDimension(CenterPoint, StartPoint, EndPoint, offset, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        /// <summary>
        /// Builds a radial dimension on a circle from a numeric Offset and a Rotation, with
        /// Elevation from the circle's center Z.
        /// </summary>
        public EntityObject AddRadialDimension(Circle ReferenceCircle, double Offset, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;

            if (m_DXFdoc != null)
            {              
                // The constructor takes Rotation before Offset, the reverse of this method's
                // parameter order.
                RadialDimension d = new RadialDimension(ReferenceCircle, Rotation, Offset);
                d.Elevation = ReferenceCircle.Center.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
                this.OnDrawingChanged();
            }
            return retval;
        }
        /// <summary>
        /// Both values come from Position. The offset is the XY distance from the center, and the
        /// Vector2.Angle result is multiplied by MathHelper.RadToDeg to give degrees for Rotation.
        /// Example: center (0,0) and Position (0,5) give offset 5.
        /// </summary>
        public EntityObject AddRadialDimension(Circle ReferenceCircle, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            double offset = Vector2.Distance(ReferenceCircle.Center.ToVector2(), Position.ToVector2());
            double angle = Vector2.Angle(ReferenceCircle.Center.ToVector2(), Position.ToVector2()) * MathHelper.RadToDeg;
            return AddRadialDimension(ReferenceCircle, offset, angle, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        /// <summary>
        /// Works the same as the circle version, for an arc; the arc's Center.Z sets the elevation.
        /// </summary>
        public EntityObject AddRadialDimension(Arc ReferenceArc, double Offset, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // Rotation precedes Offset in the constructor call, as in the circle version.
                RadialDimension d = new RadialDimension(ReferenceArc, Rotation, Offset);
                d.Elevation = ReferenceArc.Center.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
                this.OnDrawingChanged();
            }
            return retval;
        }
        /// <summary>
        /// Derives the offset and angle from Position exactly as the circle overload does, then
        /// forwards to the arc Offset overload.
        /// </summary>
        public EntityObject AddRadialDimension(Arc ReferenceArc, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            double offset = Vector2.Distance(ReferenceArc.Center.ToVector2(), Position.ToVector2());
            double angle = Vector2.Angle(ReferenceArc.Center.ToVector2(), Position.ToVector2()) * MathHelper.RadToDeg;
            return AddRadialDimension(ReferenceArc, offset, angle, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        /// <summary>
        /// Uses the same Position derivation as the radial overloads (XY distance and Angle in
        /// degrees), then calls the circle Offset overload below.
        /// </summary>
        public EntityObject AddDiametricDimension(Circle ReferenceCircle, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            double offset = Vector2.Distance(ReferenceCircle.Center.ToVector2(), Position.ToVector2());
            double angle = Vector2.Angle(ReferenceCircle.Center.ToVector2(), Position.ToVector2()) * MathHelper.RadToDeg;
            return AddDiametricDimension(ReferenceCircle, offset, angle, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        /// <summary>
        /// Builds a diametric dimension on a circle; Elevation comes from the circle's center Z.
        /// </summary>
        public EntityObject AddDiametricDimension(Circle ReferenceCircle, double Offset, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // The constructor takes Rotation before Offset, as RadialDimension does.
                DiametricDimension d = new DiametricDimension(ReferenceCircle, Rotation, Offset);
                d.Elevation = ReferenceCircle.Center.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
                this.OnDrawingChanged();
            }
            return retval;
        }
        /// <summary>
        /// Uses the same Position derivation for an arc, then forwards to the arc Offset overload.
        /// </summary>
        public EntityObject AddDiametricDimension(Arc ReferenceArc, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            double offset = Vector2.Distance(ReferenceArc.Center.ToVector2(), Position.ToVector2());
            double angle = Vector2.Angle(ReferenceArc.Center.ToVector2(), Position.ToVector2()) * MathHelper.RadToDeg;
            return AddDiametricDimension(ReferenceArc, offset, angle, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        public EntityObject AddDiametricDimension(Arc ReferenceArc, double Offset, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                // The arc is passed in place of a circle, with Rotation and Offset in the same
                // order.
                DiametricDimension d = new DiametricDimension(ReferenceArc, Rotation, Offset);
                d.Elevation = ReferenceArc.Center.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
                this.OnDrawingChanged();
            }
            return retval;
        }
        /// <summary>
        /// The Line overloads pass the line's end points unchanged, so a Line and its two points
        /// give the same dimension.
        /// </summary>
        public EntityObject AddAlignedDimension(Line ReferenceLine, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            return AddAlignedDimension(ReferenceLine.StartPoint, ReferenceLine.EndPoint, Position, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        public EntityObject AddAlignedDimension(Line ReferenceLine, double Offset, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            return AddAlignedDimension(ReferenceLine.StartPoint, ReferenceLine.EndPoint, Offset, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        public EntityObject AddAlignedDimension(Vector3 StartPoint, Vector3 EndPoint, Vector3 Position, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // The offset is whatever Vector2.PointDistance returns for Position against the two
            // end points, all taken in XY.
            return AddAlignedDimension(StartPoint, EndPoint, Vector2.PointDistance(Position.ToVector2(), StartPoint.ToVector2(), EndPoint.ToVector2()), DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        public EntityObject AddAlignedDimension(Vector3 StartPoint, Vector3 EndPoint, double Offset, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            // Exactly coincident points return null before the document's tables are read.
            if (Vector3.Distance(StartPoint, EndPoint) == 0) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc != null)
            {
                AlignedDimension d = new AlignedDimension();
                d.Offset = Offset;
                // Both reference points are flattened to XY, and only StartPoint.Z is kept, as
                // Elevation.
                d.FirstReferencePoint = StartPoint.ToVector2();
                d.SecondReferencePoint = EndPoint.ToVector2();
                d.Elevation = StartPoint.Z;
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
                this.OnDrawingChanged();
            }
            return retval;
        }
        public EntityObject AddLinearDimension(Vector3 StartPoint, Vector3 EndPoint, Vector3 Position, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // The offset is measured along Y from the points' midpoint. Example: start (0,0), end
            // (10,0) and Position (5,3) give midpoint (5,0) and offset 3; Position (5,-2) gives
            // -2, so the sign tells the side.
            double offset = Position.Y - Vector2.MidPoint(StartPoint.ToVector2(), EndPoint.ToVector2()).Y;
            // Only a Rotation of exactly 90 switches to X, and there the subtraction is midpoint
            // minus Position. Example: start (0,0), end (0,10) and Position (-4,5) give midpoint
            // (0,5) and offset 4. Any other rotation, 270 or 89.9 included, uses the Y formula.
            if (Rotation == 90)
            {
                offset = Vector2.MidPoint(StartPoint.ToVector2(), EndPoint.ToVector2()).X - Position.X;
            }
            return AddLinearDimension(StartPoint, EndPoint, offset, Rotation, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        /// <summary>
        /// Builds a linear dimension from a numeric Offset and a Rotation stored as given; the
        /// points are flattened to XY, and Elevation comes from StartPoint.Z.
        /// </summary>
        public EntityObject AddLinearDimension(Vector3 StartPoint, Vector3 EndPoint, double Offset, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            EntityObject retval = null;
            if (m_DXFdoc == null) return retval;
            if (LayerName == "" || (LayerName == null)) LayerName = m_DXFdoc.CurrentLayer;
            if (LineTypeName == "" || (LineTypeName == null)) LineTypeName = m_DXFdoc.CurrentLineTypeName;
            if (m_DXFdoc.Layers[LayerName] == null) LayerName = m_DXFdoc.CurrentLayer;
            if (m_DXFdoc.Linetypes[LineTypeName] == null) LineTypeName = m_DXFdoc.CurrentLineTypeName;

            if (m_DXFdoc != null)
            {
                LinearDimension d = new LinearDimension();
                d.Offset = Offset;
                d.FirstReferencePoint = StartPoint.ToVector2();
                d.SecondReferencePoint = EndPoint.ToVector2();
                d.Elevation = StartPoint.Z;
                d.Rotation = Rotation;
                d.Color = AciColor.FromCadIndex(ACIColor);
                d.Layer = m_DXFdoc.Layers[LayerName];                                
                d.LinetypeScale = m_DXFdoc.CurrentLineTypeScale;
                if (DimensionStyleName == "" || (DimensionStyleName == null)) DimensionStyleName = m_DXFdoc.DrawingVariables.DimStyle;
                d.Style = m_DXFdoc.DimensionStyles[DimensionStyleName];
                retval = d;
                if (!Global.StopBeforeDrawingChangedEvent) myDXF.OnBeforeDrawingChanged();
                this.m_DXFdoc.AddEntity(d);
            }
            return retval;
        }
        public EntityObject AddLinearDimension(Line ReferenceLine, Vector3 Position, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            // Passes the line's end points, so the Position rules of the overload above apply
            // unchanged.
            return AddLinearDimension(ReferenceLine.StartPoint, ReferenceLine.EndPoint, Position, Rotation, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }
        public EntityObject AddLinearDimension(Line ReferenceLine, double Offset, double Rotation = 0, string DimensionStyleName = "", short ACIColor = AciColor.ByLayer, string LayerName = "", string LineTypeName = "")
        {
            return AddLinearDimension(ReferenceLine.StartPoint, ReferenceLine.EndPoint, Offset, Rotation, DimensionStyleName, ACIColor, LayerName, LineTypeName);
        }

        #endregion
    }
}
