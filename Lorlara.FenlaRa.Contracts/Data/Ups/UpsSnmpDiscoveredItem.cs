namespace Lorlara.FenlaRa.Contracts.Data.Ups
{
    /// <summary>
    /// A UPS found by an SNMP scan.
    /// </summary>
    public class UpsSnmpDiscoveredItem
    {
        public string IpAddress { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
    }
}
