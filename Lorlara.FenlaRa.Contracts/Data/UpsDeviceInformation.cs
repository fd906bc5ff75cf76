using Lorlara.FenlaRa.Contracts.Data.Attributes;

namespace Lorlara.FenlaRa.Contracts.Data
{
    /// <summary>
    /// What is read from one UPS: its identity and its status. Properties with an OID are read
    /// over SNMP (UPS-MIB).
    /// </summary>
    public class UpsDeviceInformation
    {
        public int UpsId { get; set; }

        public string UpsUniqueIdentifier { get; set; }

        public bool UpsNotCommunicating { get; set; }

        [Oid("1.3.6.1.2.1.33.1.1.1.0")]
        public string Manufacturer { get; set; }

        [Oid("1.3.6.1.2.1.33.1.1.2.0")]
        public string ModelNumber { get; set; }

        [Oid("1.3.6.1.4.1.476.1.42.3.9.20.1.20.1.2.1.4244")]
        public string SerialNumber { get; set; }

        public UpsStatus Status { get; set; } = new UpsStatus();
    }
}
