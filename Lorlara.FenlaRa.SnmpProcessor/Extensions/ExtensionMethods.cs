/*
 * Turns an SNMP data value into a requested .NET type by matching its concrete SNMP type, taking
 * its numeric or text form and passing that through Convert.ChangeType.
 */
using System;
using Lextm.SharpSnmpLib;
using Lorlara.FenlaRa.Contracts.Data.Attributes;

namespace Lorlara.FenlaRa.SnmpProcessor.Extensions
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Conversion follows Convert.ChangeType rules: an Integer32 of 1 read as bool gives true,
        /// a Counter64 above int.MaxValue read as int throws OverflowException, and non-numeric
        /// OctetString text read as int throws FormatException.
        /// </summary>
        public static T GetValue<T>(this ISnmpData data)
        {
            switch (data)
            {
                case Counter32 counter32:
                {
                    return (T) Convert.ChangeType(counter32.ToUInt32(), typeof(T));
                }

                case Counter64 counter64:
                {
                    return (T) Convert.ChangeType(counter64.ToUInt64(), typeof(T));
                }

                case Gauge32 gauge32:
                {
                    return (T) Convert.ChangeType(gauge32.ToUInt32(), typeof(T));
                }

                case Integer32 int32:
                {
                    return (T) Convert.ChangeType(int32.ToInt32(), typeof(T));
                }

                case OctetString octetString:
                {
                    return (T) Convert.ChangeType(octetString.ToString(), typeof(T));
                }

                case ObjectIdentifier oid:
                {
                    return (T) Convert.ChangeType(oid.ToString(), typeof(T));
                }

                // Any other SNMP type yields default(T), for example null for string and 0 for
                // int, without an error.
                default:
                {
                    return default(T);
                }
            }
        }

    }
}
