// Stand-in for the VSTO installer's types (ServerDocument and the post-deployment action's types): not
// VSTO. ServerDocument records a customization's deployment manifest in a document's custom properties
// (_AssemblyName and _AssemblyLocation in docProps/custom.xml) and takes it out again.
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.VisualStudio.Tools.Applications
{
    public static class ServerDocument
    {
        private const string CustomPropertiesType = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/custom-properties";
        private static readonly Uri CustomPropertiesPart = new Uri("/docProps/custom.xml", UriKind.Relative);
        private static readonly XNamespace op = "http://schemas.openxmlformats.org/officeDocument/2006/custom-properties";
        private static readonly XNamespace vt = "http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes";

        public static void AddCustomization(string documentPath, Uri deploymentManifestUrl)
        {
            using (Package package = Package.Open(documentPath, FileMode.Open))
            {
                // This stub always creates a new custom properties part, so Package.CreatePart
                // throws on a document that already has one. VSTO instead adds the two properties
                // to the document's existing custom properties.
                PackagePart part = package.CreatePart(CustomPropertiesPart, "application/vnd.openxmlformats-officedocument.custom-properties+xml");
                package.CreateRelationship(CustomPropertiesPart, TargetMode.Internal, CustomPropertiesType);
                XDocument properties = new XDocument(new XElement(op + "Properties", new XAttribute(XNamespace.Xmlns + "vt", vt),
                    Property(2, "_AssemblyName", "*"),
                    Property(3, "_AssemblyLocation", deploymentManifestUrl.AbsoluteUri + "|vstolocal")));
                using (Stream stream = part.GetStream())
                    properties.Save(stream);
            }
        }

        public static void RemoveCustomization(string documentPath)
        {
            using (Package package = Package.Open(documentPath, FileMode.Open))
            {
                // This stub deletes the whole custom properties part and its relationships, which
                // drops every other custom property too. VSTO removes only the customization's own
                // properties.
                foreach (PackageRelationship relationship in package.GetRelationshipsByType(CustomPropertiesType).ToList())
                    package.DeleteRelationship(relationship.Id);
                package.DeletePart(CustomPropertiesPart);
            }
        }

        private static XElement Property(int pid, string name, string value)
        {
            return new XElement(op + "property", new XAttribute("fmtid", "{D5CDD505-2E9C-101B-9397-08002B2CF9AE}"),
                new XAttribute("pid", pid), new XAttribute("name", name), new XElement(vt + "lpwstr", value));
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.Deployment
{
    public enum AddInInstallationStatus
    {
        InitialInstall,
        Uninstall
    }

    public class AddInPostDeploymentActionArgs
    {
        public string AddInPath { get; internal set; }
        public Uri ManifestLocation { get; internal set; }
        public AddInInstallationStatus InstallationStatus { get; internal set; }
    }

    public interface IAddInPostDeploymentAction
    {
        void Execute(AddInPostDeploymentActionArgs args);
    }
}
