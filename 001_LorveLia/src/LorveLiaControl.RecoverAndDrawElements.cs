/*
 * Rebuilds a drawing from a DXF text file that may be damaged, and draws simple shapes directly
 * onto the control's overlay graphics. RecoverDXFFile starts a new drawing and reads the file as
 * lines. It walks the group-code/value pairs of the TABLES section to add layers, then walks the
 * ENTITIES section and turns each recognised entity into a call to one of the control's Add
 * methods before refreshing the view. Each Draw method builds a small record of its shape,
 * optionally keeps it in one of the Draw* lists so it can be painted again later, and paints it at
 * once on ctlGraphicsOverlay. ClearDrawnElements empties those lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorveLia.Collections;
using LorveLia.Entities;
using LorveLia.Header;
using LorveLia.Objects;
using LorveLia.Tables;
using MathHelper = LorveLia.MathHelper;

namespace LorveLia
{
    public partial class LorveLiaControl : UserControl
    {

        /// <summary>
        /// Recover a possibly corrupt DXF file. USE WITH CAUTION. NEW CONTENT ZONES (HEADER, TABLES, BLOCKS, etc.) WILL BE ADDED
        /// TO KEEP DXF FORMAT INTEGRITY THAT NEEDS TO BE REVIEWED BUT ENTITIES MAYBE RECOVERED. SEE END OF PAPER AND TAKE PROPER
        /// ACTIONS TO ASSESS POSSIBLE RECOVERY.
        /// </summary>
        /// <param name="DXFFileName">Optional: set a specific filename, default uses param of OpenDXFFile()</param>
        /// <param name="DisplayAfterRead">Default is dislplay entities after recovery</param>
        /// <returns></returns>
        public bool RecoverDXFFile(string DXFFileName = "", bool DisplayAfterRead = true)
        {

            // A non-empty argument replaces the stored file name. An empty one keeps the name
            // already held in m_FileName, so the method can be called with no arguments once a
            // name has been set.
            if (DXFFileName != "") m_FileName = DXFFileName;

            // A null or empty m_FileName ends in a false return without raising any error event;
            // only a missing file raises one.
            if (m_FileName is { } fn)
                if (fn != "")
                {

                    FileInfo fileName = new FileInfo(m_FileName);
                    if (!fileName.Exists)
                    {
                        // Error code 10 reports the missing file through myDXF. The current
                        // drawing is left untouched, because this check comes before NewDrawing.
                        myDXF.OnError(new ErrorEventArgs(10, string.Format("File {0} not found.", fileName.FullName)));
                        return false;
                    }

                    // NEW DRAWING
                    String tmpName = m_FileName; NewDrawing(DxfVersion.AutoCad2018); m_FileName = tmpName;
                    // NEW DRAWING

                    String[] lines = System.IO.File.ReadAllLines(m_FileName);

                    //Find TABLES ZONE
                    int DXFPos = 0;
                    // Array.IndexOf compares whole lines exactly, so TABLES is only found when it
                    // stands alone on a line with no surrounding spaces. By this point a fresh
                    // AutoCad2018 drawing has replaced the current one. m_FileName was saved and
                    // put back around NewDrawing, so the file just read is the one requested.
                    int nPos = Array.IndexOf(lines, "TABLES");
                    // The section end is the first ENDSEC after TABLES. When TABLES is absent,
                    // both positions stay negative and the nPos >= 0 guard skips the table loop
                    // entirely.
                    int nEnd = nPos < 0 ? -1 : Array.IndexOf(lines, "ENDSEC", nPos);
                    // DXF stores data as pairs of lines, a group code followed by its value, so
                    // DXFPos always points at a code line and moves in steps of 2.
                    DXFPos = nPos + 1;              //Initial position (after TABLES tag)
                    //Last position is nEnd
                    List<String> lDataType = new List<string> { "LTYPE", "LAYER" };
                    // sDataType names the table record being read, and sLayerName, nLayerColor (7
                    // by default) and nFlags collect the values of groups 2, 62 and 70 for it.
                    string sDataType = "";
                    string sLayerName = "";
                    short nLayerColor = 7;
                    int nFlags = 0;
                    if (nPos >= 0) do
                    {
                        // Each pass reads one code/value pair. Only a "0" code whose value is
                        // LTYPE or LAYER opens a record to collect.
                        string sCode = lines[DXFPos].Trim();
                        string sValue = lines[DXFPos + 1].Trim();
                        if (sCode == "0")
                            if (lDataType.Contains(sValue))
                            {
                                sDataType = sValue;
                                DXFPos += 2;
                                // The inner loop consumes pairs until the next "0" code, which
                                // starts the following record; a "0 VERTEX" pair does not stop it.
                                do
                                {
                                    sCode = lines[DXFPos].Trim();
                                    sValue = lines[DXFPos + 1].Trim();
                                    switch (sCode)
                                    {
                                        case "2": sLayerName = sValue; break;
                                        case "62": nLayerColor = short.Parse(sValue); break;
                                        case "70": nFlags = int.Parse(sValue); break;
                                        default: break;
                                    }
                                    DXFPos += 2;
                                } while (sCode != "0" || sValue == "VERTEX");
                                // After the inner loop, DXFPos sits two lines past the "0" pair
                                // that ended the record. Stepping back 4 here and forward 2 at the
                                // bottom of the outer loop lands exactly on that pair, so it is
                                // tested again as a record start. Example: the next "0" at index
                                // 100 leaves DXFPos at 102; minus 4 gives 98, plus 2 gives 100.
                                DXFPos -= 4;
                                switch (sDataType)
                                {
                                    case "LAYER":
                                        // Only LAYER records have an effect. A layer named in the
                                        // file is added with its colour unless a layer of that
                                        // name already exists; LTYPE records are read and then
                                        // dropped.
                                        if (!IsLayerPresent(sLayerName)) AddLayer(sLayerName, nLayerColor);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        DXFPos += 2;
                    } while (DXFPos < nEnd);

                    //Find ENTITIES ZONE
                    int nEntitiesPos = Array.IndexOf(lines, "ENTITIES");
                    // When no ENTITIES line exists, a section header is appended to the in-memory
                    // lines and the file itself is not changed. The entity scan then starts at the
                    // header's last line, so it finds only the terminator added below.
                    if (nEntitiesPos == -1)
                    {
                        lines = lines.Append("0").Append("SECTION").Append("2").Append("ENTITIES").ToArray();
                        nEntitiesPos = lines.Length - 1;
                    }
                    // The end search starts at the ENTITIES line itself, so an ENDSEC that belongs
                    // to an earlier section is never picked.
                    int nEntitiesEnd = Array.IndexOf(lines, "ENDSEC", nEntitiesPos);
                    if (nEntitiesEnd == -1)
                    {
                        // A missing ENDSEC is supplied as a final "0"/"ENDSEC" pair. nEntitiesEnd
                        // then indexes the ENDSEC value line, where the outer loop condition
                        // stops.
                        lines = lines.Append("0").ToArray();
                        lines = lines.Append("ENDSEC").ToArray();
                        nEntitiesEnd = lines.Length - 1;
                    }

                    // DRAW ENTITIES
                    double x1 = 0, y1 = 0, z1 = 0;
                    double x2 = 0, y2 = 0, z2 = 0;
                    double x3 = 0, y3 = 0, z3 = 0;
                    double x4 = 0, y4 = 0, z4 = 0;

                    // Groups 40, 50 and 51 are shared between entity kinds. fRadius holds a circle
                    // or arc radius, a text height or an ellipse's minor-to-major ratio, and
                    // fStartAngle also serves as the text rotation.
                    double fRadius = 0, fStartAngle = 0, fEndAngle = 0;
                    double fNormalX = 0, fNormalY = 0, fNormalZ = 0;
                    double fStartParam = 0, fEndParam = 0;

                    // sColor receives the value of group 8, the layer name in DXF. It and nColor
                    // (group 62, or ByLayer when absent) are passed unchanged to each Add call.
                    string sColor = "0";
                    string sText = "";
                    string sTvalue = "";
                    string sTypeFace = "STANDARD";
                    string entName = "";
                    short nHorizAlignment = 0;
                    short nVertAlignment = 0;

                    short nColor = AciColor.ByLayer;

                    // X, Y, Z and Bulge collect one entry per vertex for POLYLINE and LWPOLYLINE.
                    // For other entities, X, Y and Z gain just the single group 10/20/30 point.
                    List<double> X = new List<double>();
                    List<double> Y = new List<double>();
                    List<double> Z = new List<double>();
                    List<double> Bulge = new List<double>();

                    bool isClosed = false;

                    DXFPos = nEntitiesPos + 1;              //Initial position (after ENTITIES tag)
                    // Only the names listed become drawing objects. Any other "0" pair is skipped
                    // one pair at a time until a listed name is found.
                    List<string> lEntNames = new List<string> { "HATCH", "3DFACE", "LINE", "ARC", "POLYLINE",
                        "LWPOLYLINE", "CIRCLE", "ELLIPSE", "TEXT","ELLIPSE" };

                    // Each pass reads the pair at DXFPos. The loop condition advances by 2 and
                    // stops once DXFPos reaches nEntitiesEnd.
                    do
                    {
                        string sCode = lines[DXFPos].Trim();
                        string sValue = lines[DXFPos + 1].Trim();
                        // A listed name after a "0" code starts an entity. The inner loop then
                        // consumes its pairs, including any VERTEX records that follow a POLYLINE,
                        // and stops at the next other "0" pair, such as SEQEND or the next entity.
                        if (sCode == "0")
                            if (lEntNames.Contains(sValue))
                            {
                                entName = sValue;
                                DXFPos += 2;                //Next line from 0-EntityName

                                //Clear data for both POLYLINE and LWPOLYLINE, load fresh values for each polyline pline
                                X = new List<double>(); Y = new List<double>(); Z = new List<double>(); Bulge = new List<double>();

                                // first records that no group 10 has been seen yet in this entity,
                                // so nothing is padded before the first vertex.
                                bool first = true;

                                // Every value is reset for each entity, so nothing from the
                                // previous entity carries into this one. The normal defaults to
                                // (0, 0, 1), the direction DXF assumes when groups 210/220/230 are
                                // absent.
                                x1 = 0; y1 = 0; z1 = 0;
                                x2 = 0; y2 = 0; z2 = 0;
                                x3 = 0; y3 = 0; z3 = 0;
                                x4 = 0; y4 = 0; z4 = 0;
                                sColor = "0"; sText = ""; sTypeFace = "STANDARD";
                                fRadius = fStartAngle = fEndAngle = 0;
                                sTvalue = "";
                                fStartParam = 0; fEndParam = 0;
                                nHorizAlignment = 0;
                                nVertAlignment = 0;
                                nColor = AciColor.ByLayer;
                                nFlags = 0;
                                fNormalX = 0; fNormalY = 0; fNormalZ = 1;
                                // inVertex turns true at the first "0 VERTEX" pair of a POLYLINE.
                                // From then on, group 70 values belong to vertices and are
                                // ignored, so nFlags keeps the polyline's own flags, including its
                                // closed bit.
                                bool inVertex = false;
                                do
                                {
                                    sCode = lines[DXFPos].Trim();
                                    sValue = lines[DXFPos + 1].Trim();
                                    switch (sCode)
                                    {
                                        case "1":                    // Prim text value; and values of a hatch
                                            sText = sValue;
                                            break;
                                        case "2":                    // Hatch pattern name; and Tag of attribute; and Name of block for attribute definition
                                            sTvalue = sValue;
                                            break;
                                        case "7":                    // text style
                                            sTypeFace = sValue;
                                            break;
                                        case "10":
                                            // When a new vertex begins, Z and Bulge are padded
                                            // with 0 so each again has one entry per earlier X.
                                            // Example: the first LWPOLYLINE vertex has 10, 20 and
                                            // 42, and the second has only 10 and 20. When the
                                            // third 10 arrives, X holds 2 entries and Bulge holds
                                            // 1, so 0 is added for the second vertex.
                                            if (!first)
                                            {
                                                //Add 0 to Z and Bulge lists when the previous vertex had none
                                                if (Z.Count() < X.Count()) Z.Add(0);
                                                if (Bulge.Count() < X.Count()) Bulge.Add(0);
                                            }
                                            // Numbers are parsed with the invariant culture, so
                                            // "." is read as the decimal separator under any
                                            // system locale. A malformed value throws a
                                            // FormatException, which this method does not catch.
                                            x1 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            X.Add(x1);
                                            if (first) first = false;
                                            break;
                                        case "20":
                                            y1 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            Y.Add(y1);
                                            break;
                                        case "30":
                                            z1 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            Z.Add(z1);
                                            break;
                                        case "11":
                                            x2 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "21":
                                            y2 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "31":
                                            z2 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "12":
                                            x3 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "22":
                                            y3 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "32":
                                            z3 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "13":
                                            x4 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "23":
                                            y4 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "33":
                                            z4 = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "40":                    // Height of text object; and Default tab interval; and Radius
                                            fRadius = (double.Parse(sValue, CultureInfo.InvariantCulture));
                                            break;
                                        case "41":                    // Start parameter of ellipse
                                            fStartParam = (double.Parse(sValue, CultureInfo.InvariantCulture));
                                            break;
                                        case "42":                    // Scale/bulge factor; and End parameter of ellipse
                                            // Group 42 feeds both the ellipse end parameter and
                                            // the bulge list. For an ELLIPSE the value therefore
                                            // also lands in Bulge, which the ellipse branch does
                                            // not read.
                                            fEndParam = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            Bulge.Add(fEndParam);
                                            break;
                                        case "50":                    //Text rotation; and Start angle; and Rotation angle (grads)
                                            fStartAngle = (double.Parse(sValue, CultureInfo.InvariantCulture));
                                            break;
                                        case "51":                    // End angle
                                            fEndAngle = (double.Parse(sValue, CultureInfo.InvariantCulture));
                                            break;
                                        case "8":
                                            sColor = sValue;
                                            break;
                                        case "62":
                                            nColor = short.Parse(sValue);
                                            break;
                                        case "0":
                                            // Any other "0" code ends the loop right after this
                                            // pair, so only VERTEX needs noting here.
                                            if (sValue == "VERTEX") inVertex = true;
                                            break;
                                        case "70":
                                            if (!inVertex) nFlags = int.Parse(sValue);
                                            break;
                                        case "72":
                                            nHorizAlignment = short.Parse(sValue);
                                            break;
                                        case "73":
                                            nVertAlignment = short.Parse(sValue);
                                            break;
                                        case "210":
                                            fNormalX = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "220":
                                            fNormalY = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        case "230":
                                            fNormalZ = double.Parse(sValue, CultureInfo.InvariantCulture);
                                            break;
                                        default:
                                            break;
                                    }
                                    DXFPos += 2;
                                    // Near the last pair, forcing sCode to "0" makes the loop
                                    // condition false unless the value just read was VERTEX. A
                                    // file that ends inside an entity then stops reading instead
                                    // of indexing past its last line.
                                    if (DXFPos > lines.Length - 2) sCode = "0";     // Emergency exit

                                } while (sCode != "0" || sValue == "VERTEX");
                                // This is the same step-back as in the table scan. Moving back 4,
                                // then forward 2 in the outer condition, returns to the "0" pair
                                // that ended this entity so it is checked as the next entity
                                // start.
                                DXFPos -= 4;
                                // pEnt stays null for HATCH and for any unhandled name, and a null
                                // pEnt also skips setting the normal below.
                                EntityObject pEnt=null;
                                switch (entName)
                                {
                                    // HATCH pairs are read to their end so the scan resumes after
                                    // them, but no entity is created.
                                    case "HATCH":
                                        break;
                                    case "TEXT":
                                        // Groups 72 and 73 choose the alignment. Group 10 gives
                                        // the insertion point, group 11 the second alignment
                                        // point, fRadius (group 40) the height and fStartAngle
                                        // (group 50) the rotation.
                                        TextAlignment textAlignment = Global.ObtainAlignment(nHorizAlignment, nVertAlignment);
                                        pEnt = AddText(sText,
                                                new Vector3(x1, y1, z1), new Vector3(x2, y2, z2), fRadius, fStartAngle,
                                                textAlignment, sTypeFace, nColor, sColor, "");
                                        break;

                                    case "3DFACE":
                                        // Groups 10 to 13 give the four corners in order. A corner
                                        // whose groups are missing stays at the origin, since all
                                        // coordinates were reset to 0.
                                        pEnt = AddFace3D(new Vector3(x1, y1, z1),
                                                 new Vector3(x2, y2, z2),
                                                 new Vector3(x3, y3, z3),
                                                 new Vector3(x4, y4, z4),
                                                 nColor, sColor, "");
                                        break;

                                    case "LINE":
                                        pEnt = AddLine(new Vector3(x1, y1, z1), new Vector3(x2, y2, z2), nColor, sColor, "");
                                        break;

                                    case "ARC":
                                        // Centre, radius and the start and end angles from groups
                                        // 50 and 51 are passed as read, in DXF degrees.
                                        pEnt = AddArc(new Vector3(x1, y1, z1), fRadius, fStartAngle, fEndAngle, nColor, sColor, "");
                                        break;

                                    case "POLYLINE":
                                        // The last vertex may lack a bulge, so one zero makes
                                        // Bulge as long as X before indexing.
                                        if (Bulge.Count() < X.Count()) Bulge.Add(0);
                                        List<PolylineVertex> polyline = new List<PolylineVertex> { };
                                        // Index 0 holds the point from the POLYLINE header's own
                                        // group 10, which DXF stores before the VERTEX records, so
                                        // real vertices start at index 1. Example: a header plus
                                        // three VERTEX records gives X.Count 4 and a polyline of 3
                                        // vertices.
                                        for (int i = 1; i < X.Count(); i++)
                                        {
                                            PolylineVertex point = new PolylineVertex();
                                            // Earlier gaps in Z were padded with 0, so Z matches X
                                            // in length only when the last vertex supplied group
                                            // 30. Otherwise every vertex is given height 0.
                                            if (Z.Count() == X.Count())
                                            {
                                                point = new PolylineVertex(X[i], Y[i], Z[i]);
                                            }
                                            else
                                            {
                                                // adding only X and Y, so height is set to zero
                                                point = new PolylineVertex(X[i], Y[i], 0.0d);
                                            }
                                            point.Bulge = Bulge[i];
                                            polyline.Add(point);
                                        }
                                        isClosed = false;
                                        // Bit 1 of the flags closes the polyline.
                                        if ((nFlags & 1) == 1)
                                            isClosed = true;
                                        pEnt = AddPolyline(polyline, isClosed, 0d, nColor, sColor, "");
                                        break;

                                    case "LWPOLYLINE":
                                        if (Bulge.Count() < X.Count()) Bulge.Add(0);
                                        List<LwPolylineVertex> lwpolyline = new List<LwPolylineVertex> { };
                                        // LWPOLYLINE has no header point, so every X from index 0
                                        // is a vertex. Y is never padded, so a vertex without
                                        // group 20 leaves Y shorter than X and the indexing
                                        // throws.
                                        for (int i = 0; i < X.Count(); i++)
                                        {
                                            LwPolylineVertex point = new LwPolylineVertex(X[i], Y[i], Bulge[i]);
                                            lwpolyline.Add(point);
                                        }
                                        isClosed = false;
                                        // Bit 1 of group 70 marks the lightweight polyline as
                                        // closed, just as for POLYLINE.
                                        if ((nFlags & 1) == 1)
                                            isClosed = true;
                                        pEnt = AddLightWeightPolyline(lwpolyline, isClosed, 0, nColor, sColor, "");
                                        break;

                                    case "CIRCLE":
                                        // The centre comes from groups 10/20/30 and the radius
                                        // from group 40.
                                        pEnt = AddCircle(new Vector3(x1, y1, z1), fRadius, nColor, sColor, "");
                                        break;

                                    case "ELLIPSE":
                                        // Group 11 is the major-axis end point relative to the
                                        // centre. Its length is half the major axis and its angle
                                        // is the ellipse rotation, while group 40 is the
                                        // minor-to-major ratio. Example: 11 = (3, 4) and 40 = 0.5
                                        // give a rotation of about 53.13°, major axis 10 and minor
                                        // axis 5.
                                        Vector2 p = new Vector2(x2, y2);
                                        // Vector2.Angle's result is converted here from radians to
                                        // degrees.
                                        double rotation = Vector2.Angle(new Vector2(p.X, p.Y)) * 180 / Math.PI;
                                        double majorAxis = 2 * p.Modulus();
                                        double minorAxis = majorAxis * fRadius;
                                        // The start and end parameters are passed straight from
                                        // groups 41 and 42.
                                        pEnt = AddEllipse(new Vector3(x1, y1, z1), majorAxis, minorAxis, rotation, fStartParam, fEndParam, nColor, sColor, "");
                                        break;

                                    default:
                                        break;
                                }
                                // The extrusion direction from groups 210/220/230, or (0, 0, 1) by
                                // default, is set on the entity after it is created.
                                if (pEnt != null) pEnt.Normal = new Vector3(fNormalX, fNormalY, fNormalZ);
                            }
                    }   //selection and draw
                    while ((DXFPos += 2) < nEntitiesEnd);

                    // dontDisplayAfterRead keeps the caller's choice for the control. When display
                    // is requested, the view is refreshed and then zoomed to centre.
                    dontDisplayAfterRead = !DisplayAfterRead;
                    if (DisplayAfterRead)
                    {
                        Refresh();
                        ZoomCenter();
                    }
                    // A document whose Groups collection is still null gets an empty one bound to
                    // it, so code that uses groups after recovery finds a collection.
                    if (m_DXFdoc.Groups == null)
                    {
                        m_DXFdoc.Groups = new Groups(m_DXFdoc, null);
                    }

                    //Status ok
                    OnError(new ErrorEventArgs(0, "Ok"));
                    // Status code 0 with "Ok" has just been raised. Marking the document
                    // unmodified means the rebuilt drawing does not count as having unsaved
                    // changes.
                    m_DXFdoc.Modified = false;
                    return true;
                }
                else
                {
                    return false;
                }
            return false;
        }

        #region Base drawing elements (independent of entities)
        #region Low-level drawing elements

        /// <summary>
        /// Clears drawn elements on the control, uses the drawElementsType parameter to filter
        /// </summary>
        /// <param name="drawElementsType"></param>
        public void ClearDrawnElements(DrawElementsType drawElementsType = DrawElementsType.All)
        {

            // Each DrawElementsType value clears only its own stored list, and All clears all
            // seven. The lists hold shapes drawn with Store set, so clearing removes them from
            // later repaints; this method itself paints nothing.
            switch (drawElementsType)
            {
                case DrawElementsType.All:
                    DrawPoints.Clear();
                    DrawLines.Clear();
                    DrawCircles.Clear();
                    DrawArcs.Clear();
                    DrawPolygons.Clear();
                    DrawTexts.Clear();
                    DrawImages.Clear();
                    break;

                case DrawElementsType.Points:
                    DrawPoints.Clear();
                    break;

                case DrawElementsType.Lines:
                    DrawLines.Clear();
                    break;

                case DrawElementsType.Circles:
                    DrawCircles.Clear();
                    break;

                case DrawElementsType.Arcs:
                    DrawArcs.Clear();
                    break;

                case DrawElementsType.Polygons:
                    DrawPolygons.Clear();
                    break;

                case DrawElementsType.Texts:
                    DrawTexts.Clear();
                    break;

                case DrawElementsType.Images:
                    DrawImages.Clear();
                    break;
            }
        }

        /// <summary>
        /// Draws a point
        /// </summary>
        /// <param name="Pen">Color pen to draw lines, lines width not supported as restored on recomposition actions</param>
        /// <param name="Position">Point are 2D only so far</param>
        /// <param name="Store">Optional, true to store the point and fully redraw on next refresh</param>
        public void DrawPoint(Pen Pen, Vector2 Position, bool Store = false)
        {
            // The point is kept in its PointF form, so a stored record holds already-converted
            // coordinates.
            _Point point = new _Point { Position = Position.ToPointF(), Pen = Pen };
            if (Store) DrawPoints.Add(point);

            SolidBrush b = new SolidBrush(Pen.Color);
            // A filled psize by psize square is painted with its corner, not its centre, at
            // Position. The pen supplies only the colour.
            ctlGraphicsOverlay.FillRectangle(b, point.Position.X, point.Position.Y, psize, psize);

        }

        /// <summary>
        /// Draws a text string with supported alignment (no font correction-transformations are supported)
        /// </summary>
        /// <param name="Pen">Color pen to draw lines, lines width not supported as restored on recomposition actions</param>
        /// <param name="Text">Text string</param>
        /// <param name="Position">Position of the baseline center of text</param>
        /// <param name="TextHeight">Text height</param>
        /// <param name="Rotation">Rotation in degrees</param>
        /// <param name="Style">Text style bold|italic|regular</param>
        /// <param name="Alignment">Text alignment: near = left|baseline ,far = right|baseline,center = center|baseline</param>
        /// <param name="Store">Optional, true to store the text and fully redraw on next refresh</param>
        public void DrawText(Pen Pen, string Text, Vector2 Position, double TextHeight, double Rotation = 0,
            FontStyle Style = FontStyle.Regular, StringAlignment Alignment = StringAlignment.Near, bool Store = false)
        {
            // TopLeft is only a starting value, because each StringAlignment value is mapped to a
            // baseline alignment for the stored record.
            TextAlignment alignment = TextAlignment.TopLeft;
            switch (Alignment)
            {
                case StringAlignment.Center:
                    alignment = TextAlignment.BaselineCenter;
                    break;

                case StringAlignment.Far:
                    alignment = TextAlignment.BaselineRight;
                    break;

                case StringAlignment.Near:
                    alignment = TextAlignment.BaselineLeft;
                    break;
            }

            _Text txt = new _Text
            {
                Position = Position.ToPointF(),
                Text = Text,
                TextHeight = (float)TextHeight,
                TextAlignment = alignment,
                Rotation = (float)Rotation,
                Style = Style,
                Pen = Pen
            };
            if (Store) DrawTexts.Add(txt);

            PointF position = Position.ToPointF();
            StringFormat fmt = StringFormat.GenericTypographic;
            fmt.Alignment = Alignment;
            // The matrix mirrors Y, and Translate prepends, so each point is shifted first and
            // mirrored second: y becomes textSize + 2·y0 − y. A point at y0 lands at y0 + h and
            // one at y0 + h lands at y0, so the glyph box keeps its place but is flipped. Example:
            // y0 = 10 and h = 2 map 10 to 12 and 12 to 10.
            System.Drawing.Drawing2D.Matrix mat = new System.Drawing.Drawing2D.Matrix(1f, 0f, 0f, -1f, 0, 0);
            float textSize = (float)TextHeight;
            mat.Translate(0, -textSize - (float)(position.Y * 2));
            if (Rotation != 0)
            {
                // The rotation is prepended too, so it acts before the mirror. The angle is
                // negated because the mirror reverses the sense of rotation.
                mat.RotateAt(-(float)Rotation, position);
            }

            GraphicsPath path = new GraphicsPath();

            // The font family comes from the control's Font, and the FontStyle flags are passed to
            // AddString as an int.
            FontFamily FontF = new FontFamily(Font.Name);

            int FontS = (int)Style;

            // The path is built at the given position and size, transformed, then filled with a
            // brush in the pen's colour, so the glyphs are solid and the pen width plays no part.
            path.AddString(Text, FontF, FontS, textSize, position, fmt);
            path.Transform(mat);
            SolidBrush b = new SolidBrush(Pen.Color);
            ctlGraphicsOverlay.FillPath(b, path);
        }

        /// <summary>
        /// Draws a text string with all supported alignments (no font correction-transformations are supported)
        /// </summary>
        /// <param name="Pen">Color pen to draw lines, lines width not supported as restored on recomposition actions</param>
        /// <param name="Text">Text string</param>
        /// <param name="Position">Position of the baseline center of text</param>
        /// <param name="TextHeight">Text height</param>
        /// <param name="Rotation">Rotation in degrees</param>
        /// <param name="Style">Text style bold|italic|regular</param>
        /// <param name="TextAlignment"></param>
        /// <param name="Store">Optional, true to store the text and fully redraw on next refresh</param>
        public void DrawText(Pen Pen, string Text, Vector2 Position, double TextHeight, double Rotation = 0,
            FontStyle Style = FontStyle.Regular, TextAlignment TextAlignment = TextAlignment.BaselineLeft, bool Store = false)
        {
            // This overload takes the TextAlignment as given and derives only the horizontal
            // StringAlignment from it.
            _Text txt = new _Text
            {
                Position = Position.ToPointF(),
                Text = Text,
                TextHeight = (float)TextHeight,
                Rotation = (float)Rotation,
                Style = Style,
                TextAlignment = TextAlignment,
                Pen = Pen
            };
            if (Store) DrawTexts.Add(txt);

            FontFamily FontF = new FontFamily(Font.Name);

            int FontS = (int)Style;
            PointF position = Position.ToPointF();
            StringFormat fmt = StringFormat.GenericTypographic;
            // Centre and right alignments of every vertical kind map to Center and Far. Left,
            // Aligned, Fit and any other value fall back to Near.
            switch (TextAlignment)
            {
                case TextAlignment.TopCenter:               // Middle alignments > centered 
                case TextAlignment.MiddleCenter:
                case TextAlignment.BottomCenter:
                case TextAlignment.BaselineCenter:
                case TextAlignment.Middle:
                    fmt.Alignment = StringAlignment.Center;
                    break;

                case TextAlignment.TopRight:               // Right alignments 
                case TextAlignment.MiddleRight:
                case TextAlignment.BottomRight:
                case TextAlignment.BaselineRight:
                    fmt.Alignment = StringAlignment.Far;
                    break;

                default:
                    fmt.Alignment = StringAlignment.Near;
                    break;
            }

            float emCellValue = 1;
            float baselineValue = 0;

            if (emCellValue == 0) emCellValue = 1;
            GraphicsPath path = new GraphicsPath();
            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix(1f, 0f, 0f, -1f, 0, 0);

            // Font metrics come from TextStyle.Default only when it has a glyph typeface.
            // Otherwise the em cell stays 1 and the baseline falls back to 1, making heightToUse
            // equal to TextHeight.
            TextStyle style = TextStyle.Default;

            if (style.GlyphTypeface != null)
            {
                emCellValue = (float)style.GlyphTypeface.Height;
                baselineValue = (float)style.GlyphTypeface.Baseline;
            }

            if (emCellValue == 0) emCellValue = 1;
            double wFactor = TextHeight / emCellValue;

            if (baselineValue == 0)
                baselineValue = 1;
            // The requested height is scaled by em cell over baseline. Example: TextHeight 2.5,
            // Height 1.2 and Baseline 0.9 give 2.5 × 1.2 / 0.9 ≈ 3.33.
            float heightToUse = (float)TextHeight * emCellValue / baselineValue; //this is in world coordinates

            if (heightToUse <= 0) heightToUse = 1;          //ensure height is never 0

            float xoffset = 0;
            float yoffset = 0.0f;                          //in world coordinates
            float scaleX = 1.0f;
            float scaleY = 1.0f;


            // Each case sets yoffset to −2·y0 − k. Because the shift comes before the mirror, the
            // top of the layout box then lands k above Position. Baseline alignments use k = 1.01
            // × heightToUse, middle ones heightToUse / 1.5, top ones TextHeight − baseline ×
            // wFactor, bottom ones heightToUse + baseline / 1.5, and the rest heightToUse.
            // Example: y0 = 10 with a baseline alignment and heightToUse 2.5 gives yoffset
            // −22.525, so the top lands at 12.525.
            switch (TextAlignment)
            {
                case TextAlignment.MiddleLeft:
                case TextAlignment.MiddleRight:
                    yoffset = -position.Y * 2 - heightToUse / 1.5f;
                    break;

                case TextAlignment.MiddleCenter:
                    yoffset = -position.Y * 2 - (float)(heightToUse / 1.5);
                    break;

                case TextAlignment.Middle:
                    yoffset = -(position.Y * 2) - (float)(heightToUse / 1.5);
                    break;

                case TextAlignment.TopLeft:
                    yoffset = -position.Y * 2 - (float)(TextHeight - (baselineValue * wFactor));
                    break;

                case TextAlignment.TopRight:
                    yoffset = -position.Y * 2 - (float)(TextHeight - (baselineValue * wFactor));
                    break;

                case TextAlignment.TopCenter:
                    yoffset = -position.Y * 2 - (float)(TextHeight - (baselineValue * wFactor));
                    break;

                case TextAlignment.BaselineCenter:
                    yoffset = -position.Y * 2 - heightToUse * 1.01f;
                    break;

                case TextAlignment.BaselineRight:
                    yoffset = -(position.Y * 2) - heightToUse * 1.01f;
                    break;

                case TextAlignment.BaselineLeft:
                    yoffset = -position.Y * 2 - heightToUse * 1.01f;
                    break;

                case TextAlignment.BottomLeft:
                    yoffset = -position.Y * 2 - heightToUse - baselineValue / 1.5f;
                    break;

                case TextAlignment.BottomRight:
                    yoffset = -position.Y * 2 - heightToUse - baselineValue / 1.5f;
                    break;

                case TextAlignment.BottomCenter:
                    yoffset = -position.Y * 2 - heightToUse - baselineValue / 1.5f;
                    break;

                case TextAlignment.Aligned:
                case TextAlignment.Fit:
                    yoffset = -position.Y * 2 - heightToUse;
                    SizeF fontSize = ctlGraphics.MeasureString(Text, new Font(FontF, heightToUse));
                    break;

                default:
                    yoffset = -(position.Y * 2) - (float)heightToUse;
                    break;
            }

            if (scaleX != 1.0f || scaleY != 1.0f)
            {
                matrix.Translate(position.X, -position.Y);
                matrix.Scale(scaleX, scaleY);
                matrix.Translate(-position.X, position.Y);
            }
            // xoffset stays 0, so only the vertical shift takes effect here.
            matrix.Translate(xoffset, yoffset);

            // heightToUse, not TextHeight, is the em size given to AddString.
            path.AddString(Text, FontF, FontS, heightToUse, position, fmt);
            path.Transform(matrix);

            // This rotation about Position is applied after the mirror, so the angle keeps its
            // sign. Aligned text is not rotated.
            if (txt.Rotation != 0.0f && txt.TextAlignment != TextAlignment.Aligned)
            {
                System.Drawing.Drawing2D.Matrix mat2 = new System.Drawing.Drawing2D.Matrix(1f, 0, 0, 1f, 0, 0);
                if (txt.TextAlignment == TextAlignment.Middle)
                {
                    mat2.RotateAt(txt.Rotation, position);
                }
                else
                {
                    mat2.RotateAt(txt.Rotation, position);
                }
                path.Transform(mat2);
            }

            float width = Pen.Width;
            Pen.Width = width;

            SolidBrush b = new SolidBrush(Pen.Color);
            // The path is filled with a brush in the pen's colour, as in the other overload.
            ctlGraphicsOverlay.FillPath(b, path);

        }

        /// <summary>
        /// Draws a polygon
        /// </summary>
        /// <param name="Pen">Color pen to draw lines, lines width not supported as restored on recomposition actions</param>
        /// <param name="Vertexes">2D Vertex list</param>
        /// <param name="Filled">Optional, true to fill polygon</param>
        /// <param name="Store">Optional, true to store the polygon and fully redraw on next refresh</param>
        public void DrawPolygon(Pen Pen, List<Vector2> Vertexes, bool Filled = false, bool Store = false)
        {
            // The Vertexes array grows by one slot for each input vertex as its PointF is copied
            // in.
            _Polygon polygon = new _Polygon();
            for (int i = 0; i < Vertexes.Count; i++)
            {
                Array.Resize(ref polygon.Vertexes, i + 1);
                polygon.Vertexes[i] = Vertexes[i].ToPointF();
            }
            polygon.Filled = Filled;
            polygon.Pen = Pen;
            if (Store) DrawPolygons.Add(polygon);

            // A filled polygon is painted with a solid brush in the pen's colour. An outline is
            // drawn only when there are at least two vertices.
            if (Filled)
            {
                SolidBrush b = new SolidBrush(Pen.Color);
                ctlGraphicsOverlay.FillPolygon(b, polygon.Vertexes);
            }
            else
            {
                if (polygon.Vertexes.Count() > 1)
                {
                    float width = Pen.Width;
                    Pen.Width = width;
                    ctlGraphicsOverlay.DrawPolygon(Pen, polygon.Vertexes);
                }
            }
        }

        /// <summary>
        /// Drae a line, line width is not supported
        /// </summary>
        /// <param name="Pen">Color pen to draw lines, lines width not supported as restored on recomposition actions</param>
        /// <param name="StartPoint">2D Point where line starts</param>
        /// <param name="EndPoint">2D Point where line end</param>
        /// <param name="Store">Optional, true to store the line and fully redraw on next refresh</param>
        public void DrawLine(Pen Pen, Vector2 StartPoint, Vector2 EndPoint, bool Store = false)
        {
            // A line whose length is zero within MathHelper's tolerance is neither stored nor
            // drawn.
            if(MathHelper.IsZero(Vector2.Distance(StartPoint, EndPoint)))
                return;
            _Line line = new _Line { StartPoint = StartPoint.ToPointF(), EndPoint = EndPoint.ToPointF(), Pen = Pen };
            if (Store) DrawLines.Add(line);

            float width = Pen.Width;
            Pen.Width = width;
            ctlGraphicsOverlay.DrawLine(Pen, line.StartPoint, line.EndPoint);
        }

        /// <summary>
        /// Draws an image, click on images is supported on mouse down event
        /// </summary>
        /// <param name="Image">.Net drawing bitmap image</param>
        /// <param name="Position">2d Position of image</param>
        /// <param name="Width">Desired image width</param>
        /// <param name="Height">Desired image height</param>
        /// <param name="Rotation">Rotation in degrees</param>
        /// <param name="Transparency">Optional transparency between 0-100</param>
        /// <param name="Store">Optional, true to store the image and fully redraw on the next refresh</param>
        public void DrawImage(System.Drawing.Image Image, Vector2 Position, float Width, float Height, float Rotation = 0f,
            short Transparency = 50, bool Store = false)
        {
            // The record keeps the size, rotation and transparency, so a stored image can be
            // painted again with the same settings.
            _Image myImage = new _Image
            {
                Position = Position.ToPointF(),
                Width = Width,
                Height = Height,
                Transparency = Transparency,
                Rotation = Rotation,
                Image = Image
            };
            if (Store) DrawImages.Add(myImage);

            ColorMatrix cm = new ColorMatrix();
            // Matrix33 scales the alpha channel. Transparency 0 keeps full opacity, 50 gives 1 −
            // 0.5 = half, and 100 makes the image invisible.
            cm.Matrix33 = 1.0f - Transparency / 100f;
            ImageAttributes ia = new ImageAttributes();
            ia.SetColorMatrix(cm);

            // With Y growing upward, p0 is the bottom-left corner at Position, p1 the top-right,
            // p2 the top-left and p3 the bottom-right.
            Vector3 p0 = Position.ToVector3();
            Vector3 p1 = new Vector3(Position.X + Width, Position.Y + Height, 0);
            Vector3 p2 = new Vector3(Position.X, Position.Y + Height, 0);
            Vector3 p3 = new Vector3(Position.X + Width, Position.Y, 0);

            if (Rotation != 0)
            {
                // Each corner is moved so that Position becomes the origin, rotated about Z by
                // Rotation converted from degrees to radians, and moved back, so the image turns
                // about Position. When Position is already the origin, the shifts are skipped.
                if (Position != Vector2.Zero) p0 -= Position.ToVector3();
                p0 = Matrix.RotationZ(Rotation * MathHelper.DegToRad) * p0;
                if (Position != Vector2.Zero) p0 += Position.ToVector3();

                if (Position != Vector2.Zero) p1 -= Position.ToVector3();
                p1 = Matrix.RotationZ(Rotation * MathHelper.DegToRad) * p1;
                if (Position != Vector2.Zero) p1 += Position.ToVector3();

                if (Position != Vector2.Zero) p2 -= Position.ToVector3();
                p2 = Matrix.RotationZ(Rotation * MathHelper.DegToRad) * p2;
                if (Position != Vector2.Zero) p2 += Position.ToVector3();

                if (Position != Vector2.Zero) p3 -= Position.ToVector3();
                p3 = Matrix.RotationZ(Rotation * MathHelper.DegToRad) * p3;
                if (Position != Vector2.Zero) p3 += Position.ToVector3();
            }

            // GDI+ reads three destination points as the upper-left, upper-right and lower-left
            // corners. Passing world top-left, top-right and bottom-left puts the image's first
            // pixel row on the edge at Position.Y + Height.
            PointF[] destPara = { p2.ToPointF(), p1.ToPointF(), p0.ToPointF() };

            // The whole source bitmap, measured in pixels, is mapped into that parallelogram using
            // the alpha set above.
            ctlGraphicsOverlay.DrawImage(Image, destPara, new Rectangle(0, 0, Image.Width, Image.Height), GraphicsUnit.Pixel, ia);
        }

        /// <summary>
        /// Draws a circle
        /// </summary>
        /// <param name="Pen">Color pen to draw lines, lines width not supported as restored on recomposition actions</param>
        /// <param name="Center">Position of circle center</param>
        /// <param name="Radius">Circle radius</param>
        /// <param name="Filled">Optional, true to fill polygon</param>
        /// <param name="Store">Optional, true to store the circle and fully redraw on next refresh</param>
        public void DrawCircle(Pen Pen, Vector2 Center, double Radius, bool Filled = false, bool Store = false)
        {
            // A radius of zero within tolerance is neither stored nor drawn.
            if (MathHelper.IsZero(Radius))
                return;
            _Circle circle = new _Circle { Center = Center.ToPointF(), Radius = (float)Radius, Pen = Pen, Filled = Filled };
            if (Store) DrawCircles.Add(circle);

            // 36 points spaced 10° apart are joined by a closed cardinal spline, so the circle is
            // a smooth curve through those points. Example: i = 9 gives the point at 90°, (Cx, Cy
            // + R).
            const int CirclePoints = 36;

            PointF[] points = new PointF[CirclePoints];

            for (int i = 0; i < points.Length; i++)
            {
                points[i].X = (float)(Center.X + Radius * Math.Cos(10 * i * MathHelper.DegToRad));
                points[i].Y = (float)(Center.Y + Radius * Math.Sin(10 * i * MathHelper.DegToRad));
            }

            // A filled circle is painted through the same points with a solid brush in the pen's
            // colour.
            if (Filled)
            {
                SolidBrush b = new SolidBrush(Pen.Color);
                ctlGraphicsOverlay.FillClosedCurve(b, points);
            }
            else
            {
                float width = Pen.Width;
                Pen.Width = width;
                ctlGraphicsOverlay.DrawClosedCurve(Pen, points);
            }
        }

        /// <summary>
        /// Draws an arc, wide lines not supported
        /// </summary>
        /// <param name="Pen">Color pen to draw lines, lines width not supported as restored on recomposition actions</param>
        /// <param name="Center">Position of circle center</param>
        /// <param name="Radius">Circle radius</param>
        /// <param name="StartAngle">The angle at which the arc begins in degrees</param>
        /// <param name="EndAngle">The angle at which the arc ends, totalizes (EndAngle - StartAngle) degrees</param>
        /// <param name="Store">Optional, true to store the arc and fully redraw on next refresh</param>
        public void DrawArc(Pen Pen, Vector2 Center, double Radius, double StartAngle, double EndAngle, bool Store = false)
        {
            // A radius of zero within tolerance is neither stored nor drawn.
            if (MathHelper.IsZero(Radius))
                return;
            _Arc arc = new _Arc
            {
                Center = Center.ToPointF(),
                Radius = (float)Radius,
                StartAngle = (float)StartAngle,
                EndAngle = (float)EndAngle,
                Pen = Pen
            };
            if (Store) DrawArcs.Add(arc);

            double startAngle = StartAngle;
            double endAngle = EndAngle;

            // A start and end of both 0 are treated as a full circle from 0° to 360°.
            if (startAngle == 0 && endAngle == 0)
            {
                startAngle = 0;
                endAngle = 360;
            }

            // Any other equal pair, such as 90 and 90, draws nothing, though the arc has already
            // been stored when Store is set.
            if (startAngle == endAngle)
                return;


            // An end below the start is pushed past 360°, so the sweep always runs in increasing
            // angle from start to end. Example: 350 to 10 becomes 350 to 370, a 20° sweep.
            if (endAngle < startAngle)
            {
                endAngle += 360.0;
            }

            const int arcPoints = 36;
            PointF[] points = new PointF[arcPoints];

            // The step divides by 35, one fewer than the point count, so the first point falls
            // exactly at startAngle and the last exactly at endAngle. Example: 0 to 90 gives a
            // step of about 2.571°.
            double r = (endAngle - startAngle) / (points.Length - 1);

            for (int i = 0; i < points.Length; i++)
            {
                double angle = i * r + startAngle;
                points[i].X = (float)(Center.X + Radius * Math.Cos(angle * MathHelper.DegToRad));
                points[i].Y = (float)(Center.Y + Radius * Math.Sin(angle * MathHelper.DegToRad));
            }

            float width = Pen.Width;
            Pen.Width = width;
            // DrawCurve joins the points with an open cardinal spline, so the two ends of the arc
            // are not connected.
            ctlGraphicsOverlay.DrawCurve(Pen, points);
        }
        #endregion
        #endregion
    }
}
