/*
 * Decodes GXT-specific HID feature reports into the shared UpsStatus of a UpsDeviceInformation.
 * Each RefineUpsInformation reads the device's maximum feature report length and opens one
 * HidStream, which the using block disposes afterwards. It then calls per-field readers in a fixed
 * order on that stream. Each reader fetches a report by ID through UpsHidProcessor.GetReportData
 * and writes decoded bytes straight into the status object. Multi-byte values are read with
 * BitConverter.ToInt16, so they are signed 16-bit in the machine's byte order.
 */
using System.Collections;
using System.Collections.Generic;
using HidSharp;
using Lorlara.FenlaRa.CommonLib.Extensions;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.HidProcessor.Processor;

namespace Lorlara.FenlaRa.GXTHidProcessor.Models
{
    public static class Gxt5
    {
        public static void RefineUpsInformation(UpsDeviceInformation information, HidDevice device)
        {
            // This length is passed unchanged to every report read as the buffer size.
            var maxInputBufferSize = device.GetMaxFeatureReportLength();
            using (var stream = device.Open())
            {
                // Get status
                GetStatusReport8(stream, maxInputBufferSize, information.Status);

                GetGxtBatteryVoltage(stream, maxInputBufferSize, information.Status);
                GetGxtInputVoltage(stream, maxInputBufferSize, information.Status);
                GetGxtOutputVoltage(stream, maxInputBufferSize, information.Status);
                GetGxtPercentLoad(stream, maxInputBufferSize, information.Status);

                GetGxtRemainingCapacity(stream, maxInputBufferSize, information.Status);
            }
        }

        /// <summary>
        /// Report 8 packs flags into bytes 1 and 2, and each GetBitBool argument is a bit position
        /// within that byte.
        /// </summary>
        public static void GetStatusReport8(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(8, stream, maxInputBufferSize);
            status.IsAcPresent = buffer[1].GetBitBool(0);
            status.IsCharging = buffer[1].GetBitBool(1);
            status.IsDischarging = buffer[1].GetBitBool(2);
            status.BelowRemainingCapacityLimit = buffer[1].GetBitBool(3);
            status.FullyCharged = buffer[1].GetBitBool(5);
            status.FullyDischarged = buffer[1].GetBitBool(6);
            status.NeedsReplacement = buffer[1].GetBitBool(7);

            status.IsOverload = buffer[2].GetBitBool(0);
            status.VoltageIsOutOfRange = buffer[2].GetBitBool(3);
            status.IsUpsOn = buffer[2].GetBitBool(4);

            // Bits 5, 6 and 7 of byte 2 go into a three-element BitArray, with bit 5 at index 0,
            // and the resulting number selects the output source.
            switch (BitExtensions.BitArrayToU64(
                new BitArray(3) {[0] = buffer[2].GetBitBool(5), [1] = buffer[2].GetBitBool(6), [2] = buffer[2].GetBitBool(7)}))
            {
                case 1:
                    status.OutputSource = UpsStatus.OutputSourceTypes.Standby;
                    break;
                case 2:
                    status.OutputSource = UpsStatus.OutputSourceTypes.Normal;
                    break;
                case 6:
                    status.OutputSource = UpsStatus.OutputSourceTypes.Maintenance;
                    break;
                // Any code other than 1, 2 or 6 lands here, including 0.
                default:
                    status.OutputSource = UpsStatus.OutputSourceTypes.Unknown;
                    break;
            }
        }

        public static void GetGxtOutputSource(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(81, stream, maxInputBufferSize);
            // Bytes 1–2 of report 81 are cast directly to the enum with no range check, so a
            // number with no matching member passes through as-is.
            status.OutputSource = (UpsStatus.OutputSourceTypes) System.BitConverter.ToInt16(buffer, 1);
        }

        public static void GetGxtBatteryVoltage(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(9, stream, maxInputBufferSize);
            // Report 9 bytes 1–2 are stored without any scaling.
            status.BatteryVoltage = System.BitConverter.ToInt16(buffer, 1);
        }

        public static void GetGxtInputVoltage(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(1, stream, maxInputBufferSize);
            // Assigning a new one-element list replaces earlier readings rather than adding to
            // them.
            status.InputVoltages.Voltages = new List<double?> {System.BitConverter.ToInt16(buffer, 1)};
        }

        public static void GetGxtOutputVoltage(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(11, stream, maxInputBufferSize);
            status.OutputVoltages.Voltages = new List<double?> {System.BitConverter.ToInt16(buffer, 1)};
        }

        public static void GetGxtRemainingCapacity(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(7, stream, maxInputBufferSize);
            // Capacity is the single byte 1, giving 0–255, and runtime comes from bytes 2–3.
            status.RemainingCapacityInPercent = buffer[1];
            status.RunTimeToEmptyInSeconds = System.BitConverter.ToInt16(buffer, 2) * 60; // convert minutes to seconds
        }

        public static void GetGxtPercentLoad(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(16, stream, maxInputBufferSize);
            status.PercentLoad = System.BitConverter.ToInt16(buffer, 1);
        }
    }

    /// <summary>
    /// GXTHidProcessor uses this class for product names containing "GXT4"; it reads a different
    /// set of report IDs from Gxt5.
    /// </summary>
    public class Gxt4
    {
        public static void RefineUpsInformation(UpsDeviceInformation information, HidDevice device)
        {
            var maxInputBufferSize = device.GetMaxFeatureReportLength();
            using (var stream = device.Open())
            {
                // Get status
                GetGxtInputVoltage(stream, maxInputBufferSize, information.Status);
                GetGxtOutputVoltage(stream, maxInputBufferSize, information.Status);
                GetGxtBatteryVoltage(stream, maxInputBufferSize, information.Status);
                GetGxtRemainingCapacity(stream, maxInputBufferSize, information.Status);
                GetGxtChargingStatus(stream, maxInputBufferSize, information.Status);
                GetOutputSource(stream, maxInputBufferSize, information.Status);
            }
        }

        public static void GetGxtInputVoltage(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            // Reports 81 and 82 each give one reading. The first replaces the list and the second
            // is appended, so the list ends with exactly two entries in that order.
            var buffer = UpsHidProcessor.GetReportData(81, stream, maxInputBufferSize);

            status.InputVoltages.Voltages = new List<double?> {System.BitConverter.ToInt16(buffer, 1)};

            buffer = UpsHidProcessor.GetReportData(82, stream, maxInputBufferSize);
            status.InputVoltages.Voltages.Add(System.BitConverter.ToInt16(buffer, 1));
        }

        public static void GetGxtOutputVoltage(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            // Output voltages follow the same pattern as the inputs, using reports 84 and 85.
            var buffer = UpsHidProcessor.GetReportData(84, stream, maxInputBufferSize);
            status.OutputVoltages.Voltages = new List<double?> {System.BitConverter.ToInt16(buffer, 1)};
            // Byte 4 of report 84 is read as the load percentage.
            status.PercentLoad = buffer[4];

            buffer = UpsHidProcessor.GetReportData(85, stream, maxInputBufferSize);
            status.OutputVoltages.Voltages.Add(System.BitConverter.ToInt16(buffer, 1));

            // If no percent load from report 84, get from 85
            if (status.PercentLoad == null)
                status.PercentLoad = buffer[4];
        }

        public static void GetGxtBatteryVoltage(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(5, stream, maxInputBufferSize);
            status.BatteryVoltage = System.BitConverter.ToInt16(buffer, 1);
        }

        public static void GetGxtRemainingCapacity(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(87, stream, maxInputBufferSize);
            // Report 87 holds capacity at byte 2 and runtime in bytes 3–4; runtime is stored
            // unconverted, unlike the Gxt5 reader, which multiplies by 60.
            status.RemainingCapacityInPercent = buffer[2];
            status.RunTimeToEmptyInSeconds = System.BitConverter.ToInt16(buffer, 3);
        }

        /// <summary>
        /// Report 88 byte 1 supplies overload, AC and source bits, and byte 2 bit 2 supplies the
        /// internal-failure flag.
        /// </summary>
        public static void GetOutputSource(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            var buffer = UpsHidProcessor.GetReportData(88, stream, maxInputBufferSize);
            var upsStatus = buffer[1];
            var upsStatus2 = buffer[2];

            status.IsOverload = buffer[1].GetBitBool(5);
            // A clear bit 4 means AC is present.
            status.IsAcPresent = upsStatus.GetBitByte(4) == 0;
            status.IsInternalFailure = upsStatus2.GetBitBool(2);
            // This is set true before the switch, so only source code 0 turns it off.
            status.IsUpsOn = true;            
            // The source code is built from bits 3 and 2 of byte 1.
            var sourceCode = BitExtensions.CombineBits(upsStatus.GetBitByte(3), upsStatus.GetBitByte(2));

            switch (sourceCode)
            {
                case 0:
                    status.OutputSource = UpsStatus.OutputSourceTypes.Off;
                    status.IsUpsOn = false;
                    break;
                case 1:
                case 3:
                    status.OutputSource = UpsStatus.OutputSourceTypes.Normal;
                    break;
                default:
                    // Bit 4 set is the same condition that made IsAcPresent false. For example, an
                    // unmatched source code with AC absent reports Standby.
                    if (buffer[1].GetBitByte(4) == 1)
                        status.OutputSource = UpsStatus.OutputSourceTypes.Standby;
                    else
                        status.OutputSource = UpsStatus.OutputSourceTypes.Unknown;
                    break;
            }
        }

        public static void GetGxtChargingStatus(HidStream stream, int maxInputBufferSize, UpsStatus status)
        {
            // Report 12 byte 1 holds charging in bit 0, discharging in bit 1 and the low-capacity
            // flag in bit 3.
            var buffer = UpsHidProcessor.GetReportData(12, stream, maxInputBufferSize);
            status.IsCharging = buffer[1].GetBitBool(0);
            status.IsDischarging = buffer[1].GetBitBool(1);
            // For example, bits 0 and 1 both clear give FullyCharged true, and either bit set
            // gives false.
            status.FullyCharged =
                status.IsCharging is false && status.IsDischarging is false; // If neither charging or discharging
            status.BelowRemainingCapacityLimit = buffer[1].GetBitBool(3);
        }
    }
}
