using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using LorveLia;
using LorveLia.Entities;
using Xunit;

namespace tpv.Tests
{
    [Collection("LorveLia")]
    public class DxfReadTests
    {
        /// <summary>
        /// CallerFilePath supplies the compile-time path of this source file, so sample.dxf is read
        /// from the source tree rather than the output directory.
        /// </summary>
        static string Here([CallerFilePath] string path = "") => path;
        /// <summary>The hand-written drawing beside this file: LINE, ARC, CIRCLE, LWPOLYLINE on layer KONTURA, TEXT on POPISY.</summary>
        internal static string Sample() => Path.Combine(Path.GetDirectoryName(Here()), "sample.dxf");

        [Fact]
        public void ReadsEntitiesAndLayersOfAHandWrittenFile()
        {
            DxfDocument doc = new DxfDocument().Load(Sample());

            Assert.NotNull(doc);
            Assert.Equal(4, doc.Lines.Count);
            Assert.Single(doc.Arcs);
            Assert.Equal(2, doc.Circles.Count);
            Assert.Single(doc.LwPolylines);
            Assert.Single(doc.Texts);
            Assert.Equal(new[] { "0", "KONTURA", "POPISY" }, doc.Layers.Select(l => l.Name).ToArray());
            Assert.Equal(1, doc.Layers["KONTURA"].Color.Index);
            Assert.Equal("POPISY", doc.Texts[0].Layer.Name);
            Assert.Equal("PLECH 200x100", doc.Texts[0].Value);
            Assert.Equal(DrawingUnits.Millimeters, doc.DrawingVariables.InsUnits);

            Arc arc = doc.Arcs[0];
            Assert.Equal(new Vector3(200, 80, 0), arc.StartPoint);
            Assert.Equal(new Vector3(180, 100, 0), arc.EndPoint);

            // The slot: two straight sides and two half circles (bulge 1) make 80 + 2·π·10.
            LwPolyline slot = doc.LwPolylines[0];
            Assert.True(slot.IsClosed);
            // Two half circles of radius 10 add 2·π·10 ≈ 62.83 to the 80 of the straight sides,
            // giving ≈ 142.83, checked to six places.
            Assert.Equal(80 + 20 * System.Math.PI, slot.Lenght, 6);
            Assert.Equal(2, slot.Explode().OfType<Arc>().Count());
        }

        [Fact]
        public void AFileThatIsNoDxfGivesNull()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "this is\nno drawing\n");
            // A file that is not DXF makes Load return null instead of throwing.
            Assert.Null(new DxfDocument().Load(file));
            File.Delete(file);
        }
    }
}
