/*
 * Each test builds its own LorveLiaControl and feeds it entities, either added directly or read
 * from a small DXF that is written to a temp file and deleted once read. It then checks geometry,
 * drawing or a MathHelper query. The MathHelper calls take no control argument, yet each of those
 * tests still creates a control first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorveLia;
using LorveLia.Entities;
using Xunit;

namespace tpv.Tests
{
    [Collection("LorveLia")]
    public class LorveLiaControlTests
    {
        [Fact]
        public void AddRectangleDrawsAThinOutline()
        {
            var control = new LorveLiaControl();
            var rect = (LwPolyline)control.AddRectangle(new Vector2(0, 0), new Vector2(20, 10));

            Assert.Equal(0, rect.StartWidth);
            Assert.Equal(0, rect.EndWidth);
        }

        [Fact]
        public void CoincidentEntitiesFindsADuplicateOfTheLastLine()
        {
            var control = new LorveLiaControl();
            EntityObject first = control.AddLine(new Vector3(0, 0, 0), new Vector3(10, 0, 0));
            control.AddLine(new Vector3(0, 5, 0), new Vector3(10, 5, 0));
            control.AddLine(new Vector3(0, 0, 0), new Vector3(10, 0, 0));

            // The pair is reported through its earlier line.
            Assert.Contains(first, MathHelper.CoincidentEntities());
        }

        [Fact]
        public void RecoverReadsAFileWithoutTablesSection()
        {
            string file = Path.Combine(Path.GetTempPath(), "lorvelia-" + Guid.NewGuid().ToString("N") + ".dxf");
            // Group code 0 starts a section or entity, 2 names the section, 8 is the layer,
            // 10/20/30 is the start point and 11/21/31 is the end point. The file has no TABLES
            // section, so the layer 0 that the line names is declared nowhere in it.
            File.WriteAllLines(file, new[] { "0", "SECTION", "2", "ENTITIES",
                "0", "LINE", "8", "0", "10", "0", "20", "0", "30", "0", "11", "10", "21", "0", "31", "0",
                "0", "ENDSEC", "0", "EOF" });
            var control = new LorveLiaControl();

            Assert.True(control.RecoverDXFFile(file, false));
            File.Delete(file);
            Assert.Single(control.DXF.Lines);
        }

        [Fact]
        public void MeshWithAHiddenEdgeIsDrawn()
        {
            var control = new LorveLiaControl();
            var mesh = new Mesh();
            mesh.Vertexes.AddRange(new[] { new Vector3(0, 0, 0), new Vector3(10, 0, 0), new Vector3(10, 10, 0) });
            // The face lists vertex indices 0 and 2 around a -1 entry. Drawing must still run, and
            // ExtMax must come from the vertexes as (10,10,0).
            mesh.Faces.Add(new[] { 0, -1, 2 });
            control.DXF.AddEntity(mesh);

            Assert.NotNull(control.Image);
            Assert.Equal(new Vector3(10, 10, 0), control.DXF.DrawingVariables.ExtMax);
        }

        [Fact]
        public void CircleAndEllipseIntersectInEitherOrder()
        {
            var control = new LorveLiaControl();
            var circle = new Circle(new Vector3(0, 0, 0), 5);
            var ellipse = new Ellipse(new Vector3(0, 0, 0), 16, 6);

            var circleFirst = MathHelper.FindIntersections(circle, ellipse);
            // Both argument orders must give the same count of four, so neither order may drop or
            // double intersection points.
            var ellipseFirst = MathHelper.FindIntersections(ellipse, circle);

            Assert.Equal(4, ellipseFirst.Count);
            Assert.Equal(ellipseFirst.Count, circleFirst.Count);
        }

        // Elipsa s normálou 0,0,-1 (zrcadlená): po srovnání do normály Z leží ve světovém středu
        // a její hlavní osa míří tam, kam ve světě mířila.
        [Fact]
        public void NormalizaceElipsySOpacnouNormalou_SvetovyStredAOsa()
        {
            string file = Path.Combine(Path.GetTempPath(), "lorvelia-" + Guid.NewGuid().ToString("N") + ".dxf");
            // The center (10,0,0) and the major-axis vector (3.4641016151377544, 2, 0), at 30°,
            // are given against the mirrored normal 0,0,-1 (codes 210–230). Ratio 0.5 and
            // parameters 0 to 2π (codes 40–42) make a full ellipse. Flipping to a +Z normal
            // negates X, which gives center −10 and axis (−3.464…, 2) at 150°, as the assertions
            // check.
            File.WriteAllLines(file, new[] { "0", "SECTION", "2", "ENTITIES",
                "0", "ELLIPSE", "8", "0", "10", "10", "20", "0", "30", "0", "11", "3.4641016151377544", "21", "2", "31", "0",
                "210", "0", "220", "0", "230", "-1", "40", "0.5", "41", "0", "42", "6.283185307179586",
                "0", "ENDSEC", "0", "EOF" });
            var control = new LorveLiaControl();
            Assert.True(control.RecoverDXFFile(file, false));
            File.Delete(file);

            control.NormalizeEntities(control.DXF.Ellipses.ToList());

            Ellipse e = Assert.Single(control.DXF.Ellipses);
            Assert.Equal(-10, e.Center.X, 6);
            Assert.Equal(0, e.Center.Y, 6);
            Assert.Equal(150, e.Rotation, 6);
        }

        [Fact]
        public void DrawingAnMTextInTheGdtFontKeepsItsText()
        {
            var control = new LorveLiaControl();
            // The \f code switches the MText font, here to gdt. Reading Image renders the text,
            // and the stored Value must come back unchanged afterwards.
            var mtext = new MText { Value = @"{\fgdt;n}10", Position = new Vector3(0, 0, 0), Height = 2.5 };
            control.DXF.AddEntity(mtext);

            Assert.NotNull(control.Image);
            Assert.Equal(@"{\fgdt;n}10", mtext.Value);
        }

        [Fact]
        public void JoiningAnOpenLwPolylineToACircleLeavesItsVertexes()
        {
            var control = new LorveLiaControl();
            var pl = new LwPolyline(new List<LwPolylineVertex> { new LwPolylineVertex(10, 10), new LwPolylineVertex(20, 10) }, false);
            var circle = new Circle(new Vector3(30, 10, 0), 5);
            control.DXF.AddEntity(pl);
            control.DXF.AddEntity(circle);

            // The pick point (24,10) lies between the polyline's end (20,10) and the circle's
            // nearest point (25,10). Join must return false and leave both vertexes where they
            // were.
            Assert.False(control.Join(pl, circle, new Vector2(24, 10)));
            Assert.Equal(new Vector2(10, 10), pl.Vertexes[0].Position);
            Assert.Equal(new Vector2(20, 10), pl.Vertexes[1].Position);
        }

        [Fact]
        public void HatchesOfTwoSeparateRectanglesAreNotCoincident()
        {
            var control = new LorveLiaControl();
            foreach (double x in new[] { 0.0, 50.0 })
            {
                // Two equal 20×10 rectangles sit at x 0–20 and x 50–70, and each gets its own
                // solid hatch. The hatches therefore match in shape but not in place.
                var rect = new LwPolyline(new List<LwPolylineVertex> { new LwPolylineVertex(x, 0), new LwPolylineVertex(x + 20, 0),
                    new LwPolylineVertex(x + 20, 10), new LwPolylineVertex(x, 10) }, true);
                var hatch = new Hatch(new HatchPattern("SOLID"), false);
                hatch.BoundaryPaths.Add(new HatchBoundaryPath(new List<EntityObject> { rect }));
                control.DXF.AddEntity(hatch);
            }

            Assert.Empty(MathHelper.CoincidentEntities().OfType<Hatch>());
        }
    }
}
