/*
 * Lists the IPv4 addresses between two addresses as strings, by folding each end into a number,
 * counting up one at a time and turning each number back into an address; nothing is produced when
 * begin comes after end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Lorlara.FenlaRa.CommonLib.IpAddressUtilities
{
    public static class IpRangeFinder
    {
        /// <summary>
        /// Every IPv4 address from begin to end, both included.
        /// </summary>
        public static IEnumerable<string> GetIpRange(IPAddress begin, IPAddress end)
        {
            var first = ToNumber(begin);
            var last = ToNumber(end);
            for (var address = first; address <= last; address++)
            {
                yield return new IPAddress(Enumerable.Reverse(BitConverter.GetBytes((uint)address)).ToArray()).ToString();
            }
        }

        private static long ToNumber(IPAddress address)
        {
            return address.GetAddressBytes().Aggregate(0L, (number, b) => (number << 8) | b);
        }
    }
}
