// Stand-in USB UPSes (devices are not rebuilt): installs a "Liebert PST5" and a "Liebert GXT4" as
// HidSharp's device list, then starts the real program from this folder.
using System;
using System.IO;
using System.Reflection;

namespace UsbUps
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            StandInDeviceList.Install(StandInUps.Pst5(), StandInUps.Gxt4());
            var program = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lorlara.FenlaRa.FenlaRaUi.exe"));
            program.EntryPoint.Invoke(null, program.EntryPoint.GetParameters().Length == 0 ? null : new object[] { new string[0] });
        }
    }
}
