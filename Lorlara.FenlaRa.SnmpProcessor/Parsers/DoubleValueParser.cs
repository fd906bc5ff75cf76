/*
 * Reads an SNMP value as double, optionally passes it through the attribute's double converter,
 * and stores it on the device information or its Status.
 */
using System;
using System.Text;
using Lextm.SharpSnmpLib;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.SnmpProcessor.DataItems;
using Lorlara.FenlaRa.SnmpProcessor.Extensions;

namespace Lorlara.FenlaRa.SnmpProcessor.Parsers
{
    internal class DoubleValueParser : ValueParserBase, IUpsSnmpValueParser
    {
        public void SetValue(OidDeviceProperty prop, UpsDeviceInformation deviceInfo, bool statusProperty, Variable snmpDataItem)
        {
            var valueConverter = prop.OidAttribute.GetConverter<double>();
            // Counter and gauge values widen to double, so a Gauge32 of 230 becomes 230.0 before
            // any converter sees it.
            var value = valueConverter != null ? valueConverter.Convert(snmpDataItem.Data.GetValue<double>()) : snmpDataItem.Data.GetValue<double>();
            // statusProperty picks the target, because such a property is declared on the Status
            // object's type rather than on UpsDeviceInformation itself.
            if (statusProperty)
            {
                prop.Property.SetValue(deviceInfo.Status, value);
            }
            else
            {
                prop.Property.SetValue(deviceInfo, value);
            }
        }
    }
}
