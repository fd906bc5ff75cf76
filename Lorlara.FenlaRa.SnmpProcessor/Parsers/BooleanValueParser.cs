/*
 * Reads an SNMP value as bool, optionally through the attribute's bool converter, and writes it to
 * the device information or its Status object.
 */
using System;
using System.Text;
using Lextm.SharpSnmpLib;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.SnmpProcessor.DataItems;
using Lorlara.FenlaRa.SnmpProcessor.Extensions;

namespace Lorlara.FenlaRa.SnmpProcessor.Parsers
{
    internal class BooleanValueParser : IUpsSnmpValueParser
    {
        public void SetValue(OidDeviceProperty prop, UpsDeviceInformation deviceInfo, bool statusProperty, Variable snmpDataItem)
        {
            var valueConverter = prop.OidAttribute.GetConverter<bool>();
            // With a converter, the value is read as object and handed over in its own type;
            // without one, an Integer32 of 0 becomes false and any other number true.
            var value = valueConverter != null ? valueConverter.Convert(snmpDataItem.Data.GetValue<object>()) : snmpDataItem.Data.GetValue<bool>();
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
