using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorlara.FenlaRa.Contracts.Data.Attributes
{
    /// <summary>
    /// Names the SNMP OIDs a property is read from; the first is the one queried. An optional
    /// converter turns the raw SNMP value into the property's value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OidAttribute : Attribute
    {
        public OidAttribute(params string[] oids)
        {
            OidList = oids.ToList();
            Oid = OidList.FirstOrDefault();
        }

        public string Oid { get; set; }

        public List<string> OidList { get; set; }

        /// <summary>
        /// A type implementing IOidValueConverter&lt;T&gt; for the property's value type.
        /// </summary>
        public Type ConverterType { get; set; }

        /// <summary>
        /// The converter for values of type T, or null when the property has none.
        /// </summary>
        public IOidValueConverter<T> GetConverter<T>()
        {
            return ConverterType == null ? null : Activator.CreateInstance(ConverterType) as IOidValueConverter<T>;
        }
    }

    public interface IOidValueConverter<T>
    {
        T Convert(object value);
    }

    /// <summary>
    /// upsBatteryStatus: low (3) and depleted (4) are below the remaining capacity limit.
    /// </summary>
    public class BatteryLowConverter : IOidValueConverter<bool>
    {
        public bool Convert(object value) => System.Convert.ToInt32(value) >= 3;
    }

    /// <summary>
    /// upsEstimatedMinutesRemaining is in minutes; the property holds seconds.
    /// </summary>
    public class MinutesToSecondsConverter : IOidValueConverter<int>
    {
        public int Convert(object value) => System.Convert.ToInt32(value) * 60;
    }

    /// <summary>
    /// upsBatteryVoltage is in tenths of a volt.
    /// </summary>
    public class TenthsConverter : IOidValueConverter<double>
    {
        public double Convert(object value) => System.Convert.ToDouble(value) / 10;
    }
}
