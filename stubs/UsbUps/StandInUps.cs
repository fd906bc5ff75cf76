// Stand-in USB UPSes (a device is not rebuilt): HidSharp HidDevice and HidStream subclasses with a
// HID Power Device report descriptor and feature reports, and a DeviceList holding them that is
// installed as HidSharp's DeviceList.Local.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using HidSharp;
using HidSharp.Reports;

namespace UsbUps
{
    public class StandInUps : HidDevice
    {
        private readonly string _productName;
        private readonly string _serialNumber;
        private readonly byte[] _reportDescriptor;

        public StandInUps(string productName, string serialNumber, byte[] reportDescriptor, params byte[][] featureReports)
        {
            _productName = productName;
            _serialNumber = serialNumber;
            _reportDescriptor = reportDescriptor;
            Reports = featureReports.ToDictionary(r => r[0]);
        }

        /// <summary>The feature reports by report number; byte 0 of each is the number.</summary>
        public Dictionary<byte, byte[]> Reports { get; }

        /// <summary>Opening fails, as with a device that was unplugged.</summary>
        public bool FailsToOpen { get; set; }

        public override string DevicePath => $"standin://{_productName}/{_serialNumber}";
        public override int VendorID => 0x10AF;
        public override int ProductID => 0x0001;
        public override int ReleaseNumberBcd => 0x0100;
        public override string GetFileSystemName() => DevicePath;
        public override string GetManufacturer(GetStringFlags flags) => "Liebert";
        public override string GetProductName(GetStringFlags flags) => _productName;
        public override string GetSerialNumber(GetStringFlags flags) => _serialNumber;
        public override byte[] GetRawReportDescriptor() => (byte[])_reportDescriptor.Clone();
        public override int GetMaxFeatureReportLength() => new ReportDescriptor(_reportDescriptor).MaxFeatureReportLength;
        public override int GetMaxInputReportLength() => 0;
        public override int GetMaxOutputReportLength() => 0;

        protected override DeviceStream OpenDeviceAndRestrictAccess(OpenConfiguration openConfig) => OpenDeviceDirectly(openConfig);

        protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig)
        {
            if (FailsToOpen)
                throw new IOException($"Unable to open {DevicePath}");
            return new StandInUpsStream(this);
        }

        /// <summary>A "Liebert PST5": standard usages only; report 27 is its output voltage in 0.1 V.</summary>
        public static StandInUps Pst5() => new StandInUps("Liebert PST5", "PST5000001", Pst5Descriptor,
            new byte[] { 26, 120, 0 },
            new byte[] { 27, 0xB0, 0x04, 40 },
            new byte[] { 28, 90, 0x84, 0x03, 0xF0, 0x00 },
            new byte[] { 29, 0x03 });

        /// <summary>A "Liebert GXT4": the vendor reports its plug-in reads, and report 87 also by usage.</summary>
        public static StandInUps Gxt4() => new StandInUps("Liebert GXT4", "GXT4000001", Gxt4Descriptor,
            new byte[] { 81, 120, 0 },
            new byte[] { 82, 121, 0 },
            new byte[] { 84, 120, 0, 0, 45 },
            new byte[] { 85, 119, 0, 0, 0 },
            new byte[] { 5, 27, 0 },
            new byte[] { 87, 0, 88, 0x58, 0x02 },
            new byte[] { 12, 0x01 },
            new byte[] { 88, 0x04, 0x00 });

        private static readonly byte[] Pst5Descriptor =
        {
            0x05, 0x84, 0x09, 0x04, 0xA1, 0x01,                   // Power Device: UPS (application)
            0x75, 0x10, 0x95, 0x01, 0x15, 0x00, 0x26, 0xFF, 0x7F, //   16 bits, 0..32767
            0x09, 0x1A, 0xA1, 0x00, 0x85, 0x1A,                   //   Input, report 26
            0x09, 0x30, 0xB1, 0x02, 0xC0,                         //     Voltage (V)
            0x09, 0x1C, 0xA1, 0x00, 0x85, 0x1B,                   //   Output, report 27
            0x55, 0x0F, 0x09, 0x30, 0xB1, 0x02, 0x55, 0x00,       //     Voltage (0.1 V)
            0x75, 0x08, 0x25, 0x64, 0x09, 0x35, 0xB1, 0x02, 0xC0, //     PercentLoad
            0x09, 0x24, 0xA1, 0x00, 0x85, 0x1C,                   //   PowerSummary, report 28
            0x05, 0x85, 0x09, 0x66, 0xB1, 0x02,                   //     RemainingCapacity (%)
            0x75, 0x10, 0x26, 0xFF, 0x7F, 0x09, 0x68, 0xB1, 0x02, //     RunTimeToEmpty (s)
            0x05, 0x84, 0x55, 0x0F, 0x09, 0x30, 0xB1, 0x02, 0x55, 0x00, // Voltage (0.1 V)
            0x09, 0x02, 0xA1, 0x02, 0x85, 0x1D,                   //     PresentStatus, report 29
            0x75, 0x01, 0x25, 0x01, 0x05, 0x85,                   //       1 bit each
            0x09, 0xD0, 0xB1, 0x02, 0x09, 0x44, 0xB1, 0x02, 0x09, 0x45, 0xB1, 0x02, 0x09, 0x42, 0xB1, 0x02,
            0x09, 0x46, 0xB1, 0x02, 0x09, 0x4B, 0xB1, 0x02,       //       ACPresent .. NeedReplacement
            0x05, 0x84, 0x09, 0x65, 0xB1, 0x02, 0xB1, 0x03,       //       Overload, padding
            0xC0, 0xC0, 0xC0
        };

        private static readonly byte[] Gxt4Descriptor =
        {
            0x05, 0x84, 0x09, 0x04, 0xA1, 0x01,                   // Power Device: UPS (application)
            0x09, 0x24, 0xA1, 0x00, 0x85, 0x57,                   //   PowerSummary, report 87
            0x75, 0x08, 0x95, 0x01, 0x15, 0x00, 0x26, 0xFF, 0x00, 0xB1, 0x03, // padding byte
            0x05, 0x85, 0x25, 0x64, 0x09, 0x66, 0xB1, 0x02,       //     RemainingCapacity (%)
            0x75, 0x10, 0x26, 0xFF, 0x7F, 0x09, 0x68, 0xB1, 0x02, //     RunTimeToEmpty (s)
            0xC0, 0xC0
        };
    }

    public class StandInUpsStream : HidStream
    {
        private readonly StandInUps _device;

        public StandInUpsStream(StandInUps device) : base(device)
        {
            _device = device;
        }

        /// <summary>
        /// Timeouts are stored here but never applied, while HidSharp's streams use them to bound
        /// reads and writes.
        /// </summary>
        public override int ReadTimeout { get; set; }
        public override int WriteTimeout { get; set; }

        public override void GetFeature(byte[] buffer, int offset, int count)
        {
            if (!_device.Reports.TryGetValue(buffer[offset], out var report))
                throw new IOException($"Report {buffer[offset]} is not supported");
            Array.Copy(report, 0, buffer, offset, Math.Min(report.Length, count));
        }

        public override void SetFeature(byte[] buffer, int offset, int count)
        {
            // The stub only replaces the stored report instead of sending it to a device, so the
            // next GetFeature for that number returns exactly what was written.
            _device.Reports[buffer[offset]] = buffer.Skip(offset).Take(count).ToArray();
        }

        /// <summary>
        /// Read and Write always throw in this stub, unlike HidSharp's HidStream, which carries
        /// input and output reports; only feature reports are served.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }

    public class StandInDeviceList : DeviceList
    {
        private readonly List<Device> _devices;

        private StandInDeviceList(IEnumerable<Device> devices)
        {
            _devices = devices.ToList();
        }

        public override bool AreDriversBeingInstalled => false;

        public override IEnumerable<Device> GetAllDevices() => _devices;

        /// <summary>Makes these devices HidSharp's DeviceList.Local.</summary>
        public static void Install(params Device[] devices)
        {
            typeof(DeviceList).GetField("<Local>k__BackingField", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, new StandInDeviceList(devices));
        }
    }
}
