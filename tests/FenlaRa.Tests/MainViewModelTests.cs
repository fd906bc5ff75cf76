using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Lorlara.FenlaRa.UpsLogging;
using Lorlara.FenlaRa.UserInterfaceViewModels.Messages;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;
using Serilog;
using UsbUps;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>
    /// Through MainViewModel, against the SNMP stand-ins of stubs/snmp.
    /// </summary>
    [Collection("Data")]
    public class MainViewModelTests
    {
        public MainViewModelTests()
        {
            TestData.Reset();
        }

        /// <summary>
        /// Polls the condition on the calling thread every 100 ms and fails through an assert once
        /// the time passes; a condition may pump UI messages itself, as Form1Tests does.
        /// </summary>
        internal static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "Timed out");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The first host is always set; the second is set only when a second host is passed. Both
        /// use the "public" community.
        /// </summary>
        private static MainViewModel SnmpViewModel(params string[] hosts)
        {
            var vm = new MainViewModel();
            vm.SetCurrentMode(MainViewModel.Mode.Snmp);
            vm.SnmpUps1HostName = hosts[0];
            vm.SnmpUps1CommunityString = "public";
            if (hosts.Length > 1)
            {
                vm.SnmpUps2HostName = hosts[1];
                vm.SnmpUps2CommunityString = "public";
            }

            return vm;
        }

        [Fact]
        public void SnmpModeShowsTheStandInUps()
        {
            using (var vm = SnmpViewModel("127.0.0.1"))
            {
                // The model name is the last sign that a poll has landed, so the other fields are
                // read only after it appears.
                WaitFor(() => vm.SingleUpsData.ModelName == "GXT4-1000RT120");

                Assert.Equal(MainViewModel.Mode.Snmp, vm.CurrentMode);
                Assert.False(vm.MultipleUpses);
                Assert.Equal("1000A11111", vm.SingleUpsData.SerialNumber);
                Assert.Equal("100%", vm.SingleUpsData.BatteryCharge);
                Assert.Equal("42", vm.SingleUpsData.BatteryRemaining);
                Assert.Equal("120 V", vm.SingleUpsData.OutputVoltage);
                Assert.Equal("35%", vm.SingleUpsData.Load);
                Assert.Equal("Normal", vm.SingleUpsData.UpsStatus);
                Assert.True(vm.AllowUserToSelectBatteryTimeRemainingShutdown);
            }
        }

        [Fact]
        public void TwoSnmpUpsesAreShownSideBySide()
        {
            using (var vm = SnmpViewModel("127.0.0.1", "127.0.0.2"))
            {
                // Both conditions are needed: the second UPS's data may arrive after the view
                // model has switched to its two-UPS layout.
                WaitFor(() => vm.MultipleUpses && vm.MultipleUpsData2.ModelName == "GXT5-3000MVRT2UXLN");

                Assert.Equal("GXT4-1000RT120", vm.MultipleUpsData1.ModelName);
                Assert.Equal("On battery power", vm.MultipleUpsData2.PowerSourceLong);
                Assert.Equal("Output voltage 230 / 231 V", vm.MultipleUpsData2.OutputVoltageLong);
                Assert.Equal("Alarm", vm.MultipleUpsData2.UpsStatus);
            }
        }

        [Fact]
        public void TwoUsbUpsesAreShownSideBySideEachWithItsOwnDataLog()
        {
            StandInDeviceList.Install(StandInUps.Pst5(), StandInUps.Gxt4());
            using (var vm = new MainViewModel())
            {
                WaitFor(() => vm.MultipleUpses && vm.MultipleUpsData2.ModelName == "Liebert GXT4");

                Assert.Equal(MainViewModel.Mode.Usb, vm.CurrentMode);
                Assert.Equal("Liebert PST5", vm.MultipleUpsData1.ModelName);
                Assert.Equal("Output voltage 120 / 119 V", vm.MultipleUpsData2.OutputVoltageLong);
                // Log index 1 selects the second UPS's data log, so the 119 V reading belongs to
                // the GXT4 and not the PST5.
                vm.SetLogIndex(1);
                Assert.Contains(vm.DataLogItems, item => item.ReadingType == "Output Voltage" && item.Reading == "119");
            }
        }

        [Fact]
        public void LosingAUpsNotifiesAndBothLogsComeBack()
        {
            LoggerFactory.CreateUpsLogger(true, false);
            var notifications = new List<UpsNotificationMessage>();
            var recipient = new object();
            // Messages can arrive on a background thread, so the list is locked. Registering under
            // a private recipient lets the finally block unregister just this handler.
            Messenger.Default.Register<UpsNotificationMessage>(recipient, message => { lock (notifications) notifications.Add(message); });
            try
            {
                using (var vm = SnmpViewModel("127.0.0.1"))
                {
                    WaitFor(() => vm.SingleUpsData.ModelName == "GXT4-1000RT120");
                    // Notifications raised during start-up are dropped, so only those after the
                    // port change are counted.
                    lock (notifications) notifications.Clear();
                    // Nothing answers on port 1161 (TestUps2 below fails there), so the UPS stops
                    // communicating.
                    vm.SnmpUps1Port = 1161;
                    WaitFor(() => vm.SingleUpsData.UpsNotCommunicating);
                    WaitFor(() => { lock (notifications) return notifications.Count > 0; });

                    Assert.Equal("UPS communication lost", notifications[0].MessageNotification.Title);

                    vm.SetLogIndex(0);
                    // Index 1 shows the data log rather than the event log, but both lists stay
                    // filled either way.
                    vm.DataLogTypeSelectedIndex = 1;

                    Assert.True(vm.DataLogVisible);
                    Assert.False(vm.EventLogVisible);
                    Assert.Contains(vm.EventLogItems, item => item.SeverityEnum == EventLogSeverity.Warn && item.Message.Contains("UPS communication lost"));
                    // Readings taken before the loss are still in the data log.
                    Assert.Contains(vm.DataLogItems, item => item.ReadingType == "Output Voltage" && item.Reading == "120" && item.UnitType == "V");
                }
            }
            finally
            {
                Messenger.Default.Unregister(recipient);
                // Flushes the logger created above, so it does not carry over into later tests.
                Log.CloseAndFlush();
            }
        }

        [Fact]
        public void SettingsAreThereInANewViewModel()
        {
            using (var vm = new MainViewModel())
            {
                vm.SetCurrentMode(MainViewModel.Mode.MasterFenlaRa);
                vm.MasterServerHostName = "master.example";
                vm.AfterXMinutesChecked = true;
                vm.AfterXMinutesValue = 17;
                vm.Day3Hour = "07";
                vm.Day3Minutes = "45";
                vm.Day3Enabled = true;
                vm.SmtpConnectionTypeSsl = true;
                vm.SmtpAccountPassword = "p@ss";
                vm.SnmpUps2HostName = "10.1.1.2";
                vm.SnmpUps2CommunityString = "private";
                vm.MaxLogFileSize = 3;
            }

            // The first view model is disposed first, so this one can only have its values from
            // stored settings.
            using (var vm = new MainViewModel())
            {
                Assert.Equal(MainViewModel.Mode.MasterFenlaRa, vm.CurrentMode);
                Assert.True(vm.CanRunTestConnection);
                Assert.Equal("master.example", vm.MasterServerHostName);
                Assert.True(vm.AfterXMinutesChecked);
                // After-X-minutes and battery time remaining are exclusive, so setting one clears
                // the other; SSL and TLS below work the same way.
                Assert.False(vm.BatteryTimeRemainingChecked);
                Assert.Equal(17, vm.AfterXMinutesValue);
                // On a 12-hour clock hour 07 reads back as AM; otherwise the hour itself reads
                // back as "07".
                Assert.Equal(vm.ShowAmPm ? "AM" : "07", vm.ShowAmPm ? vm.Day3AmPm : vm.Day3Hour);
                Assert.Equal("45", vm.Day3Minutes);
                Assert.True(vm.Day3Enabled);
                Assert.True(vm.SmtpConnectionTypeSsl);
                Assert.False(vm.SmtpConnectionTypeTls);
                // Choosing SSL sets the standard port to 465.
                Assert.Equal(465, vm.StandardSmtpPort);
                Assert.Equal("p@ss", vm.SmtpAccountPassword);
                Assert.Equal("private", vm.SnmpUps2CommunityString);
                Assert.Equal(3, vm.MaxLogFileSize);
            }
        }

        [Fact]
        public void AmPmTogglesTheHalfOfTheDay()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // en-US makes ShowAmPm true. The thread's culture is restored in finally because later
            // tests may run on this thread.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                using (var vm = new MainViewModel())
                {
                    Assert.True(vm.ShowAmPm);
                    // On a 12-hour clock the hour list starts at "12".
                    Assert.Equal("12", vm.GetHours()[0]);
                    vm.Day2Hour = "01";
                    Assert.Equal("PM", vm.Day2AmPm);

                    // Setting hour 01 left day 2 in PM; the toggle flips only the half to AM and
                    // keeps the hour at 01. Day index 2 is named Tuesday.
                    vm.ToggleAmPm(2);

                    Assert.Equal("01", vm.Day2Hour);
                    Assert.Equal("AM", vm.Day2AmPm);
                    Assert.Equal("Tuesday", vm.Day2Name);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void OnlyAMissingScriptGivesAnErrorText()
        {
            using (var vm = new MainViewModel())
            {
                vm.EnableScriptedShutdown = true;
                // Turning scripted shutdown on with no path gives an empty error; only a path to a
                // file that does not exist gives a message.
                Assert.Equal(string.Empty, vm.ScriptedShutdownFilePathErrorMessage);

                vm.ScriptedShutdownFilePath = Path.Combine(TestData.Folder, "missing.sh");
                Assert.NotEmpty(vm.ScriptedShutdownFilePathErrorMessage);
            }
        }

        [Fact]
        public void InvalidOrRepeatedAddressesAreRefused()
        {
            using (var vm = new MainViewModel())
            {
                vm.SenderEmailAddress = "not an address";
                Assert.NotEmpty(vm.SenderEmailAddressErrorMessage);

                vm.NewEmailAddress = "ops@";
                vm.AddEmailAddress();
                Assert.NotEmpty(vm.NewEmailAddressError);

                vm.NewEmailAddress = "ops@example.com";
                vm.AddEmailAddress();
                vm.NewEmailAddress = "OPS@example.com";
                vm.AddEmailAddress();

                Assert.NotEmpty(vm.NewEmailAddressError);
                Assert.Equal(new[] { "ops@example.com" }, vm.EmailAddresses);

                vm.DeleteNotificationEmailAddress("ops@example.com");
                Assert.Empty(vm.EmailAddresses);
            }
        }

        [Fact]
        public async Task TestUpsAnswersForTheStandInOnly()
        {
            using (var vm = SnmpViewModel("127.0.0.1", "127.0.0.1"))
            {
                // Both slots point to the same host and port, so the second is flagged; moving it
                // to port 1161 makes its test fail while the first still answers.
                Assert.NotNull(vm.SnmpUps2HostNameErrorMessage);
                vm.SnmpUps2Port = 1161;

                Assert.True(vm.CanTestUps1);
                Assert.True(await vm.TestUps1());
                Assert.False(await vm.TestUps2());
            }
        }

        [Fact]
        public async Task AScanListsTheStandInsAndAddingOneFillsAUpsSlot()
        {
            using (var vm = new MainViewModel())
            {
                vm.StartIpRange = "127.0.0.4";
                // An end below the start is refused and blocks scanning until the range is put in
                // order.
                vm.EndIpRange = "127.0.0.1";
                Assert.NotNull(vm.EndIpRangeErrorMessage);
                Assert.False(vm.CanScanIpRange);
                vm.StartIpRange = "127.0.0.1";
                vm.EndIpRange = "127.0.0.4";
                Assert.True(vm.CanScanIpRange);

                Assert.False(await vm.StartScan());

                Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, vm.DiscoveredUps.Select(u => u.IpAddress));
                Assert.False(vm.CanAddSnmpUps);
                vm.DiscoveredUps[1].Selected = true;
                // CanAddSnmpUps is recomputed only when SnmpUpsCheckChanged is called after a
                // selection changes.
                vm.SnmpUpsCheckChanged();
                Assert.True(vm.CanAddSnmpUps);

                vm.AddDiscoveredSnmpUps();

                // The chosen agent goes into slot 1 along with its community string.
                Assert.Equal("127.0.0.2", vm.SnmpUps1HostName);
                Assert.Equal("public", vm.SnmpUps1CommunityString);
            }
        }

        [Fact]
        public void TheTestEmailReachesEveryRecipientOrReportsAFailure()
        {
            using (var smtp = new SmtpListener())
            using (var vm = new MainViewModel())
            {
                vm.SmtpServerAddress = "127.0.0.1";
                vm.SmtpConnectionTypeNone = true;
                vm.UseCustomSmtpPort = true;
                vm.CustomSmtpServerPort = smtp.Port;
                vm.SenderEmailAddress = "fenlara@example.com";
                vm.NewEmailAddress = "ops@example.com";
                vm.AddEmailAddress();
                vm.NewEmailAddress = "boss@example.com";
                vm.AddEmailAddress();
                Assert.True(vm.SendTestEmailCommandCanExecute());

                // The send runs in the background, so the status text is awaited instead of being
                // read at once.
                vm.SendTestEmailCommandExecuted();
                WaitFor(() => vm.TestEmailStatus == "Test e-mail sent.");

                Assert.Equal("<fenlara@example.com>", smtp.From);
                // The order of RCPT commands is not fixed, so the recipients are sorted before
                // comparing.
                Assert.Equal(new[] { "<boss@example.com>", "<ops@example.com>" }, smtp.Recipients.OrderBy(r => r));

                // Nothing listens on port 1, so the second send fails and reports it in the
                // status.
                vm.CustomSmtpServerPort = 1;
                vm.SendTestEmailCommandExecuted();
                WaitFor(() => vm.TestEmailStatus.StartsWith("The test e-mail could not be sent"));
            }
        }

        /// <summary>A one-message SMTP server on loopback that records the envelope.</summary>
        private sealed class SmtpListener : IDisposable
        {
            /// <summary>
            /// Port 0 lets the OS pick a free port, which Port reads back after Start.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

            public SmtpListener()
            {
                _listener.Start();
                // Serving runs on the thread pool, so the constructor returns before any client
                // connects.
                Task.Run(() => Serve());
            }

            public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
            public string From { get; private set; }
            public List<string> Recipients { get; } = new List<string>();

            private void Serve()
            {
                // Only one client is accepted; once it quits, the server ends.
                using (var client = _listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream))
                using (var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 test");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Commands are matched in upper case, but addresses are cut from the
                        // original line so their case is kept.
                        var command = line.ToUpperInvariant();
                        if (command.StartsWith("MAIL FROM:"))
                            From = line.Substring(10).Trim();
                        else if (command.StartsWith("RCPT TO:"))
                            Recipients.Add(line.Substring(8).Trim());
                        if (command == "DATA")
                        {
                            writer.WriteLine("354 go on");
                            // The message body is read and thrown away up to the lone "." line;
                            // the 250 written next acknowledges the whole message.
                            while (reader.ReadLine() != ".")
                            {
                            }
                        }

                        // Every command gets 250 except QUIT, which gets 221 and ends the session.
                        writer.WriteLine(command == "QUIT" ? "221 bye" : "250 ok");
                        if (command == "QUIT")
                            return;
                    }
                }
            }

            public void Dispose() => _listener.Stop();
        }
    }
}
