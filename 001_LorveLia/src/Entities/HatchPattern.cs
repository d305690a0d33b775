/*
 * Models a hatch fill pattern: a name, a description, pattern-wide settings (origin, angle, scale,
 * style, fill, type) and an ordered list of line definitions, each with its own angle, origin,
 * delta and dash list. HatchPatternFromName builds the built-in patterns from a hard-coded table
 * chosen by exact name. For any other name it clones a pattern from a static registry, which
 * FromFile fills by parsing pattern text files. ToString and ToFile write a pattern back in the
 * same comma-separated text layout that FromFile reads. The registry is shared by the whole
 * process, so FromFile has to run before HatchPatternFromName can return a custom name. Parse
 * failures and non-positive scales are reported through the LorveLiaControl.myDXF error event
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace LorveLia.Entities
{
    /// <summary>
    /// Mutable apart from its name and the identity of its line-definition list. It implements
    /// ICloneable through Clone, which HatchPatternFromName uses to hand out copies of registered
    /// custom patterns, so callers do not receive the registered instance itself.
    /// </summary>
    public class HatchPattern : ICloneable
    {
        #region private fields

        /// <summary>
        /// Fixed at construction; a null or empty argument becomes string.Empty. It decides the
        /// initial Fill (exactly "SOLID" gives a solid fill) and is the key used to find registered
        /// custom patterns.
        /// </summary>
        private readonly string name;
        /// <summary>
        /// The list object is created once in the constructor and not replaced afterwards, but its
        /// contents are edited in place through LineDefinitions by the factory, FromFile, Clone and
        /// callers. Its order is the order ToString writes and Clone copies.
        /// </summary>
        private readonly List<HatchPatternLineDefinition> lineDefinitions;
        /// <summary>
        /// Starts as HatchStyle.Normal; through the Style property only code in this assembly can
        /// change it.
        /// </summary>
        private HatchStyle style;
        /// <summary>
        /// Solid only when the name is exactly "SOLID" (case-sensitive), Pattern otherwise. Clone
        /// copies this field explicitly, so a copy keeps a fill that was changed after
        /// construction.
        /// </summary>
        private HatchFillType fill;
        /// <summary>
        /// UserDefined after construction. HatchPatternFromName later switches it to Predefined or
        /// Custom, and FromFile sets UserDefined again on every data line it reads.
        /// </summary>
        private HatchType type;
        /// <summary>
        /// Pattern-wide base point, Vector2.Zero by default. It is separate from each line
        /// definition's own Origin, and ToString does not write it.
        /// </summary>
        private Vector2 origin;
        private double angle;
        /// <summary>
        /// Defaults to 1.0. Writes through Scale report values of zero or less.
        /// </summary>
        private double scale;
        /// <summary>
        /// Empty instead of null after construction. ToString writes it after the comma in the
        /// header line.
        /// </summary>
        private string description;
        

        #endregion

        #region constructors

        /// <summary>
        /// Name-only overload that gives no line definitions and an empty description, both through
        /// the four-argument constructor. HatchPatternFromName starts every pattern it builds here.
        /// </summary>
        public HatchPattern(string name) : this(name, null, string.Empty)
        {
        }

        /// <summary>
        /// Used by FromFile and Clone, which add their line definitions afterwards through
        /// LineDefinitions.
        /// </summary>
        public HatchPattern(string name, string description) : this(name, null, description)
        {
        }

        /// <summary>
        /// Overload that takes an initial sequence of line definitions and leaves the description
        /// empty.
        /// </summary>
        public HatchPattern(string name, IEnumerable<HatchPatternLineDefinition> lineDefinitions) : this(name, lineDefinitions, string.Empty)
        {
        }

        /// <summary>
        /// The other three constructors delegate here, so the defaults set below hold for every new
        /// pattern: Normal style, UserDefined type, zero origin and angle, and scale 1.0. Fill is
        /// the only default that depends on an argument.
        /// </summary>
        public HatchPattern(string name, IEnumerable<HatchPatternLineDefinition> lineDefinitions, string description)
        {
            // Null and empty both collapse to string.Empty, so Name is never null for patterns
            // built here. The Name.ToUpper() lookup in HatchPatternFromName depends on this.
            this.name = string.IsNullOrEmpty(name) ? string.Empty : name;

            // Same null-to-empty rule as the name, so ToString can concatenate the description
            // without a null check.
            this.description = string.IsNullOrEmpty(description) ? string.Empty : description;

            this.style = HatchStyle.Normal;
            // The comparison is exact and case-sensitive: "SOLID" gives HatchFillType.Solid, while
            // "solid" or " SOLID" gives HatchFillType.Pattern.
            this.fill = this.name == "SOLID" ? HatchFillType.Solid : HatchFillType.Pattern;
            this.type = HatchType.UserDefined;
            this.origin = Vector2.Zero;
            // Assigned to the field directly, so MathHelper.NormalizeAngle in the Angle setter is
            // not involved for this initial zero.
            this.angle = 0;
            this.scale = 1.0;

            // A null sequence gives an empty list rather than a null one, so LineDefinitions.Add
            // can be called on every new pattern.
            if (lineDefinitions == null)
            {
                this.lineDefinitions = new List<HatchPatternLineDefinition>();
            }
            else
            {
                // The caller's sequence is copied into a new list, so later adding or removing
                // items on the caller's collection does not change this pattern. The list holds
                // the same definition objects the caller passed in.
                this.lineDefinitions = new List<HatchPatternLineDefinition>(lineDefinitions);
            }
        }

        #endregion

        /// <summary>
        /// Returns a new pattern for a name. Built-in names are matched exactly and
        /// case-sensitively against a hard-coded table; any other name is looked up in the
        /// registered custom patterns and cloned. It returns null when neither matches. Each call
        /// builds a new HatchPattern object, so two calls with the same name give independent
        /// patterns. Built-in results are typed Predefined and custom clones Custom. A null name
        /// goes to the default branch, finds no match and gives null, because the constructor
        /// already turned it into an empty name.
        /// </summary>
        public  static HatchPattern HatchPatternFromName(string PatternName)
        {
            // This first definition keeps its default values. Only the SOLID branch adds it; every
            // named branch below replaces it with a new object before adding anything.
            HatchPatternLineDefinition LineDef = new HatchPatternLineDefinition();
            // Created before the switch so that each branch can fill it. The constructor has
            // already chosen the Solid fill when the name is "SOLID". The default branch may
            // replace this object with a clone or with null.
            HatchPattern Pattern = new HatchPattern(PatternName);
            // C# string switches compare ordinally, so only the exact upper-case spellings below
            // reach these cases. Other spellings fall through to the custom lookup.
            switch (PatternName)
            {
                // A single default line definition. The solid fill itself comes from the
                // constructor's name check, not from this branch.
                case "SOLID":
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Solid fill";
                    break;
                // Two families at 0 and 90 degrees that share Delta (0, 0.275) and a dash list of
                // 0.2 drawn and 0.075 skipped. That cycle, 0.2 + 0.075 = 0.275, equals the Delta.Y
                // value.
                case "ANGLE":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.275);
                    // Dash entries follow the pattern-file convention that FromFile also reads:
                    // positive values are drawn lengths, negative values are gaps, a zero is a
                    // dot, and the list repeats along the line.
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-0.075);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.275);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-0.075);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Angle steel";
                    break;
                // A single 45-degree family with Delta (0, 0.125). An empty dash list means the
                // line is drawn without breaks.
                case "ANSI31":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Iron";
                    break;
                // Two unbroken 45-degree families with the same Delta (0, 0.375). The second
                // starts at x = 0.176776695, so it is offset from the first only by its Origin.
                case "ANSI32":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.176776695, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Steel";
                    break;
                // Same layout as ANSI32 but with Delta.Y 0.25, and the second family is dashed:
                // 0.125 drawn and 0.0625 skipped, a cycle of 0.1875.
                case "ANSI33":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.176776695, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.0625);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Bronze";
                    break;
                // Four unbroken 45-degree families with Delta (0, 0.75). Their origins step along
                // x in roughly equal amounts, from 0 to 0.530330086.
                case "ANSI34":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.75);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.176776695, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.75);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.353553391, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.75);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.530330086, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.75);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Plastic";
                    break;
                // Same layout as ANSI33, but the second family has a four-entry list (0.3125 dash,
                // 0.0625 gap, a dot, 0.0625 gap), which totals 0.4375 per repeat.
                case "ANSI35":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.176776695, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    LineDef.DashPattern.Add(0.3125);
                    LineDef.DashPattern.Add(-0.0625);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.0625);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Fire brick";
                    break;
                // A single 45-degree family with a non-zero Delta.X of 0.21875. It uses the same
                // dash, gap, dot and gap list as the second family of ANSI35.
                case "ANSI36":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.21875, 0.125);
                    LineDef.DashPattern.Add(0.3125);
                    LineDef.DashPattern.Add(-0.0625);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.0625);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Marble";
                    break;
                // Two unbroken families at 45 and 135 degrees, both with Delta (0, 0.125), so the
                // two sets of lines cross.
                case "ANSI37":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 135;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Lead";
                    break;
                // Like ANSI37, but the 135-degree family has Delta.X 0.25 and is dashed: 0.3125
                // drawn and 0.1875 skipped, a cycle of 0.5.
                case "ANSI38":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 135;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.25, 0.125);
                    LineDef.DashPattern.Add(0.3125);
                    LineDef.DashPattern.Add(-0.1875);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "ANSI Aluminum";
                    break;
                // An unbroken horizontal family repeating every 8 in Delta.Y, plus a vertical
                // family with Delta (8, 8) drawn 8 and skipped 8, a 16-unit cycle.
                case "AR-B816":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 8.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(8.0, 8.0);
                    LineDef.DashPattern.Add(8.0);
                    LineDef.DashPattern.Add(-8.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "8x16 Block elevation stretcher bond";
                    break;
                // Four families: two horizontal and two vertical, with each pair offset by 0.375
                // through its Origin. The horizontal lists total 15.625 + 0.375 = 16. The vertical
                // lists start with an 8.375 gap and then draw 7.625, also 16, so their drawn part
                // begins partway along the line.
                case "AR-B816C":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(8.0, 8.0);
                    LineDef.DashPattern.Add(15.625);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(-8.0, 0.375);
                    LineDef.Delta = new Vector2(8.0, 8.0);
                    LineDef.DashPattern.Add(15.625);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(8.0, 8.0);
                    LineDef.DashPattern.Add(-8.375);
                    LineDef.DashPattern.Add(7.625);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(-0.375, 0.0);
                    LineDef.Delta = new Vector2(8.0, 8.0);
                    LineDef.DashPattern.Add(-8.375);
                    LineDef.DashPattern.Add(7.625);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "8x16 Block elevation stretcher bond with mortar joints";
                    break;
                // Same as AR-B816 except that the vertical family's Delta is (8, 4) instead of (8,
                // 8).
                case "AR-B88":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 8.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(8.0, 4.0);
                    LineDef.DashPattern.Add(8.0);
                    LineDef.DashPattern.Add(-8.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "8x8 Block elevation stretcher bond";
                    break;
                // Eight families, four horizontal and four vertical. The horizontal ones repeat
                // every 5.334 in Delta.Y, with cycles of 7.625 + 0.375 = 8 and 3.625 + 0.375 = 4.
                // Each vertical list is 2.25 + 3.084 = 5.334, the same as the horizontal Delta.Y.
                case "AR-BRELM":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.334);
                    LineDef.DashPattern.Add(7.625);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 2.25);
                    LineDef.Delta = new Vector2(0.0, 5.334);
                    LineDef.DashPattern.Add(7.625);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(2.0, 2.667);
                    LineDef.Delta = new Vector2(0.0, 5.334);
                    LineDef.DashPattern.Add(3.625);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(2.0, 4.917);
                    LineDef.Delta = new Vector2(0.0, 5.334);
                    LineDef.DashPattern.Add(3.625);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 8.0);
                    LineDef.DashPattern.Add(2.25);
                    LineDef.DashPattern.Add(-3.084);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(-0.375, 0.0);
                    LineDef.Delta = new Vector2(0.0, 8.0);
                    LineDef.DashPattern.Add(2.25);
                    LineDef.DashPattern.Add(-3.084);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(2.0, 2.667);
                    LineDef.Delta = new Vector2(0.0, 4.0);
                    LineDef.DashPattern.Add(2.25);
                    LineDef.DashPattern.Add(-3.084);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(1.625, 2.667);
                    LineDef.Delta = new Vector2(0.0, 4.0);
                    LineDef.DashPattern.Add(2.25);
                    LineDef.DashPattern.Add(-3.084);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Standard brick elevation english bond with mortar joints";
                    break;
                // An unbroken horizontal family every 2.667, plus a vertical family with Delta
                // (2.667, 4.0) that draws 2.667 and skips 2.667.
                case "AR-BRSTD":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 2.667);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(2.667, 4.0);
                    LineDef.DashPattern.Add(2.667);
                    LineDef.DashPattern.Add(-2.667);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Standard brick elevation stretcher bond";
                    break;
                // Thirteen families at irregular angles. The first nine are each a single short
                // dash with a long gap. The last four are dot-only lists of three dots separated
                // by gaps; for example, the 37.5-degree list repeats every 6.52 + 6.7 + 6.625 =
                // 19.845. Some pairs reuse a Delta and dash list with a different angle and
                // origin, such as the 50- and 21-degree families. Negative angles such as -32.5
                // are passed to the line definition as written.
                case "AR-CONC":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 50;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(4.12975034, -5.89789472);
                    LineDef.DashPattern.Add(0.75);
                    LineDef.DashPattern.Add(-8.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 355;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(-2.03781207, 7.3723684);
                    LineDef.DashPattern.Add(0.6);
                    LineDef.DashPattern.Add(-6.6);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 100.4514;
                    LineDef.Origin = new Vector2(0.5977168, -0.0522934);
                    LineDef.Delta = new Vector2(5.7305871, -6.9397673);
                    LineDef.DashPattern.Add(0.6374019);
                    LineDef.DashPattern.Add(-7.01142112);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 46.1842;
                    LineDef.Origin = new Vector2(0.0, 2.0);
                    LineDef.Delta = new Vector2(6.19462551, -8.84684208);
                    LineDef.DashPattern.Add(1.125);
                    LineDef.DashPattern.Add(-12.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 96.6356;
                    LineDef.Origin = new Vector2(0.88936745, 1.86206693);
                    LineDef.Delta = new Vector2(8.59588071, -10.40965104);
                    LineDef.DashPattern.Add(0.95610288);
                    LineDef.DashPattern.Add(-10.51713);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 351.1842;
                    LineDef.Origin = new Vector2(0.0, 2.0);
                    LineDef.Delta = new Vector2(7.74328189, 11.0585526);
                    LineDef.DashPattern.Add(0.9);
                    LineDef.DashPattern.Add(-9.9);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 21;
                    LineDef.Origin = new Vector2(1.0, 1.5);
                    LineDef.Delta = new Vector2(4.12975034, -5.89789472);
                    LineDef.DashPattern.Add(0.75);
                    LineDef.DashPattern.Add(-8.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 326;
                    LineDef.Origin = new Vector2(1.0, 1.5);
                    LineDef.Delta = new Vector2(-2.03781207, 7.3723684);
                    LineDef.DashPattern.Add(0.6);
                    LineDef.DashPattern.Add(-6.6);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 71.4514;
                    LineDef.Origin = new Vector2(1.49742233, 1.16448394);
                    LineDef.Delta = new Vector2(5.7305871, -6.9397673);
                    LineDef.DashPattern.Add(0.6374019);
                    LineDef.DashPattern.Add(-7.01142112);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 37.5;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(2.123, 2.567);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-6.52);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-6.7);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-6.625);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 7.5;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(3.123, 3.567);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-3.82);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-6.37);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-2.525);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = -32.5;
                    LineDef.Origin = new Vector2(-2.23, 0.0);
                    LineDef.Delta = new Vector2(4.6234, 2.678);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-2.5);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-7.8);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-10.35);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = -42.5;
                    LineDef.Origin = new Vector2(-3.23, 0.0);
                    LineDef.Delta = new Vector2(3.6234, 4.678);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-3.25);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-5.18);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-7.35);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Random dot and stone pattern";
                    break;
                // Two families at 45 and 135 degrees, each drawing 12 and skipping 4, a 16-unit
                // cycle. The second uses Delta (4, -4) and starts at (2.828427125, 2.828427125).
                case "AR-HBONE":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(4.0, 4.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-4.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 135;
                    LineDef.Origin = new Vector2(2.828427125, 2.828427125);
                    LineDef.Delta = new Vector2(4.0, -4.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-4.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Standard brick herringbone pattern @ 45 degrees";
                    break;
                // Fourteen families that all draw 12 and skip 12. Seven are vertical, with origins
                // stepping by 2 from x = 0 to 12 and Delta (12, 12). Seven are horizontal,
                // stepping by 2 from y = 12 to 24 and using Delta (12, -12).
                case "AR-PARQ1":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(2.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(4.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(6.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(8.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(10.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(12.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 12.0);
                    LineDef.Delta = new Vector2(12.0, -12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 14.0);
                    LineDef.Delta = new Vector2(12.0, -12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 16.0);
                    LineDef.Delta = new Vector2(12.0, -12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 18.0);
                    LineDef.Delta = new Vector2(12.0, -12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 20.0);
                    LineDef.Delta = new Vector2(12.0, -12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 22.0);
                    LineDef.Delta = new Vector2(12.0, -12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 24.0);
                    LineDef.Delta = new Vector2(12.0, -12.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-12.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "2x12 Parquet flooring: pattern of 12x12";
                    break;
                // Three horizontal families with different origins and deltas, each with a
                // four-entry dash list. The first repeats every 15 + 2 + 5 + 1 = 23 units.
                case "AR-RROOF":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(2.2, 1.0);
                    LineDef.DashPattern.Add(15.0);
                    LineDef.DashPattern.Add(-2.0);
                    LineDef.DashPattern.Add(5.0);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(1.33, 0.5);
                    LineDef.Delta = new Vector2(-1.0, 1.33);
                    LineDef.DashPattern.Add(3.0);
                    LineDef.DashPattern.Add(-0.33);
                    LineDef.DashPattern.Add(6.0);
                    LineDef.DashPattern.Add(-0.75);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.5, 0.85);
                    LineDef.Delta = new Vector2(5.2, 0.67);
                    LineDef.DashPattern.Add(8.0);
                    LineDef.DashPattern.Add(-1.4);
                    LineDef.DashPattern.Add(4.0);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Roof shingle texture";
                    break;
                // Three horizontal families with Delta (25.5, 12) and six vertical ones with Delta
                // (12, 8.5). Each horizontal list totals 34 (for example 6 + 5 + 7 + 3 + 9 + 4),
                // and each vertical list totals 48 (for example 11.5 + 36.5 or 10.5 + 37.5).
                case "AR-RSHKE":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(25.5, 12.0);
                    LineDef.DashPattern.Add(6.0);
                    LineDef.DashPattern.Add(-5.0);
                    LineDef.DashPattern.Add(7.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(9.0);
                    LineDef.DashPattern.Add(-4.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(6.0, 0.5);
                    LineDef.Delta = new Vector2(25.5, 12.0);
                    LineDef.DashPattern.Add(5.0);
                    LineDef.DashPattern.Add(-19.0);
                    LineDef.DashPattern.Add(4.0);
                    LineDef.DashPattern.Add(-6.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(18.0, -0.75);
                    LineDef.Delta = new Vector2(25.5, 12.0);
                    LineDef.DashPattern.Add(3.0);
                    LineDef.DashPattern.Add(-31.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 8.5);
                    LineDef.DashPattern.Add(11.5);
                    LineDef.DashPattern.Add(-36.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(6.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 8.5);
                    LineDef.DashPattern.Add(11.25);
                    LineDef.DashPattern.Add(-36.75);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(11.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 8.5);
                    LineDef.DashPattern.Add(10.5);
                    LineDef.DashPattern.Add(-37.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(18.0, -0.75);
                    LineDef.Delta = new Vector2(12.0, 8.5);
                    LineDef.DashPattern.Add(11.5);
                    LineDef.DashPattern.Add(-36.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(21.0, -0.75);
                    LineDef.Delta = new Vector2(12.0, 8.5);
                    LineDef.DashPattern.Add(11.5);
                    LineDef.DashPattern.Add(-36.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(30.0, 0.0);
                    LineDef.Delta = new Vector2(12.0, 8.5);
                    LineDef.DashPattern.Add(11.0);
                    LineDef.DashPattern.Add(-37.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Roof wood shake texture";
                    break;
                // Four dot-only families; each list alternates a zero-length dot with a gap, so
                // only points are produced. The first repeats every 1.52 + 1.7 + 1.625 = 4.845.
                case "AR-SAND":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 37.5;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(1.123, 1.567);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-1.52);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-1.7);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-1.625);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 7.5;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(2.123, 2.567);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.82);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-1.37);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.525);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = -32.5;
                    LineDef.Origin = new Vector2(-1.23, 0.0);
                    LineDef.Delta = new Vector2(2.6234, 1.678);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.5);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-1.8);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-2.35);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = -42.5;
                    LineDef.Origin = new Vector2(-1.23, 0.0);
                    LineDef.Delta = new Vector2(1.6234, 2.678);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.25);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-1.18);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-1.35);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Random dot pattern";
                    break;
                // Eight families, all with Delta (0, 1): two unbroken verticals at x = 0 and 0.25,
                // four horizontals at y = 0, 0.25, 0.5 and 0.75, and two dashed verticals at x =
                // 0.5 and 0.75. The first two horizontal lists start with the 0.25 gap and the
                // other two with the 0.25 dash, so they draw opposite halves of each 0.5 cycle.
                case "BOX":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.25, 0.0);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(-0.25);
                    LineDef.DashPattern.Add(0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.25);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(-0.25);
                    LineDef.DashPattern.Add(0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.5);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.75);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.5, 0.0);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.75, 0.0);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Box steel";
                    break;
                // An unbroken horizontal family plus a dashed one offset by 0.125 in y, both
                // repeating every 0.25. The dashed cycle is 0.125 + 0.0625 = 0.1875.
                case "BRASS":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.125);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.0625);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Brass material";
                    break;
                // Horizontal lines every 0.25 and two vertical families 0.25 apart in x with Delta
                // (0, 0.5). One list starts with the 0.25 dash and the other with the 0.25 gap, so
                // they draw alternate halves of each 0.5 cycle.
                case "BRICK":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.5);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.25, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.5);
                    LineDef.DashPattern.Add(-0.25);
                    LineDef.DashPattern.Add(0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Brick or masonry-type surface";
                    break;
                // Eight families: unbroken horizontals every 0.33, two dashed verticals at x = 0.9
                // and 0.8, and five short horizontal dashes at y = 0.055 to 0.275 in steps of
                // 0.055. Those five skip 0.9 and then draw 0.1, a 1.0 cycle.
                case "BRSTONE":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.33);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.9, 0.0);
                    LineDef.Delta = new Vector2(0.33, 0.5);
                    LineDef.DashPattern.Add(0.33);
                    LineDef.DashPattern.Add(-0.33);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.8, 0.0);
                    LineDef.Delta = new Vector2(0.33, 0.5);
                    LineDef.DashPattern.Add(0.33);
                    LineDef.DashPattern.Add(-0.33);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.9, 0.055);
                    LineDef.Delta = new Vector2(0.5, 0.33);
                    LineDef.DashPattern.Add(-0.9);
                    LineDef.DashPattern.Add(0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.9, 0.11);
                    LineDef.Delta = new Vector2(0.5, 0.33);
                    LineDef.DashPattern.Add(-0.9);
                    LineDef.DashPattern.Add(0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.9, 0.165);
                    LineDef.Delta = new Vector2(0.5, 0.33);
                    LineDef.DashPattern.Add(-0.9);
                    LineDef.DashPattern.Add(0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.9, 0.22);
                    LineDef.Delta = new Vector2(0.5, 0.33);
                    LineDef.DashPattern.Add(-0.9);
                    LineDef.DashPattern.Add(0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.9, 0.275);
                    LineDef.Delta = new Vector2(0.5, 0.33);
                    LineDef.DashPattern.Add(-0.9);
                    LineDef.DashPattern.Add(0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Brick and stone";
                    break;
                // Three unbroken horizontal families at y = 0, 0.03125 and 0.0625, plus a dashed
                // one at 0.125, all repeating every 0.1875. The dashed cycle is 0.1875 + 0.125 =
                // 0.3125.
                case "CLAY":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.1875);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.03125);
                    LineDef.Delta = new Vector2(0.0, 0.1875);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0625);
                    LineDef.Delta = new Vector2(0.0, 0.1875);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.125);
                    LineDef.Delta = new Vector2(0.0, 0.1875);
                    LineDef.DashPattern.Add(0.1875);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Clay material";
                    break;
                // An unbroken horizontal family every 0.125 plus three dashed 135-degree families.
                // Their origins step along x by 0.03125, from 0.0625 to 0.125, and each draws and
                // skips the same length, 0.176776696.
                case "CORK":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 135;
                    LineDef.Origin = new Vector2(0.0625, -0.0625);
                    LineDef.Delta = new Vector2(0.0, 0.35355339);
                    LineDef.DashPattern.Add(0.176776696);
                    LineDef.DashPattern.Add(-0.176776696);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 135;
                    LineDef.Origin = new Vector2(0.09375, -0.0625);
                    LineDef.Delta = new Vector2(0.0, 0.35355339);
                    LineDef.DashPattern.Add(0.176776696);
                    LineDef.DashPattern.Add(-0.176776696);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 135;
                    LineDef.Origin = new Vector2(0.125, -0.0625);
                    LineDef.Delta = new Vector2(0.0, 0.35355339);
                    LineDef.DashPattern.Add(0.176776696);
                    LineDef.DashPattern.Add(-0.176776696);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Cork material";
                    break;
                // A horizontal and a vertical family with Delta (0.25, 0.25), each drawing 0.125
                // and skipping 0.375, a 0.5 cycle. The vertical one is moved by (0.0625, -0.0625).
                case "CROSS":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0625, -0.0625);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "A series of crosses";
                    break;
                // One horizontal family with Delta (0.125, 0.125) and equal 0.125 dash and gap.
                case "DASH":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.125, 0.125);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Dashed lines";
                    break;
                // Unbroken horizontal lines every 0.25, crossed by a single dashed 45-degree
                // family with Delta.Y 0.70710678.
                case "DOLMIT":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.70710678);
                    LineDef.DashPattern.Add(0.35355339);
                    LineDef.DashPattern.Add(-0.70710768);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Geological rock layering";
                    break;
                // A single dot-only horizontal family: a dot and then a 0.0625 gap, with Delta
                // (0.03125, 0.0625).
                case "DOTS":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.03125, 0.0625);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.0625);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "A series of dots";
                    break;
                // Three horizontal and three vertical families, all with Delta (0.25, 0.25) that
                // draw 0.25 and skip 0.25. The horizontals step in y by 0.09375, and the verticals
                // sit at x = 0.03125, 0.125 and 0.21875 with y = 0.21875.
                case "EARTH":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.09375);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.1875);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.03125, 0.21875);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.125, 0.21875);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.21875, 0.21875);
                    LineDef.Delta = new Vector2(0.25, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Earth or ground (subterranean)";
                    break;
                // Twenty-one families at angles of 0, 60, 120, 180, 240 and 300 degrees, all with
                // Delta.Y 1.039230484 and Delta.X of -0.6 or 0.6. Three long families draw 1.1 and
                // skip 0.1; twelve draw 0.2 and skip 1.0; six draw 0.7 and skip 0.5. Every list
                // has a 1.2 cycle.
                case "ESCHER":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(1.1);
                    LineDef.DashPattern.Add(-0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 180;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(1.1);
                    LineDef.DashPattern.Add(-0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 300;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(1.1);
                    LineDef.DashPattern.Add(-0.1);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.1, 0.0);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 300;
                    LineDef.Origin = new Vector2(0.1, 0.0);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(-0.05, 0.08660254);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 180;
                    LineDef.Origin = new Vector2(-0.05, 0.08660254);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 300;
                    LineDef.Origin = new Vector2(-0.05, -0.08660254);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 180;
                    LineDef.Origin = new Vector2(-0.05, -0.08660254);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(-0.4, 0.0);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 300;
                    LineDef.Origin = new Vector2(-0.4, 0.0);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.2, -0.346410161);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 180;
                    LineDef.Origin = new Vector2(0.2, -0.346410161);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 300;
                    LineDef.Origin = new Vector2(0.2, 0.346410161);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 180;
                    LineDef.Origin = new Vector2(0.2, 0.346410161);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.2);
                    LineDef.DashPattern.Add(-1.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.2, 0.173205081);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.7);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.2, -0.173205081);
                    LineDef.Delta = new Vector2(-0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.7);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(0.05, 0.259807621);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.7);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(-0.25, 0.08660254);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.7);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 240;
                    LineDef.Origin = new Vector2(-0.25, -0.08660254);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.7);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 240;
                    LineDef.Origin = new Vector2(0.05, -0.259807621);
                    LineDef.Delta = new Vector2(0.6, 1.039230484);
                    LineDef.DashPattern.Add(0.7);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Escher pattern";
                    break;
                // A horizontal family drawn 0.25 and skipped 0.25, plus a 45-degree family whose
                // four entries total 0.0625 + 0.228553391 + 0.0625 + 0.353553391 = 0.707106782.
                case "FLEX":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.25, 0.0);
                    LineDef.Delta = new Vector2(0.176776695, 0.176776695);
                    LineDef.DashPattern.Add(0.0625);
                    LineDef.DashPattern.Add(-0.228553391);
                    LineDef.DashPattern.Add(0.0625);
                    LineDef.DashPattern.Add(-0.353553391);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Flexible material";
                    break;
                // Three short-dash families at 90, 45 and 135 degrees that each draw 0.1875. The
                // 45- and 135-degree lists repeat every 0.1875 + 0.8125 = 1.0.
                case "GRASS":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.707106781, 0.707106781);
                    LineDef.DashPattern.Add(0.1875);
                    LineDef.DashPattern.Add(-1.226713563);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(0.1875);
                    LineDef.DashPattern.Add(-0.8125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 135;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 1.0);
                    LineDef.DashPattern.Add(0.1875);
                    LineDef.DashPattern.Add(-0.8125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Grass area";
                    break;
                // Unbroken horizontal lines every 0.03125 and unbroken vertical lines every 0.125.
                case "GRATE":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.03125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Grated area";
                    break;
                // Forty-one families, each a single dash followed by a longer gap, at its own
                // angle and origin. Only the 90- and 0-degree entries use Delta (1, 1). Angles
                // above 180, such as 228.0128, are passed through as written.
                case "GRAVEL":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 228.0128;
                    LineDef.Origin = new Vector2(0.72, 1.0);
                    LineDef.Delta = new Vector2(12.041365, 0.074329);
                    LineDef.DashPattern.Add(0.134536);
                    LineDef.DashPattern.Add(-13.319088);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 184.9697;
                    LineDef.Origin = new Vector2(0.63, 0.9);
                    LineDef.Delta = new Vector2(-12.041517, 0.043315);
                    LineDef.DashPattern.Add(0.230868);
                    LineDef.DashPattern.Add(-22.855925);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 132.5104;
                    LineDef.Origin = new Vector2(0.4, 0.88);
                    LineDef.Delta = new Vector2(-14.865942, 0.06143);
                    LineDef.DashPattern.Add(0.162788);
                    LineDef.DashPattern.Add(-16.116032);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 267.2737;
                    LineDef.Origin = new Vector2(0.01, 0.63);
                    LineDef.Delta = new Vector2(-20.024928, 0.047565);
                    LineDef.DashPattern.Add(0.210238);
                    LineDef.DashPattern.Add(-20.813558);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 292.8337;
                    LineDef.Origin = new Vector2(0.0, 0.42);
                    LineDef.Delta = new Vector2(-12.99991, 0.048507);
                    LineDef.DashPattern.Add(0.206155);
                    LineDef.DashPattern.Add(-20.409373);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 357.2737;
                    LineDef.Origin = new Vector2(0.08, 0.23);
                    LineDef.Delta = new Vector2(-20.024928, 0.047565);
                    LineDef.DashPattern.Add(0.210238);
                    LineDef.DashPattern.Add(-20.813558);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 37.6942;
                    LineDef.Origin = new Vector2(0.29, 0.22);
                    LineDef.Delta = new Vector2(-16.40118, 0.035968);
                    LineDef.DashPattern.Add(0.278029);
                    LineDef.DashPattern.Add(-27.524849);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 72.2553;
                    LineDef.Origin = new Vector2(0.51, 0.39);
                    LineDef.Delta = new Vector2(23.086761, 0.038097);
                    LineDef.DashPattern.Add(0.262488);
                    LineDef.DashPattern.Add(-25.986321);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 121.4296;
                    LineDef.Origin = new Vector2(0.59, 0.64);
                    LineDef.Delta = new Vector2(15.264264, 0.047405);
                    LineDef.DashPattern.Add(0.21095);
                    LineDef.DashPattern.Add(-20.884073);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 175.2364;
                    LineDef.Origin = new Vector2(0.48, 0.82);
                    LineDef.Delta = new Vector2(-11.045049, 0.083045);
                    LineDef.DashPattern.Add(0.240832);
                    LineDef.DashPattern.Add(-11.800763);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 222.3974;
                    LineDef.Origin = new Vector2(0.24, 0.84);
                    LineDef.Delta = new Vector2(16.278789, 0.032108);
                    LineDef.DashPattern.Add(0.311448);
                    LineDef.DashPattern.Add(-30.833375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 138.8141;
                    LineDef.Origin = new Vector2(1.0, 0.62);
                    LineDef.Delta = new Vector2(9.219065, 0.094072);
                    LineDef.DashPattern.Add(0.106301);
                    LineDef.DashPattern.Add(-10.523844);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 171.4692;
                    LineDef.Origin = new Vector2(0.92, 0.69);
                    LineDef.Delta = new Vector2(-13.152853, 0.049447);
                    LineDef.DashPattern.Add(0.202237);
                    LineDef.DashPattern.Add(-20.021511);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 225.0;
                    LineDef.Origin = new Vector2(0.72, 0.72);
                    LineDef.Delta = new Vector2(0.707107, 0.707107);
                    LineDef.DashPattern.Add(0.141421);
                    LineDef.DashPattern.Add(-1.272792);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 203.1986;
                    LineDef.Origin = new Vector2(0.65, 0.84);
                    LineDef.Delta = new Vector2(-5.383564, 0.131306);
                    LineDef.DashPattern.Add(0.076158);
                    LineDef.DashPattern.Add(-7.539615);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 291.8014;
                    LineDef.Origin = new Vector2(0.58, 0.81);
                    LineDef.Delta = new Vector2(-3.156821, 0.185695);
                    LineDef.DashPattern.Add(0.107703);
                    LineDef.DashPattern.Add(-5.277462);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 30.9638;
                    LineDef.Origin = new Vector2(0.62, 0.71);
                    LineDef.Delta = new Vector2(3.60147, 0.171499);
                    LineDef.DashPattern.Add(0.174929);
                    LineDef.DashPattern.Add(-5.656023);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 161.5651;
                    LineDef.Origin = new Vector2(0.77, 0.8);
                    LineDef.Delta = new Vector2(-2.213594, 0.316228);
                    LineDef.DashPattern.Add(0.126491);
                    LineDef.DashPattern.Add(-3.035787);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 16.3895;
                    LineDef.Origin = new Vector2(0.0, 0.81);
                    LineDef.Delta = new Vector2(10.440154, 0.056433);
                    LineDef.DashPattern.Add(0.1772);
                    LineDef.DashPattern.Add(-17.542845);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 70.3462;
                    LineDef.Origin = new Vector2(0.17, 0.86);
                    LineDef.Delta = new Vector2(-11.704507, 0.067267);
                    LineDef.DashPattern.Add(0.148661);
                    LineDef.DashPattern.Add(-14.717408);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 293.1986;
                    LineDef.Origin = new Vector2(0.77, 1.0);
                    LineDef.Delta = new Vector2(-5.383564, 0.131306);
                    LineDef.DashPattern.Add(0.152315);
                    LineDef.DashPattern.Add(-7.463458);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 343.6105;
                    LineDef.Origin = new Vector2(0.83, 0.86);
                    LineDef.Delta = new Vector2(-10.440154, 0.056433);
                    LineDef.DashPattern.Add(0.1772);
                    LineDef.DashPattern.Add(-17.542845);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 339.444;
                    LineDef.Origin = new Vector2(0.0, 0.19);
                    LineDef.Delta = new Vector2(-5.383893, 0.117041);
                    LineDef.DashPattern.Add(0.17088);
                    LineDef.DashPattern.Add(-8.373124);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 294.7751;
                    LineDef.Origin = new Vector2(0.16, 0.13);
                    LineDef.Delta = new Vector2(-12.082844, 0.069843);
                    LineDef.DashPattern.Add(0.143178);
                    LineDef.DashPattern.Add(-14.174643);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 66.8014;
                    LineDef.Origin = new Vector2(0.78, 0.0);
                    LineDef.Delta = new Vector2(5.383564, 0.131306);
                    LineDef.DashPattern.Add(0.152315);
                    LineDef.DashPattern.Add(-7.463458);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 17.354;
                    LineDef.Origin = new Vector2(0.84, 0.14);
                    LineDef.Delta = new Vector2(-13.60134, 0.059655);
                    LineDef.DashPattern.Add(0.167631);
                    LineDef.DashPattern.Add(-16.595424);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 69.444;
                    LineDef.Origin = new Vector2(0.29, 0.0);
                    LineDef.Delta = new Vector2(-5.383893, 0.117041);
                    LineDef.DashPattern.Add(0.08544);
                    LineDef.DashPattern.Add(-8.458564);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 101.3099;
                    LineDef.Origin = new Vector2(0.72, 0.0);
                    LineDef.Delta = new Vector2(4.118439, 0.196116);
                    LineDef.DashPattern.Add(0.05099);
                    LineDef.DashPattern.Add(-5.048029);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 165.9638;
                    LineDef.Origin = new Vector2(0.71, 0.05);
                    LineDef.Delta = new Vector2(-3.152963, 0.242536);
                    LineDef.DashPattern.Add(0.206155);
                    LineDef.DashPattern.Add(-3.91695);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 186.009;
                    LineDef.Origin = new Vector2(0.51, 0.1);
                    LineDef.Delta = new Vector2(-10.049739, 0.052342);
                    LineDef.DashPattern.Add(0.19105);
                    LineDef.DashPattern.Add(-18.913923);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 303.6901;
                    LineDef.Origin = new Vector2(0.62, 0.62);
                    LineDef.Delta = new Vector2(-2.218801, 0.27735);
                    LineDef.DashPattern.Add(0.144222);
                    LineDef.DashPattern.Add(-3.461329);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 353.1572;
                    LineDef.Origin = new Vector2(0.7, 0.5);
                    LineDef.Delta = new Vector2(17.117197, 0.039715);
                    LineDef.DashPattern.Add(0.251794);
                    LineDef.DashPattern.Add(-24.927563);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60.9454;
                    LineDef.Origin = new Vector2(0.95, 0.47);
                    LineDef.Delta = new Vector2(-8.061673, 0.097129);
                    LineDef.DashPattern.Add(0.102956);
                    LineDef.DashPattern.Add(-10.192674);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(1.0, 0.56);
                    LineDef.Delta = new Vector2(1.0, 1.0);
                    LineDef.DashPattern.Add(0.06);
                    LineDef.DashPattern.Add(-0.94);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120.2564;
                    LineDef.Origin = new Vector2(0.49, 0.13);
                    LineDef.Delta = new Vector2(-8.061936, 0.071982);
                    LineDef.DashPattern.Add(0.138924);
                    LineDef.DashPattern.Add(-13.75352);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 48.0128;
                    LineDef.Origin = new Vector2(0.42, 0.25);
                    LineDef.Delta = new Vector2(12.041365, 0.074329);
                    LineDef.DashPattern.Add(0.269072);
                    LineDef.DashPattern.Add(-13.184552);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.6, 0.45);
                    LineDef.Delta = new Vector2(1.0, 1.0);
                    LineDef.DashPattern.Add(0.26);
                    LineDef.DashPattern.Add(-0.74);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 325.3048;
                    LineDef.Origin = new Vector2(0.86, 0.45);
                    LineDef.Delta = new Vector2(-12.206392, 0.063246);
                    LineDef.DashPattern.Add(0.158114);
                    LineDef.DashPattern.Add(-15.653274);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 254.0546;
                    LineDef.Origin = new Vector2(0.99, 0.36);
                    LineDef.Delta = new Vector2(4.120817, 0.137361);
                    LineDef.DashPattern.Add(0.145602);
                    LineDef.DashPattern.Add(-7.134508);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 207.646;
                    LineDef.Origin = new Vector2(0.95, 0.22);
                    LineDef.Delta = new Vector2(21.470869, 0.042182);
                    LineDef.DashPattern.Add(0.237065);
                    LineDef.DashPattern.Add(-23.469474);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 175.4261;
                    LineDef.Origin = new Vector2(0.74, 0.11);
                    LineDef.Delta = new Vector2(13.038344, 0.039873);
                    LineDef.DashPattern.Add(0.250799);
                    LineDef.DashPattern.Add(-24.829074);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Gravel pattern";
                    break;
                // Three families at 0, 120 and 60 degrees that share Delta (0, 0.216506351) and a
                // list of 0.125 drawn and 0.25 skipped. Only the 60-degree family is moved, to x =
                // 0.125.
                case "HEX":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.216506351);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.216506351);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.125, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.216506351);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Hexagons";
                    break;
                // Three families at 0, 120 and 60 degrees with Delta (0.1875, 0.108253175). The
                // 60-degree list starts with the 0.25 gap, while the other two start with the
                // 0.125 dash.
                case "HONEY":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.1875, 0.108253175);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.1875, 0.108253175);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.1875, 0.108253175);
                    LineDef.DashPattern.Add(-0.25);
                    LineDef.DashPattern.Add(0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Honeycomb pattern";
                    break;
                // A horizontal and a vertical family that each draw 1.0 and skip 0.5. Their
                // Delta.X values have opposite signs, 0.25 and -0.25.
                case "HOUND":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.25, 0.0625);
                    LineDef.DashPattern.Add(1.0);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(-0.25, 0.0625);
                    LineDef.DashPattern.Add(1.0);
                    LineDef.DashPattern.Add(-0.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Houndstooth check";
                    break;
                // An unbroken horizontal family plus two dashed ones at y = 0.125 and 0.25, all
                // repeating every 0.375. The dashed lists draw 0.125 and skip 0.125.
                case "INSUL":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.125);
                    LineDef.Delta = new Vector2(0.0, 0.375);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.25);
                    LineDef.Delta = new Vector2(0.0, 0.375);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Insulation material";
                    break;
                // The ACAD_ISO cases from here to ACAD_ISO15W100 are all horizontal with origin
                // zero and Delta (0, 5.0); only their dash lists differ. This one repeats every 12
                // + 3 = 15.
                case "ACAD_ISO02W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "dashed line";
                    break;
                // Draws 12 and skips 18, a 30-unit cycle.
                case "ACAD_ISO03W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-18.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "dashed space line";
                    break;
                // Four entries totalling 24 + 3 + 0.5 + 3 = 30.5 per repeat.
                case "ACAD_ISO04W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(24.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "long dashed dotted line";
                    break;
                // The ACAD_ISO04W100 list with a second 0.5 dash and 3 gap added, totalling 24 + 3
                // + 0.5 + 3 + 0.5 + 3 = 34.
                case "ACAD_ISO05W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(24.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "long dashed double dotted line";
                    break;
                // Split over two definitions on the same origin and delta. The first list totals
                // 24 + 3 + 0.5 + 3 + 0.5 + 6.5 = 37.5 and ends with a gap from 31 to 37.5.
                case "ACAD_ISO06W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(24.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-6.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    // The second list totals 34 + 0.5 + 3 = 37.5, the same cycle, so its dot from
                    // 34 to 34.5 lands inside the first list's closing gap on every repeat.
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(-34.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "long dashed triplicate dotted line";
                    break;
                // A 0.5 dash and a 3 gap only, 3.5 per repeat.
                case "ACAD_ISO07W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "dotted line";
                    break;
                // Totals 24 + 3 + 6 + 3 = 36 per repeat.
                case "ACAD_ISO08W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(24.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(6.0);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "long dashed short dashed line";
                    break;
                // Totals 24 + 3 + 6 + 3 + 6 + 3 = 45 per repeat.
                case "ACAD_ISO09W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(24.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(6.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(6.0);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "long dashed double-short-dashed line";
                    break;
                // Totals 12 + 3 + 0.5 + 3 = 18.5 per repeat.
                case "ACAD_ISO10W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "dashed dotted line";
                    break;
                // Totals 12 + 3 + 12 + 3 + 0.5 + 3 = 33.5 per repeat.
                case "ACAD_ISO11W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "double-dashed dotted line";
                    break;
                // Totals 12 + 3 + 0.5 + 3 + 0.5 + 3 = 22 per repeat.
                case "ACAD_ISO12W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "dashed double-dotted line";
                    break;
                // Two definitions, as in ACAD_ISO06W100. The first totals 12 + 3 + 12 + 3 + 0.5 +
                // 6.5 = 37 and ends with a gap from 30.5 to 37.
                case "ACAD_ISO13W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-6.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    // Totals 33.5 + 0.5 + 3 = 37, so its dot from 33.5 to 34 falls inside the
                    // first list's closing gap.
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(-33.5);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "double-dashed double-dotted line";
                    break;
                // The first list totals 12 + 3 + 0.5 + 3 + 0.5 + 6.5 = 25.5 and leaves a gap from
                // 19 to 25.5.
                case "ACAD_ISO14W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-6.5);
                    Pattern.LineDefinitions.Add(LineDef);
                    // Totals 22 + 0.5 + 3 = 25.5, placing its dot from 22 to 22.5 inside that gap.
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(-22.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "dashed triplicate-dotted line";
                    break;
                // The first list totals 12 + 3 + 12 + 3 + 0.5 + 10 = 40.5, with a closing gap from
                // 30.5 to 40.5.
                case "ACAD_ISO15W100":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(12.0);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-10.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    // Totals 33.5 + 0.5 + 3 + 0.5 + 3 = 40.5, placing two dots, at 33.5 and at 37,
                    // inside that closing gap.
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 5.0);
                    LineDef.DashPattern.Add(-33.5);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    LineDef.DashPattern.Add(0.5);
                    LineDef.DashPattern.Add(-3.0);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "double-dashed triplicate-dotted line";
                    break;
                // A single unbroken horizontal family every 0.125.
                case "LINE":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Parallel horizontal lines";
                    break;
                // One horizontal family with a dash and two dots: 0.25 drawn, then gap, dot, gap,
                // dot, gap of 0.25 each, totalling 1.0 per repeat.
                case "MUDST":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.5, 0.25);
                    LineDef.DashPattern.Add(0.25);
                    LineDef.DashPattern.Add(-0.25);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.25);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Mud and sand";
                    break;
                // Unbroken horizontal and vertical families, both with Delta (0, 0.125).
                case "NET":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Horizontal / vertical grid";
                    break;
                // Three unbroken families at 0, 60 and 120 degrees, all with Delta (0, 0.125).
                case "NET3":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Network pattern 0-60-120";
                    break;
                // Three unbroken horizontal families at y = 0, 0.03125 and 0.0625, repeating every
                // 0.25.
                case "PLAST":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.03125);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0625);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Plastic material";
                    break;
                // The PLAST families plus a fourth unbroken one at y = 0.15625. The description
                // text is the same as PLAST's.
                case "PLASTI":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.03125);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0625);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.15625);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Plastic material";
                    break;
                // An unbroken 45-degree family and a dot-only one shifted along x, both with
                // Delta.Y 0.09375. The dot list repeats every 0.09375.
                case "SACNCR":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.09375);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.066291261, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.09375);
                    LineDef.DashPattern.Add(0.0);
                    LineDef.DashPattern.Add(-0.09375);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Concrete";
                    break;
                // A horizontal and a vertical family with Delta (0, 0.125), each drawing 0.125 and
                // skipping 0.125.
                case "SQUARE":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Small aligned squares";
                    break;
                // Three families at 0, 60 and 120 degrees with Delta.Y 0.216506351, each drawing
                // 0.125 and skipping 0.125. Only the 120-degree one is moved, to (0.0625,
                // 0.108253176).
                case "STARS":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.216506351);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.216506351);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(0.0625, 0.108253176);
                    LineDef.Delta = new Vector2(0.0, 0.216506351);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Star of David";
                    break;
                // Two unbroken 45-degree families, the second offset to y = 0.0625, both repeating
                // every 0.125.
                case "STEEL":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 45;
                    LineDef.Origin = new Vector2(0.0, 0.0625);
                    LineDef.Delta = new Vector2(0.0, 0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Steel material";
                    break;
                // Six families: a horizontal short dash, three vertical dashes at x = 0.0625,
                // 0.078125 and 0.046875, and two at 60 and 120 degrees. Each vertical list totals
                // 1.732050806 (for example 0.0625 + 1.669550806); the others total 1.0.
                case "SWAMP":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.5, 0.866025403);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.875);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.0625, 0.0);
                    LineDef.Delta = new Vector2(0.866025403, 0.5);
                    LineDef.DashPattern.Add(0.0625);
                    LineDef.DashPattern.Add(-1.669550806);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.078125, 0.0);
                    LineDef.Delta = new Vector2(0.866025403, 0.5);
                    LineDef.DashPattern.Add(0.05);
                    LineDef.DashPattern.Add(-1.682050806);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.046875, 0.0);
                    LineDef.Delta = new Vector2(0.866025403, 0.5);
                    LineDef.DashPattern.Add(0.05);
                    LineDef.DashPattern.Add(-1.682050806);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.09375, 0.0);
                    LineDef.Delta = new Vector2(0.5, 0.866025403);
                    LineDef.DashPattern.Add(0.04);
                    LineDef.DashPattern.Add(-0.96);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(0.03125, 0.0);
                    LineDef.Delta = new Vector2(0.5, 0.866025403);
                    LineDef.DashPattern.Add(0.04);
                    LineDef.DashPattern.Add(-0.96);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Swampy area";
                    break;
                // An unbroken horizontal family and a dashed one at y = 0.125 (0.125 drawn, 0.125
                // skipped), both repeating every 0.25.
                case "TRANS":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.125);
                    LineDef.Delta = new Vector2(0.0, 0.25);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Heat transfer material";
                    break;
                // Families at 60, 120 and 0 degrees with Delta (0.1875, 0.324759526), each drawing
                // 0.1875 and skipping 0.1875. The horizontal one starts at (-0.09375,
                // 0.162379763).
                case "TRIANG":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 60;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.1875, 0.324759526);
                    LineDef.DashPattern.Add(0.1875);
                    LineDef.DashPattern.Add(-0.1875);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 120;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.1875, 0.324759526);
                    LineDef.DashPattern.Add(0.1875);
                    LineDef.DashPattern.Add(-0.1875);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(-0.09375, 0.162379763);
                    LineDef.Delta = new Vector2(0.1875, 0.324759526);
                    LineDef.DashPattern.Add(0.1875);
                    LineDef.DashPattern.Add(-0.1875);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Equilateral triangles";
                    break;
                // A horizontal and a vertical family with Delta (0.125, 0.125), each drawing 0.125
                // and skipping 0.125. The vertical one starts at x = 0.125.
                case "ZIGZAG":
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 0;
                    LineDef.Origin = new Vector2(0.0, 0.0);
                    LineDef.Delta = new Vector2(0.125, 0.125);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    LineDef = new HatchPatternLineDefinition();
                    LineDef.Angle = 90;
                    LineDef.Origin = new Vector2(0.125, 0.0);
                    LineDef.Delta = new Vector2(0.125, 0.125);
                    LineDef.DashPattern.Add(0.125);
                    LineDef.DashPattern.Add(-0.125);
                    Pattern.LineDefinitions.Add(LineDef);
                    Pattern.description = "Staircase effect";
                    break;
                // Any other name, including lower-case spellings of built-in names and null, is
                // looked up among the registered custom patterns.
                default:
                    // Each registered name is upper-cased and compared with the given name as
                    // passed, so "MYPAT" finds a pattern loaded as "MyPat". Find returns the first
                    // match, so when two registered names upper-case to the same text, the earlier
                    // one wins.
                    if (HatchPatternsCustom.Find(item => item.Name.ToUpper() == PatternName) != null)
                    {
                        // The registry is searched again with the same predicate and the match is
                        // cloned, so the registered pattern keeps its settings when the caller
                        // edits the result. The clone's type is then set to Custom, which the
                        // block below preserves.
                        Pattern = (HatchPattern)HatchPatternsCustom.Find(item => item.Name.ToUpper() == PatternName).Clone();
                        Pattern.type = HatchType.Custom;
                    }
                    else
                    {
                        // With no match the method returns null, and the pattern and definition
                        // built before the switch are dropped.
                        Pattern = null;
                    }
                    break;
            }
            // The built-in branches leave the type at the constructor's UserDefined. This block
            // relabels them Predefined and keeps Custom for clones; a null result skips it.
            if(Pattern!= null)
            {
                if(Pattern.type != HatchType.Custom)
                {
                    Pattern.type = HatchType.Predefined;
                }
            }
            

            // Unknown names do not throw, so callers have to check for null.
            return Pattern;
        }

        

        #region public properties

        /// <summary>
        /// Read-only; the constructor fixes it, so a pattern with another name has to be built
        /// anew.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Settable after construction, unlike Name. HatchPatternFromName writes the field directly
        /// for each built-in pattern.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Public to read, but only this assembly can set it; Clone copies it across.
        /// </summary>
        public HatchStyle Style
        {
            get { return style; }
            internal set { style = value; }
        }

        /// <summary>
        /// Public setter, so any caller can relabel a pattern. FromFile writes it through this
        /// property, and HatchPatternFromName writes the field.
        /// </summary>
        public HatchType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Internal setter. The constructor derives the initial value from the name, and Clone
        /// copies the current value so that it survives copying.
        /// </summary>
        public HatchFillType Fill
        {
            get { return fill; }
            internal set { fill = value; }
        }

        public Vector2 Origin
        {
            get { return origin; }
            set { origin = value; }
        }

        public double Angle
        {
            get { return angle; }
            // Every write passes through MathHelper.NormalizeAngle, so the stored value can differ
            // from the one assigned. Clone therefore normalizes the copied angle a second time.
            set { angle = MathHelper.NormalizeAngle(value); }
        }

        public double Scale
        {
            get { return scale; }
            set
            {
                // A value of zero or less is reported through the shared LorveLiaControl.myDXF
                // error event with code 999. The report does not stop the assignment that follows.
                if (value <= 0)
                    LorveLiaControl.myDXF.OnError(new ErrorEventArgs(999, "The scale can not be zero or less."));
                scale = value;
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers add and remove definitions on the
        /// pattern itself. HatchPatternFromName, FromFile and Clone all fill patterns this way.
        /// </summary>
        public List<HatchPatternLineDefinition> LineDefinitions
        {
            get { return lineDefinitions; }
        }

        #endregion

        #region custom hatch pattern loading/saving

        /// <summary>
        /// Adds custom hatch pattern definitions to the standard definitions.
        /// </summary>
        /// <param name="file">Custom hatch pattern definitions.</param>
        /// <remarks>Each hatch pattern file can have more than one hatch pattern definition.</remarks>
        internal static List<HatchPattern> FromFile(string file)
        {
            // Holds only the patterns this call registers. The same objects also go into the
            // static HatchPatternsCustom, which HatchPatternFromName searches.
            List<HatchPattern> hatchPatternList = new List<HatchPattern>();
            // The pattern being filled: null until the first header line, then replaced at each
            // new header.
            HatchPattern pattern = null;
            string patternName = "";
            // Cleared at the first header, so that the first "*" line does not try to register a
            // pattern that has not been started.
            bool isFirst = true;
            // Opened on the path as given and closed before each return statement below.
            StreamReader sr = new StreamReader(file);
            string line;
            // A pattern is built up across several lines: a header first, then one data line per
            // line definition.
            while ((line = sr.ReadLine()) != null)
            {
                #region Se determina el nombre del patron
                // A header starts a new pattern, so the one built so far is complete and is
                // registered before being replaced.
                if (line.StartsWith("*"))
                {
                    // add the last pattern
                    if (!isFirst)
                    {
                        // check if it wasn't already added
                        if (HatchPatternsCustom.Find(item => item.Name == pattern.name) == null)
                        {
                            // Skipped when a pattern with exactly the same name (case-sensitive)
                            // is already registered, so reloading a file does not duplicate
                            // earlier patterns, and such patterns are also left out of the
                            // returned list.
                            HatchPatternsCustom.Add(pattern);
                            hatchPatternList.Add(pattern);
                        }
                    }

                    // The name is the text between the leading '*' and the first comma, trimmed;
                    // "*BRICK2, Some text" gives "BRICK2".
                    patternName = line.Split(',')[0].Substring(1).Trim();
                    string description = "";
                    // The description is the second comma-separated field, untrimmed, so the
                    // example above gives " Some text" with its leading space. A header without a
                    // comma gives an empty description.
                    if (line.Split(',').Length > 1)
                    {
                        description = (line.Split(',')[1]);
                    }    
                    // A header followed by no data lines still gives a pattern, with an empty
                    // LineDefinitions list.
                    pattern = new HatchPattern(patternName, description);
                    isFirst = false;

                }
                #endregion
                // Data lines are lines that are not headers or ';' comments and are at least two
                // characters long. Headers also reach this test, and the first condition keeps
                // them from being parsed as data.
                if ((!line.StartsWith("*") && !line.StartsWith(";") && !string.IsNullOrEmpty(line) && line.Length>1))
                {
                    //Value1 is the rotation angle in degrees. Value2 is
                    //the X-origin of the hatch line. Value3 is the Yorigin of the hatch line.
                    //Value4 is the x-offset to use for a repeating hatch line.
                    //Value5 is the y-offset to use for a repeating hatch line. If Value5 is
                    //0.0, Value4 is used for both directions.
                    string[] Values;
                    double UDef;
                    Vector2 Origen;
                    Vector2 Delta;
                    try
                    {
                        
                        // Fields are split on commas only, and double.Parse tolerates surrounding
                        // spaces. For example, "45, 0,0, 0,.125" gives angle 45, origin (0, 0) and
                        // delta (0, 0.125).
                        Values = line.Split(',');
                        // InvariantCulture makes '.' the decimal separator whatever the machine
                        // culture, which matches the dots that ToString writes.
                        UDef =  double.Parse(Values[0], CultureInfo.InvariantCulture);
                        Origen = new Vector2(double.Parse(Values[1], CultureInfo.InvariantCulture), double.Parse(Values[2], CultureInfo.InvariantCulture));
                        // A line with fewer than five fields throws IndexOutOfRangeException here,
                        // which the catch below turns into an error report.
                        Delta = new Vector2(double.Parse(Values[3], CultureInfo.InvariantCulture), double.Parse(Values[4], CultureInfo.InvariantCulture));
                    }
                    catch (Exception ex)
                    {
                        // One bad line aborts the whole load: the reader is closed and null is
                        // returned, but patterns registered by earlier headers stay in
                        // HatchPatternsCustom.
                        LorveLiaControl.myDXF.OnError(new ErrorEventArgs(999, "Error on reading pattern file: " + ex.Message));
                        sr.Close();
                        return null;
                    }

                    // The parsed angle, origin and delta go straight into the definition; any
                    // checks its setters apply happen there.
                    HatchPatternLineDefinition LineDef = new HatchPatternLineDefinition()
                    {
                        Angle = UDef,
                        Origin = Origen,
                        Delta = Delta
                    };

                    // Fields from index 5 onward form the dash list in file order. A line with
                    // exactly five fields, such as "0,0,0,0,.125", gives an empty list.
                    for (int i = 5; i < Values.Length; i++)
                    {
                        try
                        {
                            LineDef.DashPattern.Add(double.Parse(Values[i], CultureInfo.InvariantCulture));
                        }
                        catch (Exception ex)
                        {
                            // Same abort rule as above: a single unparsable dash value discards
                            // the result of the whole call.
                            LorveLiaControl.myDXF.OnError(new ErrorEventArgs(999, "Error on reading pattern file: " + ex.Message));
                            sr.Close();
                            return null;
                        }
                    }

                    // Appends to the pattern started by the most recent header, so data lines
                    // belong to the header above them.
                    pattern.LineDefinitions.Add(LineDef);
                    // Sets UserDefined again for each data line. HatchPatternFromName later
                    // relabels clones of these patterns as Custom.
                    pattern.Type = HatchType.UserDefined;
                    
                }
            }

            //adding last hatch pattern
            if (pattern != null)
            {
                // The last pattern has no following header to trigger its registration, so it is
                // added here once the file ends.
                HatchPatternsCustom.Add(pattern);
                hatchPatternList.Add(pattern);
            }

            sr.Close();

            // The patterns newly registered by this call, in file order; empty when the file has
            // no header line.
            return hatchPatternList;
        }

        /// <summary>
        /// Overwrites the named file with this pattern's text alone, in the layout that FromFile
        /// reads.
        /// </summary>
        public void ToFile(string PATFileName)
        {
            File.WriteAllText(PATFileName,ToString());
        }

        /// <summary>
        /// Produces the pattern-file text: a header "*Name,Description", then one line per
        /// definition with angle, origin x and y, delta x and y, and then the dash values, all
        /// comma-separated. The pattern-wide Origin, Angle, Scale, Style, Fill and Type are not
        /// written.
        /// </summary>
        public override string ToString()
        {
            string ExportedPattern = "";

            // The header is written even with an empty description; a pattern named STEEL with no
            // description gives "*STEEL," and a newline.
            ExportedPattern = "*" + this.Name + "," + this.Description + Environment.NewLine;
            foreach(HatchPatternLineDefinition item in this.lineDefinitions)
            {
                // Numbers are formatted in the current culture and any comma is replaced by a dot,
                // so a comma-decimal culture's "0,125" becomes "0.125" and does not clash with the
                // field separator.
                ExportedPattern += item.Angle.ToString().Replace(",", ".");
                ExportedPattern += "," + item.Origin.X.ToString().Replace(",", ".");
                ExportedPattern += "," + item.Origin.Y.ToString().Replace(",", ".");
                ExportedPattern += "," + item.Delta.X.ToString().Replace(",", ".");
                ExportedPattern += "," + item.Delta.Y.ToString().Replace(",", ".");
                // Dash values follow in list order. An empty list ends the line after the delta,
                // which FromFile reads back as an empty dash list.
                for (int i = 0; i < item.DashPattern.Count; i++)
                {
                    ExportedPattern += "," + item.DashPattern[i].ToString().Replace(",", ".");
                }
                // Environment.NewLine differs by platform, but StreamReader.ReadLine in FromFile
                // accepts both CRLF and LF endings.
                ExportedPattern += Environment.NewLine;
            }

            // One header plus one line per definition; for example, the 41-definition GRAVEL
            // pattern gives 42 lines.
            return ExportedPattern;
        }

        #endregion
        

        #region ICloneable methods

        /// <summary>
        /// Builds a new pattern from the name and description, then copies each setting through its
        /// property setter. As a result, Angle is normalized again and Scale repeats its
        /// non-positive check. Line definitions are added through their own Clone, in the same
        /// order.
        /// </summary>
        public virtual object Clone()
        {
            // The constructor sets Fill from the name; the initializer then overwrites it with
            // this pattern's fill, so a changed fill survives copying.
            HatchPattern copy = new HatchPattern(name, description)
            {
                Style = style,
                Fill = fill,
                Type = type,
                Origin = origin,
                Angle = angle,
                Scale = scale
            };

            // Definitions go into the copy's own list, so adding or removing definitions on the
            // copy leaves this pattern's list untouched.
            foreach (HatchPatternLineDefinition item in this.lineDefinitions)
                copy.LineDefinitions.Add((HatchPatternLineDefinition)item.Clone());

            return copy;
        }

        #endregion

        #region private fields

        /// <summary>
        /// Shared by all instances and calls for the life of the process. FromFile appends to it
        /// and HatchPatternFromName reads from it; code in this class only adds entries and never
        /// removes them.
        /// </summary>
        private static readonly List<HatchPattern> HatchPatternsCustom = new List<HatchPattern>();

        #endregion
    }
}
