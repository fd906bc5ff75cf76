using System.Collections.Generic;
using System.Linq;

namespace Lorlara.FenlaRa.Contracts.Data
{
    /// <summary>
    /// The voltages of a UPS's input or output lines, one per line.
    /// </summary>
    public class UpsVoltages
    {
        public List<double?> Voltages { get; set; } = new List<double?>();

        /// <summary>
        /// The known voltages in whole volts, separated by " / ".
        /// </summary>
        public override string ToString()
        {
            return string.Join(" / ", Voltages.Where(v => v.HasValue).Select(v => v.Value.ToString("N0")));
        }
    }
}
