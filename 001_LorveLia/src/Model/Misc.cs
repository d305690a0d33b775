using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using LorveLia.Entities;

// Namespaces the first-commit files import; the model's types are in LorveLia, .Entities,
// .Tables, .Blocks, .Collections, .Objects, .Header and .IO.
namespace LorveLia.FileData { }
namespace LorveLia.Core.Utilities { }
namespace LorveLia.Attributes { }
namespace LorveLia.RawBlock { }
namespace LorveLia.Renders { }
namespace LorveLia.Blocks.Viewports { }
namespace LorveLia.Internal { }
namespace LorveLia.PolylineBooleanOperation { }
namespace LorveLia.PolylineOffsetAlgorithm { }
namespace LorveLia.TablesObjects { }
namespace LorveLia.Primitives { }

namespace LorveLia
{
    /// <summary>One line family of a hatch pattern (.PAT line: angle, origin, delta, dashes).</summary>
    public class HatchPatternLineDefinition : ICloneable
    {
        public double Angle { get; set; }
        public Vector2 Origin { get; set; }
        public Vector2 Delta { get; set; }
        public List<double> DashPattern { get; set; } = new List<double>();
        /// <summary>
        /// Origin and Delta are structs and copy by value. DashPattern gets a new list, so editing
        /// the clone's dashes leaves the source alone.
        /// </summary>
        public object Clone() => new HatchPatternLineDefinition { Angle = Angle, Origin = Origin, Delta = Delta, DashPattern = new List<double>(DashPattern) };
    }

    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(int errorCode, string errorString) { ErrorCode = errorCode; ErrorString = errorString; }
        /// <summary>
        /// The enum is stored as its number, so ErrorCode reads 100 or 101 for these codes.
        /// </summary>
        public ErrorEventArgs(DXFErrors errorCode, string errorString) : this((int)errorCode, errorString) { }
        public int ErrorCode { get; }
        public string ErrorString { get; }
    }
    public class StartReadEventArgs : EventArgs
    {
        /// <summary>
        /// Together with ReadStatusEventArgs.Position this gives read progress: position 5000 of
        /// length 20000 is 25%. A zero length leaves the ratio undefined.
        /// </summary>
        public StartReadEventArgs(long fileLength) { FileLength = fileLength; }
        public long FileLength { get; }
    }
    public class ReadStatusEventArgs : EventArgs
    {
        public ReadStatusEventArgs(long position) { Position = position; }
        public long Position { get; }
    }
    public class EndReadEventArgs : EventArgs { }
    public class StartWriteEventArgs : EventArgs { }
    public class WriteStatusEventArgs : EventArgs { }
    public class EndWriteEventArgs : EventArgs { }
    public class StartDrawingEventArgs : EventArgs { }
    public class DrawingStatusEventArgs : EventArgs { }
    public class EndDrawingEventArgs : EventArgs { }
    public class StartPlotEventArgs : EventArgs { }
    public class PlotStatusEventArgs : EventArgs { }
    public class EndPlotEventArgs : EventArgs { }

    // Overlay records: what DrawPoint/DrawLine/… store to draw again after a redraw.
    internal class _Point { public PointF Position { get; set; } public Pen Pen { get; set; } }
    /// <summary>
    /// Pen is held by reference, so a redraw uses the pen's state at that moment. A pen disposed
    /// elsewhere can no longer be drawn with.
    /// </summary>
    internal class _Line { public PointF StartPoint { get; set; } public PointF EndPoint { get; set; } public Pen Pen { get; set; } }
    internal class _Circle { public PointF Center { get; set; } public float Radius { get; set; } public Pen Pen { get; set; } public bool Filled { get; set; } }
    internal class _Arc { public PointF Center { get; set; } public float Radius { get; set; } public float StartAngle { get; set; } public float EndAngle { get; set; } public Pen Pen { get; set; } }
    /// <summary>
    /// Starts as an empty array, not null, so a record with no points can still be enumerated.
    /// </summary>
    internal class _Polygon { public PointF[] Vertexes = new PointF[0]; public bool Filled { get; set; } public Pen Pen { get; set; } }
    internal class _Text
    {
        public PointF Position { get; set; }
        public string Text { get; set; }
        public float TextHeight { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public float Rotation { get; set; }
        public FontStyle Style { get; set; }
        public Pen Pen { get; set; }
    }
    internal class _Image
    {
        public PointF Position { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public short Transparency { get; set; }
        public float Rotation { get; set; }
        public System.Drawing.Image Image { get; set; }
    }
    internal class _Face3D
    {
        public PointF FirstVertex { get; set; }
        public PointF SecondVertex { get; set; }
        public PointF ThirdVertex { get; set; }
        public PointF FourthVertex { get; set; }
        public double EyeDistance { get; set; }
        public Color Color { get; set; }
    }
    /// <summary>The lines of one block of a DSTV (NC1) file and its key.</summary>
    internal class _nc1Block
    {
        /// <summary>
        /// Get-only, so the list is filled in place and cannot be replaced.
        /// </summary>
        public List<string> blockLines { get; } = new List<string>();
        public string type { get; set; }
    }
}
