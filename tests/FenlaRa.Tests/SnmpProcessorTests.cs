using System.Collections.Generic;
using System.Linq;
using System.Net;
using Lorlara.FenlaRa.CommonLib.IpAddressUtilities;
using Lorlara.FenlaRa.CommonLib.Security;
using Lorlara.FenlaRa.Configuration.Data;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.SnmpProcessor;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>
    /// Against the SNMP stand-ins of stubs/snmp: UPS 1 on 127.0.0.1:161, UPS 2 on 127.0.0.2:161.
    /// </summary>
    public class SnmpProcessorTests
    {
        /// <summary>
        /// Encrypts the community because config items hold it encrypted, as saved settings do.
        /// </summary>
        internal static SnmpUpsConfigItem Ups(string host, int port = 161) =>
            new SnmpUpsConfigItem { HostName = host, Port = port, PublicCommunityString = UpsRsa.Encrypt("public") };

        private static ServerConnectionConfigItem Configuration(params SnmpUpsConfigItem[] upses) =>
            new ServerConnectionConfigItem { SnmpConnection = new SnmpConnectionConfigItem { SnmpUpses = upses.ToList() } };

        [Fact]
        public void TestSnmpConnectionIsTrueOnlyWhereAUpsAnswers()
        {
            var processor = new UpsSnmpProcessor();

            Assert.True(processor.TestSnmpConnection(Ups("127.0.0.1")));
            // Nothing answers on port 1161, so the same host on that port must test false.
            Assert.False(processor.TestSnmpConnection(Ups("127.0.0.1", 1161)));
        }

        [Fact]
        public void GetUpsInformationReadsValuesAlarmsAndLines()
        {
            var upses = new UpsSnmpProcessor().GetUpsInformation(Configuration(Ups("127.0.0.1"), Ups("127.0.0.2"), Ups("127.0.0.3")));

            Assert.Equal(3, upses.Count);
            var first = upses[0];
            Assert.False(first.UpsNotCommunicating);
            Assert.Equal("GXT4-1000RT120", first.ModelNumber);
            Assert.Equal("1000A11111", first.SerialNumber);
            Assert.Equal(100, first.Status.RemainingCapacityInPercent);
            // The runtime is compared in seconds: 42 minutes is 42 × 60 = 2520.
            Assert.Equal(42 * 60, first.Status.RunTimeToEmptyInSeconds);
            Assert.Equal(54.0, first.Status.BatteryVoltage);
            Assert.Equal(35, first.Status.PercentLoad);
            Assert.Equal(UpsStatus.OutputSourceTypes.Normal, first.Status.OutputSource);
            Assert.Equal(new double?[] { 120 }, first.Status.OutputVoltages.Voltages);
            Assert.Equal(new double?[] { 120 }, first.Status.InputVoltages.Voltages);
            Assert.True(first.Status.IsUpsOn);
            Assert.False(first.Status.IsOverload);
            Assert.False(first.Status.BelowRemainingCapacityLimit);
            Assert.True(first.Status.FullyCharged);
            Assert.True(first.Status.IsAcPresent);

            var second = upses[1];
            Assert.Equal("2000B22222", second.SerialNumber);
            Assert.Equal(UpsStatus.OutputSourceTypes.Battery, second.Status.OutputSource);
            Assert.Equal(new double?[] { 230, 231 }, second.Status.OutputVoltages.Voltages);
            // A UPS with two voltage lines is shown with the values joined by " / ".
            Assert.Equal("230 / 231", second.Status.OutputVoltages.ToString());
            Assert.True(second.Status.IsOverload);
            Assert.True(second.Status.IsUpsOn);
            Assert.True(second.Status.BelowRemainingCapacityLimit);
            Assert.True(second.Status.IsDischarging);
            Assert.False(second.Status.IsAcPresent);

            var silent = upses[2];
            Assert.True(silent.UpsNotCommunicating);
            Assert.Equal("Unknown", silent.ModelNumber);
            // The silent UPS keeps its place in the result, and its id 3 matches its third place
            // in the configuration.
            Assert.Equal(3, silent.UpsId);
        }

        [Fact]
        public void GetUpsInformationLeavesOutUnsupportedManufacturers()
        {
            var configuration = Configuration(Ups("127.0.0.1"), Ups("127.0.0.2"));
            configuration.SnmpConnection.SupportedUpsManufacturerString = ";liebert;";

            var upses = new UpsSnmpProcessor().GetUpsInformation(configuration);

            Assert.Equal(new[] { "127.0.0.1" }, upses.Select(u => u.UpsUniqueIdentifier));
        }

        [Fact]
        public void DiscoverUpsDevicesFindsBothStandIns()
        {
            var found = new UpsSnmpProcessor().DiscoverUpsDevices("127.0.0.1", "127.0.0.4", "public", Configuration());

            // The results are sorted before comparison, so the assertion does not depend on the
            // order in which devices answer.
            Assert.Equal(new[] { "127.0.0.1 GXT4-1000RT120 1000A11111", "127.0.0.2 GXT5-3000MVRT2UXLN 2000B22222" },
                found.Select(f => $"{f.IpAddress} {f.Model} {f.SerialNumber}").OrderBy(s => s));
        }

        [Fact]
        public void IpRangeCrossesOctets()
        {
            Assert.Equal(new[] { "10.0.0.254", "10.0.0.255", "10.0.1.0" },
                IpRangeFinder.GetIpRange(IPAddress.Parse("10.0.0.254"), IPAddress.Parse("10.0.1.0")));
        }
    }
}
