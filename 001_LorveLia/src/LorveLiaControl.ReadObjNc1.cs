/*
 * Imports two file formats into the drawing held by myDXF. ReadOBJ streams an OBJ mesh line by
 * line: vertex records go into a list, and each face of three or four vertex references becomes a
 * 3D face. ReadNC1 reads the whole file first and cuts it into keyword-headed blocks with
 * ReadNC1Block2. It then starts a new drawing with fixed layers, line types and an optional
 * dimension style, and turns each block into circles, closed polylines or lines. After that it
 * adds an outline rectangle, an optional hatch and two custom properties. The NC1 blocks are
 * handled in file order and share the local values read from the "B" and "ST" blocks, so thickness
 * and tool diameter reach only the blocks that come after "B".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using LorveLia.Objects;
using LorveLia.Tables;
using LorveLia.Entities;
using LorveLia.Header;
using System.Resources;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Management;

namespace LorveLia
{
	/// <summary> This define the DXFReader user control. 
	/// </summary>
	public partial class LorveLiaControl : System.Windows.Forms.UserControl
	{
        #region OBJ functionalities

        /// <summary>
        /// Only records starting with "v " or "f " are used, so normals, texture coordinates,
        /// groups and comments are passed over. On success it raises OnError with code 0 and "Ok"
        /// and returns true. Any exception, such as a missing file, a bad number or an out-of-range
        /// index, is reported with code 0x15 and returns false, and faces already added stay in the
        /// drawing.
        /// </summary>
        public bool ReadOBJ(string OBJFileName)
        {
            try
            {
                // The using block disposes the reader even when a parse error jumps to the catch.
                using (StreamReader file = new StreamReader(OBJFileName))
                {
                // OBJ indices are 1-based positions in this list, in file order, so a face can
                // only refer to vertices read before it.
                List<Vector3> vertices = new List<Vector3>();
                bool Facemode = false;
                while (true)
                {
                    // ReadLine returns null at end of file, and that is the only way out of the
                    // loop.
                    string line = file.ReadLine();
                    if (line != null)
                    {
                        // Lines of zero or one character are skipped, so the two-character
                        // Substring below cannot throw.
                        if(line.Count() > 1)
                        {
                            // Lowercasing lets "V " and "F " match too, and the trailing space in
                            // each case keeps tags like "vn" and "vt" from matching.
                            switch(line.Substring(0, 2).ToLower())
                            {
                                case "v ":
                                    if (Facemode) Facemode = false;
                                    // Collapsing runs of two to four spaces lets the split yield
                                    // the tag at index 0 followed by the coordinates at 1 to 3.
                                    string[] XYZ = line.Trim().Replace("   ", " ").Replace("  ", " ").Split(' ');
                                    // Invariant culture makes '.' the decimal separator whatever
                                    // the system locale. Extra fields are ignored, and fewer than
                                    // three coordinates throw, which the catch reports.
                                    vertices.Add(new Vector3(Double.Parse(XYZ[1], CultureInfo.InvariantCulture), Double.Parse(XYZ[2], CultureInfo.InvariantCulture),Double.Parse(XYZ[3], CultureInfo.InvariantCulture)));
                                    break;

                                case "f ":
                                    string[] FaceIndexes = line.Trim().Replace("  ", " ").Split(' ');
                                    // NaN marks the face as not built. If the face has neither
                                    // three nor four references, point0 stays NaN and nothing is
                                    // added.
                                    Vector3 point0 = Vector3.NaN;
                                    Vector3 point1 = Vector3.NaN;
                                    Vector3 point2 = Vector3.NaN;
                                    Vector3 point3 = Vector3.NaN;
                                    Facemode = true;
                                    int index0;
                                    int index1;
                                    int index2;
                                    // A length of four means the "f" tag plus three references.
                                    // Each reference may be "v", "v/vt", "v/vt/vn" or "v//vn";
                                    // only the part before the first '/' is used, and subtracting
                                    // 1 makes it 0-based.
                                    if (FaceIndexes.Length == 4)
                                    {
                                        index0 = System.Convert.ToInt32(FaceIndexes[1].Split('/')[0]) - 1;
                                        index1 = System.Convert.ToInt32(FaceIndexes[2].Split('/')[0]) - 1;
                                        index2 = System.Convert.ToInt32(FaceIndexes[3].Split('/')[0]) - 1;                                       
                                       
                                        // Negative OBJ indices count back from the last vertex
                                        // read. With 10 vertices, "-1" becomes -2 after the
                                        // subtraction, then 10 - 2 + 1 = 9, the last vertex; "-3"
                                        // gives 7, the third from last.
                                        if (index0 < 0) index0 = vertices.Count + index0 + 1;
                                        if (index1 < 0) index1 = vertices.Count + index1 + 1;
                                        if (index2 < 0) index2 = vertices.Count + index2 + 1;
                                        
                                        point0 = vertices[index0];
                                        point1 = vertices[index1];
                                        point2 = vertices[index2];
                                        // A triangle is stored as a four-corner face whose last
                                        // corner repeats the third.
                                        point3 = point2;
                                    }
                                    // A length of five means a quad, and all four references are
                                    // resolved the same way as above.
                                    if (FaceIndexes.Length == 5)
                                    {
                                        index0 = System.Convert.ToInt32(FaceIndexes[1].Split('/')[0]) - 1;
                                        index1 = System.Convert.ToInt32(FaceIndexes[2].Split('/')[0]) - 1;
                                        index2 = System.Convert.ToInt32(FaceIndexes[3].Split('/')[0]) - 1;
                                        int index3 = System.Convert.ToInt32(FaceIndexes[4].Split('/')[0]) - 1;

                                        if (index0 < 0) index0 = vertices.Count + index0 + 1;
                                        if (index1 < 0) index1 = vertices.Count + index1 + 1;
                                        if (index2 < 0) index2 = vertices.Count + index2 + 1;
                                        if (index3 < 0) index3 = vertices.Count + index3 + 1;
                                   
                                        point0 = vertices[index0];
                                        point1 = vertices[index1];
                                        point2 = vertices[index2];
                                        point3 = vertices[index3];
                                    }

                                    // Only X needs testing, because either branch assigns a real
                                    // vertex to point0.
                                    if(!Double.IsNaN(point0.X))
                                    {
                                        AddFace3D(point0, point1, point2, point3, AciColor.ByLayer, "", "");
                                    }
                                  
                                    break;
                            }
                        }
                       
                    }
                    else break;
                }
                }
                // Success is reported through the same error event, with code 0.
                OnError(new ErrorEventArgs(0, "Ok"));

                return true;
            }
            catch (Exception ex)
            {
                // The message carries the file name and the exception text, under error code 0x15.
                OnError(new ErrorEventArgs(0x15, string.Format("Error in reading obj file: '" + OBJFileName + "' - " + ex.Message)));
                return false;
            }
        }
        #endregion OBJ functionalities
        #region NC1 functionalities

        /// <summary>
        /// Scans from n_line for the first line equal to key after trimming and uppercasing, then
        /// gathers the trimmed lines after it up to the next line that matches any entry of
        /// nc1keys. If key is never found, the block comes back with no lines and no type. The end
        /// search starts two lines after the key, so the first content line is never taken as a
        /// terminator. Example: lines "ST", "a", "b", "c", "B" with key "ST" give first = 1 and
        /// last = 3, so the block holds a, b and c.
        /// </summary>
        _nc1Block ReadNC1Block2(string key, string[] lines, int n_line)
        {
            _nc1Block Block = new _nc1Block();
            int first = -1;
            int last = -1;
            for (int n = n_line; n < lines.Length; n++)
            {
                if (lines[n].Trim().ToUpper() == key)
                {
                    first = n + 1;
                     break;
                }
            }
            // The key was not found, so the block is returned empty and untyped.
            if (first == -1)
                return Block;
            // If no later keyword line exists, last stays -1 and the copy loop below adds no
            // lines.
            for(int n = first + 1; n < lines.Length; n++)
            {
                if(nc1keys.Contains(lines[n].Trim().ToUpper()))
                {
                    last = n - 1;
                    break;
                }
            }
            for(int n = first; n <= last; n++)
            {
                Block.blockLines.Add(lines[n].Trim());
            }
            Block.type = key;
            return Block;
        }

        /// <summary>
        /// Builds a fresh drawing from an NC1 file and returns true, or returns false as soon as an
        /// "ST" or "B" block is too short. There is no try/catch here, so a missing file or an
        /// unparsable number throws to the caller. ShowDimensions adds a dimension style, diameter
        /// dimensions on holes and a contour call; ShowFilledArea adds a gradient hatch.
        /// </summary>
        public bool ReadNC1(string NCFileName, bool ShowDimensions=false,
            bool ShowFilledArea=false)
        {
            // All lines are read up front so that ReadNC1Block2 can index freely ahead of the
            // current line.
            string[] ncLines = File.ReadLines(NCFileName).ToArray();
            // These keywords decide where blocks begin and end. A line holding only one of them,
            // after trimming and uppercasing, closes the block before it.
            nc1keys.Add("B");
            nc1keys.Add("AK");
            nc1keys.Add("IK");
            nc1keys.Add("BO");
            nc1keys.Add("PU");
            nc1keys.Add("KO");
            nc1keys.Add("EN");

            //service keys
            nc1keys.Add("ST");
            nc1keys.Add("SC");
            nc1keys.Add("TO");
            nc1keys.Add("UE");
            nc1keys.Add("PR");
            nc1keys.Add("KA");
            nc1keys.Add("SI");
            nc1keys.Add("I");
            nc1keys.Add("L");
            nc1keys.Add("RU");
            nc1keys.Add("RO");
            nc1keys.Add("M");
            nc1keys.Add("C");
            nc1keys.Add("T");
            nc1keys.Add("SO");
            // Every keyword line except "EN" opens a block here. ReadNC1Block2 is given the same
            // index, so it finds the key on that line. Blocks keep file order, and keywords
            // without a case below only act as terminators.
            List<_nc1Block> Blocks = new List<_nc1Block>();
            bool noOuter = false;
            for (int n = 0; n < ncLines.Length; n++)
            {
                string s = ncLines[n].Trim().ToUpper();
                if (s != "EN")
                    if (nc1keys.Contains(s))
                    {
                        Blocks.Add(ReadNC1Block2(s, ncLines, n));
                    }
                // An "AK" block supplies its own outer contour, so the default rectangle from the
                // "B" sizes is not drawn later.
                if (s == "AK")
                    noOuter = true;
            }
            #region  --------- Reading File NC1
            // These keep their defaults when the matching block is missing: empty name and
            // quantity, and zero sizes, thickness and tool diameter.
            string code = "";
            string pieceName = "";
            string qty = "";
            //file nc1 info
            double thickness = 0;
            double pieceLength = 0;
            double pieceWidth = 0;
            double XOrigin = 0;
            double toolDiam = 0;
            string quote = "v";
            #endregion
            #region  ---------- Construct DXF drawing 
            // Starting a new drawing comes first, because the layers, line types and dimension
            // style below are added to it.
            myDXF.NewDrawing(DxfVersion.AutoCad2018);

            //COMMON LINE TYPES
            AddCommonLineTypes();

            //LAYERS
            AddLayerIfNotPresent("EMPTYAREAS");
            // The hatch step at the end picks entities by the exact names FILLEDAREAS (outer
            // contours) and EMPTYAREAS (holes and inner contours).
            AddLayerIfNotPresent("FILLEDAREAS");

            // SERVICE is locked and holds the tool circles from the "KO" and "PU" blocks as well
            // as the hatch.
            AddLayerIfNotPresent("SERVICE");
            myDXF.DXF.Layers["SERVICE"].IsLocked = true;
            myDXF.DXF.Layers["SERVICE"].Color = AciColor.DarkGray;
            myDXF.DXF.Layers["SERVICE"].Linetype = Linetype.ByLayer;

            AddLayerIfNotPresent("DIMENSION");
            myDXF.DXF.Layers["DIMENSION"].Color = AciColor.Yellow;

            AddLayerIfNotPresent("AUXILIARY");
            myDXF.DXF.Layers["AUXILIARY"].Color = AciColor.FromCadIndex(10);

            // This looks up a line type by name, and that name is one added by AddCommonLineTypes
            // just above, so that call must come first.
            myDXF.DXF.Layers["AUXILIARY"].Linetype = myDXF.DXF.Linetypes["ISO double-dash dot __ __ . __ __ . __ __ . __ _"];
            myDXF.DXF.Layers["AUXILIARY"].Transparency.Value = 50;

            AddLayerIfNotPresent("BENDING");
            myDXF.DXF.Layers["BENDING"].Color = AciColor.Green;
            myDXF.DXF.Layers["BENDING"].Linetype = Linetype.ByLayer;

            // The style is a renamed copy of the drawing's "ISO-25" style, so that style must
            // exist in the new drawing. It is made current and then added to the collection.
            if (ShowDimensions)
            {
                DimensionStyle dimStyle = new DimensionStyle("DimNC");
                dimStyle = myDXF.DXF.DimensionStyles["ISO-25"].Clone();
                myDXF.DXF.DrawingVariables.DimStyle = "DimNC";
                dimStyle.Name = "DimNC";
                dimStyle.DimArrow1 = DimensionArrowhead.Oblique;
                dimStyle.DimArrow2 = DimensionArrowhead.Oblique;
                // A precision of zero makes dimension values show as whole numbers.
                dimStyle.LengthPrecision = 0;
                dimStyle.AngularPrecision = 0;
                dimStyle.TextOffset = 2.0;
                dimStyle.ExtLineExtend = 0.5;
                dimStyle.ExtLineOffset = 2.0;
                myDXF.DXF.DimensionStyles.Add(dimStyle);
            }
            #endregion
            // Blocks are handled in the order they appear in the file, and each case reads only
            // its own lines plus the shared values set by earlier cases.
            foreach (_nc1Block Block in Blocks)
            {
                switch (Block.type)
                {
                    #region service
                    // Fields are taken from the end of the block: the third line from last is the
                    // piece name, then the quantity, then the code. For lines A, B, C and D this
                    // gives name B, quantity C and code D. Fewer than three lines ends the method
                    // with false, leaving whatever was already added.
                    case "ST":
                        var st_lines = Block.blockLines;
                        if (st_lines.Count < 3)
                            return false;
                        code = st_lines[st_lines.Count - 1].Trim();
                        qty = st_lines[st_lines.Count - 2].Trim();
                        pieceName = st_lines[st_lines.Count - 3].Trim();
                        break;
                    #endregion service
                    case "B": //BLOCCO CONTROLLO
                        var B_lines = Block.blockLines;
                        if (B_lines.Count < 8)
                            return false;

                        // Splitting on space, tab and comma while dropping empty entries lets
                        // fields be separated by any mix of these.
                        var splits = B_lines[0].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        
                        pieceLength = nc1Double(splits[0]); //X size

                        splits = B_lines[1].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        pieceWidth = nc1Double(splits[0]); //Y size

                        splits = B_lines[4].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        thickness = nc1Double(splits[0]); //thickness

                        splits = B_lines[6].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        XOrigin = nc1Double(splits[0]); //X origin

                        splits = B_lines[7].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                        toolDiam = nc1Double(splits[0]); //tool diameter
                        break;

                    // Each line that contains no lowercase 't' or 'm' gives a hole. Token 0 is
                    // skipped, tokens 1 and 2 are the centre, and token 3 is the diameter, halved
                    // into the radius. Example: "v 120 45 18" becomes a circle at (120, 45, 0)
                    // with radius 9.
                    case "BO": //block holes
                        var BO_lines = Block.blockLines;
                        if (BO_lines.Count > 0)
                        {
                            for (int k = 0; k < BO_lines.Count; k++)
                            {
                                if (BO_lines[k].Contains("t") || BO_lines[k].Contains("m"))
                                    continue;
                                var split_BO = BO_lines[k].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                AddCircle(new Vector3(nc1Double(split_BO[1]), nc1Double(split_BO[2]), 0),
                                nc1Double(split_BO[3]) / 2, myDXF.DXF.CurrentColor.Index,"EMPTYAREAS", "");
                                // The new circle is taken as the last one in Circles. It receives
                                // the piece thickness, and its dimension is placed one radius
                                // along +X from the centre.
                                if(myDXF.DXF.Circles.Count > 0)
                                {
                                    var circle = myDXF.DXF.Circles[myDXF.DXF.Circles.Count - 1];
                                    circle.Thickness = thickness;
                                    if (ShowDimensions)
                                        myDXF.AddDiametricDimension(circle, circle.Center + new Vector3(circle.Radius, 0, 0), "", AciColor.ByLayer, "DIMENSION", "");
                                    
                                }
                                
                            }
                        }
                        break;

                    // The "AK" block is the outer contour. Its vertices and arc values are
                    // collected in step so that index k in both lists refers to the same point.
                    case "AK": //Polyline
                        List<Vector3> pathPoints = new List<Vector3>();
                        List<double> bulges = new List<double>();

                        #region POLYLINE

                        var AK_lines = Block.blockLines;
                        if (AK_lines.Count > 0)
                        {

                            for (int k = 0; k < AK_lines.Count; k++)
                            {
                                // Lines containing a lowercase 't', 'm' or 'w' are not treated as
                                // contour points.
                                if (AK_lines[k].Contains("t") || AK_lines[k].Contains("m") || AK_lines[k].Contains("w"))
                                    continue;

                                var split_AK = AK_lines[k].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                // A point line needs at least three tokens: x, y and the arc
                                // value. When the first token is not numeric it is taken as a tag,
                                // stored in quote, and every field shifts one place right.
                                if(split_AK.Length > 2)
                                {
                                    double _bulge = 0;
                                    double x=0;
                                    double y=0;
                                    double z=0;

                                    if (!IsNumeric(split_AK[0]))
                                    {
                                        quote = split_AK[0].Trim().ToLower();
                                        _bulge = nc1Double(split_AK[3]);
                                        x = nc1Double(split_AK[1]);
                                        y = nc1Double(split_AK[2]);
                                        z = 0;
                                    }
                                    else
                                    {
                                        _bulge = nc1Double(split_AK[2]);
                                        x = nc1Double(split_AK[0]);
                                        y = nc1Double(split_AK[1]);
                                        z = 0;
                                    }

                                    Vector3 p3 = new Vector3(x,y,z);
                                    // A point already in the path is dropped together with its arc
                                    // value, so only the first visit to a coordinate is kept.
                                    if (!pathPoints.Contains(p3))
                                    {
                                        bulges.Add(_bulge);
                                        pathPoints.Add(p3);
                                    }
                                        
                                }
                               
                            }

                            if (pathPoints.Count > 0)
                            {
                                // The polyline is created closed, so a last point that repeats the
                                // first would be redundant. With a single point, first and last
                                // are the same element, and the list ends up empty.
                                if (pathPoints[0] == pathPoints[pathPoints.Count - 1])
                                {
                                    pathPoints.Remove(pathPoints[pathPoints.Count - 1]);
                                }
                                List<PolylineVertex> vertxs = new List<PolylineVertex>();
                                // Each vertex k carries the arc for the segment from k to the next
                                // point. The last vertex wraps to point 0, which closes the shape.
                                for (int k = 0; k < pathPoints.Count; k++)
                                {
                                    int i0 = k;
                                    int i1 = k + 1;
                                    if (k == pathPoints.Count - 1)
                                    {
                                        i0 = pathPoints.Count - 1;
                                        i1 = 0;
                                    }

                                    // The arc value is used as a radius. Half the chord divided by
                                    // it is the sine of half the included angle, clamped to [-1,
                                    // 1]. The DXF bulge is the tangent of a quarter of that angle,
                                    // and a negative value flips the arc direction. Example: a
                                    // chord of 10 and a value of 5 give s = 1, an angle of π and a
                                    // bulge of 1 (a half circle). A value of 10 gives s = 0.5, an
                                    // angle of π/3 and a bulge of about 0.268. Zero keeps the
                                    // segment straight.
                                    double bulge = 0;
                                    if(bulges[i0] != 0)
                                    {
                                        double c = Vector3.Distance(pathPoints[i0], pathPoints[i1]) / 2;
                                        double s = 0;
                                        if (bulges[k] != 0)
                                        {
                                            s = c / bulges[k];
                                            if (s > 1) s = 1;
                                            if (s < -1) s = -1;
                                        }
                                            

                                        double res = 2 * System.Math.Asin(s);
                                        bulge = System.Math.Tan(res / 4);
                                    }   

                                    var vertex = new PolylineVertex(pathPoints[k]);
                                    vertex.Bulge = bulge;
                                    vertex.StartWidth = 0;
                                    vertex.EndWidth = 0;

                                    vertxs.Add(vertex);
                                }
                                // The contour goes on FILLEDAREAS, and the polyline just added,
                                // taken as the last in the list, receives the piece thickness.
                                myDXF.AddPolyline(vertxs, true, myDXF.DXF.DrawingVariables.Polylinewidth, myDXF.DXF.CurrentColor.Index,"FILLEDAREAS", "");
                                myDXF.DXF.Polylines[myDXF.DXF.Polylines.Count - 1].Thickness = thickness;
                            }
                        }
                        #endregion POLYLINE
                        break;

                    // Inner cut-outs are parsed, deduplicated and converted to bulges exactly as
                    // in the "AK" case. The resulting closed polyline goes on EMPTYAREAS.
                    case "IK"://INNER AREAS
                        List<Vector3> InnerPathPoints = new List<Vector3>();
                        List<double> Innerbulges = new List<double>();

                        #region POLYLINE

                        var IK_lines = Block.blockLines;
                        if (IK_lines.Count > 0)
                        {

                            for (int k = 0; k < IK_lines.Count; k++)
                            {
                                if (IK_lines[k].Contains("t") || IK_lines[k].Contains("m") || IK_lines[k].Contains("w"))
                                    continue;

                                var ik_split = IK_lines[k].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                if (ik_split.Length > 2)
                                {
                                    double p_bulge = 0;
                                    double x = 0;
                                    double y = 0;
                                    double z = 0;
                                    if (!IsNumeric(ik_split[0]))
                                    {
                                        quote = ik_split[0].Trim().ToLower();
                                        p_bulge = nc1Double(ik_split[3]);
                                        x = nc1Double(ik_split[1]);
                                        y = nc1Double(ik_split[2]);
                                        z = 0;
                                    }
                                    else
                                    {
                                        p_bulge = nc1Double(ik_split[2]);
                                        x = nc1Double(ik_split[0]);
                                        y = nc1Double(ik_split[1]);
                                        z = 0;
                                    }

                                    Vector3 p2 = new Vector3(x, y, z);
                                    if (!InnerPathPoints.Contains(p2))
                                    {
                                        Innerbulges.Add(p_bulge);
                                        InnerPathPoints.Add(p2);
                                    }
                                    
                                }
                                
                            }

                            if (InnerPathPoints.Count > 0)
                            {
                                if (InnerPathPoints[0] == InnerPathPoints[InnerPathPoints.Count - 1])
                                {
                                    InnerPathPoints.Remove(InnerPathPoints[InnerPathPoints.Count - 1]);
                                }
                                List<PolylineVertex> vertxs = new List<PolylineVertex>();
                                for (int k = 0; k < InnerPathPoints.Count; k++)
                                {
                                    int i0 = k;
                                    int i1 = k + 1;
                                    if (k == InnerPathPoints.Count - 1)
                                    {
                                        i0 = InnerPathPoints.Count - 1;
                                        i1 = 0;
                                    }

                                    double bulge = 0;
                                    if (Innerbulges[i0] != 0)
                                    {
                                        double c = Vector3.Distance(InnerPathPoints[i0], InnerPathPoints[i1]) / 2;
                                        double s = 0;
                                        if (Innerbulges[k] != 0)
                                        {
                                            s = c / Innerbulges[k];
                                            if (s > 1) s = 1;
                                            if (s < -1) s = -1;
                                        }
                                            
                                        double res = 2 * System.Math.Asin(s);
                                        bulge = System.Math.Tan(res / 4);
                                    }

                                    var vertex = new PolylineVertex(InnerPathPoints[k]);
                                    vertex.Bulge = bulge;
                                    vertex.StartWidth = 0;
                                    vertex.EndWidth = 0;
                                    
                                    vertxs.Add(vertex);
                                }

                                myDXF.AddPolyline(vertxs, true, myDXF.DXF.DrawingVariables.Polylinewidth, myDXF.DXF.CurrentColor.Index, "EMPTYAREAS", "");
                                myDXF.DXF.Polylines[myDXF.DXF.Polylines.Count - 1].Thickness = thickness;
                            }
                        }
                        #endregion POLYLINE
                        break;

                    // Each line with four or more tokens is a bend line from (x0, y0) to (x1, y1)
                    // on BENDING, lifted to Z equal to the thickness. No leading tag is handled
                    // here, so every one of the four tokens must parse through nc1Double.
                    case "KA": //bending lines
                        var KA_lines = Block.blockLines;
                        if (KA_lines.Count > 0)
                        {
                            for (int k = 0; k < KA_lines.Count; k++)
                            {
                                if (KA_lines[k].Contains("t") || KA_lines[k].Contains("m") || KA_lines[k].Contains("w"))
                                    continue;
                                var split_KA = KA_lines[k].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                if (split_KA.Length > 3)
                                {
                                    var startX = nc1Double(split_KA[0]);
                                    var startY = nc1Double(split_KA[1]);
                                    var endX = nc1Double(split_KA[2]);
                                    var endY = nc1Double(split_KA[3]);
                                    myDXF.AddLine(new Vector3(startX, startY, thickness), new Vector3(endX, endY, thickness),
                                   myDXF.DXF.CurrentColor.Index, "BENDING", "");

                                }
                            }
                        }
                        break;

                    // With a leading tag, tokens 1 and 2 become the circle's X and Y; without one,
                    // tokens 0 and 1 do. The circle sits at Z equal to the thickness, with radius
                    // half the tool diameter from "B", which is zero if "B" has not been read yet.
                    // Example: "v 10 20 0" gives a circle centred at (10, 20, thickness).
                    case "KO":
                        var KO_lines = Block.blockLines;
                        if (KO_lines.Count > 0)
                        {
                            for (int k = 0; k < KO_lines.Count; k++)
                            {
                                if (KO_lines[k].Contains("t") || KO_lines[k].Contains("m") || KO_lines[k].Contains("w"))
                                    continue;
                                var split_KO = KO_lines[k].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                if (split_KO.Length > 3)
                                {
                                    double XCenter = 0;
                                    double YCenter = 0;
                                    double ZCenter = 0;
                                    if (!IsNumeric(split_KO[0]))
                                    {
                                        quote = split_KO[0].Trim().ToLower();
                                        XCenter = nc1Double(split_KO[3]);
                                        YCenter = nc1Double(split_KO[1]);
                                        ZCenter = nc1Double(split_KO[2]);
                                    }
                                    else
                                    {
                                        XCenter = nc1Double(split_KO[2]);
                                        YCenter = nc1Double(split_KO[0]);
                                        ZCenter = nc1Double(split_KO[1]);
                                    }
                                    myDXF.AddCircle(new Vector3(YCenter, ZCenter, thickness),
                                       toolDiam/ 2, myDXF.DXF.CurrentColor.Index, "SERVICE", "");
                                    
                                }
                            }
                        }
                        break;
                    // Handled the same way as "KO": one circle of tool radius per point line, on
                    // SERVICE.
                    case "PU":
                        var PU_lines = Block.blockLines;
                        if (PU_lines.Count > 0)
                        {
                            for (int k = 0; k < PU_lines.Count; k++)
                            {
                                if (PU_lines[k].Contains("t") || PU_lines[k].Contains("m") || PU_lines[k].Contains("w"))
                                    continue;
                                var split_KO = PU_lines[k].Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                                if (split_KO.Length > 3)
                                {
                                    double XCenter = 0;
                                    double YCenter = 0;
                                    double ZCenter = 0;
                                    if (!IsNumeric(split_KO[0]))
                                    {
                                        quote = split_KO[0].Trim().ToLower();                                   
                                        XCenter = nc1Double(split_KO[3]);
                                        YCenter = nc1Double(split_KO[1]);
                                        ZCenter = nc1Double(split_KO[2]);
                                    }
                                    else
                                    {
                                        XCenter = nc1Double(split_KO[2]);                                      
                                        YCenter = nc1Double(split_KO[0]);
                                        ZCenter = nc1Double(split_KO[1]);
                                    }
                                    myDXF.AddCircle(new Vector3(YCenter, ZCenter, thickness),
                                       toolDiam / 2, myDXF.DXF.CurrentColor.Index, "SERVICE", "");
                                }
                            }
                        }
                        break;
                }
            }

            #region outer layer area
            // Without an "AK" contour the outer area is the piece rectangle from the "B" block.
            // Length 500 and width 200 give corners (0,0), (500,0), (500,200) and (0,200).
            if (!noOuter)
            {
                List<PolylineVertex> polyPoints2 = new List<PolylineVertex>();
                PolylineVertex p = new PolylineVertex(0, 0, 0);
                polyPoints2.Add(p);
                p = new PolylineVertex(pieceLength, 0, 0);
                polyPoints2.Add(p);
                p = new PolylineVertex(pieceLength, pieceWidth, 0);
                polyPoints2.Add(p);
                p = new PolylineVertex(0, pieceWidth, 0);
                polyPoints2.Add(p);
                myDXF.AddPolyline(polyPoints2, true, myDXF.DXF.DrawingVariables.Polylinewidth, myDXF.DXF.CurrentColor.Index,"FILLEDAREAS", "");
                myDXF.DXF.Polylines[myDXF.DXF.Polylines.Count - 1].Thickness = thickness;
            }
            #endregion
            #region CreateContourOfOuterArea
            if (ShowDimensions)
                ViewPolyContour(code, thickness);
            #endregion CreateContourOfOuterArea
            #region hatch
            // Every entity on FILLEDAREAS is passed as an outer boundary and every one on
            // EMPTYAREAS as an island. The hatch is placed on SERVICE, raised to the thickness and
            // given 25 transparency. The new hatch is taken as the last in Hatches.
            if (ShowFilledArea)
            {
                List<EntityObject> filledAreas = new List<EntityObject>();
                List<EntityObject> emptyAreas = new List<EntityObject>();

                foreach (var entity in myDXF.DXF.Entities)
                {
                    // Layer names are compared case-sensitively, which matches the uppercase names
                    // created above.
                    switch (entity.Layer.Name)
                    {
                        case "FILLEDAREAS":
                            filledAreas.Add(entity);
                            break;
                        case "EMPTYAREAS":
                            emptyAreas.Add(entity);
                            break;
                    }
                }
                var hatch = myDXF.AddGradientHatch(HatchGradientPatternType.Cylinder,
                    filledAreas, emptyAreas, 140, 180, 30, true, "SERVICE");
                if (hatch != null)
                {
                    myDXF.DXF.Hatches[myDXF.DXF.Hatches.Count - 1].Elevation = thickness;
                    var refHatch = myDXF.DXF.Hatches[myDXF.DXF.Hatches.Count - 1];
                    refHatch.Transparency = new Transparency(25);
                }
            }
            #endregion
            // The thickness format always shows one decimal: a name "PL" with thickness 3 gives
            // "PL - 3.0 mm", and 12.25 gives "12.3".
            myDXF.DXF.DrawingVariables.CustomProperties.Add("MaterialGroup", pieceName + " - " + thickness.ToString("#####0.0") + " mm");
            myDXF.DXF.DrawingVariables.CustomProperties.Add("Qty", qty);
            // Redraws and centres the view once all entities have been added.
            myDXF.Refresh();
            myDXF.ZoomCenter();
            return true;
        }
        #endregion NC1 functionalities
        #region Utility
        /// <summary>
        /// Converts the value to text and tries an invariant-culture parse with NumberStyles.Any,
        /// which allows signs, thousands separators, exponents and parentheses. A tag such as "v"
        /// fails, and a coordinate such as "-12.5" passes.
        /// </summary>
        bool IsNumeric(object Expression)
        {
            // Internal variables
            double dummyOutput;
            System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.InvariantInfo;
            System.Globalization.NumberStyles numberStyle =
                          System.Globalization.NumberStyles.Any;
            bool isNum = double.TryParse(
          System.Convert.ToString(Expression), numberStyle, numberFormatInfo, out dummyOutput);
            return isNum;
        }

        /// <summary>
        /// Removes the lowercase letters t, s, o, u, m, v and w before parsing, so "12.5s" reads as
        /// 12.5. A token made only of those letters, such as "v", reads as 0. Any other text makes
        /// double.Parse throw.
        /// </summary>
        double nc1Double(string value)
        {
           var copy=value.Replace("t","").Replace("s","").Replace("o", "").Replace("u", "").Replace("m", "").Replace("v", "").Replace("w","");
            if (copy == "")
                return 0;
            return double.Parse(copy,CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Existing names are trimmed and uppercased before the comparison but layername is not, so
        /// callers must pass an uppercase name, as every call here does. A missing layer is created
        /// with color index 7.
        /// </summary>
        private void AddLayerIfNotPresent(string layername)
        {
            bool found = false;
            foreach (var x in myDXF.DXF.Layers)
            {
                if (x.Name.Trim().ToUpper()==layername)
                {

                    found = true;
                }
            }
            if (!found)
                myDXF.AddLayer(layername, 7);
        }

        /// <summary>
        /// Questo metodo add any common line type
        /// </summary>
        private void AddCommonLineTypes()
        {
            // One list p is cleared and refilled for each pattern. Positive values are dashes,
            // negative values are gaps and zero is a dot. Each type is added only when Contains
            // reports it absent.
            List<double> p;
            Linetype newLineType;
            p = new List<double>();
            // A 12-unit dash followed by a 3-unit gap repeats every 15 units.
            p.Add(12 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO dash __ __ __ __ __ __ __ __ __ __ __ __ __", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(12 * 1);
            p.Add(-18 * 1);
            newLineType = new Linetype("ISO dash space __    __    __    __    __    __", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            // A 24-unit dash, a gap, a dot and a gap repeat every 30 units.
            p.Add(24 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO long-dash dot ____ . ____ . ____ . ____ . _", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(24 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO long-dash double-dot ____ .. ____ .. ____ .", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(24 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO long-dash triple-dot ____ ... ____ ... ____", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);


            p.Clear();
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO dot . . . . . . . . . . . . . . . . . . . .", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(24 * 1);
            p.Add(-3 * 1);
            p.Add(6 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO long-dash short-dash ____ __ ____ __ ____ _", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(24 * 1);
            p.Add(-3 * 1);
            p.Add(6 * 1);
            p.Add(-3 * 1);
            p.Add(6 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("long-dash double-short-dash ____ __ __ ____", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO dash dot __ . __ . __ . __ . __ . __ . __ .", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            // This type is the one referenced by name when the AUXILIARY layer is set up in
            // ReadNC1.
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO double-dash dot __ __ . __ __ . __ __ . __ _", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO dash double-dot __ . . __ . . __ . . __ . .", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO double-dash double-dot __ __ . . __ __ . . _", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO dash triple-dot __ . . . __ . . . __ . . . _", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);

            p.Clear();
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(12 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            p.Add(0 * 1);
            p.Add(-3 * 1);
            newLineType = new Linetype("ISO double-dash triple-dot __ __ . . . __ __ . .", p);
            if (!myDXF.DXF.Linetypes.Contains(newLineType))
                myDXF.DXF.Linetypes.Add(newLineType);
        }
        #endregion
    }
}
