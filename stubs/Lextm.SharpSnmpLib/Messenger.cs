// Stand-in for the Lextm.SharpSnmpLib package (not served by the registry): a real SNMP v1/v2c GET
// over UDP, BER-encoded both ways. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Lextm.SharpSnmpLib.Messaging
{
    public static class Messenger
    {
        private const byte SequenceTag = 0x30;
        private const byte GetRequestTag = 0xA0;
        private const byte ResponseTag = 0xA2;
        private static int _requestId = Environment.TickCount & 0x7FFFFFF;

        /// <summary>
        /// Sends one GetRequest for the variables and returns the variables of the matching
        /// response, in the order the agent gave them. Throws TimeoutException when no answer
        /// comes within the timeout, and SnmpException when the agent answers with an error.
        /// </summary>
        public static IList<Variable> Get(VersionCode version, IPEndPoint endpoint, OctetString community, IList<Variable> variables, int timeout)
        {
            var requestId = Interlocked.Increment(ref _requestId);
            var request = Encode(version, community, requestId, variables);

            using (var socket = new Socket(endpoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.SendTo(request, endpoint);
                var deadline = DateTime.UtcNow.AddMilliseconds(timeout);
                var buffer = new byte[65535];
                while (true)
                {
                    var remaining = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if (remaining <= 0 || !socket.Poll(remaining * 1000, SelectMode.SelectRead))
                        throw new TimeoutException($"No SNMP response from {endpoint} within {timeout} ms");

                    var length = socket.Receive(buffer);
                    var response = Decode(buffer.Take(length).ToArray(), out var responseId, out var errorStatus);
                    if (responseId != requestId)
                        continue;
                    if (errorStatus != 0)
                        throw new SnmpException($"SNMP error status {errorStatus} from {endpoint}");
                    return response;
                }
            }
        }

        private static byte[] Encode(VersionCode version, OctetString community, int requestId, IEnumerable<Variable> variables)
        {
            var bindings = variables.Select(v => Tlv(SequenceTag, Concat(Tlv((byte)SnmpType.ObjectIdentifier, EncodeOid(v.Id)), Tlv((byte)SnmpType.Null, new byte[0]))));
            var pdu = Tlv(GetRequestTag, Concat(EncodeInteger(requestId), EncodeInteger(0), EncodeInteger(0), Tlv(SequenceTag, Concat(bindings.ToArray()))));
            return Tlv(SequenceTag, Concat(EncodeInteger((int)version), Tlv((byte)SnmpType.OctetString, community.GetRaw()), pdu));
        }

        private static IList<Variable> Decode(byte[] message, out int requestId, out int errorStatus)
        {
            var reader = new BerReader(message);
            var body = new BerReader(reader.Read(SequenceTag));
            body.Read((byte)SnmpType.Integer32);
            body.Read((byte)SnmpType.OctetString);
            var pdu = new BerReader(body.Read(ResponseTag));
            requestId = (int)DecodeInteger(pdu.Read((byte)SnmpType.Integer32));
            errorStatus = (int)DecodeInteger(pdu.Read((byte)SnmpType.Integer32));
            pdu.Read((byte)SnmpType.Integer32);

            var result = new List<Variable>();
            var bindings = new BerReader(pdu.Read(SequenceTag));
            while (!bindings.AtEnd)
            {
                var binding = new BerReader(bindings.Read(SequenceTag));
                var id = new ObjectIdentifier(DecodeOid(binding.Read((byte)SnmpType.ObjectIdentifier)));
                var content = binding.Read(out var tag);
                result.Add(new Variable(id, DecodeData(tag, content)));
            }

            return result;
        }

        private static ISnmpData DecodeData(byte tag, byte[] content)
        {
            // Only the types listed here decode; others, such as IpAddress (0x40) and TimeTicks
            // (0x43), throw SnmpException here, whereas the library decodes them.
            switch ((SnmpType)tag)
            {
                case SnmpType.Integer32: return new Integer32((int)DecodeInteger(content));
                case SnmpType.OctetString: return new OctetString(content);
                case SnmpType.ObjectIdentifier: return new ObjectIdentifier(DecodeOid(content));
                case SnmpType.Counter32: return new Counter32((uint)DecodeUnsigned(content));
                case SnmpType.Gauge32: return new Gauge32((uint)DecodeUnsigned(content));
                case SnmpType.Counter64: return new Counter64(DecodeUnsigned(content));
                case SnmpType.Null:
                case SnmpType.NoSuchObject:
                case SnmpType.NoSuchInstance:
                case SnmpType.EndOfMibView:
                    return new Marker((SnmpType)tag);
                default:
                    throw new SnmpException($"SNMP type 0x{tag:X2} is not supported");
            }
        }

        private static byte[] Tlv(byte tag, byte[] content)
        {
            var length = content.Length;
            byte[] lengthBytes;
            if (length < 0x80)
                lengthBytes = new[] { (byte)length };
            else
            {
                var bytes = BitConverter.GetBytes(length).Reverse().SkipWhile(b => b == 0).ToArray();
                lengthBytes = new[] { (byte)(0x80 | bytes.Length) }.Concat(bytes).ToArray();
            }

            return new[] { tag }.Concat(lengthBytes).Concat(content).ToArray();
        }

        private static byte[] Concat(params byte[][] parts) => parts.SelectMany(p => p).ToArray();

        private static byte[] EncodeInteger(int value)
        {
            var bytes = BitConverter.GetBytes(value).Reverse().ToList();
            // Drop redundant leading bytes while the sign bit of the next byte stays the same.
            while (bytes.Count > 1 && ((bytes[0] == 0x00 && (bytes[1] & 0x80) == 0) || (bytes[0] == 0xFF && (bytes[1] & 0x80) != 0)))
                bytes.RemoveAt(0);
            return Tlv((byte)SnmpType.Integer32, bytes.ToArray());
        }

        private static long DecodeInteger(byte[] content)
        {
            long value = (content.Length > 0 && (content[0] & 0x80) != 0) ? -1 : 0;
            foreach (var b in content)
                value = (value << 8) | b;
            return value;
        }

        private static ulong DecodeUnsigned(byte[] content) => content.Aggregate(0UL, (value, b) => (value << 8) | b);

        private static byte[] EncodeOid(ObjectIdentifier id)
        {
            var numbers = id.ToNumerical();
            var result = new List<byte> { (byte)(numbers[0] * 40 + numbers[1]) };
            foreach (var number in numbers.Skip(2))
            {
                var chunk = new Stack<byte>();
                var n = number;
                chunk.Push((byte)(n & 0x7F));
                while ((n >>= 7) != 0)
                    chunk.Push((byte)(0x80 | (n & 0x7F)));
                result.AddRange(chunk);
            }

            return result.ToArray();
        }

        private static uint[] DecodeOid(byte[] content)
        {
            var numbers = new List<uint> { (uint)(content[0] / 40), (uint)(content[0] % 40) };
            uint n = 0;
            foreach (var b in content.Skip(1))
            {
                n = (n << 7) | (uint)(b & 0x7F);
                if ((b & 0x80) == 0)
                {
                    numbers.Add(n);
                    n = 0;
                }
            }

            return numbers.ToArray();
        }

        private sealed class BerReader
        {
            private readonly byte[] _data;
            private int _position;

            public BerReader(byte[] data) { _data = data; }

            public bool AtEnd => _position >= _data.Length;

            public byte[] Read(byte expectedTag)
            {
                var content = Read(out var tag);
                if (tag != expectedTag)
                    throw new InvalidDataException($"Expected BER tag 0x{expectedTag:X2}, found 0x{tag:X2}");
                return content;
            }

            public byte[] Read(out byte tag)
            {
                tag = _data[_position++];
                int length = _data[_position++];
                if ((length & 0x80) != 0)
                {
                    var count = length & 0x7F;
                    length = 0;
                    for (var i = 0; i < count; i++)
                        length = (length << 8) | _data[_position++];
                }

                var content = new byte[length];
                Array.Copy(_data, _position, content, 0, length);
                _position += length;
                return content;
            }
        }
    }

    public class SnmpException : Exception
    {
        public SnmpException(string message) : base(message) { }
    }
}
