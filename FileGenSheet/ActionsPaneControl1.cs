using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Text;

namespace FileGenSheet
{
    [System.ComponentModel.ToolboxItem(false)]
    internal partial class ActionsPaneControl1 : System.Windows.Forms.UserControl
    {
        ActionsPaneControl2 apc2 = null;
        ActionsPaneControl4 apc4LogWnd = null;
        /// <summary>
        /// Half the age in whole days of the ini file; created 7 days ago gives 3, under 2 days
        /// gives 0.
        /// </summary>
        int intervall = 0;

        public ActionsPaneControl1(ActionsPaneControl2 _apc2, ActionsPaneControl4 _apc4LogWnd)
        {
            InitializeComponent();
            apc2 = _apc2;
            apc4LogWnd = _apc4LogWnd;

            // create %localappdata%/alnelor/filegensheet.ini - first run. then we wont count freely for eternity
            string ini = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (ini.EndsWith(@"\")) ini += @"Alnelor";
            else ini += @"\Somebytes";
            System.IO.Directory.CreateDirectory(ini);
            if (ini.EndsWith(@"\")) ini += @"FileGenSheet.ini";
            else ini += @"\FileGenSheet.ini";
            // Written only when absent, so its creation time marks the first run and later runs
            // never reset it.
            if (!File.Exists(ini)) { using (TextWriter tw = new StreamWriter(ini, false, Encoding.Default)) { tw.Write("A1;B1;C1;D1;E1;F1;G1"); tw.Close(); } }
            DateTime dc = File.GetCreationTime(ini);
            TimeSpan s = DateTime.Now.Subtract(dc);
            // Integer division truncates: 5 days gives 2.
            intervall = s.Days / 2;
        }

        private void tBheader_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnPathDlg_Click(object sender, EventArgs e)
        {
            dlgFolderBrowser.SelectedPath = tBOutputPath.Text;
            if (dlgFolderBrowser.ShowDialog() == DialogResult.OK)
                tBOutputPath.Text = dlgFolderBrowser.SelectedPath;
            // Runs even when the dialog is cancelled, so the button state always matches the
            // current path.
            Globals.ThisWorkbook.EnableGenButton();
        }

        // generate the output, heart of the app!
        public void generate(ref Button btnGen)
        {
            // 50% chance to activate
            Boolean activated = (DateTime.Now.Second % 2) == 0;
            // re-open log-window
            apc4LogWnd.txtLog.Visible = true;
            // disable gen-button
            btnGen.Enabled = false;
            // load headers into array
            string[] headerfields = getHeaders();
            // get current active excel worksheet
            Excel.Worksheet MySheet = (Excel.Worksheet)Globals.ThisWorkbook.ActiveSheet;
            // template file extension
            string templatefileext;
            // outer index
            int row = Convert.ToInt32(apc2.tBStartFromRow.Text);
            // cell
            Excel.Range CellCursor;
            // clear log - window
            apc4LogWnd.txtLog.Text = "";

            // When activated is false, bgened may allow one license check after the first written
            // file.
            Boolean bgened = false;

            // 25% chance for generation accepted
            if (!activated)
            {
                Random nr = new Random();

                // Next(10) yields 0 to 9, five of them even, so bgened is true about half the
                // time.
                if (nr.Next(10) % 2 == 0) bgened = true; else bgened = false;
            }
            else
            {
                // A key starting with "A" and ending with "Y" turns off the nag for this run and
                // persists ready as true.
                if (Properties.Settings.Default.Key.EndsWith("Y") && Properties.Settings.Default.Key.StartsWith("A"))
                {
                    activated = false;
                    Properties.Settings.Default.ready=true;
                    Properties.Settings.Default.Save();
                }
            }

            // fieldnames in headerfield which are placeholders for our ouput
            int tfield = -1;
            // tfield is the 1-based column whose header equals the template field; it stays -1
            // when none matches, and every row then gets an empty template name.
            for (int co = 1; co <= headerfields.Length; co++)
            {
                if (headerfields[co - 1] == cBTemplateField.Text) { tfield = co; break; }
            }

            Boolean isACAD = false;
            dynamic acad = null;
            // Rows run from the start row up to the first row with an empty column A; a break in
            // an AutoCAD step ends the whole run, not just the row.
            while (true)
            {
                CellCursor = MySheet.Cells[row, 1];
                if (CellCursor.Value2 == null) break;
                // encoding for outputfile, maybe dwt/dwg?
                Encoding writeencoding = Encoding.UTF8;
                // templatefile contents
                string template_text = "";
                // fully qualified pathname to template file
                string template = "";

                // read template file into memory and determine type
                CellCursor = tfield > 0 ? MySheet.Cells[row, tfield] : null;
                // A missing cell or value gives an empty name, so template is then the folder path
                // itself.
                string tfn = CellCursor?.Value2?.ToString() ?? "";
                templatefileext = Path.GetExtension(tfn);
                if (tbTemplePath.Text.EndsWith(@"\"))
                    template += tbTemplePath.Text + tfn;
                else
                    template += tbTemplePath.Text + @"\" + tfn;

                // check if filename exists as template inside the template folder
                string templatedir = template.Substring(0, template.Length - tfn.Length);
                // Names such as ..\x that resolve outside the template folder are rejected; an
                // empty name fails File.Exists and is logged as not found.
                if (IsInsideFolder(templatedir, template) && File.Exists(template))
                {
                    string ext = Path.GetExtension(template).ToUpper();
                    // ToUpper makes the extension test case-insensitive, so .dwg matches too.
                    isACAD = (ext == ".DWG" || ext == ".DWT");

                    if (!isACAD)
                    {
                        UTF8Encoding utf8 = new UTF8Encoding();
                        // not AutoCAD -> read lines
                        string[] lines = System.IO.File.ReadAllLines(template, Encoding.Default);
                        var builder = new StringBuilder();
                        for (int i = 0; i < lines.Length; i++)
                        {
                            byte[] utf8Bytes = utf8.GetBytes(lines[i]);
                            // ReadAllLines drops line endings and AppendLine adds
                            // Environment.NewLine, so the text always ends with a line break.
                            builder.AppendLine(utf8.GetString(utf8Bytes));
                        }
                        template_text = builder.ToString();
                    }
                    else
                    {
                        // A new instance is made for each AutoCAD row; acad holds only the latest,
                        // and that one gets Quitt after the loop.
                        acad = new AcadDocLib.AcadDoc();	// AutoCAD App Runtime class
                        // let's start AutoCAD in background if not already running
                        if (!acad.Create())
                        {
                            LogText(acad.LastError);
                            break;
                        }
                        // try to load it
                        if (!acad.LoadDocument(template))
                        {
                            LogText(acad.LastError);
                            break;
                        }
                    }
                    // create CSVLine
                    string CSVLine = "";
                    // for each field in header insert to CSVLine. each one is seperated by ';'
                    for (int col = 1; col <= headerfields.Length; col++)
                    {
                        // An empty cell has a null Value2, which concatenation adds as nothing, so
                        // the field stays empty but keeps its separator.
                        CellCursor = MySheet.Cells[row, col];
                        // is it empty? -> return empty field
                        if (CellCursor == null)
                        {
                            if (col == 1)
                                // first in row
                                CSVLine += ";";
                            else
                                // all others in middle
                                CSVLine += ";";
                            continue;
                        }
                        // Only the first column has no leading ';', so n columns give n-1
                        // separators.
                        if (col == 1)
                            CSVLine += CellCursor.Value2;
                        else
                            CSVLine += ";" + CellCursor.Value2;
                    }
                    // remove last ';' if it is one field too many
                    if (CSVLine.EndsWith(";") && CSVLine.Split(';').Length > headerfields.Length)
                        CSVLine = CSVLine.Remove(CSVLine.Length - 1);

                    // cut CSVLine at ';'
                    string[] fields = CSVLine.Split(';');
                    // fields are not 0-based, first index=1
                    int n = 1;
                    // path for output file
                    string newfnpath = tBOutputPath.Text;
                    if (!newfnpath.EndsWith(@"\"))
                    {
                        newfnpath += @"\";
                    }
                    // Kept before the file name is appended, as the root for the containment
                    // check.
                    string outputdir = newfnpath;
                    foreach (string column in headerfields)
                    {
                        // is column our filename field?
                        if (column == cBFileNameField.Text)
                        {
                            // n is the 1-based column of the current header; if several headers
                            // equal the filename field, each value is appended.
                            CellCursor = MySheet.Cells[row, n];
                            // An empty name cell gives e.g. "FieldEmpty-12" for row 12.
                            if (CellCursor.Value2 != null)
                                newfnpath += CellCursor.Value2;
                            else
                                newfnpath += "FieldEmpty-" + row.ToString();
                        }
                        n++;
                    }
                    // add template filename extension to name
                    newfnpath += templatefileext;
                    // output file has to stay inside the output folder
                    if (!IsInsideFolder(outputdir, newfnpath))
                    {
                        LogText(newfnpath + " is outside of " + outputdir);
                        // Needed because continue skips the increment at the loop end; without it
                        // this row would repeat forever.
                        row++;
                        continue;
                    }
                    // ACAD?
                    if (isACAD)
                    {
                        // set AutoCAD to not visible
                        acad.ShowMin();
                        // do replacement in template with given values. values are stored in fields, which correspond to headerfields with a sequential index
                        LogText("ACAD:" + Path.GetFileName(newfnpath));
                        // A failed replacement ends the whole run; Quitt below still runs.
                        if (!ACADReplaceinTemplate(ref fields, ref headerfields, acad))
                        {
                            break;
                        }
                        // close and save file as newfnpath
                        acad.SaveAndCloseDocument(newfnpath);
                    }
                    else
                    {
                        // do replacement in template with given values. values are stored in fields, which correspond to headerfields with a sequential index
                        string newcontent = ReplaceinTemplate(ref fields, ref headerfields, ref template_text);
                        LogText(Path.GetFileName(newfnpath));
                        // write modified template as newfnpath
                        using (TextWriter tw = new StreamWriter(newfnpath, false, writeencoding))
                        {
                            tw.Write(newcontent);
                            tw.Close();
                        }
                    }

                    // for the most ones. who ever plays with dll :-)
                    if (activated && intervall > 1)
                    {
                        // intervall > 1 means the ini file is at least 4 days old.
                        FormNag fn = new FormNag(intervall, Path.GetFileName(newfnpath));
                        fn.ShowDialog();
                    }
                    else
                    {
                        if (bgened)
                        {
                            // bgened is cleared, so this check runs at most once per run.
                            activated = true;
                            bgened = false;
                            // check releasable license 
                            string[] parts = Properties.Settings.Default.Key.Split('-');
                            // activated is cleared only when all five dash-separated parts match
                            // their prefixes; otherwise ready is persisted as false.
                            if (parts[0].StartsWith("<KEY-PART-1>"))
                            {
                                if (parts[1].StartsWith("<KEY-PART-2>"))
                                {
                                    if (parts[2].StartsWith("<KEY-PART-3>"))
                                    {
                                        if (parts[3].StartsWith("<KEY-PART-4>"))
                                        {
                                            if (parts[4].StartsWith("<KEY-PART-5>"))
                                            {
                                                activated = false;
                                            }
                                        }
                                    }
                                }
                            }
                            if (activated)
                            {
                                Properties.Settings.Default.ready = false;
                                Properties.Settings.Default.Save();
                            }
                        }
                    }
                }
                else
                {
                    // Written straight to the textbox, so a missing template does not reach the
                    // log file.
                    apc4LogWnd.txtLog.Text += template + "not found\r\n";
                }

                row++;
            }

            if (acad != null)
                acad.Quitt();

            // turn button back on
            btnGen.Enabled = true;
        }

        // true if path resolves to a location inside folder
        private static bool IsInsideFolder(string folder, string path)
        {
            try
            {
                // An empty folder resolves against the current directory.
                string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
                // The trailing separator keeps C:\out from matching C:\outer\x.
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
                return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // Paths that GetFullPath rejects count as outside.
                return false;
            }
        }

        // log to a txtbox and a file in temp-director
        public void LogText(string p)
        {
            try
            {
                String tmpdir = Path.GetTempPath();
                if (!tmpdir.EndsWith(@"\")) tmpdir += @"\";
                tmpdir += "FileGenSheet.log";
                // Failures writing the file are ignored so the textbox log is still updated.
                File.AppendAllLines(tmpdir, new string[] { DateTime.Now.ToString() + " " + p });
            }
            catch { }

            apc4LogWnd.txtLog.Visible = true;
            // Lines returns a copy, so the whole array is rebuilt and assigned back.
            List<string> s = new List<string>(apc4LogWnd.txtLog.Lines);
            s.Add(p);
            apc4LogWnd.txtLog.Lines = s.ToArray();
        }

        // get all headers of current file into string array
        internal string[] getHeaders()
        {
            // current excel sheet
            Excel.Worksheet MySheet = (Excel.Worksheet)Globals.ThisWorkbook.ActiveSheet;
            int col = 0;
            // cell cursor
            Excel.Range CellCursor = null;
            // holds a ';' seperated string of header field names in header row
            string fieldnames = "";
            // get all field names out of sheet and store in $fieldnames seperated by ';'
            while (true)
            {
                col++;
                // The header row is parsed from apc2.tBheader on each pass; non-numeric text makes
                // Convert.ToInt32 throw.
                CellCursor = MySheet.Cells[Convert.ToInt32(apc2.tBheader.Text), col];
                if (CellCursor.Value2 == null)
                {
                    // last ';' if any
                    if (fieldnames.EndsWith(";")) fieldnames = fieldnames.Remove(fieldnames.Length - 1);
                    break;
                }
                else
                    fieldnames += CellCursor.Value2 + ";";
            }

            // return header field names in an array
            return fieldnames.Split(';');
        }

        private void cBFileNameField_Enter(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.FillFieldBox();
        }

        private void tBOutputPath_TextChanged(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.EnableGenButton();
        }

        private void ActionsPaneControl1_Load(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.EnableGenButton();
        }

        // fills placeholder-values in template with values stored in $fields. AutoCAD edition
        static private Boolean ACADReplaceinTemplate(ref string[] fields, ref string[] headerfields, dynamic acadref)
        {
            int count = 0;
            // got through entries in fields
            foreach (string column in fields)
            {
                string cleanValue = column;
                // Trim removes repeated quotes too, e.g. ""a"" becomes a; a lone quote matches
                // both ends and becomes empty.
                if (cleanValue.EndsWith("\"") && cleanValue.StartsWith("\"")) { cleanValue = cleanValue.TrimEnd('\"'); cleanValue = cleanValue.TrimStart('\"'); }
                else if (cleanValue.EndsWith("'") && cleanValue.StartsWith("'")) { cleanValue = cleanValue.TrimEnd('\''); cleanValue = cleanValue.TrimStart('\''); }
                count++;
                try
                {
                    // More fields than headers makes the index throw, which is caught and reported
                    // as failure.
                    if (!acadref.FindAttributeAndReplaceWithValue(headerfields[count - 1], cleanValue, true, true))
                        return false;
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        // fills placeholder-values in template with values stored in $fields. Generic edition
        static private string ReplaceinTemplate(ref string[] fields, ref string[] headerfields, ref string template_text)
        {
            // A null template yields null, and writing null to the StreamWriter writes nothing.
            if (template_text != null)
            {
                int count = 0;
                string tt = template_text;
                // got through entries in fields
                foreach (string column in fields)
                {
                    string cleanValue = column;
                    if (cleanValue.EndsWith("\"") && cleanValue.StartsWith("\"")) { cleanValue = cleanValue.TrimEnd('\"'); cleanValue = cleanValue.TrimStart('\"'); }
                    else if (cleanValue.EndsWith("'") && cleanValue.StartsWith("'")) { cleanValue = cleanValue.TrimEnd('\''); cleanValue = cleanValue.TrimStart('\''); }
                    count++;
                    try
                    {
                        // Every occurrence is replaced in header order, so a later header can
                        // match text inserted by an earlier value; an index past the headers is
                        // swallowed.
                        tt = tt.Replace(headerfields[count - 1], cleanValue);
                    }
                    catch
                    {

                    }
                        
                }
                return tt;
            }
            else
                return null;
        }

        private void ActionsPaneControl1_DockChanged(object sender, EventArgs e)
        {

        }

        private void cBFileNameField_SelectedIndexChanged(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.EnableGenButton();
        }

        private void btnTemplatePathDlg_Click(object sender, EventArgs e)
        {
            dlgFolderBrowser.SelectedPath = tbTemplePath.Text;
            if (dlgFolderBrowser.ShowDialog() == DialogResult.OK)
                tbTemplePath.Text = dlgFolderBrowser.SelectedPath;
            Globals.ThisWorkbook.EnableGenButton();
        }

        private void cBTemplateField_SelectedIndexChanged(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.EnableGenButton();
        }

        private void cBTemplateField_Enter(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.FillFieldBox();
        }

        private void tbTemplePath_TextChanged(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.EnableGenButton();
        }
    }
}
