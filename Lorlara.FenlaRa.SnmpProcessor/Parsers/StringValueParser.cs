/*
 * Reads an SNMP value as text, applies any string converter from the attribute, and writes the
 * result to the device information or its Status.
 */
using System;
using System.Text;
using Lextm.SharpSnmpLib;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.SnmpProcessor.DataItems;
using Lorlara.FenlaRa.SnmpProcessor.Extensions;

namespace Lorlara.FenlaRa.SnmpProcessor.Parsers
{
    internal class StringValueParser : ValueParserBase, IUpsSnmpValueParser
    {
        public void SetValue(OidDeviceProperty prop, UpsDeviceInformation deviceInfo, bool statusProperty, Variable snmpDataItem)
        {
            var valueConverter = prop.OidAttribute.GetConverter<string>();
            // Numeric SNMP types become their decimal text, so an Integer32 of 42 gives "42"; SNMP
            // types that GetValue does not handle give null.
            var value = valueConverter != null ? valueConverter.Convert(snmpDataItem.Data.GetValue<string>()) : snmpDataItem.Data.GetValue<string>();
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
