using System.Collections.Generic;

namespace Lorlara.FenlaRa.Configuration.Data
{
    /// <summary>
    /// How the program reaches its UPSes.
    /// </summary>
    public class ServerConnectionConfigItem
    {
        public SnmpConnectionConfigItem SnmpConnection { get; set; } = new SnmpConnectionConfigItem();
    }

    public class SnmpConnectionConfigItem
    {
        public List<SnmpUpsConfigItem> SnmpUpses { get; set; } = new List<SnmpUpsConfigItem>();

        public int SnmpTimeoutMilliseconds { get; set; } = 2000;

        public int SnmpAutoDiscoverTimeoutMilliseconds { get; set; } = 1000;

        /// <summary>
        /// Manufacturers whose UPSes are read, separated by semicolons.
        /// </summary>
        public string SupportedUpsManufacturerString { get; set; } = "Liebert;Vertiv;Emerson";
    }

    public class SnmpUpsConfigItem
    {
        public string HostName { get; set; }

        public int Port { get; set; } = 161;

        /// <summary>
        /// Stored encrypted with UpsRsa.
        /// </summary>
        public string PublicCommunityString { get; set; }
    }
}
