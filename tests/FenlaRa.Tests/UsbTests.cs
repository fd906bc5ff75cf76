using System.Collections;
using System.Linq;
using Lorlara.FenlaRa.CommonLib.Extensions;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.HidProcessor.Processor;
using UsbUps;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>
    /// Through UpsHidProcessor with the stand-in USB UPSes of stubs/UsbUps; the plug-ins are
    /// composed from the test's folder.
    /// </summary>
    [Collection("Usb")]
    public class UsbTests
    {
        [Fact]
        public void Pst5IsReadThroughStandardUsagesAndIsOnFromItsOutputVoltage()
        {
            // Installs the device list that the processor enumerates; each test installs its own.
            StandInDeviceList.Install(StandInUps.Pst5());

            var ups = new UpsHidProcessor().GetUpsInformation().Single();

            Assert.False(ups.UpsNotCommunicating);
            Assert.Equal("Liebert PST5", ups.ModelNumber);
            Assert.Equal("PST5000001", ups.SerialNumber);
            Assert.Equal(new double?[] { 120 }, ups.Status.InputVoltages.Voltages);
            // The output voltage is compared to three decimal places because it is a computed
            // floating-point value.
            Assert.Equal(120.0, ups.Status.OutputVoltages.Voltages.Single().Value, 3);
            Assert.Equal(40, ups.Status.PercentLoad);
            Assert.Equal(90, ups.Status.RemainingCapacityInPercent);
            Assert.Equal(900, ups.Status.RunTimeToEmptyInSeconds);
            Assert.Equal(24.0, ups.Status.BatteryVoltage.Value, 3);
            Assert.True(ups.Status.IsAcPresent);
            Assert.True(ups.Status.IsCharging);
            Assert.False(ups.Status.IsDischarging);
            Assert.False(ups.Status.IsOverload);
            Assert.Equal(UpsStatus.OutputSourceTypes.Normal, ups.Status.OutputSource);
            Assert.True(ups.Status.IsUpsOn);
        }

        [Fact]
        public void Pst5IsOffAtNinetyVolts()
        {
            var pst5 = StandInUps.Pst5();
            // Only report 27 differs from the default PST5, so only that report can turn the UPS
            // off.
            pst5.Reports[27] = new byte[] { 27, 0x84, 0x03, 0 };
            StandInDeviceList.Install(pst5);

            Assert.False(new UpsHidProcessor().GetUpsInformation().Single().Status.IsUpsOn);
        }

        [Fact]
        public void Gxt4IsRefinedFromItsReports()
        {
            StandInDeviceList.Install(StandInUps.Gxt4());

            var ups = new UpsHidProcessor().GetUpsInformation().Single();

            Assert.Equal(new double?[] { 120, 121 }, ups.Status.InputVoltages.Voltages);
            Assert.Equal(new double?[] { 120, 119 }, ups.Status.OutputVoltages.Voltages);
            Assert.Equal(45, ups.Status.PercentLoad);
            Assert.Equal(27, ups.Status.BatteryVoltage);
            Assert.Equal(88, ups.Status.RemainingCapacityInPercent);
            Assert.Equal(600, ups.Status.RunTimeToEmptyInSeconds);
            Assert.True(ups.Status.IsCharging);
            Assert.False(ups.Status.FullyCharged);
            Assert.True(ups.Status.IsAcPresent);
            Assert.Equal(UpsStatus.OutputSourceTypes.Normal, ups.Status.OutputSource);
            Assert.True(ups.Status.IsUpsOn);
        }

        [Fact]
        public void ADeviceThatFailsToOpenIsNotCommunicating()
        {
            var gxt4 = StandInUps.Gxt4();
            // Makes this device fail on open while the PST5 stays readable.
            gxt4.FailsToOpen = true;
            StandInDeviceList.Install(StandInUps.Pst5(), gxt4);

            var upses = new UpsHidProcessor().GetUpsInformation();

            // The device that fails to open is still returned, marked not communicating, rather
            // than being dropped.
            Assert.Equal(new[] { false, true }, upses.Select(u => u.UpsNotCommunicating));
            // Ids follow the installed order, starting at 1, including the device that failed.
            Assert.Equal(new[] { 1, 2 }, upses.Select(u => u.UpsId));
        }

        [Fact]
        public void BitsAreReadFromTheLowestUp()
        {
            // Bit 0 is the first element, so false, true, true gives 0·1 + 1·2 + 1·4 = 6.
            Assert.Equal(6UL, BitExtensions.BitArrayToU64(new BitArray(new[] { false, true, true })));
            // 0x08 is binary 1000, so bit 3 is 1 and bit 2 is 0; combined with the first argument
            // as the high bit, they give binary 10, which is 2.
            Assert.Equal(2, BitExtensions.CombineBits(((byte)0x08).GetBitByte(3), ((byte)0x08).GetBitByte(2)));
        }
    }
}
