using System;
using System.IO;
using System.Windows.Forms;
using FileGenSheet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // a sheet with its template and output folders in a new folder, opened as the stand-in Excel opens it
    internal sealed class TestWorkbook : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly Form Window;

        public TestWorkbook(params string[] rows)
        {
            Directory.CreateDirectory(Path.Combine(Folder, "templates"));
            Directory.CreateDirectory(Path.Combine(Folder, "output"));
            File.WriteAllLines(Path.Combine(Folder, "sheet.txt"), rows);
            Window = ExcelStandIn.Program.Open(Path.Combine(Folder, "sheet.txt"), Manifest);
            Window.Show();
            Application.DoEvents();
        }

        public static string Manifest => Path.Combine(Path.GetDirectoryName(typeof(ThisWorkbook).Assembly.Location), "FileGenSheet.vsto");

        public ThisWorkbook Book => Globals.ThisWorkbook;

        public void Dispose()
        {
            Window.Close();
            Window.Dispose();
        }
    }
}
