using Lextm.SharpSnmpLib;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.SnmpProcessor.DataItems;

namespace Lorlara.FenlaRa.SnmpProcessor.Parsers
{
    /// <summary>
    /// Sets one polled value on the device record, or on its Status record when statusProperty is
    /// true.
    /// </summary>
    interface IUpsSnmpValueParser
    {
        void SetValue(OidDeviceProperty prop, UpsDeviceInformation deviceInfo, bool statusProperty, Variable snmpDataItem);
    }
}
