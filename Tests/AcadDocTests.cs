using System.IO;
using System.Linq;
using AcadDocLib;
using Xunit;

namespace Tests
{
    public class AcadDocTests
    {
        [Fact]
        public void ListsTheAttributesOfTheBlocksInBothSpaces()
        {
            string drawing = Path.GetTempFileName();
            // Two block references and one text entity; the text line carries no TAG=TEXT pair, so
            // it must add nothing to the list.
            File.WriteAllLines(drawing, new[] { "ModelSpace\tAcDbBlockReference\tPART=Bolt", "ModelSpace\tAcDbText\tTITLE", "PaperSpace\tAcDbBlockReference\tTITLE=Plan\tNO=7" });
            AcadDoc acad = new AcadDoc();
            Assert.True(acad.Create());
            Assert.True(acad.LoadDocument(drawing));
            // The expected order puts the paper-space attributes before the model-space ones, and
            // keeps each block's attributes in the order written.
            Assert.Equal(new[] { "TITLE=Plan", "NO=7", "PART=Bolt" }, acad.getAllAttributsWithValues().Select(a => a.Attribut + "=" + a.Value));
            Assert.True(acad.CloseDocument());
        }

        [Fact]
        public void LoadingAMissingDrawingFailsAndSaysWhy()
        {
            AcadDoc acad = new AcadDoc();
            Assert.True(acad.Create());
            Assert.False(acad.LoadDocument(Path.Combine(Path.GetTempPath(), "missing.dwg")));
            Assert.Contains("missing.dwg", acad.LastError);
        }
    }
}
