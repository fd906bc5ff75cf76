/*
 * Holds the installer's command-line settings as a data contract: up to two network entries, each
 * with a community string and a port, plus a master value and an optional culture name.
 */
using System.Runtime.Serialization;

namespace UsbShutdownInstallerUi.CommandLine
{
    [DataContract]
    public class CommandLineOptions
    {
        [DataMember]
        public string Net1 { get; set; }
        [DataMember]
        public string Community1 { get; set; }
        [DataMember]
        public int Port1 { get; set; }
        [DataMember]
        public string Net2 { get; set; }
        [DataMember]
        public string Community2 { get; set; }
        [DataMember]
        public int Port2 { get; set; }
        [DataMember]
        public string Master { get; set; }

        [DataMember] public string OverrideCultureName { get; set; }

        /// <summary>
        /// Only Net1, Net2 and Master count, so a port, community or culture given alone makes this
        /// return false.
        /// </summary>
        public bool Any()
        {
            return !string.IsNullOrWhiteSpace(Net1) ||
                   !string.IsNullOrWhiteSpace(Net2) ||
                   !string.IsNullOrWhiteSpace(Master);
        }
    }
}
