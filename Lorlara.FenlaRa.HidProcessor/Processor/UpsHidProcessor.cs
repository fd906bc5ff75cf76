/*
 * Reads every USB UPS into an UpsDeviceInformation. Each call to GetUpsInformation enumerates the
 * local HID devices afresh, keeps those whose descriptor has a power-device or battery-system
 * usage, and numbers them from 1. It then reads each device's names and every feature report, and
 * maps the known usages onto the status. After that, the first plug-in whose model list holds the
 * product name may refine the result. Plug-ins are loaded once, in the constructor, from the DLLs
 * in one folder.
 */
using System;
using System.Collections.Generic;
using System.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using HidSharp;
using HidSharp.Reports;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.Contracts.Interfaces;
using Serilog;

namespace Lorlara.FenlaRa.HidProcessor.Processor
{
    /// <summary>
    /// Reads the UPSes on USB: every HID Power Device in HidSharp's device list, through the
    /// standard usages of its report descriptor, then refined by the IUpsHidProcessor plug-in that
    /// names its product.
    /// </summary>
    public class UpsHidProcessor
    {
        private const uint PowerDevicePage = 0x84;
        private const uint BatterySystemPage = 0x85;
        /// <summary>
        /// Each constant is a full 32-bit usage, with the page in the high 16 bits and the usage ID
        /// in the low 16, so 0x840030 is page 0x84, ID 0x30.
        /// </summary>
        private const uint Input = 0x84001A, Output = 0x84001C, Voltage = 0x840030, PercentLoad = 0x840035, Overload = 0x840065;
        private const uint BelowRemainingCapacityLimit = 0x850042, Charging = 0x850044, Discharging = 0x850045, FullyCharged = 0x850046,
            FullyDischarged = 0x850047, NeedReplacement = 0x85004B, RemainingCapacity = 0x850066, RunTimeToEmpty = 0x850068, AcPresent = 0x8500D0;

        /// <summary>
        /// Fixed after construction; ReadDevice uses the first plug-in, in this list's order, that
        /// names the model.
        /// </summary>
        private readonly List<IUpsHidProcessor> _plugins;

        /// <summary>
        /// Composes the plug-ins found in the program's folder, where this assembly lies.
        /// </summary>
        public UpsHidProcessor() : this(Path.GetDirectoryName(typeof(UpsHidProcessor).Assembly.Location))
        {
        }

        public UpsHidProcessor(string pluginFolder)
        {
            // Files that fail to load come back as null and are left out, so one bad DLL does not
            // stop composition.
            var assemblies = Directory.GetFiles(pluginFolder, "*.dll").Select(LoadPluginAssembly).Where(a => a != null);
            using (var container = new ContainerConfiguration().WithAssemblies(assemblies).CreateContainer())
            {
                _plugins = container.GetExports<IUpsHidProcessor>().ToList();
            }
        }

        /// <summary>
        /// A feature report; byte 0 carries the report number.
        /// </summary>
        public static byte[] GetReportData(byte reportNumber, HidStream stream, int maxInputBufferSize)
        {
            // The buffer is sized to the device's longest feature report. GetFeature fills it in
            // place, so the returned array holds the report with its number first.
            var buffer = new byte[maxInputBufferSize];
            buffer[0] = reportNumber;
            stream.GetFeature(buffer);
            return buffer;
        }

        public List<UpsDeviceInformation> GetUpsInformation()
        {
            // The lambda increments this as Select runs, and ToList runs it once, so three power
            // devices get IDs 1, 2 and 3 in enumeration order.
            var upsId = 1;
            return DeviceList.Local.GetHidDevices().Where(IsPowerDevice).Select(device => ReadDevice(device, upsId++)).ToList();
        }

        private UpsDeviceInformation ReadDevice(HidDevice device, int upsId)
        {
            var information = new UpsDeviceInformation { UpsId = upsId, UpsUniqueIdentifier = device.DevicePath };
            try
            {
                information.ModelNumber = device.GetProductName()?.Trim();
                information.SerialNumber = device.GetSerialNumber()?.Trim();
                information.Manufacturer = device.GetManufacturer()?.Trim();
                // Any failure up to here returns the UPS flagged as not communicating, with
                // whatever was read so far, and no plug-in is tried.
                ReadStandardValues(device, information.Status);
            }
            catch (Exception error)
            {
                Log.ForContext<UpsHidProcessor>().Error(error, "Unable to read the USB UPS {DevicePath}", device.DevicePath);
                information.UpsNotCommunicating = true;
                return information;
            }

            var plugin = _plugins.FirstOrDefault(p => p.GetModelList().Contains(information.ModelNumber));
            try
            {
                // A plug-in failure also flags the UPS, but the standard values already read are
                // kept.
                plugin?.RefineUpsInformation(information, device);
            }
            catch (Exception error)
            {
                Log.ForContext<UpsHidProcessor>().Error(error, "Unable to refine the USB UPS {Model}", information.ModelNumber);
                information.UpsNotCommunicating = true;
            }

            return information;
        }

        private static void ReadStandardValues(HidDevice device, UpsStatus status)
        {
            var descriptor = device.GetReportDescriptor();
            var length = device.GetMaxFeatureReportLength();
            using (var stream = device.Open())
            {
                foreach (var report in descriptor.FeatureReports)
                {
                    var buffer = GetReportData(report.ReportID, stream, length);
                    // HidSharp calls back once per data item, with the bit offset where that item
                    // starts in the buffer.
                    report.Read(buffer, 0, (data, bitOffset, item, itemIndex) =>
                    {
                        // Constant items hold no readable value.
                        if (item.IsConstant)
                            return;
                        for (var element = 0; element < item.ElementCount; element++)
                        {
                            // An element without a usage gives 0, which matches no case in
                            // SetValue.
                            var usage = item.Usages.GetValuesFromIndex(element).FirstOrDefault();
                            // The value is scaled by the item's unit exponent: logical 1205 with
                            // exponent -1 gives 120.5.
                            var value = item.ReadLogical(data, bitOffset, element) * Math.Pow(10, item.UnitExponent);
                            // The parent collection's first usage, or 0 when there is no parent,
                            // tells input voltages from output voltages.
                            SetValue(status, usage, item.ParentItem?.Usages.GetAllValues().FirstOrDefault() ?? 0, value);
                        }
                    });
                }
            }

            // OutputSource comes only from AC presence: no AC gives Battery, and without that
            // usage it stays Unknown.
            if (status.IsAcPresent.HasValue)
                status.OutputSource = status.IsAcPresent.Value ? UpsStatus.OutputSourceTypes.Normal : UpsStatus.OutputSourceTypes.Battery;
        }

        private static void SetValue(UpsStatus status, uint usage, uint collection, double value)
        {
            switch (usage)
            {
                // The guarded Voltage cases must come before the bare one; a voltage outside the
                // input and output collections counts as battery voltage. Each line's voltage is
                // appended in report order.
                case Voltage when collection == Input:
                    status.InputVoltages.Voltages.Add(value);
                    break;
                case Voltage when collection == Output:
                    status.OutputVoltages.Voltages.Add(value);
                    break;
                case Voltage:
                    status.BatteryVoltage = value;
                    break;
                case PercentLoad:
                    status.PercentLoad = value;
                    break;
                case Overload:
                    // Each flag is true for any nonzero value.
                    status.IsOverload = value != 0;
                    break;
                case BelowRemainingCapacityLimit:
                    status.BelowRemainingCapacityLimit = value != 0;
                    break;
                case Charging:
                    status.IsCharging = value != 0;
                    break;
                case Discharging:
                    status.IsDischarging = value != 0;
                    break;
                case FullyCharged:
                    status.FullyCharged = value != 0;
                    break;
                case FullyDischarged:
                    status.FullyDischarged = value != 0;
                    break;
                case NeedReplacement:
                    status.NeedsReplacement = value != 0;
                    break;
                case RemainingCapacity:
                    status.RemainingCapacityInPercent = value;
                    break;
                case RunTimeToEmpty:
                    // The cast truncates: 299.9 seconds gives 299.
                    status.RunTimeToEmptyInSeconds = (int)value;
                    break;
                case AcPresent:
                    status.IsAcPresent = value != 0;
                    break;
            }
        }

        private static bool IsPowerDevice(HidDevice device)
        {
            try
            {
                // One usage on either page, in any device item, is enough to count the device as a
                // UPS.
                return device.GetReportDescriptor().DeviceItems.SelectMany(d => d.Usages.GetAllValues())
                    .Any(usage => usage >> 16 == PowerDevicePage || usage >> 16 == BatterySystemPage);
            }
            catch (Exception error)
            {
                Log.ForContext<UpsHidProcessor>().Debug(error, "Skipping HID device {DevicePath}", device.DevicePath);
                // A device whose descriptor cannot be read is left out of the list rather than
                // reported.
                return false;
            }
        }

        private static Assembly LoadPluginAssembly(string path)
        {
            try
            {
                var assembly = Assembly.LoadFrom(path);
                // Forcing every type to load makes an assembly with unresolvable types throw here,
                // so it is skipped.
                assembly.GetTypes();
                return assembly;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
