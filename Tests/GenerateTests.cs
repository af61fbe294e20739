/*
 * Drives the Generate button through TestWorkbook and checks what lands in the output folder, the
 * log pane and the log file in the temp folder. Each sheet's first row is the header, FILE names
 * the output and TEMPLATE the template, and header names in a template's text are replaced by the
 * row's cells.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class GenerateTests
    {
        [Fact]
        public void EachRowBecomesAFileFromItsTemplateAndIsLogged()
        {
            // Header, then data rows 2 to 4; Bob's empty %CITY% cell replaces that placeholder
            // with nothing, and Cat's empty FILE cell leaves him no name.
            using (TestWorkbook wb = new TestWorkbook("%NAME%;FILE;TEMPLATE;%CITY%", "Alice;alice;letter.txt;Berlin", "Bob;bob;note.md;", "Cat;;letter.txt;Rome"))
            {
                wb.Template("letter.txt", "Dear %NAME%");
                wb.Template("note.md", "Note for %NAME% (FILE)%CITY%");
                wb.Generate();
                Assert.Equal("Dear Alice", File.ReadAllText(Path.Combine(wb.Output, "alice.txt")).TrimEnd());
                Assert.Equal("Note for Bob (bob)", File.ReadAllText(Path.Combine(wb.Output, "bob.md")).TrimEnd());
                // Cat is sheet row 4, so his missing name becomes FieldEmpty-4 with the template's
                // .txt extension.
                Assert.Equal("Dear Cat", File.ReadAllText(Path.Combine(wb.Output, "FieldEmpty-4.txt")).TrimEnd());
                Assert.Equal(new[] { "alice.txt", "bob.md", "FieldEmpty-4.txt" }, wb.Book.apc4.txtLog.Lines);
                // The log file may hold earlier runs, so only its last lines are checked; three
                // files were written, so alice.txt is third from last.
                string[] log = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "FileGenSheet.log"));
                Assert.EndsWith(" alice.txt", log[log.Length - 3]);
                Assert.EndsWith(" bob.md", log[log.Length - 2]);
            }
        }

        [Fact]
        public void ADrawingTemplateIsFilledThroughAcadDocLib()
        {
            using (TestWorkbook wb = new TestWorkbook("%NAME%;FILE;TEMPLATE", "Bob;bob;plan.dwg"))
            {
                // A .dwg template is edited entity by entity rather than as text: TITLE=%NAME% has
                // its text replaced, FILE=x takes the FILE cell because its tag is a header, and
                // NO keeps its value because no header matches it.
                wb.Template("plan.dwg", "PaperSpace\tAcDbBlockReference\tTITLE=%NAME%\tFILE=x\tNO=1\nModelSpace\tAcDbText\tDrawn for %NAME%\nModelSpace\tAcDbMText\tFile FILE\n");
                wb.Generate();
                Assert.Equal(new[] { "PaperSpace\tAcDbBlockReference\tTITLE=Bob\tFILE=bob\tNO=1", "ModelSpace\tAcDbText\tDrawn for Bob", "ModelSpace\tAcDbMText\tFile bob" },
                    File.ReadAllLines(Path.Combine(wb.Output, "bob.dwg")));
                Assert.Equal(new[] { "ACAD:bob.dwg" }, wb.Book.apc4.txtLog.Lines);
            }
        }

        [Fact]
        public void TemplatesAndOutputsOutsideTheirFoldersAreLoggedAndSkipped()
        {
            // Ann's template is missing, Ben's and Cid's reach out of their folders with ..\, Eve
            // has no template cell, and only Dan's row is good.
            using (TestWorkbook wb = new TestWorkbook("%NAME%;FILE;TEMPLATE", "Ann;ann;missing.txt", @"Ben;ben;..\secret.txt", @"Cid;..\cid;letter.txt", "Eve;eve;", "Dan;dan;letter.txt"))
            {
                File.WriteAllText(Path.Combine(wb.Folder, "secret.txt"), "%NAME%");
                wb.Template("letter.txt", "Dear %NAME%");
                wb.Generate();
                string[] lines = wb.Book.apc4.txtLog.Lines;
                Assert.Contains(lines, l => l.EndsWith("missing.txtnot found"));
                // secret.txt exists beside the templates folder, yet is reported as not found.
                Assert.Contains(lines, l => l.EndsWith("secret.txtnot found"));
                Assert.Contains(lines, l => l.Contains("cid.txt is outside of"));
                Assert.Equal(new[] { "dan.txt" }, Directory.GetFiles(wb.Output).Select(Path.GetFileName));
                // Cid's ..\cid would land in Folder; the run must refuse it rather than write
                // there.
                Assert.False(File.Exists(Path.Combine(wb.Folder, "cid.txt")));

                // no template cell, or a template field that the header row lacks, is a template not found
                Assert.Contains(lines, l => l.EndsWith(@"templates\not found"));
                wb.Book.apc1.cBTemplateField.Text = "TPL";
                wb.Book.apc2.btnGen.PerformClick();
                Assert.Equal(5, wb.Book.apc4.txtLog.Lines.Count(l => l.EndsWith(@"templates\not found")));
                // The button is expected to be usable again once a run ends.
                Assert.True(wb.Book.apc2.btnGen.Enabled);
            }
        }

        [Fact]
        public void FieldBoxesOfferTheHeadersAndGenerateWaitsForBothPathsAndFields()
        {
            using (TestWorkbook wb = new TestWorkbook("%NAME%;FILE;TEMPLATE", "Alice;alice;letter.txt"))
            {
                FileGenSheet.ActionsPaneControl1 apc1 = wb.Book.apc1;
                Button btnGen = wb.Book.apc2.btnGen;
                apc1.tBOutputPath.Text = "";
                apc1.tbTemplePath.Text = "";
                apc1.cBFileNameField.Text = "";
                apc1.cBTemplateField.Text = "";
                apc1.cBFileNameField.Focus();
                Application.DoEvents();
                // Focusing a field box fills it with the header row, as FillFieldBox does.
                Assert.Equal(new object[] { "%NAME%", "FILE", "TEMPLATE" }, apc1.cBFileNameField.Items.Cast<object>());
                apc1.cBFileNameField.SelectedIndex = 1;
                apc1.cBTemplateField.Focus();
                Application.DoEvents();
                Assert.Equal(new object[] { "%NAME%", "FILE", "TEMPLATE" }, apc1.cBTemplateField.Items.Cast<object>());
                apc1.cBTemplateField.SelectedIndex = 2;
                apc1.cBFileNameField.Focus();
                Application.DoEvents();
                // Refilling a box on focus keeps the text it showed, so both choices survive.
                Assert.Equal(new[] { "FILE", "TEMPLATE" }, new[] { apc1.cBFileNameField.Text, apc1.cBTemplateField.Text });

                apc1.tBOutputPath.Text = wb.Output;
                // The button waits for both paths and both fields; the template path is still
                // empty here.
                Assert.False(btnGen.Enabled);
                apc1.tbTemplePath.Text = wb.Folder;
                Assert.True(btnGen.Enabled);
                apc1.tBOutputPath.Text = "";
                Assert.False(btnGen.Enabled);
            }
        }
    }
}
