/*
 * Reads an SNMP value as int, applies any int converter from the attribute, then shapes the number
 * to the property's declared type before storing it on the device information or its Status.
 */
using System;
using System.Text;
using Lextm.SharpSnmpLib;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.SnmpProcessor.DataItems;
using Lorlara.FenlaRa.SnmpProcessor.Extensions;

namespace Lorlara.FenlaRa.SnmpProcessor.Parsers
{
    internal class IntValueParser : ValueParserBase, IUpsSnmpValueParser
    {
        public void SetValue(OidDeviceProperty prop, UpsDeviceInformation deviceInfo, bool statusProperty, Variable snmpDataItem)
        {
            var valueConverter = prop.OidAttribute.GetConverter<int>();
            // The value is read as int even for short fields, so it is converted to the field's
            // own type before it is assigned.
            var value = valueConverter != null ? valueConverter.Convert(snmpDataItem.Data.GetValue<int>()) : snmpDataItem.Data.GetValue<int>();

            // Enum properties are built with Enum.ToObject, so 3 becomes the member valued 3 even
            // if none is declared; nullable types are unwrapped, so an int? property receives a
            // boxed int.
            if (statusProperty)
            {
                prop.Property.SetValue(deviceInfo.Status, prop.Property.PropertyType.BaseType == typeof(Enum) ? Enum.ToObject(prop.Property.PropertyType, value) : Convert.ChangeType(value, Nullable.GetUnderlyingType(prop.Property.PropertyType) ?? prop.Property.PropertyType));
            }
            else
            {
                // A short property given a value outside its range, such as 40000, makes
                // Convert.ChangeType throw OverflowException.
                prop.Property.SetValue(deviceInfo, prop.Property.PropertyType.BaseType == typeof(Enum) ? Enum.ToObject(prop.Property.PropertyType, value) : Convert.ChangeType(value, Nullable.GetUnderlyingType(prop.Property.PropertyType) ?? prop.Property.PropertyType));
            }
        }
    }
}
