/*
 * Checks the trial reminder: with the first-run mark backdated four days, generating shows FormNag
 * naming the output file and holds its Close button for about two seconds. The file is still
 * written.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FileGenSheet;
using Xunit;

namespace Tests
{
    public class TrialTests
    {
        [Fact]
        public void PastTheTrialIntervalTheNagNamesTheFileAndHoldsItsCloseButton()
        {
            string ini = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Somebytes", "FileGenSheet.ini");
            // Opening and closing a workbook makes sure the ini file exists; its write time stands
            // for the first run and is restored afterwards.
            new TestWorkbook("NAME").Dispose();
            DateTime firstRun = File.GetLastWriteTime(ini);
            // first run four days ago: a nag held for two seconds
            File.SetLastWriteTime(ini, DateTime.Now.AddDays(-4));
            try
            {
                using (TestWorkbook wb = new TestWorkbook("%NAME%;FILE;TEMPLATE", "Alice;alice;letter.txt"))
                {
                    wb.Template("letter.txt", "Dear %NAME%");
                    string nag = null;
                    DateTime shown = DateTime.MaxValue;
                    TimeSpan held = TimeSpan.Zero;
                    // Polls the open forms every 100 ms for the nag.
                    System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 };
                    watch.Tick += (sender, e) =>
                    {
                        FormNag form = Application.OpenForms.OfType<FormNag>().FirstOrDefault();
                        if (form == null) return;
                        Button close = (Button)form.Controls["btnClose"];
                        if (nag == null) { nag = form.Controls["lblNag"].Text; shown = DateTime.Now; }
                        // Clicks Close as soon as it is enabled and keeps how long it was held;
                        // after 5 s it closes the form so the test cannot hang.
                        if (close.Enabled) { held = DateTime.Now - shown; close.PerformClick(); }
                        else if (DateTime.Now > shown.AddSeconds(5)) form.Close();
                    };
                    // the code nags in even seconds
                    while (DateTime.Now.Second % 2 != 0 || DateTime.Now.Millisecond > 500) Thread.Sleep(10);
                    watch.Start();
                    wb.Generate();
                    watch.Stop();
                    Assert.StartsWith("alice.txt", nag);
                    Assert.Contains("not registered", nag);
                    // FormNag's timer ticks once a second, so a two-tick hold with the start
                    // aligned as above lands between 1.5 and 4 s.
                    Assert.InRange(held.TotalSeconds, 1.5, 4);
                    Assert.True(File.Exists(Path.Combine(wb.Output, "alice.txt")));
                }
            }
            finally
            {
                // Restores the first-run mark so later runs are not nagged.
                File.SetLastWriteTime(ini, firstRun);
            }
        }
    }
}
