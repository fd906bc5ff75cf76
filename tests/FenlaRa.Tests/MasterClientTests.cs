using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;
using Lorlara.FenlaRa.UpsLogging;
using Lorlara.FenlaRa.UpsLogging.Reading;
using Lorlara.FenlaRa.UserInterfaceViewModels.Messages;
using Serilog;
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
        public void ClientModeShowsTheMastersUpsWhileItAnswersAndNotesASilentMasterOnce()
        {
            // Deletes any settings file left by an earlier test, so the view model starts from
            // default settings.
            TestData.Reset();
            // The certificate rule of Program.cs: a self-signed certificate is accepted from loopback.
            var rule = typeof(Form1).Assembly.GetType("Lorlara.FenlaRa.FenlaRaUi.Program").GetMethod("MyRemoteCertificateValidationCallback", BindingFlags.NonPublic | BindingFlags.Static);
            ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.CreateDelegate(typeof(RemoteCertificateValidationCallback), rule);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // Spreads ports over 20000 to 39999 so that parallel runs on one machine are unlikely
            // to collide; for example, process id 45123 gives 20000 + 5123 = 25123.
            var port = 20000 + Process.GetCurrentProcess().Id % 20000;
            Process StartMaster()
            {
                var started = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(TestData.RepositoryFolder, "stubs", "master", "master.py")}\" --port {port}")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                Assert.StartsWith("Master FenlaRa stand-in", started.StandardOutput.ReadLine());
                return started;
            }

            LoggerFactory.CreateUpsLogger(true, false);
            var notifications = new List<string>();
            var recipient = new object();
            // The list is locked here and again in the wait, because the handler may run on the
            // polling thread rather than on the test thread.
            Messenger.Default.Register<UpsNotificationMessage>(recipient, message => { lock (notifications) notifications.Add(message.MessageNotification.Message); });
            var master = StartMaster();
            try
            {
                using (var vm = new MainViewModel())
                {
                    // The name first: the poll that the mode change starts would take an empty name
                    // for a silent master.
                    vm.MasterServerHostName = $"127.0.0.1:{port}";
                    vm.SetCurrentMode(MainViewModel.Mode.MasterFenlaRa);

                    Assert.True(vm.PingMasterFenlaRa());
                    // WaitFor keeps checking the condition until the first poll has copied the
                    // master's UPS into SingleUpsData.
                    MainViewModelTests.WaitFor(() => vm.SingleUpsData.ModelName == "GXT4-2000RT230");
                    Assert.Equal("MASTER00001", vm.SingleUpsData.SerialNumber);
                    Assert.Equal("97%", vm.SingleUpsData.BatteryCharge);

                    // Taken before the kill, so the event-log filter below keeps only entries
                    // about this outage.
                    var stopped = DateTime.Now;
                    master.Kill();
                    master.WaitForExit();

                    Assert.False(vm.PingMasterFenlaRa());
                    MainViewModelTests.WaitFor(() => vm.SingleUpsData.UnableToCommunicate);
                    Assert.Contains("master", vm.UnableToCommunicateMessage);
                    // Another poll, still silent.
                    Thread.Sleep(MainViewModel.PollIntervalMilliseconds + 500);
                    master = StartMaster();
                    // Two notifications are expected: one when the master fell silent and one
                    // after the restart.
                    MainViewModelTests.WaitFor(() => { lock (notifications) return notifications.Count == 2; });

                    Assert.Equal(new[] { "Master FenlaRa computer is not communicating.", "Master FenlaRa computer is communicating again." }, notifications);
                    // Flushes buffered events so that EventLogReader sees the outage entry.
                    Log.CloseAndFlush();
                    var events = EventLogReader.ReadEventLog().Where(item => item.TimeStamp >= stopped).ToList();
                    Assert.Single(events, item => item.Message.Contains("not communicating"));
                    Assert.DoesNotContain(events, item => item.Severity == "Critical");
                }
            }
            finally
            {
                // Runs even when an assertion fails, so that neither the recipient nor the Python
                // process outlives the test.
                Messenger.Default.Unregister(recipient);
                Log.CloseAndFlush();
                if (!master.HasExited)
                    master.Kill();
            }
        }
    }
}
