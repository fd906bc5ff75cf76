// Stand-in for WiX's Burn engine (a host program, not rebuilt): loads the bootstrapper application
// named in BurnHost.exe.config as Burn does, hands it the command line given, and exits with the
// code it quits with.
//     mono stubs/BurnHost/bin/Debug/net48/BurnHost.exe [-net1=... -c1=... /quiet | /uninstall | /?]
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace BurnHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var engine = new StandInEngine();
            var command = StandInEngine.CreateCommand(args);
            engine.Application = new BootstrapperApplicationFactory().Create(engine, ref command);
            engine.Application.OnStartup();
            Environment.Exit(engine.WaitForQuit());
        }
    }
}
