/*
 * Checks the workbook's startup and settings. The sheet global must be set, the actions pane must
 * sit in the window with the three panes in the order they were added, and captions must come from
 * the resources. Chosen paths and fields must outlive a restart.
 */
using System.Linq;
using System.Windows.Forms;
using FileGenSheet;
using Xunit;

namespace Tests
{
    public class WorkbookTests
    {
        [Fact]
        public void TheWorkbookShowsItsThreePanesFilledFromTheResources()
        {
            using (TestWorkbook wb = new TestWorkbook("NAME;FILE"))
            {
                ThisWorkbook book = wb.Book;
                Assert.NotNull(Globals.Tabelle2);
                Assert.Contains(book.ActionsPane, wb.Window.Controls.Cast<Control>());
                Assert.Equal(new Control[] { book.apc1, book.apc2, book.apc4 }, book.ActionsPane.Controls.Cast<Control>());
                Assert.Equal("Output path", book.apc1.Controls.Find("label2", true)[0].Text);
                // captions and rows stacked from the top
                int[] tops = new[] { "pnlOutput1", "pnlCntrl1", "panel1", "panel2", "panel4", "pnlCntrl2", "pnlTemplatePathCaption", "pnlCntrl3" }
                    .Select(name => book.apc1.Controls.Find(name, true)[0].Top).ToArray();
                // This holds only if the tops strictly rise: tops 0, 20, 20 sort to 0, 20, 20, but
                // their distinct values are 0, 20.
                Assert.Equal(tops.OrderBy(t => t), tops.Distinct());
            }
        }

        [Fact]
        public void ChosenPathsAndFieldsAreBackAfterARestart()
        {
            using (TestWorkbook wb = new TestWorkbook("NAME;FILE"))
            {
                wb.Book.apc1.tBOutputPath.Text = "out";
                wb.Book.apc1.tbTemplePath.Text = "templates";
                wb.Book.apc1.cBFileNameField.Text = "FILE";
                wb.Book.apc1.cBTemplateField.Text = "NAME";
            }
            // Closing the first workbook is expected to save the settings in ThisWorkbook's
            // Shutdown; Reload drops the values held in memory, so the second workbook can only
            // show what was saved.
            FileGenSheet.Properties.Settings.Default.Reload();
            using (TestWorkbook wb = new TestWorkbook("NAME;FILE"))
            {
                Assert.Equal(new[] { "out", "templates", "FILE", "NAME" }, new Control[] { wb.Book.apc1.tBOutputPath, wb.Book.apc1.tbTemplePath, wb.Book.apc1.cBFileNameField, wb.Book.apc1.cBTemplateField }.Select(c => c.Text));
            }
        }
    }
}
