/*
 * Pairs an SNMP object identifier with the reflected property and attribute that a parser writes
 * its value into.
 */
using FlashReflection;
using Lextm.SharpSnmpLib;
using Lorlara.FenlaRa.Contracts.Data.Attributes;

namespace Lorlara.FenlaRa.SnmpProcessor.DataItems
{
    public class OidDeviceProperty
    {
        public ObjectIdentifier Oid { get; set; }
        public ReflectionProperty Property { get; set; }
        public OidAttribute OidAttribute { get; set; }
    }
}
