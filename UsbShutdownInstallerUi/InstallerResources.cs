/*
 * Exposes the installer's localized texts as static properties, each of which looks up its name
 * through one shared ResourceManager at every access.
 */
using System.Resources;

namespace UsbShutdownInstallerUi
{
    /// <summary>
    /// The installer's texts from InstallerResources.resx, in the current UI culture.
    /// </summary>
    internal static class InstallerResources
    {
        /// <summary>
        /// The base name must match the namespace and .resx name of the embedded resource, or every
        /// lookup throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager("UsbShutdownInstallerUi.InstallerResources", typeof(InstallerResources).Assembly);

        /// <summary>
        /// Read on each access, so the UI culture current at that moment decides the language; a
        /// name missing from the resources gives null.
        /// </summary>
        internal static string HelpScreen_Net1 => ResourceManager.GetString("HelpScreen_Net1");

        internal static string HelpScreen_C1 => ResourceManager.GetString("HelpScreen_C1");

        internal static string HelpScreen_P1 => ResourceManager.GetString("HelpScreen_P1");

        internal static string HelpScreen_Net2 => ResourceManager.GetString("HelpScreen_Net2");

        internal static string HelpScreen_C2 => ResourceManager.GetString("HelpScreen_C2");

        internal static string HelpScreen_P2 => ResourceManager.GetString("HelpScreen_P2");

        internal static string HelpScreen_Master => ResourceManager.GetString("HelpScreen_Master");

        internal static string HelpScreen_Culture => ResourceManager.GetString("HelpScreen_Culture");

        internal static string HelpScreen_Quiet => ResourceManager.GetString("HelpScreen_Quiet");

        internal static string HelpScreen_Uninstall => ResourceManager.GetString("HelpScreen_Uninstall");

        internal static string HelpScreen_Help => ResourceManager.GetString("HelpScreen_Help");

        /// <summary>
        /// The title of the help dialog; it is not among the lines HelpForm joins into the dialog's
        /// body.
        /// </summary>
        internal static string HelpScreen_Title => ResourceManager.GetString("HelpScreen_Title");

        internal static string CommandLineError_Message => ResourceManager.GetString("CommandLineError_Message");

        internal static string CommandLineError_Title => ResourceManager.GetString("CommandLineError_Title");

        internal static string InstallerForm_Title => ResourceManager.GetString("InstallerForm_Title");

        internal static string InstallerForm_Install => ResourceManager.GetString("InstallerForm_Install");

        internal static string InstallerForm_Uninstall => ResourceManager.GetString("InstallerForm_Uninstall");

        internal static string InstallerForm_Close => ResourceManager.GetString("InstallerForm_Close");

        internal static string InstallerForm_Working => ResourceManager.GetString("InstallerForm_Working");

        internal static string InstallerForm_Succeeded => ResourceManager.GetString("InstallerForm_Succeeded");

        /// <summary>
        /// InstallerForm.Finish replaces any {status} in this text with the failure status in hex.
        /// </summary>
        internal static string InstallerForm_Failed => ResourceManager.GetString("InstallerForm_Failed");
    }
}
