using System;
using System.IO;
using System.Linq;
using LorveLia;
using LorveLia.Blocks;
using LorveLia.Entities;
using Xunit;

namespace tpv.Tests
{
    [Collection("LorveLia")]
    public class BlockWriteTests
    {
        [Fact]
        public void WriteDxfSeJmenemBlokuZapiseEntityBloku()
        {
            string vykres = Path.Combine(Path.GetTempPath(), "lorvelia-" + Guid.NewGuid().ToString("N") + ".dxf");
            string blok = Path.Combine(Path.GetTempPath(), "lorvelia-" + Guid.NewGuid().ToString("N") + ".dxf");
            var doc = new DxfDocument();
            var dira = new Block("DIRA", new EntityObject[] { new Circle(new Vector2(0, 0), 5), new Line(new Vector2(-8, 0), new Vector2(8, 0)) });
            doc.Blocks.Add(dira);
            doc.AddEntity(new Line(new Vector2(0, 0), new Vector2(200, 0)));
            doc.AddEntity(new Insert(dira) { Position = new Vector3(50, 50, 0) });
            // The drawing holds one plain 200-long line and one insert of DIRA at (50,50).
            Assert.True(doc.Save(vykres, false));

            var control = new LorveLiaControl();
            Assert.True(control.ReadDXF(vykres, false));
            // With a block name given, only that block's entities are written: the circle and the
            // short line, without the long line or the insert.
            Assert.True(control.WriteDXF(blok, DxfVersion.AutoCad2018, false, "DIRA"));
            DxfDocument back = new DxfDocument().Load(blok);
            File.Delete(vykres); File.Delete(blok);

            Assert.NotNull(back);
            Assert.Equal(new[] { "CIRCLE", "LINE" }, back.Entities.Select(e => e.CodeName).ToArray());
            Assert.Equal(5, back.Circles[0].Radius);
            // The line still ends at (8,0), so block coordinates are kept and not shifted to the
            // insert position.
            Assert.Equal(new Vector3(8, 0, 0), back.Lines[0].EndPoint);
        }
    }
}
