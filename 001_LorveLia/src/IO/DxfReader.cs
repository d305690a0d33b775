using System;
using System.Collections.Generic;
using System.Linq;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Objects;
using LorveLia.Tables;

namespace LorveLia.IO
{
    /// <summary>Builds a DxfDocument from the pairs of a DXF file (HEADER, TABLES, BLOCKS, ENTITIES; OBJECTS layouts).</summary>
    internal class DxfReader
    {
        readonly List<DxfPair> p;
        int i;
        readonly DxfDocument doc = new DxfDocument();
        readonly Dictionary<string, List<string>> blockNameOfRecordHandle = new Dictionary<string, List<string>>();

        DxfReader(List<DxfPair> pairs) { p = pairs; }

        public static DxfDocument Read(string file, out bool binary)
        {
            var pairs = DxfPairReader.Read(file);
            // The file is read a second time here only to compare its first bytes with the binary
            // sentinel; a file shorter than the sentinel compares unequal and counts as text.
            binary = System.IO.File.ReadAllBytes(file).Take(DxfCodes.BinarySentinel.Length).SequenceEqual(DxfCodes.BinarySentinel);
            var r = new DxfReader(pairs);
            r.ReadAll();
            // Handles are filled in only after every section is read, so seeded and existing
            // handles are all known before new ones are given out.
            r.doc.AssignMissingHandles();
            r.doc.IsBinary = binary;
            r.doc.Name = System.IO.Path.GetFileNameWithoutExtension(file);
            // Reset last, after all the loading assignments above, so a freshly read document
            // starts out unmodified.
            r.doc.Modified = false;
            return r.doc;
        }

        DxfPair Cur => p[i];
        /// <summary>
        /// Bounds-checked, so it can end a loop safely at the end of the pair list.
        /// </summary>
        bool Is(int code, string v) => i < p.Count && p[i].Code == code && p[i].Value == v;

        void ReadAll()
        {
            while (i < p.Count && !Is(0, "EOF"))
            {
                if (Is(0, "SECTION") && i + 1 < p.Count && p[i + 1].Code == 2)
                {
                    string name = p[i + 1].Value; i += 2;
                    switch (name)
                    {
                        case "HEADER": ReadHeader(); break;
                        case "TABLES": ReadTables(); break;
                        case "BLOCKS": ReadBlocks(); break;
                        case "ENTITIES": ReadEntities(doc.Blocks["*Model_Space"], true); break;
                        case "OBJECTS": ReadObjects(); break;
                        default: SkipTo("ENDSEC"); break;
                    }
                }
                // The section readers stop on their ENDSEC pair without consuming it; this step
                // moves past it, or past any pair outside a section.
                i++;
            }
        }

        /// <summary>
        /// Stops on the matching 0 pair, or at the end of the list if there is none.
        /// </summary>
        void SkipTo(string zeroValue) { while (i < p.Count && !Is(0, zeroValue)) i++; }

        /// <summary>The pairs of the record that starts at the current 0 pair, up to the next 0 pair.</summary>
        List<DxfPair> Record()
        {
            var list = new List<DxfPair>();
            // Skips the 0 pair that names the record and leaves i on the next 0 pair, so callers
            // must not advance again.
            i++;
            while (i < p.Count && p[i].Code != 0) list.Add(p[i++]);
            return list;
        }

        static string S(List<DxfPair> r, int code, string def = null) { foreach (var x in r) if (x.Code == code) return x.Value; return def; }
        static double D(List<DxfPair> r, int code, double def = 0) { foreach (var x in r) if (x.Code == code) return x.D; return def; }
        static int I(List<DxfPair> r, int code, int def = 0) { foreach (var x in r) if (x.Code == code) return x.I; return def; }
        static bool Has(List<DxfPair> r, int code) => r.Any(x => x.Code == code);
        /// <summary>
        /// Reads code, code+10 and code+20 as X, Y and Z, e.g. 10/20/30. Only the X code is tested,
        /// so a missing Y or Z reads as 0.
        /// </summary>
        static Vector3 V(List<DxfPair> r, int code, Vector3 def = default(Vector3)) =>
            Has(r, code) ? new Vector3(D(r, code), D(r, code + 10), D(r, code + 20)) : def;

        void ReadHeader()
        {
            var h = doc.DrawingVariables;
            while (i < p.Count && !Is(0, "ENDSEC"))
            {
                // Each variable starts with a 9 pair; anything else found between variables is
                // skipped.
                if (Cur.Code != 9) { i++; continue; }
                string name = Cur.Value; i++;
                var v = new List<DxfPair>();
                while (i < p.Count && Cur.Code != 9 && Cur.Code != 0) v.Add(p[i++]);
                // A variable with no value pairs keeps its current setting.
                if (v.Count == 0) continue;
                switch (name)
                {
                    case "$ACADVER": h.AcadVer = DxfCodes.Version(v[0].Value); break;
                    case "$HANDSEED": h.HandleSeed = v[0].Value; doc.SeeHandle(v[0].Value); break;
                    case "$INSBASE": h.InsBase = V(v, 10); break;
                    case "$EXTMIN": h.ExtMin = V(v, 10); break;
                    case "$EXTMAX": h.ExtMax = V(v, 10); break;
                    case "$LIMMIN": h.LimMin = V(v, 10).ToVector2(); break;
                    case "$LIMMAX": h.LimMax = V(v, 10).ToVector2(); break;
                    case "$PLIMMIN": h.PLimMin = V(v, 10).ToVector2(); break;
                    case "$PLIMMAX": h.PLimMax = V(v, 10).ToVector2(); break;
                    case "$LUNITS": h.LUnits = (LinearUnitType)v[0].I; break;
                    case "$LUPREC": h.LUprec = (short)v[0].I; break;
                    case "$AUNITS": h.AUnits = (AngleUnitType)v[0].I; break;
                    case "$AUPREC": h.AUprec = (short)v[0].I; break;
                    case "$ANGDIR": h.Angdir = (AngleDirection)v[0].I; break;
                    case "$ANGBASE": h.Angbase = v[0].D; break;
                    case "$INSUNITS": h.InsUnits = (DrawingUnits)v[0].I; break;
                    case "$PDMODE": h.PdMode = (PointShape)v[0].I; break;
                    case "$PDSIZE": h.PdSize = v[0].D; break;
                    case "$LTSCALE": h.LtScale = v[0].D; break;
                    case "$CLAYER": h.CLayer = v[0].Value; doc.CurrentLayer = v[0].Value; break;
                    case "$DIMSTYLE": h.DimStyle = v[0].Value; break;
                    case "$CELWEIGHT": h.CeLweight = (Lineweight)v[0].I; break;
                    case "$LWDISPLAY": h.LwDisplay = v[0].I != 0; break;
                    case "$FILLETRAD": h.FilletRad = v[0].D; break;
                    case "$CHAMFERA": h.CHAMFERA = v[0].D; break;
                    case "$CHAMFERB": h.CHAMFERB = v[0].D; break;
                    case "$CHAMFERC": h.CHAMFERC = v[0].D; break;
                    case "$CHAMFERD": h.CHAMFERD = v[0].D; break;
                    case "$CEPSNTYPE": h.CEPSNTYPE = (short)v[0].I; break;
                    case "$CEPSNID": h.CEPSNID = v[0].Value; break;
                    case "$PLINEWID": h.Polylinewidth = v[0].D; break;
                    case "$TRACEWID": h.Tracewidth = v[0].D; break;
                    case "$TEXTSIZE": h.TextSize = v[0].D; doc.CurrentTextSize = v[0].D; break;
                    case "$TEXTSTYLE": doc.CurrentTextStyle = v[0].Value; break;
                    case "$CELTYPE": doc.CurrentLineTypeName = v[0].Value; break;
                    case "$CELTSCALE": doc.CurrentLineTypeScale = v[0].D; break;
                    case "$CECOLOR": doc.CurrentColor = AciColor.FromCadIndex(v[0].I); break;
                    case "$ELEVATION": doc.CurrentElevation = v[0].D; break;
                    case "$THICKNESS": doc.CurrentThickness = v[0].D; break;
                    case "$CUSTOMPROPERTYTAG":
                        {
                            string tag = v[0].Value;
                            // A tag is stored only when a $CUSTOMPROPERTY variable follows it
                            // directly; its first value pair is read and both pairs are consumed
                            // here.
                            if (i + 1 < p.Count && Cur.Code == 9 && Cur.Value == "$CUSTOMPROPERTY") { h.CustomProperties[tag] = p[i + 1].Value; i += 2; }
                            break;
                        }
                }
            }
        }

        void ReadTables()
        {
            while (i < p.Count && !Is(0, "ENDSEC"))
            {
                // Table headers, table ends and stray non-0 pairs carry no entry of their own.
                if (Cur.Code != 0 || Cur.Value == "TABLE" || Cur.Value == "ENDTAB") { i++; continue; }
                string kind = Cur.Value;
                var r = Record();
                string name = S(r, 2);
                // Entries use 5 for their handle, or 105 when there is no 5 pair.
                string handle = S(r, 5) ?? S(r, 105);
                // Unnamed records are dropped without registering their handle.
                if (name == null) continue;
                doc.SeeHandle(handle);
                switch (kind)
                {
                    case "LTYPE":
                        {
                            var lt = doc.Linetypes[name] ?? doc.Linetypes.Add(new Linetype(name));
                            lt.Handle = handle; lt.Description = S(r, 3, "");
                            lt.Segments = r.Where(x => x.Code == 49).Select(x => x.D).ToList();
                            break;
                        }
                    case "LAYER":
                        {
                            var la = doc.Layers[name] ?? doc.Layers.Add(new Layer(name));
                            int flags = I(r, 70), color = I(r, 62, 7);
                            la.Handle = handle;
                            la.IsFrozen = (flags & 1) != 0; la.IsLocked = (flags & 4) != 0;
                            // A negative color index marks the layer as off; its absolute value is
                            // still the color.
                            la.IsVisible = color >= 0;
                            la.Color = AciColor.FromCadIndex((short)Math.Abs(color));
                            // A 420 true color overrides the index color; the OR forces the alpha
                            // to fully opaque.
                            if (Has(r, 420)) la.Color = new AciColor(System.Drawing.Color.FromArgb(I(r, 420) | unchecked((int)0xFF000000)));
                            la.Linetype = doc.Linetypes[S(r, 6, "Continuous")] ?? doc.Linetypes.Add(new Linetype(S(r, 6, "Continuous")));
                            la.Lineweight = (Lineweight)I(r, 370, -3);
                            la.Plot = I(r, 290, 1) != 0;
                            if (Has(r, 440)) la.Transparency = new Transparency(TransparencyPercent(I(r, 440)));
                            break;
                        }
                    case "STYLE":
                        {
                            // A style with an empty name is not registered.
                            if (name == "") break;
                            var st = doc.TextStyles[name] ?? doc.TextStyles.Add(new TextStyle(name, S(r, 3, "arial.ttf")));
                            st.Handle = handle; st.FontFile = S(r, 3, st.FontFile); st.Height = D(r, 40); st.WidthFactor = D(r, 41, 1); st.ObliqueAngle = D(r, 50);
                            break;
                        }
                    case "DIMSTYLE":
                        {
                            var ds = doc.DimensionStyles[name] ?? doc.DimensionStyles.Add(new DimensionStyle(name));
                            ds.Handle = handle;
                            ds.ArrowSize = D(r, 41, ds.ArrowSize); ds.ExtLineOffset = D(r, 42, ds.ExtLineOffset); ds.ExtLineExtend = D(r, 44, ds.ExtLineExtend);
                            ds.TextHeight = (float)D(r, 140, ds.TextHeight); ds.CenterMarkSize = D(r, 141, ds.CenterMarkSize); ds.TextOffset = D(r, 147, ds.TextOffset);
                            ds.LengthPrecision = I(r, 271, ds.LengthPrecision); ds.AngularPrecision = I(r, 179, ds.AngularPrecision);
                            if (Has(r, 277)) ds.DimLengthUnits = (LinearUnitType)I(r, 277);
                            if (Has(r, 275)) ds.DimAngularUnits = (AngleUnitType)I(r, 275);
                            break;
                        }
                    case "VPORT":
                        {
                            var vp = doc.VPorts[name] ?? doc.VPorts.Add(new VPort(name));
                            vp.Handle = handle;
                            vp.ViewCenter = new Vector2(D(r, 12), D(r, 22));
                            vp.ViewHeight = D(r, 40, 10); vp.ViewAspectRatio = D(r, 41, 1);
                            vp.ViewDirection = V(r, 16, Vector3.UnitZ); vp.ViewTarget = V(r, 17);
                            vp.ShowGrid = I(r, 76) != 0; vp.SnapMode = I(r, 75) != 0;
                            vp.GridSpacing = new Vector2(D(r, 15, 10), D(r, 25, 10)); vp.SnapSpacing = new Vector2(D(r, 14, 10), D(r, 24, 10));
                            break;
                        }
                    case "VIEW":
                        {
                            var vw = doc.Views[name] ?? doc.Views.Add(new View(name));
                            vw.Handle = handle; vw.Center = new Vector3(D(r, 10), D(r, 20), 0); vw.Height = D(r, 40); vw.Width = D(r, 41); vw.Direction = V(r, 11, Vector3.UnitZ);
                            break;
                        }
                    case "UCS":
                        {
                            var u = doc.UCSs[name] ?? doc.UCSs.Add(new UCS(name));
                            u.Handle = handle; u.Origin = V(r, 10); u.XAxis = V(r, 11, Vector3.UnitX); u.YAxis = V(r, 12, Vector3.UnitY);
                            break;
                        }
                    case "APPID":
                        (doc.ApplicationRegistries[name] ?? doc.ApplicationRegistries.Add(new ApplicationRegistry(name))).Handle = handle;
                        break;
                    case "BLOCK_RECORD":
                        {
                            // Kept by handle so that LAYOUT objects, read later in OBJECTS, can
                            // find the block by the record handle.
                            if (handle != null) blockNameOfRecordHandle[handle] = new List<string> { name, S(r, 340) };
                            var b = doc.Blocks[name];
                            // Only blocks already present get the record handle and units here.
                            if (b != null) { b.Record.Handle = handle; b.Record.Units = (DrawingUnits)I(r, 70); }
                            break;
                        }
                }
            }
        }

        static short TransparencyPercent(int raw)
        {
            // Without the 0x02000000 bit the value is not a direct transparency, and -1 is
            // returned.
            if ((raw & 0x02000000) == 0) return -1;
            int alpha = raw & 0xFF;
            // The low byte is the alpha; e.g. alpha 127 gives round(128 * 100 / 255) = 50 percent,
            // alpha 255 gives 0 and alpha 0 gives 100.
            return (short)Math.Round((255 - alpha) * 100 / 255.0);
        }

        void ReadBlocks()
        {
            while (i < p.Count && !Is(0, "ENDSEC"))
            {
                if (!Is(0, "BLOCK")) { i++; continue; }
                var r = Record();
                string name = S(r, 2, "");
                Block b = doc.Blocks[name];
                // A block already created by an earlier INSERT or DIMENSION reference is reused
                // and filled in here.
                if (b == null) { b = new Block(name); doc.Blocks.Add(b); }
                b.Handle = S(r, 5); doc.SeeHandle(b.Handle);
                b.Origin = V(r, 10); b.Flags = (short)I(r, 70); b.Description = S(r, 4);
                b.Layer = doc.Layers[S(r, 8, "0")] ?? doc.Layers.Add(new Layer(S(r, 8, "0")));
                // Stops on ENDBLK; consuming it next leaves i on the following BLOCK or ENDSEC.
                ReadEntities(b, b.IsLayout);
                if (Is(0, "ENDBLK")) Record();
            }
        }

        void ReadObjects()
        {
            while (i < p.Count && !Is(0, "ENDSEC"))
            {
                if (!Is(0, "LAYOUT")) { i++; continue; }
                var r = Record();
                string name = S(r, 1);
                string recordHandle = S(r, 330, null);
                // The last 330 pair of the record is taken as the block record handle.
                var blockRecordHandle = r.Where(x => x.Code == 330).Select(x => x.Value).LastOrDefault();
                if (name == null) continue;
                var lay = doc.Layouts[name];
                List<string> rec;
                Block block = null;
                if (blockRecordHandle != null && blockNameOfRecordHandle.TryGetValue(blockRecordHandle, out rec)) block = doc.Blocks[rec[0]];
                if (lay == null)
                {
                    // A layout that is new to the document and has no known block is dropped.
                    if (block == null) continue;
                    lay = doc.Layouts.Add(new Layout(name) { AssociatedBlock = block });
                }
                lay.Handle = S(r, 5); lay.TabOrder = (short)I(r, 71);
                if (block != null) { lay.AssociatedBlock = block; block.Record.Layout = lay; }
            }
        }

        /// <summary>Reads entities until ENDSEC or ENDBLK into the block.</summary>
        void ReadEntities(Block owner, bool layout)
        {
            while (i < p.Count && !Is(0, "ENDSEC") && !Is(0, "ENDBLK") && !Is(0, "EOF"))
            {
                if (Cur.Code != 0) { i++; continue; }
                string kind = Cur.Value;
                var r = Record();
                List<List<DxfPair>> children = null;
                // A POLYLINE always has a vertex sequence; an INSERT has attribute records only
                // when 66 is 1. Both end with SEQEND, which is consumed here.
                if ((kind == "POLYLINE") || (kind == "INSERT" && I(r, 66) == 1))
                {
                    children = new List<List<DxfPair>>();
                    while (i < p.Count && (Is(0, "VERTEX") || Is(0, "ATTRIB"))) children.Add(Record());
                    if (Is(0, "SEQEND")) Record();
                }
                EntityObject e = Build(kind, r, children);
                // Unknown kinds are skipped; Record has already consumed their pairs.
                if (e == null) continue;
                Common(e, r);
                // Paper space entities say so with group 67; model space is the default.
                Block target = owner;
                if (owner.Name == "*Model_Space" && I(r, 67) == 1) target = doc.Blocks["*Paper_Space"];
                // Entities in layout blocks, including paper space moved here, go through the
                // document; others are added straight to the block, and their handle is still
                // registered.
                if (layout || target.IsLayout) doc.AddEntity(e, target);
                else { e.Owner = target; target.Entities.Add(e); doc.SeeHandle(e.Handle); }
            }
        }

        void Common(EntityObject e, List<DxfPair> r)
        {
            e.Handle = S(r, 5);
            string layer = S(r, 8, "0");
            e.Layer = doc.Layers[layer] ?? doc.Layers.Add(new Layer(layer));
            string lt = S(r, 6, "ByLayer");
            e.Linetype = doc.Linetypes[lt] ?? doc.Linetypes.Add(new Linetype(lt));
            e.Color = AciColor.FromCadIndex((short)I(r, 62, AciColor.ByLayer));
            // A 420 true color overrides the 62 index color, forced to fully opaque.
            if (Has(r, 420)) e.Color = new AciColor(System.Drawing.Color.FromArgb(I(r, 420) | unchecked((int)0xFF000000)));
            e.Lineweight = (Lineweight)I(r, 370, -1);
            e.LinetypeScale = D(r, 48, 1);
            // Any nonzero 60 value hides the entity.
            e.IsVisible = I(r, 60) == 0;
            if (Has(r, 440)) e.Transparency = new Transparency(TransparencyPercent(I(r, 440)));
            if (Has(r, 210)) e.Normal = V(r, 210, Vector3.UnitZ);
            // Every pair with code 1000 or above is kept as raw extended data, in file order.
            foreach (var x in r) if (x.Code >= 1000) e.XData.Add(new KeyValuePair<int, string>(x.Code, x.Value));
        }

        EntityObject Build(string kind, List<DxfPair> r, List<List<DxfPair>> children)
        {
            switch (kind)
            {
                case "LINE": return new Line(V(r, 10), V(r, 11)) { Thickness = D(r, 39) };
                case "ARC": return new Arc(V(r, 10), D(r, 40), D(r, 50), D(r, 51)) { Thickness = D(r, 39) };
                case "CIRCLE": return new Circle(V(r, 10), D(r, 40)) { Thickness = D(r, 39) };
                case "POINT": return new Point(V(r, 10)) { Thickness = D(r, 39), Rotation = D(r, 50) };
                case "ELLIPSE":
                    {
                        var axis = V(r, 11); double ratio = D(r, 40, 1);
                        // The 11 point is the major axis relative to the center; e.g. an axis of
                        // (3, 4) with ratio 0.5 gives a major axis of 10 and a minor of 5. The Z
                        // of the axis is dropped.
                        var el = new Ellipse(V(r, 10), 2 * axis.ToVector2().Modulus(), 2 * axis.ToVector2().Modulus() * ratio)
                        { Rotation = Vector2.Angle(axis.ToVector2()) * MathHelper.RadToDeg };
                        // End angle defaults to 2π, so an ellipse without 41/42 is closed.
                        el.StartAngle = D(r, 41); el.EndAngle = D(r, 42, 2 * Math.PI);
                        return el;
                    }
                case "LWPOLYLINE":
                    {
                        // The constant width 43 sets both start and end width.
                        var pl = new LwPolyline { IsClosed = (I(r, 70) & 1) != 0, Elevation = D(r, 38), Thickness = D(r, 39), StartWidth = D(r, 43), EndWidth = D(r, 43) };
                        LwPolylineVertex v = null;
                        foreach (var x in r)
                        {
                            switch (x.Code)
                            {
                                // Each 10 pair starts a new vertex; the 20, 40, 41 and 42 pairs
                                // that follow apply to it. Any of them before the first 10 pair is
                                // ignored.
                                case 10: v = new LwPolylineVertex(x.D, 0); pl.Vertexes.Add(v); break;
                                case 20: if (v != null) v.Position = new Vector2(v.X, x.D); break;
                                case 40: if (v != null) v.StartWidth = x.D; break;
                                case 41: if (v != null) v.EndWidth = x.D; break;
                                case 42: if (v != null) v.Bulge = x.D; break;
                            }
                        }
                        return pl;
                    }
                case "POLYLINE":
                    {
                        int flags = I(r, 70);
                        var pl = new Polyline { Flags = (PolylinetypeFlags)flags, Elevation = V(r, 10).Z, Thickness = D(r, 39), StartWidth = D(r, 40), EndWidth = D(r, 41) };
                        // Flag 64 marks a polyface mesh, which is returned instead of the
                        // polyline.
                        if ((flags & 64) != 0)
                        {
                            var mesh = new PolyfaceMesh();
                            foreach (var c in children ?? new List<List<DxfPair>>())
                            {
                                int vf = I(c, 70);
                                // Children with 128 set and 64 clear are faces; all others are
                                // mesh vertices.
                                if ((vf & 128) != 0 && (vf & 64) == 0)
                                    mesh.Faces.Add(new PolyfaceMeshFace { VertexIndexes = new[] { 71, 72, 73, 74 }.Where(k => Has(c, k) && I(c, k) != 0).Select(k => (short)I(c, k)).ToList() });
                                else mesh.Vertexes.Add(new PolyfaceMeshVertex { Location = V(c, 10) });
                            }
                            return mesh;
                        }
                        foreach (var c in children ?? new List<List<DxfPair>>())
                            pl.Vertexes.Add(new PolylineVertex(V(c, 10)) { Bulge = D(c, 42), StartWidth = D(c, 40), EndWidth = D(c, 41), Handle = S(c, 5) });
                        return pl;
                    }
                case "SPLINE":
                    {
                        var sp = new Spline { Flags = (SplinetypeFlags)I(r, 70), Degree = (short)I(r, 71, 3), KnotTolerance = D(r, 42, 1e-7), CtrlPointTolerance = D(r, 43, 1e-7), FitTolerance = D(r, 44, 1e-10) };
                        sp.Knots = r.Where(x => x.Code == 40).Select(x => x.D).ToList();
                        var weights = r.Where(x => x.Code == 41).Select(x => x.D).ToList();
                        // Weights pair with control points by position; points beyond the last
                        // weight get 1.
                        sp.ControlPoints = Points(r, 10).Select((pt, k) => new SplineVertex(pt, k < weights.Count ? weights[k] : 1)).ToList();
                        sp.FitPoints = Points(r, 11);
                        return sp;
                    }
                case "TEXT":
                    {
                        var t = new Text(S(r, 1, ""), V(r, 10), D(r, 40, 2.5)) { Rotation = D(r, 50), WidthFactor = D(r, 41, 1), ObliqueAngle = D(r, 51), AlignmentPoint = V(r, 11) };
                        t.Style = doc.TextStyles[S(r, 7, "Standard")] ?? doc.TextStyles["Standard"];
                        // Alignment comes from 72 (horizontal) and 73 (vertical); see TextAlign.
                        t.Alignment = TextAlign(I(r, 72), I(r, 73));
                        return t;
                    }
                case "MTEXT":
                    {
                        // The 3 chunks come first in the value, in file order, with the 1 pair
                        // appended after them.
                        string value = string.Concat(r.Where(x => x.Code == 3).Select(x => x.Value)) + S(r, 1, "");
                        var m = new MText { Value = value, Position = V(r, 10), Height = D(r, 40, 2.5), RectangleWidth = D(r, 41), AttachmentPoint = (MTextAttachmentPoint)I(r, 71, 1) };
                        m.Style = doc.TextStyles[S(r, 7, "Standard")] ?? doc.TextStyles["Standard"];
                        // An explicit 50 rotation wins; otherwise the 11 direction vector gives
                        // it; with neither it is 0.
                        m.Rotation = Has(r, 50) ? D(r, 50) : (Has(r, 11) ? Vector2.Angle(V(r, 11).ToVector2()) * MathHelper.RadToDeg : 0);
                        return m;
                    }
                case "SOLID": case "TRACE": case "3DFACE":
                    {
                        // A missing fourth vertex repeats the third, giving a triangle.
                        Vector3 a = V(r, 10), b = V(r, 11), c = V(r, 12), d = V(r, 13, V(r, 12));
                        if (kind == "3DFACE") return new Face3D { FirstVertex = a, SecondVertex = b, ThirdVertex = c, FourthVertex = d, EdgeFlags = (Face3DEdgeFlags)I(r, 70) };
                        Solid s = kind == "SOLID" ? new Solid() : new Trace();
                        s.FirstVertex = a; s.SecondVertex = b; s.ThirdVertex = c; s.FourthVertex = d; s.Thickness = D(r, 39);
                        return s;
                    }
                case "RAY": return new Ray { Origin = V(r, 10), Direction = V(r, 11, Vector3.UnitX) };
                case "XLINE": return new XLine { Origin = V(r, 10), Direction = V(r, 11, Vector3.UnitX) };
                case "INSERT":
                    {
                        string bn = S(r, 2, "");
                        // A block not defined yet is created empty so the insert can refer to it;
                        // a later BLOCK with that name fills it in.
                        var block = doc.Blocks[bn] ?? doc.Blocks.Add(new Block(bn));
                        var ins = new Insert(block)
                        {
                            Position = V(r, 10), Scale = new Vector3(D(r, 41, 1), D(r, 42, 1), D(r, 43, 1)), Rotation = D(r, 50),
                            ColumnCount = I(r, 70, 1), RowCount = I(r, 71, 1), ColumnSpacing = D(r, 44), RowSpacing = D(r, 45)
                        };
                        foreach (var c in children ?? new List<List<DxfPair>>())
                            ins.Attributes.Add(new Entities.Attribute
                            {
                                Tag = S(c, 2), Value = S(c, 1, ""), Position = V(c, 10), Height = D(c, 40, 2.5), Rotation = D(c, 50), WidthFactor = D(c, 41, 1),
                                Flags = (AttributeFlags)I(c, 70), Layer = doc.Layers[S(c, 8, "0")] ?? ins.Layer, Color = AciColor.FromCadIndex((short)I(c, 62, 256)),
                                Style = doc.TextStyles[S(c, 7, "Standard")] ?? TextStyle.Default
                            });
                        return ins;
                    }
                case "DIMENSION":
                    {
                        // Only the low three bits give the type; e.g. 70 = 33 gives 1. Unlisted
                        // types become ordinate dimensions.
                        var type = (DimensionType)(I(r, 70) & 7);
                        Dimension dim;
                        switch (type)
                        {
                            case DimensionType.Linear: dim = new LinearDimension(V(r, 13).ToVector2(), V(r, 14).ToVector2(), 0, D(r, 50)); break;
                            case DimensionType.Aligned: dim = new AlignedDimension(V(r, 13).ToVector2(), V(r, 14).ToVector2(), 0); break;
                            case DimensionType.Radius: dim = new RadialDimension(V(r, 10).ToVector2(), V(r, 15).ToVector2()); break;
                            // The center is taken as the midpoint of the two chord points 10 and
                            // 15.
                            case DimensionType.Diameter: dim = new DiametricDimension(Vector2.MidPoint(V(r, 10).ToVector2(), V(r, 15).ToVector2()), V(r, 15).ToVector2()); break;
                            case DimensionType.Angular3Point: dim = new Angular3PointDimension(V(r, 15).ToVector2(), V(r, 13).ToVector2(), V(r, 14).ToVector2(), 0); break;
                            case DimensionType.Angular: dim = new Angular2LineDimension { StartFirstLine = V(r, 13).ToVector2(), EndFirstLine = V(r, 14).ToVector2(), StartSecondLine = V(r, 15).ToVector2(), EndSecondLine = V(r, 10).ToVector2() }; break;
                            default: dim = new OrdinateDimension(); break;
                        }
                        dim.DefinitionPoint = V(r, 10); dim.TextReferencePoint = V(r, 11).ToVector2(); dim.MeasurementValue = D(r, 42); dim.UserText = S(r, 1);
                        string bn = S(r, 2);
                        if (bn != null) dim.Block = doc.Blocks[bn] ?? doc.Blocks.Add(new Block(bn));
                        dim.Style = doc.DimensionStyles[S(r, 3, "Standard")] ?? doc.DimensionStyles["Standard"];
                        return dim;
                    }
                case "LEADER":
                    {
                        var le = new Leader("", Points(r, 10).Select(v => v.ToVector2()).ToList(), doc.DimensionStyles[S(r, 3, "Standard")] ?? DimensionStyle.Default)
                        { ShowArrowhead = I(r, 71, 1) != 0, HasHookline = I(r, 75) != 0 };
                        return le;
                    }
                case "HATCH": return ReadHatch(r);
                case "3DSOLID": case "REGION": case "BODY":
                    {
                        Solid3D s = kind == "3DSOLID" ? new Solid3D() : kind == "REGION" ? (Solid3D)new Region() : new Body();
                        s.ProprietaryDataLines = r.Where(x => x.Code == 1 || x.Code == 3).Select(x => x.Value).ToList();
                        return s;
                    }
                default: return null;
            }
        }

        static List<Vector3> Points(List<DxfPair> r, int code)
        {
            var list = new List<Vector3>();
            foreach (var x in r)
            {
                // Y and Z pairs apply to the last point started; any that come before the first X
                // pair are dropped.
                if (x.Code == code) list.Add(new Vector3(x.D, 0, 0));
                else if (x.Code == code + 10 && list.Count > 0) list[list.Count - 1] = new Vector3(list[list.Count - 1].X, x.D, 0);
                else if (x.Code == code + 20 && list.Count > 0) list[list.Count - 1] = new Vector3(list[list.Count - 1].X, list[list.Count - 1].Y, x.D);
            }
            return list;
        }

        static TextAlignment TextAlign(int h, int v)
        {
            // With no vertical value, h picks a baseline variant; unknown values fall back to
            // BaselineLeft.
            if (v == 0)
                switch (h) { case 1: return TextAlignment.BaselineCenter; case 2: return TextAlignment.BaselineRight; case 3: return TextAlignment.Aligned; case 4: return TextAlignment.Middle; case 5: return TextAlignment.Fit; default: return TextAlignment.BaselineLeft; }
            // v 1 is bottom, 2 is middle and any other value is top.
            var row = v == 1 ? new[] { TextAlignment.BottomLeft, TextAlignment.BottomCenter, TextAlignment.BottomRight }
                : v == 2 ? new[] { TextAlignment.MiddleLeft, TextAlignment.MiddleCenter, TextAlignment.MiddleRight }
                : new[] { TextAlignment.TopLeft, TextAlignment.TopCenter, TextAlignment.TopRight };
            // h is clamped to 0..2, so e.g. h = 5 with v = 3 gives TopRight.
            return row[Math.Max(0, Math.Min(2, h))];
        }

        Hatch ReadHatch(List<DxfPair> r)
        {
            string pattern = S(r, 2, "SOLID");
            var h = new Hatch(new HatchPattern(pattern), I(r, 71) != 0) { Elevation = V(r, 10).Z };
            // 91 holds the path count; with no 91 pair the count is 0, and k becomes 0 after the
            // step below.
            int k = r.FindIndex(x => x.Code == 91);
            int paths = k >= 0 ? r[k].I : 0;
            k++;
            for (int n = 0; n < paths && k < r.Count; n++)
            {
                while (k < r.Count && r[k].Code != 92) k++;
                if (k >= r.Count) break;
                var path = new HatchBoundaryPath { PathType = (HatchBoundaryPathTypeFlags)r[k].I };
                k++;
                if (path.PathType.HasFlag(HatchBoundaryPathTypeFlags.Polyline))
                {
                    // A polyline path is laid out as 72 bulge flag, 73 closed flag and 93 vertex
                    // count, read by position.
                    bool hasBulge = r[k].Code == 72 && r[k].I != 0; k++;
                    bool closed = r[k].Code == 73 && r[k].I != 0; k++;
                    int count = r[k].I; k++;
                    var verts = new List<Vector3>();
                    for (int m = 0; m < count; m++)
                    {
                        // Each vertex is an X and a Y pair, followed by a 42 bulge only when the
                        // path has bulges.
                        double x = r[k++].D, y = r[k++].D, b = 0;
                        if (hasBulge && k < r.Count && r[k].Code == 42) b = r[k++].D;
                        // The bulge is carried in Z.
                        verts.Add(new Vector3(x, y, b));
                    }
                    path.Edges.Add(new HatchBoundaryPath.Polyline { IsClosed = closed, Vertexes = verts.ToArray() });
                }
                else
                {
                    // Without a 93 edge count the path has no edges.
                    int edges = r[k].Code == 93 ? r[k++].I : 0;
                    for (int m = 0; m < edges && k < r.Count; m++)
                    {
                        int type = r[k++].I;
                        switch (type)
                        {
                            // Edge data is read by position: a line takes 4 values, an arc 6 and
                            // an ellipse 8, each moving k past them.
                            case 1: path.Edges.Add(new HatchBoundaryPath.Line { Start = new Vector2(r[k].D, r[k + 1].D), End = new Vector2(r[k + 2].D, r[k + 3].D) }); k += 4; break;
                            case 2:
                                path.Edges.Add(new HatchBoundaryPath.Arc { Center = new Vector2(r[k].D, r[k + 1].D), Radius = r[k + 2].D, StartAngle = r[k + 3].D, EndAngle = r[k + 4].D, IsCounterclockwise = r[k + 5].I != 0 });
                                k += 6; break;
                            case 3:
                                path.Edges.Add(new HatchBoundaryPath.Ellipse { Center = new Vector2(r[k].D, r[k + 1].D), EndMajorAxis = new Vector2(r[k + 2].D, r[k + 3].D), MinorRatio = r[k + 4].D, StartAngle = r[k + 5].D, EndAngle = r[k + 6].D, IsCounterclockwise = r[k + 7].I != 0 });
                                k += 8; break;
                            default:
                                // spline edge: skip its pairs up to the next edge type or the path end
                                while (k < r.Count && r[k].Code != 72 && r[k].Code != 97 && r[k].Code != 92) k++;
                                break;
                        }
                    }
                }
                h.BoundaryPaths.Add(path);
            }
            return h;
        }
    }
}
