/*
 * Holds one UPS's state, with null for anything not read. Six properties carry an Oid naming the
 * UPS-MIB value that the SNMP reader queries, and three of those also name the converter for the
 * raw number; several of the others are set from USB HID reports.
 */
using Lorlara.FenlaRa.Contracts.Data.Attributes;

namespace Lorlara.FenlaRa.Contracts.Data
{
    /// <summary>
    /// The state of one UPS. Null means the value was not read.
    /// </summary>
    public class UpsStatus
    {
        /// <summary>
        /// Values as upsOutputSource in UPS-MIB where it has them.
        /// </summary>
        public enum OutputSourceTypes
        {
            Unknown = 1,
            Off = 2,
            Normal = 3,
            Bypass = 4,
            Battery = 5,
            Standby = 8,
            Maintenance = 9
        }

        public bool? IsUpsOn { get; set; }
        public bool? IsAcPresent { get; set; }
        public bool? IsCharging { get; set; }
        public bool? IsDischarging { get; set; }

        /// <summary>
        /// A raw 3 or 4 gives true, and a raw 2 gives false.
        /// </summary>
        [Oid("1.3.6.1.2.1.33.1.2.1.0", ConverterType = typeof(BatteryLowConverter))]
        public bool? BelowRemainingCapacityLimit { get; set; }

        public bool? FullyCharged { get; set; }
        public bool? FullyDischarged { get; set; }
        public bool? NeedsReplacement { get; set; }
        public bool? IsOverload { get; set; }
        public bool? VoltageIsOutOfRange { get; set; }
        public bool? IsInternalFailure { get; set; }
        public bool? IsShutDownImminent { get; set; }

        /// <summary>
        /// Not nullable, so an unread source stays Unknown rather than null.
        /// </summary>
        [Oid("1.3.6.1.2.1.33.1.4.1.0")]
        public OutputSourceTypes OutputSource { get; set; } = OutputSourceTypes.Unknown;

        /// <summary>
        /// A raw 548 becomes 54.8 volts.
        /// </summary>
        [Oid("1.3.6.1.2.1.33.1.2.5.0", ConverterType = typeof(TenthsConverter))]
        public double? BatteryVoltage { get; set; }

        /// <summary>
        /// These start as empty lists, not null; an empty list means no line voltage was read.
        /// </summary>
        public UpsVoltages InputVoltages { get; set; } = new UpsVoltages();
        public UpsVoltages OutputVoltages { get; set; } = new UpsVoltages();

        [Oid("1.3.6.1.2.1.33.1.4.4.1.5.1")]
        public double? PercentLoad { get; set; }

        [Oid("1.3.6.1.2.1.33.1.2.4.0")]
        public double? RemainingCapacityInPercent { get; set; }

        /// <summary>
        /// A raw 12 minutes becomes 720 seconds.
        /// </summary>
        [Oid("1.3.6.1.2.1.33.1.2.3.0", ConverterType = typeof(MinutesToSecondsConverter))]
        public int? RunTimeToEmptyInSeconds { get; set; }
    }
}
