using System;

namespace LorveLia
{
    public enum EntityType
    {
        /// <summary>
        /// Members take 0, 1, 2… in the order listed, so inserting one shifts the value of every
        /// later member wherever the number is stored.
        /// </summary>
        Line, Arc, Circle, Ellipse, LightWeightPolyline, Polyline, Spline, Text, MText, Point, Hatch, Insert,
        Dimension, Leader, Tolerance, Ray, XLine, Face3D, Solid, Trace, MLine, Image, Underlay, Ole2Frame,
        Wipeout, Mesh, PolyfaceMesh, Solid3D, Region, Body, Surface, Helix, AcadTable, Viewport, Attribute,
        AttributeDefinition, AcadProxyEntity
    }

    /// <summary>$ACADVER values.</summary>
    public enum DxfVersion { Unknown = 0, AutoCad12, AutoCad2000, AutoCad2004, AutoCad2007, AutoCad2010, AutoCad2013, AutoCad2018 }

    /// <summary>$INSUNITS values.</summary>
    public enum DrawingUnits
    {
        Unitless = 0, Inches = 1, Feet = 2, Miles = 3, Millimeters = 4, Centimeters = 5, Meters = 6, Kilometers = 7,
        Microinches = 8, Mils = 9, Yards = 10, Angstroms = 11, Nanometers = 12, Microns = 13, Decimeters = 14
    }

    /// <summary>$LUNITS values.</summary>
    public enum LinearUnitType { Scientific = 1, Decimal = 2, Engineering = 3, Architectural = 4, Fractional = 5, WindowsDesktop = 6 }
    /// <summary>$AUNITS values.</summary>
    public enum AngleUnitType { DecimalDegrees = 0, DegreesMinutesSeconds = 1, Gradians = 2, Radians = 3, SurveyorUnits = 4 }
    /// <summary>$ANGDIR values.</summary>
    public enum AngleDirection { CCW = 0, CW = 1 }

    /// <summary>$PDMODE values.</summary>
    public enum PointShape
    {
        /// <summary>
        /// Values 0 to 4 pick the mark, and adding 32 draws a circle, 64 a square and 96 both.
        /// CircleCross is 32 + 3 = 35.
        /// </summary>
        Dot = 0, Empty = 1, Plus = 2, Cross = 3, Line = 4,
        CircleDot = 32, CircleEmpty = 33, CirclePlus = 34, CircleCross = 35, CircleLine = 36,
        SquareDot = 64, SquareEmpty = 65, SquarePlus = 66, SquareCross = 67, SquareLine = 68,
        CircleSquareDot = 96, CircleSquareEmpty = 97, CircleSquarePlus = 98, CircleSquareCross = 99, CircleSquareLine = 100
    }

    /// <summary>
    /// WireFrame and Wireframe share 0 and compare equal, and ToString may give either name. Hidden
    /// continues counting from 0, so it is 1.
    /// </summary>
    public enum RenderingType { WireFrame = 0, Wireframe = 0, Hidden, Flat, Gouraud, Smooth, Shaded, ShadedEdges }
    public enum PlotModeType { Display, Extents, Limits, Window, Centered }
    public enum PlotOrientationType { Portrait, Landscape }
    public enum PlotRenderingType { Color, GrayScale, Monochrome }
    public enum PlotUnitsType { Millimeters, Inchs }
    public enum MouseWheelBehaviorType { Zoom, Pan }
    /// <summary>
    /// Value 64 has no member. None is 0, so HasFlag(None) is true for every value.
    /// </summary>
    [Flags] public enum ObjectOsnapTypeFlags { None = 0, EndPoint = 1, MidPoint = 2, Center = 4, Node = 8, Quadrant = 16, Intersection = 32, Perpendicular = 128, Tangent = 256, Nearest = 512 }
    public enum GridDisplayType { Normal, Dots }
    public enum CustomCursorType { None, Cross, CrossSquare }
    public enum DrawElementsType { All, Points, Lines, Circles, Arcs, Polygons, Texts, Images }
    public enum ErrorCode { Ok = 0, File_not_found = 1, File_read_error = 2, File_write_error = 3, Generic_error = 4 }
    public enum DXFErrors { Ok = 0, ViewAlreadyExists = 100, ViewPortAlreadyExists = 101 }
    public enum CoordinateSystem { World, Object }
    /// <summary>
    /// Visibles is 0, no bit set, so HasFlag(Visibles) is always true. Test the edge bits instead.
    /// </summary>
    [Flags] public enum Face3DEdgeFlags { Visibles = 0, First = 1, Second = 2, Third = 4, Fourth = 8 }
    [Flags] public enum HatchBoundaryPathTypeFlags { Default = 0, External = 1, Polyline = 2, Derived = 4, Textbox = 8, Outermost = 16 }
    /// <summary>
    /// PatternFill and Pattern share 0, and SolidFill and Solid share 1, so the two names of a pair
    /// are the same value.
    /// </summary>
    public enum HatchFillType { PatternFill = 0, Pattern = 0, SolidFill = 1, Solid = 1 }
    public enum HatchType { UserDefined = 0, Predefined = 1, Custom = 2 }
    public enum HatchStyle { Normal = 0, Outer = 1, Ignore = 2 }
    [Flags] public enum MLineStyleFlags { None = 0, FillOn = 1, DisplayMiters = 2, StartSquareEndCap = 16, StartInnerArcsCap = 32, StartRoundCap = 64, EndSquareCap = 256, EndInnerArcsCap = 512, EndRoundCap = 1024 }
    /// <summary>
    /// Numbering starts at 1, so default(MTextAttachmentPoint) is 0, which names no member.
    /// </summary>
    public enum MTextAttachmentPoint { TopLeft = 1, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum DimensionType { Linear = 0, Aligned = 1, Angular = 2, Diameter = 3, Radius = 4, Angular3Point = 5, Ordinate = 6 }
    public enum DimensionArrowhead { ClosedFilled, Closed, Dot, Oblique, ArchitecturalTick, Open, None }
    /// <summary>
    /// These numbers differ from DrawingUnits (Inches is 5 here and 1 there), so convert between
    /// the two by name, not by cast.
    /// </summary>
    public enum ImageUnits { Unitless = 0, Millimeters = 1, Centimeters = 2, Meters = 3, Kilometers = 4, Inches = 5, Feet = 6, Yards = 7, Miles = 8 }
    [Flags] public enum UnderlayDisplayFlags { None = 0, ClippingOn = 1, ShowUnderlay = 2, Monochrome = 4, AdjustForBackground = 8 }
    public enum ClippingBoundaryType { Rectangular = 1, Polygonal = 2 }
    /// <summary>
    /// Visible is 0, the absence of all bits, so HasFlag(Visible) is always true.
    /// </summary>
    [Flags] public enum AttributeFlags { Visible = 0, Hidden = 1, Constant = 2, Verify = 4, Predefined = 8 }
    public enum ToleranceGeometricSymbol
    {
        None, Position, Concentricity, Symmetry, Parallelism, Perpendicularity, Angularity, Cylindricity, Flatness,
        Roundness, Straightness, ProfileSurface, ProfileLine, CircularRunout, TotalRunOut
    }
    public enum ToleranceMaterialCondition { None, Maximum, Least, Regardless }
}

namespace LorveLia.Entities
{
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight,
        BaselineLeft, BaselineCenter, BaselineRight, Aligned, Middle, Fit
    }
    public enum HatchGradientPatternType { Linear, Cylinder, InvCylinder, Spherical, InvSpherical, HemiSpherical, InvHemiSpherical, Curved, InvCurved }
    /// <summary>
    /// No member is 0, so an empty set prints as "0".
    /// </summary>
    [Flags] public enum ImageDisplayFlags { ShowImage = 1, ShowImageWhenNotAlignedWithScreen = 2, UseClippingBoundary = 4, TransparencyOn = 8 }
    [Flags] public enum PolylinetypeFlags { OpenPolyline = 0, ClosedPolylineOrClosedPolygonMeshInM = 1, CurveFit = 2, SplineFit = 4, Polyline3D = 8, PolygonMesh = 16, PolyfaceMesh = 64, ContinuousLinetypePattern = 128 }
    [Flags] public enum SplinetypeFlags { None = 0, Closed = 1, Periodic = 2, Rational = 4, Planar = 8, Linear = 16 }
}

namespace LorveLia.Objects
{
    public enum ImageDisplayQuality { Draft = 0, High = 1 }
}
