// Stand-in for Excel with the VSTO runtime, and for the VSTO installer: not Excel, and it does the
// host's part and no more.
//   Excel.exe SHEETFILE MANIFEST   opens SHEETFILE (a text file, one row a line, cells split at ';') as
//                                  the active sheet, creates and starts the startup objects of the
//                                  customization that MANIFEST names as the VSTO runtime does, shows a
//                                  window with the workbook's actions pane and raises Shutdown when it closes.
//   Excel.exe install MANIFEST     runs the customization's post-deployment action, as the VSTO installer
//   Excel.exe uninstall MANIFEST   does after installing or uninstalling it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.VisualStudio.Tools.Applications.Deployment;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ExcelStandIn
{
    public static class Program
    {
        private static readonly XNamespace asmv1 = "urn:schemas-microsoft-com:asm.v1";
        private static readonly XNamespace vstav3 = "urn:schemas-microsoft-com:vsta.v3";

        [STAThread]
        public static void Main(string[] args)
        {
            if (args[0] == "install" || args[0] == "uninstall")
                Deploy(args[1], args[0] == "install" ? AddInInstallationStatus.InitialInstall : AddInInstallationStatus.Uninstall);
            else
                System.Windows.Forms.Application.Run(Open(args[0], args[1]));
        }

        public static Form Open(string sheetFile, string manifest)
        {
            EntryPoint(manifest, out Assembly customization);
            List<HostItemBase> hostItems = customization.GetTypes()
                .Where(t => t.IsDefined(typeof(StartupObjectAttribute)))
                .OrderBy(t => t.GetCustomAttribute<StartupObjectAttribute>().Order)
                .Select(t => (HostItemBase)Activator.CreateInstance(t)).ToList();
            WorkbookBase workbook = hostItems.OfType<WorkbookBase>().First();
            workbook.ActiveSheet = new Worksheet(File.ReadAllLines(sheetFile));
            hostItems.ForEach(h => h.Initialize());
            hostItems.ForEach(h => h.InitializeDataBindings());
            hostItems.ForEach(h => h.FinishInitialization());

            Form window = new Form { Text = Path.GetFileName(sheetFile) + " - Excel (stand-in)", Size = new Size(760, 560) };
            window.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = File.ReadAllText(sheetFile) });
            workbook.ActionsPane.Dock = DockStyle.Right;
            window.Controls.Add(workbook.ActionsPane);
            window.FormClosed += (sender, e) => hostItems.ForEach(h => h.OnShutdown());
            return window;
        }

        public static void Deploy(string manifest, AddInInstallationStatus status)
        {
            XElement entryPoint = EntryPoint(manifest, out Assembly customization);
            IAddInPostDeploymentAction action = (IAddInPostDeploymentAction)Activator.CreateInstance(customization.GetType(entryPoint.Attribute("class").Value));
            // the user's templates folder, which Office makes
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates"));
            action.Execute(new AddInPostDeploymentActionArgs
            {
                AddInPath = Path.GetDirectoryName(customization.Location),
                ManifestLocation = new Uri(Path.GetFullPath(manifest)),
                InstallationStatus = status
            });
        }

        // the manifest's entry point, and the customization assembly that it names beside the manifest
        private static XElement EntryPoint(string manifest, out Assembly customization)
        {
            XElement entryPoint = XDocument.Load(manifest).Descendants(vstav3 + "entryPoint").First();
            string assemblyName = entryPoint.Element(asmv1 + "assemblyIdentity").Attribute("name").Value;
            customization = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(manifest)), assemblyName + ".dll"));
            return entryPoint;
        }
    }
}
