/*
 * Checks settings, logs and localization against a temporary data folder.
 * ConfigurationClient(false) can save, and ConfigurationClient(true) only reads what was saved:
 * the tests check round trips, an encrypted SNMP community, the stored UI culture, and that a
 * read-only client writes no file. Other tests log through Serilog and read the entries back with
 * their severities, fill the data log past its size cap, and look up localized strings. The
 * constructor deletes the settings file before each test, and the Data collection keeps these
 * tests from running alongside the master client test.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Lorlara.FenlaRa.CommonLib.Security;
using Lorlara.FenlaRa.Configuration;
using Lorlara.FenlaRa.Configuration.Data;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UpsLogging;
using Lorlara.FenlaRa.UpsLogging.Reading;
using Serilog;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>
    /// Shares the Data collection so that tests touching the settings file and the event log never
    /// run at once.
    /// </summary>
    [Collection("Data")]
    public class SettingsAndLogsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts without a settings file.
        /// </summary>
        public SettingsAndLogsTests()
        {
            TestData.Reset();
        }

        [Fact]
        public void SavedSettingsAreReadBackAndCommunitiesAreNotInClear()
        {
            using (var client = new ConfigurationClient(false))
            {
                client.Settings.Mode = "Snmp";
                // The community is stored in its UpsRsa-encrypted form, as the program keeps it.
                client.Settings.ServerConnection.SnmpConnection.SnmpUpses.Add(new SnmpUpsConfigItem { HostName = "127.0.0.1", Port = 1161, PublicCommunityString = UpsRsa.Encrypt("s3cret-community") });
                client.Settings.EmailAddresses.Add("ops@example.com");
                // Changes one of the seven schedule entries so that the read-back can check both
                // the count and the edited index.
                client.Settings.ScheduledShutdown[3].Hour = 7;
                client.Save();
            }

            var read = new ConfigurationClient(true).Settings;

            Assert.Equal("Snmp", read.Mode);
            var ups = read.ServerConnection.SnmpConnection.SnmpUpses.Single();
            Assert.Equal(1161, ups.Port);
            Assert.Equal("s3cret-community", UpsRsa.Decrypt(ups.PublicCommunityString));
            Assert.Equal(new[] { "ops@example.com" }, read.EmailAddresses);
            Assert.Equal(7, read.ScheduledShutdown.Count);
            Assert.Equal(7, read.ScheduledShutdown[3].Hour);
            // Reads the raw file to prove that only the encrypted form of the community reached
            // disk.
            Assert.DoesNotContain("s3cret-community", File.ReadAllText(ConfigurationClient.SettingsFile));
        }

        [Fact]
        public void AReadOnlyClientWritesNothing()
        {
            // A client opened read-only must not create the settings file, even when Save is
            // called.
            new ConfigurationClient(true).Save();

            Assert.False(File.Exists(ConfigurationClient.SettingsFile));
        }

        [Fact]
        public void AStoredCultureNameChangesTheUiCulture()
        {
            var client = new ConfigurationClient(false);
            client.Settings.CultureName = "de-DE";
            client.Save();
            var before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Applies the stored culture name from a fresh read-only client.
                new ConfigurationClient(true).OverrideCultureIfSpecified();

                Assert.Equal("de-DE", CultureInfo.CurrentUICulture.Name);
            }
            finally
            {
                // Restores the thread and default cultures so that later tests on this thread are
                // not run in German.
                Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = before;
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = null;
            }
        }

        [Fact]
        public void EventLogEntriesComeBackWithTheirSeverities()
        {
            LoggerFactory.CreateUpsLogger(true, false);
            Log.Warning("Battery low on {Ups}", "UPS 01");
            Log.Error(new InvalidOperationException("boom"), "Lost communication");
            Log.CloseAndFlush();

            // Entries come back newest first, so the error logged last is listed first, and
            // Log.Error is reported as Critical.
            var items = EventLogReader.ReadEventLog().Take(2).ToList();

            Assert.Equal(new[] { "Critical", "Warning" }, items.Select(i => i.Severity));
            Assert.Equal(new[] { "Lost communication", "Battery low on UPS 01" }, items.Select(i => i.Message));
        }

        [Fact]
        public void DataLogStaysUnderItsCap()
        {
            var reading = new DataLogItem { TimeStamp = DateTime.Now, ReadingType = "Output Voltage", Reading = new string('1', 500), UnitType = "V" };
            // 3000 writes of a 500-character reading add up to far more than 1 MiB, so the log
            // must trim itself to stay under the cap.
            for (var i = 0; i < 3000; i++)
                DataLog.Write(9, 1, new[] { reading });

            Assert.True(new FileInfo(DataLog.DataLogFile(9)).Length <= 1024 * 1024);
            // After trimming, the log must still be readable and keep whole entries.
            Assert.Equal("Output Voltage", DataLog.Read(9).First().ReadingType);
        }

        [Fact]
        public void LocalizedTextsFillNamedParametersAndFallBackToTheKey()
        {
            Assert.Equal("UPS 01", LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.UpsData.DisplayName", "upsIndex", "01"));
            // An unknown key comes back as the key itself instead of failing.
            Assert.Equal("No.Such.Key", LocalizerHelper.GetLocalizedString("No.Such.Key"));
        }
    }
}
