/*
 * Builds one throwaway sheet per test: a random temp folder with templates and output subfolders,
 * plus a sheet.txt whose lines are the rows. The sheet is opened with the add-in's manifest and
 * shown before the test acts. Tests run one at a time because Globals and the settings are static.
 */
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
            Directory.CreateDirectory(Templates);
            Directory.CreateDirectory(Output);
            File.WriteAllLines(Path.Combine(Folder, "sheet.txt"), rows);
            Window = ExcelStandIn.Program.Open(Path.Combine(Folder, "sheet.txt"), Manifest);
            Window.Show();
            // Lets the shown window handle its pending messages before the test acts.
            Application.DoEvents();
        }

        public static string Manifest => Path.Combine(Path.GetDirectoryName(typeof(ThisWorkbook).Assembly.Location), "FileGenSheet.vsto");

        /// <summary>
        /// This is always the most recently opened workbook, since Globals holds only one.
        /// </summary>
        public ThisWorkbook Book => Globals.ThisWorkbook;

        public string Output => Path.Combine(Folder, "output");

        public string Templates => Path.Combine(Folder, "templates");

        public void Template(string name, string text)
        {
            File.WriteAllText(Path.Combine(Templates, name), text);
        }

        // sets both folders and both fields as a user does, and clicks Generate
        public void Generate()
        {
            Book.apc1.cBFileNameField.Text = "FILE";
            Book.apc1.cBTemplateField.Text = "TEMPLATE";
            Book.apc1.tBOutputPath.Text = Output;
            Book.apc1.tbTemplePath.Text = Templates;
            // PerformClick does nothing on a disabled button, so all four values are set first.
            Book.apc2.btnGen.PerformClick();
        }

        public void Dispose()
        {
            Window.Close();
            Window.Dispose();
        }
    }
}
