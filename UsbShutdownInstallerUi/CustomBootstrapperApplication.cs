/*
 * Hosts the custom UI of a WiX Burn bundle. Run parses the process command line, optionally
 * switches the culture, then shows either a help dialog or the installer form, each of which ends
 * by calling Engine.Quit. A NotSupportedException from parsing stops with an error box, except
 * during uninstall, where the default options are kept. The exit code comes from the installer
 * form's ActionResult, or 1 when there is no form or no result.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using UsbShutdownInstallerUi.CommandLine;

namespace UsbShutdownInstallerUi
{
    public class CustomBootstrapperApplication : BootstrapperApplication
    {
        protected override void Run()
        {
            // Start from default options so an uninstall can still proceed if parsing throws
            // below.
            CommandLineOptions commandLineOptions = new CommandLineOptions();
            try
            {
                commandLineOptions = CommandLineParser.Parse(Environment.GetCommandLineArgs());
                if (!string.IsNullOrWhiteSpace(commandLineOptions.OverrideCultureName))
                {
                    OverrideCulture(commandLineOptions.OverrideCultureName);
                }
            }
            catch (NotSupportedException ex)
            {
                // During uninstall a parse failure is ignored and control falls through with
                // whatever options were set before the throw.
                if (Command.Action != LaunchAction.Uninstall)
                {
                    ShowErrorScreen(ex.Message);
                    return;
                }
            }
            if (Command.Action == LaunchAction.Help)
            {
                ShowHelpScreen();
            }
            else
            {
                DoInstall(commandLineOptions);
            }
        }

        private void OverrideCulture(string cultureName)
        {
            // Saved so a failure below can restore the process-wide defaults; the per-thread
            // culture set before a failure is not restored.
            CultureInfo defaultCulture = CultureInfo.DefaultThreadCurrentCulture;
            try
            {
                // preload help screen to ensure FALLBACK to system-wide LCID in case of missing translation for desired culture
                var screenText = InstallerResources.HelpScreen_Net1;
                // An unknown name makes this throw, which the catch below absorbs, leaving the
                // defaults as they were.
                CultureInfo cultureFromName = CultureInfo.GetCultureInfo(cultureName);
                CultureInfo.DefaultThreadCurrentCulture = cultureFromName;
                CultureInfo.DefaultThreadCurrentUICulture = cultureFromName;
                CultureInfo.CurrentCulture = cultureFromName;
                Thread.CurrentThread.CurrentCulture = cultureFromName;
                Thread.CurrentThread.CurrentUICulture = cultureFromName;
                screenText = InstallerResources.HelpScreen_Net1;
            }
            catch (Exception)
            {
                CultureInfo.DefaultThreadCurrentCulture = defaultCulture;
                CultureInfo.DefaultThreadCurrentUICulture = defaultCulture;
            }
        }

        private void ShowErrorScreen(string fieldName)
        {
            // The placeholder is replaced with the exception message, and the bundle exits with
            // code 0.
            MessageBox.Show(InstallerResources.CommandLineError_Message.Replace("{fieldName}", fieldName), InstallerResources.CommandLineError_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            Engine.Quit(0);
        }

        private void ShowHelpScreen()
        {
            HelpForm helpForm = new HelpForm();
            helpForm.ShowDialog();
            Engine.Quit(0);
        }

        private void DoInstall(CommandLineOptions commandLineOptions)
        {
            InstallerForm installerForm = null;
            try
            {
                Engine.Log(LogLevel.Verbose, "Launching Custom Installer UI");
                installerForm = new InstallerForm();
                installerForm.SetBootstrapper(this, commandLineOptions);
                installerForm.ShowDialog();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // installerForm stays null if its constructor threw, so the exit code falls back
                // to 1.
                int? result = installerForm?.ActionResult;
                Engine.Quit(result ?? 1);
            }
        }
    }
}
