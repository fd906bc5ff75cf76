using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Reflection;
using Lorlara.FenlaRa.FenlaRaUi;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>Client mode through MainViewModel against the stand-in master of stubs/master.</summary>
    [Collection("Data")]
    public class MasterClientTests
    {
        [Fact]
        public void ClientModeShowsTheMastersUpsWhileItAnswers()
        {
            TestData.Reset();
            // The certificate rule of Program.cs: a self-signed certificate is accepted from loopback.
            var rule = typeof(Form1).Assembly.GetType("Lorlara.FenlaRa.FenlaRaUi.Program").GetMethod("MyRemoteCertificateValidationCallback", BindingFlags.NonPublic | BindingFlags.Static);
            ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.CreateDelegate(typeof(RemoteCertificateValidationCallback), rule);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            var port = 20000 + Process.GetCurrentProcess().Id % 20000;
            var master = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(TestData.RepositoryFolder, "stubs", "master", "master.py")}\" --port {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            try
            {
                Assert.StartsWith("Master FenlaRa stand-in", master.StandardOutput.ReadLine());
                using (var vm = new MainViewModel())
                {
                    vm.SetCurrentMode(MainViewModel.Mode.MasterFenlaRa);
                    vm.MasterServerHostName = $"127.0.0.1:{port}";

                    Assert.True(vm.PingMasterFenlaRa());
                    MainViewModelTests.WaitFor(() => vm.SingleUpsData.ModelName == "GXT4-2000RT230");
                    Assert.Equal("MASTER00001", vm.SingleUpsData.SerialNumber);
                    Assert.Equal("97%", vm.SingleUpsData.BatteryCharge);

                    master.Kill();
                    master.WaitForExit();

                    Assert.False(vm.PingMasterFenlaRa());
                    MainViewModelTests.WaitFor(() => vm.SingleUpsData.UnableToCommunicate);
                    Assert.Contains("master", vm.UnableToCommunicateMessage);
                }
            }
            finally
            {
                if (!master.HasExited)
                    master.Kill();
            }
        }
    }
}
