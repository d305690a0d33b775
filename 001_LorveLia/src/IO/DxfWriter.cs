using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using LorveLia.Blocks;
using LorveLia.Entities;
using LorveLia.Tables;

namespace LorveLia.IO
{
    /// <summary>Writes a DxfDocument as an ASCII or binary DXF file (R2000 and later layout:
    /// HEADER, CLASSES, TABLES, BLOCKS, ENTITIES, OBJECTS, with handles and subclass markers).</summary>
    internal class DxfWriter
    {
        readonly DxfDocument doc;
        readonly Stream s;
        readonly bool binary;
        int handle;
        readonly Dictionary<object, string> handles = new Dictionary<object, string>();

        DxfWriter(DxfDocument d, Stream stream, bool bin) { doc = d; s = stream; binary = bin; }

        public static void Write(DxfDocument doc, string file, bool binary)
        {
            // FileMode.Create truncates an existing file, and the stream is disposed even when
            // writing throws.
            using (var fs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                var w = new DxfWriter(doc, fs, binary);
                w.WriteAll();
            }
        }

        string H(object o)
        {
            string h;
            if (o == null) return "0";
            // Handles are handed out lazily, one per distinct key, as uppercase hex from a running
            // counter. Asking again for the same key returns the same text, so a string key such
            // as a table name gives the same handle wherever it is used.
            if (!handles.TryGetValue(o, out h)) { h = (handle++).ToString("X"); handles[o] = h; }
            return h;
        }

        void Pair(int code, object value)
        {
            if (binary)
            {
                // Binary layout: the group code is a 2-byte short in machine byte order, followed
                // by the value in the width DxfCodes.Kind picks for that code.
                s.Write(BitConverter.GetBytes((short)code), 0, 2);
                byte[] b;
                switch (DxfCodes.Kind(code))
                {
                    case DxfValueKind.Double: b = BitConverter.GetBytes(Convert.ToDouble(value, CultureInfo.InvariantCulture)); break;
                    case DxfValueKind.Int16: b = BitConverter.GetBytes(Convert.ToInt16(value, CultureInfo.InvariantCulture)); break;
                    case DxfValueKind.Int32: b = BitConverter.GetBytes(Convert.ToInt32(value, CultureInfo.InvariantCulture)); break;
                    case DxfValueKind.Int64: b = BitConverter.GetBytes(Convert.ToInt64(value, CultureInfo.InvariantCulture)); break;
                    case DxfValueKind.Bool: b = new[] { Convert.ToBoolean(value) ? (byte)1 : (byte)0 }; break;
                    // Strings are UTF-8 followed by one zero byte. The extra array slot is left at
                    // 0 and acts as the terminator.
                    default: var t = Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture)); b = new byte[t.Length + 1]; t.CopyTo(b, 0); break;
                }
                s.Write(b, 0, b.Length);
                return;
            }
            string v;
            // Doubles always keep at least one decimal and at most 16 fractional digits: 2 is
            // written as "2.0" and 0.125 as "0.125". The invariant culture keeps the dot in
            // comma-decimal locales.
            if (value is double) v = ((double)value).ToString("0.0###############", CultureInfo.InvariantCulture);
            else if (value is bool) v = (bool)value ? "1" : "0";
            else v = Convert.ToString(value, CultureInfo.InvariantCulture);
            // The group code is right-aligned to width 3, so 0 becomes "  0" and 1071 stays
            // "1071". Every line ends with CRLF.
            var bytes = Encoding.UTF8.GetBytes(code.ToString(CultureInfo.InvariantCulture).PadLeft(3) + "\r\n" + v + "\r\n");
            s.Write(bytes, 0, bytes.Length);
        }
        /// <summary>
        /// Coordinates go to code, code+10 and code+20. P(10, ...) writes 10/20/30 and P(210, ...)
        /// writes 210/220/230.
        /// </summary>
        void P(int code, Vector3 v) { Pair(code, v.X); Pair(code + 10, v.Y); Pair(code + 20, v.Z); }
        void P(int code, Vector2 v) { Pair(code, v.X); Pair(code + 10, v.Y); }

        void WriteAll()
        {
            // The binary sentinel must come before any group, including the 999 comments.
            if (binary) s.Write(DxfCodes.BinarySentinel, 0, DxfCodes.BinarySentinel.Length);
            // The counter restarts at 0x20 on every write. The fixed names below then take 20
            // through 2C in this order, from "root" = 20 to "BLOCK_RECORD" = 2C, before any
            // drawing object gets a number.
            handle = 0x20;
            // handles of the fixed objects first, so table records can name their owners
            foreach (var name in new[] { "root", "groups", "layouts", "mlinestyles", "VPORT", "LTYPE", "LAYER", "STYLE", "VIEW", "UCS", "APPID", "DIMSTYLE", "BLOCK_RECORD" }) H(name);
            // The 999 comments go before the HEADER section. A null list writes none.
            foreach (var c in doc.Comments ?? new List<string>()) Pair(999, c);
            Header();
            Section("CLASSES"); Pair(0, "ENDSEC");
            Tables();
            Blocks();
            Section("ENTITIES");
            foreach (var e in doc.Blocks["*Model_Space"].Entities) Entity(e, doc.Blocks["*Model_Space"]);
            Pair(0, "ENDSEC");
            Objects();
            Pair(0, "EOF");
        }

        void Section(string name) { Pair(0, "SECTION"); Pair(2, name); }

        void Header()
        {
            var h = doc.DrawingVariables;
            Section("HEADER");
            Pair(9, "$ACADVER"); Pair(1, DxfCodes.VersionString(h.AcadVer));
            Pair(9, "$DWGCODEPAGE"); Pair(3, "ANSI_1252");
            Pair(9, "$INSBASE"); P(10, h.InsBase);
            Pair(9, "$EXTMIN"); P(10, h.ExtMin);
            Pair(9, "$EXTMAX"); P(10, h.ExtMax);
            Pair(9, "$LIMMIN"); P(10, h.LimMin);
            Pair(9, "$LIMMAX"); P(10, h.LimMax);
            Pair(9, "$LTSCALE"); Pair(40, h.LtScale);
            Pair(9, "$TEXTSIZE"); Pair(40, doc.CurrentTextSize);
            Pair(9, "$TRACEWID"); Pair(40, h.Tracewidth);
            Pair(9, "$TEXTSTYLE"); Pair(7, doc.CurrentTextStyle);
            Pair(9, "$CLAYER"); Pair(8, doc.CurrentLayer);
            Pair(9, "$CELTYPE"); Pair(6, doc.CurrentLineTypeName);
            Pair(9, "$CECOLOR"); Pair(62, doc.CurrentColor?.Index ?? 256);
            Pair(9, "$CELTSCALE"); Pair(40, doc.CurrentLineTypeScale);
            Pair(9, "$ELEVATION"); Pair(40, doc.CurrentElevation);
            Pair(9, "$THICKNESS"); Pair(40, doc.CurrentThickness);
            Pair(9, "$DIMSTYLE"); Pair(2, h.DimStyle);
            Pair(9, "$LUNITS"); Pair(70, (short)h.LUnits);
            Pair(9, "$LUPREC"); Pair(70, h.LUprec);
            Pair(9, "$AUNITS"); Pair(70, (short)h.AUnits);
            Pair(9, "$AUPREC"); Pair(70, h.AUprec);
            Pair(9, "$ANGBASE"); Pair(50, h.Angbase);
            Pair(9, "$ANGDIR"); Pair(70, (short)h.Angdir);
            Pair(9, "$PDMODE"); Pair(70, (short)h.PdMode);
            Pair(9, "$PDSIZE"); Pair(40, h.PdSize);
            Pair(9, "$PLINEWID"); Pair(40, h.Polylinewidth);
            Pair(9, "$FILLETRAD"); Pair(40, h.FilletRad);
            Pair(9, "$CHAMFERA"); Pair(40, h.CHAMFERA);
            Pair(9, "$CHAMFERB"); Pair(40, h.CHAMFERB);
            Pair(9, "$CHAMFERC"); Pair(40, h.CHAMFERC);
            Pair(9, "$CHAMFERD"); Pair(40, h.CHAMFERD);
            Pair(9, "$PLIMMIN"); P(10, h.PLimMin);
            Pair(9, "$PLIMMAX"); P(10, h.PLimMax);
            Pair(9, "$CELWEIGHT"); Pair(370, (short)h.CeLweight);
            Pair(9, "$LWDISPLAY"); Pair(290, h.LwDisplay);
            Pair(9, "$INSUNITS"); Pair(70, (short)h.InsUnits);
            Pair(9, "$CEPSNTYPE"); Pair(380, h.CEPSNTYPE);
            foreach (var cp in h.CustomProperties) { Pair(9, "$CUSTOMPROPERTYTAG"); Pair(1, cp.Key); Pair(9, "$CUSTOMPROPERTY"); Pair(1, cp.Value); }
            // The seed is a fixed value and is not taken from the counter. It stays above every
            // issued handle only while the counter is below 0xFFFFF.
            Pair(9, "$HANDSEED"); Pair(5, "FFFFF");
            Pair(0, "ENDSEC");
        }

        void Table(string name, int count, Action body)
        {
            Pair(0, "TABLE"); Pair(2, name); Pair(5, H(name)); Pair(330, "0"); Pair(100, "AcDbSymbolTable"); Pair(70, (short)count);
            // The DIMSTYLE table takes a second subclass marker after the record count.
            if (name == "DIMSTYLE") Pair(100, "AcDbDimStyleTable");
            body();
            Pair(0, "ENDTAB");
        }

        void Record(string kind, DxfObject o, string table, string subclass)
        {
            // DIMSTYLE records carry their handle under 105 instead of 5. The owner 330 is H of
            // the table name, which is the same handle the TABLE header wrote under 5.
            Pair(0, kind); Pair(kind == "DIMSTYLE" ? 105 : 5, H(o)); Pair(330, H(table));
            Pair(100, "AcDbSymbolTableRecord"); Pair(100, subclass); Pair(2, o.Name);
        }

        void Tables()
        {
            Section("TABLES");
            Table("VPORT", doc.VPorts.Count, () =>
            {
                foreach (var v in doc.VPorts)
                {
                    Record("VPORT", v, "VPORT", "AcDbViewportTableRecord"); Pair(70, (short)0);
                    P(10, Vector2.Zero); P(11, new Vector2(1, 1)); P(12, v.ViewCenter); P(13, Vector2.Zero); P(14, v.SnapSpacing); P(15, v.GridSpacing);
                    P(16, v.ViewDirection); P(17, v.ViewTarget); Pair(40, v.ViewHeight); Pair(41, v.ViewAspectRatio); Pair(42, 50.0);
                    Pair(75, (short)(v.SnapMode ? 1 : 0)); Pair(76, (short)(v.ShowGrid ? 1 : 0));
                }
            });
            Table("LTYPE", doc.Linetypes.Count, () =>
            {
                foreach (var l in doc.Linetypes)
                {
                    Record("LTYPE", l, "LTYPE", "AcDbLinetypeTableRecord"); Pair(70, (short)0); Pair(3, l.Description ?? ""); Pair(72, (short)65);
                    Pair(73, (short)l.Segments.Count); Pair(40, l.Length);
                    foreach (var seg in l.Segments) { Pair(49, seg); Pair(74, (short)0); }
                }
            });
            Table("LAYER", doc.Layers.Count, () =>
            {
                foreach (var l in doc.Layers)
                {
                    Record("LAYER", l, "LAYER", "AcDbLayerTableRecord");
                    // Frozen sets bit 1 and locked sets bit 4. The two combine, so a frozen,
                    // locked layer gets 5.
                    Pair(70, (short)((l.IsFrozen ? 1 : 0) | (l.IsLocked ? 4 : 0)));
                    // A negative color index marks the layer as hidden.
                    Pair(62, (short)(l.IsVisible ? l.Color.Index : -l.Color.Index));
                    // The ARGB value is cut to its low 24 bits, which leaves RGB without alpha.
                    if (l.Color.UseTrueColor) Pair(420, l.Color.TrueColor.ToArgb() & 0xFFFFFF);
                    Pair(6, l.Linetype?.Name ?? "Continuous");
                    Pair(290, l.Plot);
                    Pair(370, (short)l.Lineweight);
                    // Every layer names the same handle, the one held by the key "plotstyle".
                    Pair(390, H("plotstyle"));
                    // Only values strictly between 0 and 100 get transparency xdata. Both 0 and
                    // 100 write nothing.
                    if (l.Transparency != null && l.Transparency.Value > 0 && l.Transparency.Value < 100)
                    {
                        Pair(1001, "AcCmTransparency");
                        // Alpha is the opaque share scaled to 255, tagged with 0x02000000. For 50
                        // the value is 255 * 0.5 = 127.5, which Math.Round (round to even) makes
                        // 128, so 0x02000080 is written. For 25 the value is 191.25, which rounds
                        // to 191, giving 0x020000BF.
                        Pair(1071, 0x02000000 | (int)Math.Round(255 * (1 - l.Transparency.Value / 100.0)));
                    }
                }
            });
            Table("STYLE", doc.TextStyles.Count, () =>
            {
                foreach (var t in doc.TextStyles)
                {
                    Record("STYLE", t, "STYLE", "AcDbTextStyleTableRecord"); Pair(70, (short)0);
                    Pair(40, t.Height); Pair(41, t.WidthFactor); Pair(50, t.ObliqueAngle); Pair(71, (short)0); Pair(42, 2.5); Pair(3, t.FontFile ?? ""); Pair(4, "");
                }
            });
            Table("VIEW", doc.Views.Count, () =>
            {
                foreach (var v in doc.Views)
                {
                    Record("VIEW", v, "VIEW", "AcDbViewTableRecord"); Pair(70, (short)0);
                    Pair(40, v.Height); P(10, v.Center.ToVector2()); Pair(41, v.Width); P(11, v.Direction); P(12, Vector3.Zero);
                    Pair(42, 50.0); Pair(43, 0.0); Pair(44, 0.0); Pair(50, 0.0); Pair(71, (short)0);
                }
            });
            Table("UCS", doc.UCSs.Count, () =>
            {
                foreach (var u in doc.UCSs) { Record("UCS", u, "UCS", "AcDbUCSTableRecord"); Pair(70, (short)0); P(10, u.Origin); P(11, u.XAxis); P(12, u.YAxis); }
            });
            Table("APPID", doc.ApplicationRegistries.Count, () =>
            {
                foreach (var a in doc.ApplicationRegistries) { Record("APPID", a, "APPID", "AcDbRegAppTableRecord"); Pair(70, (short)0); }
            });
            Table("DIMSTYLE", doc.DimensionStyles.Count, () =>
            {
                foreach (var d in doc.DimensionStyles)
                {
                    Record("DIMSTYLE", d, "DIMSTYLE", "AcDbDimStyleTableRecord"); Pair(70, (short)0);
                    Pair(41, d.ArrowSize); Pair(42, d.ExtLineOffset); Pair(44, d.ExtLineExtend); Pair(140, (double)d.TextHeight);
                    Pair(141, d.CenterMarkSize); Pair(147, d.TextOffset); Pair(179, (short)d.AngularPrecision); Pair(271, (short)d.LengthPrecision);
                    Pair(275, (short)d.DimAngularUnits); Pair(277, (short)d.DimLengthUnits);
                }
            });
            Table("BLOCK_RECORD", doc.Blocks.Count, () =>
            {
                foreach (var b in doc.Blocks)
                {
                    Record("BLOCK_RECORD", b.Record, "BLOCK_RECORD", "AcDbBlockTableRecord");
                    // 340 uses the same key as the LAYOUT object in OBJECTS, so both sides share
                    // one handle.
                    Pair(340, b.Record.Layout != null ? H(b.Record.Layout) : "0");
                    Pair(70, (short)b.Record.Units);
                    Pair(280, (short)1); Pair(281, (short)0);
                }
            });
            Pair(0, "ENDSEC");
        }

        void Blocks()
        {
            Section("BLOCKS");
            foreach (var b in doc.Blocks)
            {
                // Blocks whose name starts with *Paper_Space (in any case) are tagged 67 = 1 on
                // both BLOCK and ENDBLK, matching what Common does for their entities.
                bool paper = b.Name.StartsWith("*Paper_Space", StringComparison.OrdinalIgnoreCase);
                Pair(0, "BLOCK"); Pair(5, H(b)); Pair(330, H(b.Record)); Pair(100, "AcDbEntity");
                if (paper) Pair(67, (short)1);
                Pair(8, b.Layer?.Name ?? "0"); Pair(100, "AcDbBlockBegin");
                Pair(2, b.Name); Pair(70, b.Flags); P(10, b.Origin); Pair(3, b.Name); Pair(1, "");
                // Layout blocks are written as empty BLOCK/ENDBLK pairs. Model-space entities are
                // written in the ENTITIES section instead.
                if (!b.IsLayout) foreach (var e in b.Entities) Entity(e, b);
                // A fresh object as key always yields a new handle that nothing else refers to.
                // SEQEND uses the same approach.
                Pair(0, "ENDBLK"); Pair(5, H(new object())); Pair(330, H(b.Record)); Pair(100, "AcDbEntity");
                if (paper) Pair(67, (short)1);
                Pair(8, b.Layer?.Name ?? "0"); Pair(100, "AcDbBlockEnd");
            }
            Pair(0, "ENDSEC");
        }

        void Objects()
        {
            Section("OBJECTS");
            Pair(0, "DICTIONARY"); Pair(5, H("root")); Pair(330, "0"); Pair(100, "AcDbDictionary"); Pair(281, (short)1);
            Pair(3, "ACAD_GROUP"); Pair(350, H("groups"));
            Pair(3, "ACAD_LAYOUT"); Pair(350, H("layouts"));
            Pair(3, "ACAD_MLINESTYLE"); Pair(350, H("mlinestyles"));
            Pair(0, "DICTIONARY"); Pair(5, H("groups")); Pair(330, H("root")); Pair(100, "AcDbDictionary"); Pair(281, (short)1);
            Pair(0, "DICTIONARY"); Pair(5, H("mlinestyles")); Pair(330, H("root")); Pair(100, "AcDbDictionary"); Pair(281, (short)1);
            // Each style's handle here equals the handle its MLINESTYLE object writes further
            // down, because both use H(m).
            foreach (var m in doc.MlineStyles) { Pair(3, m.Name); Pair(350, H(m)); }
            Pair(0, "DICTIONARY"); Pair(5, H("layouts")); Pair(330, H("root")); Pair(100, "AcDbDictionary"); Pair(281, (short)1);
            // The entry handles match the LAYOUT objects below, which are keyed by the same layout
            // instances.
            foreach (var l in doc.Layouts) { Pair(3, l.Name); Pair(350, H(l)); }
            foreach (var m in doc.MlineStyles)
            {
                Pair(0, "MLINESTYLE"); Pair(5, H(m)); Pair(330, H("mlinestyles")); Pair(100, "AcDbMlineStyle"); Pair(2, m.Name);
                Pair(70, (short)m.Flags); Pair(3, m.Description ?? ""); Pair(62, m.FillColor.Index); Pair(51, 90.0); Pair(52, 90.0);
                Pair(71, (short)m.Elements.Count);
                foreach (var o in m.Elements) { Pair(49, o); Pair(62, (short)256); Pair(6, "BYLAYER"); }
            }
            foreach (var l in doc.Layouts)
            {
                Pair(0, "LAYOUT"); Pair(5, H(l)); Pair(330, H("layouts"));
                Pair(100, "AcDbPlotSettings"); Pair(1, ""); Pair(4, ""); Pair(6, "");
                Pair(40, 0.0); Pair(41, 0.0); Pair(42, 0.0); Pair(43, 0.0); Pair(44, 0.0); Pair(45, 0.0); Pair(46, 0.0); Pair(47, 0.0); Pair(48, 0.0); Pair(49, 0.0);
                Pair(140, 0.0); Pair(141, 0.0); Pair(142, 1.0); Pair(143, 1.0); Pair(70, (short)688); Pair(72, (short)0); Pair(73, (short)0); Pair(74, (short)5); Pair(7, ""); Pair(75, (short)16);
                Pair(147, 1.0); Pair(148, 0.0); Pair(149, 0.0);
                Pair(100, "AcDbLayout"); Pair(1, l.Name); Pair(70, (short)1); Pair(71, l.TabOrder);
                P(10, Vector2.Zero); P(11, new Vector2(12, 9)); P(12, Vector3.Zero); P(14, Vector3.Zero); P(15, Vector3.Zero);
                Pair(146, 0.0); P(13, Vector3.Zero); P(16, Vector3.UnitX); P(17, Vector3.UnitY); Pair(76, (short)0);
                // The back-pointer to the block record is written after the AcDbLayout data. It is
                // "0" when no block is associated.
                Pair(330, l.AssociatedBlock != null ? H(l.AssociatedBlock.Record) : "0");
            }
            Pair(0, "ENDSEC");
        }

        void Common(EntityObject e, Block owner, string subclass)
        {
            Pair(0, e.CodeName); Pair(5, H(e)); Pair(330, H(owner.Record)); Pair(100, "AcDbEntity");
            if (owner.Name.StartsWith("*Paper_Space", StringComparison.OrdinalIgnoreCase)) Pair(67, (short)1);
            Pair(8, e.Layer?.Name ?? "0");
            // Linetype, color, lineweight, linetype scale and visibility are only written when
            // they differ from their defaults: ByLayer, ByLayer, ByLayer, 1 and visible.
            if (e.Linetype != null && !string.Equals(e.Linetype.Name, "ByLayer", StringComparison.OrdinalIgnoreCase)) Pair(6, e.Linetype.Name);
            if (e.Color != null && !e.Color.IsByLayer) Pair(62, e.Color.Index);
            // True color is written in addition to 62, cut to its low 24 bits.
            if (e.Color != null && e.Color.UseTrueColor) Pair(420, e.Color.TrueColor.ToArgb() & 0xFFFFFF);
            if (e.Lineweight != Lineweight.ByLayer) Pair(370, (short)e.Lineweight);
            if (e.LinetypeScale != 1) Pair(48, e.LinetypeScale);
            if (!e.IsVisible) Pair(60, (short)1);
            if (subclass != null) Pair(100, subclass);
        }
        /// <summary>
        /// The extrusion is left out when it equals +Z.
        /// </summary>
        void Normal(EntityObject e) { if (e.Normal != Vector3.UnitZ) P(210, e.Normal); }
        void XData(EntityObject e) { foreach (var x in e.XData) Pair(x.Key, x.Value); }

        void Entity(EntityObject e, Block owner)
        {
            switch (e)
            {
                case Line l:
                    Common(e, owner, "AcDbLine"); if (l.Thickness != 0) Pair(39, l.Thickness); P(10, l.StartPoint); P(11, l.EndPoint); Normal(e); break;
                case Arc a:
                    Common(e, owner, "AcDbCircle"); if (a.Thickness != 0) Pair(39, a.Thickness); P(10, a.Center); Pair(40, a.Radius); Normal(e);
                    Pair(100, "AcDbArc"); Pair(50, a.StartAngle); Pair(51, a.EndAngle); break;
                case Circle c:
                    Common(e, owner, "AcDbCircle"); if (c.Thickness != 0) Pair(39, c.Thickness); P(10, c.Center); Pair(40, c.Radius); Normal(e); break;
                case Ellipse el:
                    {
                        Common(e, owner, "AcDbEllipse"); P(10, el.Center); P(11, el.MajorAxisEndPoint); Normal(e); Pair(40, el.Ratio);
                        // A full ellipse ends one turn after its start. A start of 0 gives an end
                        // of 6.283185….
                        Pair(41, el.StartAngle); Pair(42, el.IsFullEllipse ? el.StartAngle + 2 * Math.PI : el.EndAngle); break;
                    }
                case LwPolyline pl:
                    Common(e, owner, "AcDbPolyline"); Pair(90, pl.Vertexes.Count); Pair(70, (short)(pl.IsClosed ? 1 : 0));
                    // Constant width 43 is only written when start and end width are equal and
                    // non-zero.
                    if (pl.StartWidth != 0 && pl.StartWidth == pl.EndWidth) Pair(43, pl.StartWidth);
                    if (pl.Elevation != 0) Pair(38, pl.Elevation);
                    if (pl.Thickness != 0) Pair(39, pl.Thickness);
                    foreach (var v in pl.Vertexes)
                    {
                        P(10, v.Position);
                        // Per-vertex widths are written as a pair whenever either of them is
                        // non-zero.
                        if (v.StartWidth != 0 || v.EndWidth != 0) { Pair(40, v.StartWidth); Pair(41, v.EndWidth); }
                        if (v.Bulge != 0) Pair(42, v.Bulge);
                    }
                    Normal(e); break;
                case Polyline p3:
                    {
                        bool is3d = p3.Flags.HasFlag(PolylinetypeFlags.Polyline3D);
                        // 66 = 1 announces that VERTEX records follow. The 10 point carries only
                        // the elevation, in Z.
                        Common(e, owner, is3d ? "AcDb3dPolyline" : "AcDb2dPolyline"); Pair(66, (short)1); P(10, new Vector3(0, 0, p3.Elevation));
                        Pair(70, (short)p3.Flags); Normal(e);
                        foreach (var v in p3.Vertexes)
                        {
                            // Vertices and the closing SEQEND are owned by the polyline's handle,
                            // not by the block.
                            Pair(0, "VERTEX"); Pair(5, H(v)); Pair(330, H(e)); Pair(100, "AcDbEntity"); Pair(8, e.Layer?.Name ?? "0");
                            Pair(100, "AcDbVertex"); Pair(100, is3d ? "AcDb3dPolylineVertex" : "AcDb2dVertex"); P(10, v.Position);
                            if (v.Bulge != 0) Pair(42, v.Bulge);
                            // 3D polyline vertices carry flag 32, and 2D vertices carry 0.
                            Pair(70, (short)(is3d ? 32 : 0));
                        }
                        Pair(0, "SEQEND"); Pair(5, H(new object())); Pair(330, H(e)); Pair(100, "AcDbEntity"); Pair(8, e.Layer?.Name ?? "0");
                        break;
                    }
                case Spline sp:
                    {
                        Common(e, owner, "AcDbSpline"); Normal(e);
                        Pair(70, (short)sp.Flags); Pair(71, sp.Degree);
                        var knots = sp.Knots;
                        // When the knot count is not control points + degree + 1 and there are
                        // more control points than the degree, a clamped uniform knot vector is
                        // rebuilt: degree+1 zeros, evenly spaced inner knots, degree+1 ones. For 5
                        // points of degree 3 this gives 0,0,0,0,0.5,1,1,1,1, which is 9 = 5+3+1
                        // knots. With too few control points the stored knots are kept as they
                        // are.
                        if (knots.Count != sp.ControlPoints.Count + sp.Degree + 1 && sp.ControlPoints.Count > sp.Degree)
                        {
                            knots = new List<double>();
                            int n = sp.ControlPoints.Count, p = sp.Degree;
                            for (int k = 0; k <= p; k++) knots.Add(0);
                            for (int k = 1; k < n - p; k++) knots.Add((double)k / (n - p));
                            for (int k = 0; k <= p; k++) knots.Add(1);
                        }
                        Pair(72, (short)knots.Count); Pair(73, (short)sp.ControlPoints.Count); Pair(74, (short)sp.FitPoints.Count);
                        Pair(42, sp.KnotTolerance); Pair(43, sp.CtrlPointTolerance); Pair(44, sp.FitTolerance);
                        foreach (var k in knots) Pair(40, k);
                        // Weights are written for every control point as soon as one of them is
                        // not 1. Otherwise none are written.
                        if (sp.ControlPoints.Any(c => c.Weight != 1)) foreach (var c in sp.ControlPoints) Pair(41, c.Weight);
                        foreach (var c in sp.ControlPoints) P(10, c.Position);
                        foreach (var f in sp.FitPoints) P(11, f);
                        break;
                    }
                case Text t:
                    {
                        Common(e, owner, "AcDbText"); P(10, t.Position); Pair(40, t.Height); Pair(1, t.Value ?? "");
                        if (t.Rotation != 0) Pair(50, t.Rotation);
                        if (t.WidthFactor != 1) Pair(41, t.WidthFactor);
                        Pair(7, t.Style?.Name ?? "Standard");
                        int h, v; Align(t.Alignment, out h, out v);
                        // Alignment point 11 and code 72 are only written for non-default
                        // alignment. Code 73 goes after the second AcDbText marker.
                        if (h != 0 || v != 0) { Pair(72, (short)h); P(11, t.AlignmentPoint); }
                        Normal(e);
                        Pair(100, "AcDbText"); if (v != 0) Pair(73, (short)v);
                        break;
                    }
                case MText m:
                    {
                        Common(e, owner, "AcDbMText"); P(10, m.Position); Pair(40, m.Height); Pair(41, m.RectangleWidth);
                        Pair(71, (short)m.AttachmentPoint); Pair(72, (short)1);
                        string v = m.Value ?? "";
                        // Text longer than 250 characters is sent in 250-character chunks under
                        // code 3, and the rest under code 1. For 600 characters that is 3:250,
                        // 3:250, 1:100. Code 1 is empty only when the value itself is empty.
                        while (v.Length > 250) { Pair(3, v.Substring(0, 250)); v = v.Substring(250); }
                        Pair(1, v); Pair(7, m.Style?.Name ?? "Standard"); Normal(e);
                        if (m.Rotation != 0) Pair(50, m.Rotation);
                        break;
                    }
                case Point pt:
                    Common(e, owner, "AcDbPoint"); P(10, pt.Position); if (pt.Thickness != 0) Pair(39, pt.Thickness); Normal(e); break;
                case Solid so:
                    Common(e, owner, so.Type == EntityType.Trace ? "AcDbTrace" : "AcDbTrace");
                    P(10, so.FirstVertex); P(11, so.SecondVertex); P(12, so.ThirdVertex); P(13, so.FourthVertex); Normal(e); break;
                case Face3D f:
                    Common(e, owner, "AcDbFace"); P(10, f.FirstVertex); P(11, f.SecondVertex); P(12, f.ThirdVertex); P(13, f.FourthVertex); Pair(70, (short)f.EdgeFlags); break;
                case Ray r:
                    Common(e, owner, "AcDbRay"); P(10, r.Origin); P(11, r.Direction); break;
                case XLine x:
                    Common(e, owner, "AcDbXline"); P(10, x.Origin); P(11, x.Direction); break;
                case Insert ins:
                    Common(e, owner, "AcDbBlockReference");
                    // 66 and the closing SEQEND are only written when there are attributes, and
                    // the ATTRIB records are owned by the insert.
                    if (ins.Attributes.Count > 0) Pair(66, (short)1);
                    Pair(2, ins.Block?.Name ?? ""); P(10, ins.Position);
                    Pair(41, ins.Scale.X); Pair(42, ins.Scale.Y); Pair(43, ins.Scale.Z); Pair(50, ins.Rotation); Normal(e);
                    foreach (var at in ins.Attributes)
                    {
                        Pair(0, "ATTRIB"); Pair(5, H(at)); Pair(330, H(e)); Pair(100, "AcDbEntity"); Pair(8, at.Layer?.Name ?? "0");
                        Pair(100, "AcDbText"); P(10, at.Position); Pair(40, at.Height); Pair(1, at.Value ?? ""); Pair(50, at.Rotation);
                        Pair(100, "AcDbAttribute"); Pair(2, at.Tag ?? ""); Pair(70, (short)at.Flags);
                    }
                    if (ins.Attributes.Count > 0) { Pair(0, "SEQEND"); Pair(5, H(new object())); Pair(330, H(e)); Pair(100, "AcDbEntity"); Pair(8, e.Layer?.Name ?? "0"); }
                    break;
                case Hatch h:
                    {
                        // The hatch elevation point has X and Y at zero. Unlike other entities,
                        // the normal is always written here, even when it is +Z.
                        Common(e, owner, "AcDbHatch"); P(10, new Vector3(0, 0, h.Elevation)); P(210, e.Normal);
                        bool solid = string.Equals(h.PatternName, "SOLID", StringComparison.OrdinalIgnoreCase);
                        Pair(2, h.PatternName ?? "SOLID"); Pair(70, (short)(solid ? 1 : 0)); Pair(71, (short)(h.Associative ? 1 : 0));
                        Pair(91, h.BoundaryPaths.Count);
                        foreach (var bp in h.BoundaryPaths)
                        {
                            // Only the first polyline edge of a path is written. If there is one,
                            // the path gets the polyline flag and its other edges are dropped.
                            // Otherwise the flag is cleared.
                            var pl = bp.Edges.OfType<HatchBoundaryPath.Polyline>().FirstOrDefault();
                            var flags = pl != null ? bp.PathType | HatchBoundaryPathTypeFlags.Polyline : bp.PathType & ~HatchBoundaryPathTypeFlags.Polyline;
                            Pair(92, (int)flags);
                            if (pl != null)
                            {
                                // The vertex Z carries the bulge. Code 42 is written for every
                                // vertex when any one of them is non-zero, and for none otherwise.
                                bool bulge = pl.Vertexes.Any(v => v.Z != 0);
                                Pair(72, (short)(bulge ? 1 : 0)); Pair(73, (short)(pl.IsClosed ? 1 : 0)); Pair(93, pl.Vertexes.Length);
                                foreach (var v in pl.Vertexes) { Pair(10, v.X); Pair(20, v.Y); if (bulge) Pair(42, v.Z); }
                            }
                            else
                            {
                                // Spline edges are skipped, and the count under 93 is taken after
                                // skipping them so it matches the edges that follow.
                                var edges = bp.Edges.Where(x => x.Type != HatchBoundaryPath.EdgeType.Spline).ToList();
                                Pair(93, edges.Count);
                                foreach (var ed in edges)
                                {
                                    Pair(72, (short)ed.Type);
                                    switch (ed)
                                    {
                                        case HatchBoundaryPath.Line hl: P(10, hl.Start); P(11, hl.End); break;
                                        case HatchBoundaryPath.Arc ha: P(10, ha.Center); Pair(40, ha.Radius); Pair(50, ha.StartAngle); Pair(51, ha.EndAngle); Pair(73, (short)(ha.IsCounterclockwise ? 1 : 0)); break;
                                        case HatchBoundaryPath.Ellipse he: P(10, he.Center); P(11, he.EndMajorAxis); Pair(40, he.MinorRatio); Pair(50, he.StartAngle); Pair(51, he.EndAngle); Pair(73, (short)(he.IsCounterclockwise ? 1 : 0)); break;
                                    }
                                }
                            }
                            // Source-object count 97 and seed count 98 are always 0, so no 330 or
                            // seed-point groups follow.
                            Pair(97, 0);
                        }
                        Pair(75, (short)0); Pair(76, (short)1);
                        // Pattern angle, scale and line definitions are only written for non-SOLID
                        // patterns.
                        if (!solid)
                        {
                            Pair(52, h.Pattern?.Angle ?? 0.0); Pair(41, h.Pattern?.Scale ?? 1.0); Pair(77, (short)0);
                            var defs = h.Pattern?.LineDefinitions ?? new List<HatchPatternLineDefinition>();
                            Pair(78, (short)defs.Count);
                            foreach (var d in defs)
                            {
                                Pair(53, d.Angle); P(43, d.Origin); P(45, d.Delta); Pair(79, (short)d.DashPattern.Count);
                                foreach (var dash in d.DashPattern) Pair(49, dash);
                            }
                        }
                        Pair(98, 0);
                        break;
                    }
                default:
                    // Returning here skips XData as well, so an unknown entity writes nothing at
                    // all.
                    return;   // entity kinds this writer does not know are left out
            }
            // XData follows the entity body. Each pair's key is used as its group code.
            XData(e);
        }

        /// <summary>
        /// Maps an alignment to DXF horizontal (0–5) and vertical (0–3) codes. Baseline-left and
        /// unknown values give 0/0, which the Text writer treats as "no alignment point".
        /// </summary>
        static void Align(TextAlignment a, out int h, out int v)
        {
            switch (a)
            {
                case TextAlignment.BaselineCenter: h = 1; v = 0; return;
                case TextAlignment.BaselineRight: h = 2; v = 0; return;
                case TextAlignment.Aligned: h = 3; v = 0; return;
                case TextAlignment.Middle: h = 4; v = 0; return;
                case TextAlignment.Fit: h = 5; v = 0; return;
                case TextAlignment.BottomLeft: h = 0; v = 1; return;
                case TextAlignment.BottomCenter: h = 1; v = 1; return;
                case TextAlignment.BottomRight: h = 2; v = 1; return;
                case TextAlignment.MiddleLeft: h = 0; v = 2; return;
                case TextAlignment.MiddleCenter: h = 1; v = 2; return;
                case TextAlignment.MiddleRight: h = 2; v = 2; return;
                case TextAlignment.TopLeft: h = 0; v = 3; return;
                case TextAlignment.TopCenter: h = 1; v = 3; return;
                case TextAlignment.TopRight: h = 2; v = 3; return;
                default: h = 0; v = 0; return;
            }
        }
    }
}

namespace LorveLia
{
    public partial class DxfDocument
    {
        /// <summary>Reads a DXF file (ASCII or binary). Returns null when the file cannot be read.</summary>
        public DxfDocument Load(string file)
        {
            // Any exception, including a missing file, gives null. The binary flag that was read
            // is discarded.
            try
            {
                bool binary;
                return IO.DxfReader.Read(file, out binary);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Writes the drawing as DXF, binary when asked.</summary>
        public bool Save(string file, bool binary)
        {
            // IsBinary and DateLastEdited only change after the whole file has been written. On
            // failure the method returns false, and the file may already have been truncated.
            try
            {
                IO.DxfWriter.Write(this, file, binary);
                IsBinary = binary;
                DateLastEdited = DateTime.Now;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
