using System;
using System.IO;
using System.Linq;
using LorveLia;
using LorveLia.Entities;
using Xunit;

namespace tpv.Tests
{
    [Collection("LorveLia")]
    public class DxfWriteTests
    {
        /// <summary>
        /// The test runs once for ASCII and once for binary DXF. IsBinary on the read-back must
        /// match the mode that was written.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WriteDxfAndReadBackKeepsTheDrawing(bool binary)
        {
            string file = Path.Combine(Path.GetTempPath(), "lorvelia-" + Guid.NewGuid().ToString("N") + ".dxf");
            var control = new LorveLiaControl();
            Assert.True(control.ReadDXF(DxfReadTests.Sample(), false));

            Assert.True(control.WriteDXF(file, DxfVersion.AutoCad2018, binary));
            DxfDocument back = new DxfDocument().Load(file);
            File.Delete(file);

            Assert.NotNull(back);
            Assert.Equal(binary, back.IsBinary);
            DxfDocument first = control.DXF;
            // Pairing each entity's code name with its layer checks that both order and layer
            // assignment survive the round trip.
            Assert.Equal(first.Entities.Select(e => e.CodeName + "/" + e.Layer.Name), back.Entities.Select(e => e.CodeName + "/" + e.Layer.Name));
            Assert.Equal(first.Lines.Select(l => l.EndPoint), back.Lines.Select(l => l.EndPoint));
            Assert.Equal(first.Circles.Select(c => c.Radius), back.Circles.Select(c => c.Radius));
            Assert.Equal(first.Arcs[0].EndAngle, back.Arcs[0].EndAngle);
            Assert.Equal(first.LwPolylines[0].Vertexes.Select(v => v.Bulge), back.LwPolylines[0].Vertexes.Select(v => v.Bulge));
            Assert.Equal("PLECH 200x100", back.Texts[0].Value);
            // Colour index 3 on POPISY comes from the sample and must be written back unchanged.
            Assert.Equal(3, back.Layers["POPISY"].Color.Index);
            Assert.Equal(DxfVersion.AutoCad2018, back.DrawingVariables.AcadVer);
        }

        [Fact]
        public void ALayerSwitchedOffIsWrittenOffAndAFrozenOneFrozen()
        {
            string file = Path.Combine(Path.GetTempPath(), "lorvelia-" + Guid.NewGuid().ToString("N") + ".dxf");
            DxfDocument doc = new DxfDocument().Load(DxfReadTests.Sample());
            // Visibility and freezing are separate flags. The hidden layer keeps colour index 3,
            // and the frozen layer still reads back as visible.
            doc.Layers["POPISY"].IsVisible = false;
            doc.Layers["KONTURA"].IsFrozen = true;

            Assert.True(doc.Save(file, false));
            DxfDocument back = new DxfDocument().Load(file);
            File.Delete(file);

            Assert.False(back.Layers["POPISY"].IsVisible);
            Assert.Equal(3, back.Layers["POPISY"].Color.Index);
            Assert.True(back.Layers["KONTURA"].IsFrozen);
            Assert.True(back.Layers["KONTURA"].IsVisible);
        }
    }
}
