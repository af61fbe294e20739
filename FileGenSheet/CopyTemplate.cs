/*
 * On install or update, copies the bundled workbook template from the add-in's Data folder into
 * the user's roaming Microsoft Templates folder and attaches it to the deployment manifest. On
 * uninstall, it deletes that copy instead.
 */
namespace FileGenSheet
{
    using System.IO;
    using Microsoft.VisualStudio.Tools.Applications;
    using Microsoft.VisualStudio.Tools.Applications.Deployment;

    internal class CopyTemplate : IAddInPostDeploymentAction
    {
        public void Execute(AddInPostDeploymentActionArgs args)
        {
            string templateFileName = @"Data\FileGenSheet.xltx";
            string newFileName = "FileGenSheet.xltx";
            string sourceFolder = args.AddInPath;
            System.Uri manifestLocation = args.ManifestLocation;

            string userTemplatesPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            userTemplatesPath = Path.Combine(userTemplatesPath, @"Microsoft\Templates\");

            string sourceFile = Path.Combine(sourceFolder, templateFileName);
            string destinationFile = Path.Combine(userTemplatesPath, newFileName);

            // Uninstall returns before the copy step, so it only removes the copied template and
            // never touches the source.
            if (args.InstallationStatus == AddInInstallationStatus.Uninstall)
            {
                if (File.Exists(destinationFile))
                {
                    File.Delete(destinationFile);
                }
                return;
            }

            try
            {
                // Overwriting lets a reinstall or update replace an earlier copy.
                File.Copy(sourceFile, destinationFile, true);
                // Removing the customization first clears any manifest link already stored in the
                // copied file before the new one is added.
                ServerDocument.RemoveCustomization(destinationFile);
                ServerDocument.AddCustomization(destinationFile, manifestLocation);
            }
            catch
            {
            }
        }
    }
}
