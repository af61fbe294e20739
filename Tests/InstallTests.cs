using System;
using System.IO;
using System.IO.Packaging;
using Microsoft.VisualStudio.Tools.Applications.Deployment;
using Xunit;

namespace Tests
{
    public class InstallTests
    {
        [Fact]
        public void InstallingPutsTheTemplateWithItsManifestIntoTheTemplatesFolderAndUninstallingRemovesIt()
        {
            string copy = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates", "FileGenSheet.xltx");
            ExcelStandIn.Program.Deploy(TestWorkbook.Manifest, AddInInstallationStatus.InitialInstall);
            // The template is an OPC package; its custom document properties must name the
            // manifest's file URI with the |vstolocal suffix.
            using (Package package = Package.Open(copy, FileMode.Open, FileAccess.Read))
            using (StreamReader properties = new StreamReader(package.GetPart(new Uri("/docProps/custom.xml", UriKind.Relative)).GetStream()))
                Assert.Contains(new Uri(TestWorkbook.Manifest).AbsoluteUri + "|vstolocal", properties.ReadToEnd());
            // Uninstalling must delete the copy again.
            ExcelStandIn.Program.Deploy(TestWorkbook.Manifest, AddInInstallationStatus.Uninstall);
            Assert.False(File.Exists(copy));
        }
    }
}
