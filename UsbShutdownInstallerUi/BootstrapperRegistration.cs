using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using UsbShutdownInstallerUi;

// Tells Burn which class of this assembly is the bootstrapper application.
[assembly: BootstrapperApplication(typeof(CustomBootstrapperApplication))]
