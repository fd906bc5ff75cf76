// Stand-in for the Lextm.SharpSnmpLib package (not served by the registry): the SNMP data types
// that the SNMP processor reads, with their BER encoding. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// Lists fewer types than the library's SnmpType, which also has IpAddress, TimeTicks, Opaque
    /// and others.
    /// </summary>
    public enum SnmpType
    {
        Integer32 = 0x02,
        OctetString = 0x04,
        Null = 0x05,
        ObjectIdentifier = 0x06,
        Counter32 = 0x41,
        Gauge32 = 0x42,
        Counter64 = 0x46,
        NoSuchObject = 0x80,
        NoSuchInstance = 0x81,
        EndOfMibView = 0x82
    }

    /// <summary>
    /// The library also has V3 = 3; this stub knows only V1 and V2.
    /// </summary>
    public enum VersionCode
    {
        V1 = 0,
        V2 = 1
    }

    public interface ISnmpData
    {
        SnmpType TypeCode { get; }
    }

    /// <summary>A value that carries only its type: Null and the SNMPv2 exception markers.</summary>
    public sealed class Marker : ISnmpData
    {
        /// <summary>
        /// The library models Null, NoSuchObject, NoSuchInstance and EndOfMibView as separate
        /// classes; here they all share this one and are told apart only by TypeCode.
        /// </summary>
        public Marker(SnmpType typeCode) { TypeCode = typeCode; }
        public SnmpType TypeCode { get; }
    }

    public sealed class Integer32 : ISnmpData
    {
        private readonly int _value;
        public Integer32(int value) { _value = value; }
        public SnmpType TypeCode => SnmpType.Integer32;
        public int ToInt32() => _value;
        public override string ToString() => _value.ToString();
    }

    public sealed class Counter32 : ISnmpData
    {
        private readonly uint _value;
        public Counter32(uint value) { _value = value; }
        public SnmpType TypeCode => SnmpType.Counter32;
        public uint ToUInt32() => _value;
        public override string ToString() => _value.ToString();
    }

    public sealed class Gauge32 : ISnmpData
    {
        private readonly uint _value;
        public Gauge32(uint value) { _value = value; }
        public SnmpType TypeCode => SnmpType.Gauge32;
        public uint ToUInt32() => _value;
        public override string ToString() => _value.ToString();
    }

    public sealed class Counter64 : ISnmpData
    {
        private readonly ulong _value;
        public Counter64(ulong value) { _value = value; }
        public SnmpType TypeCode => SnmpType.Counter64;
        public ulong ToUInt64() => _value;
        public override string ToString() => _value.ToString();
    }

    public sealed class OctetString : ISnmpData
    {
        private readonly byte[] _raw;
        public OctetString(string content) : this(Encoding.UTF8.GetBytes(content ?? string.Empty)) { }
        public OctetString(byte[] raw) { _raw = raw; }
        public SnmpType TypeCode => SnmpType.OctetString;
        public byte[] GetRaw() => _raw;
        public override string ToString() => Encoding.UTF8.GetString(_raw);
    }

    public sealed class ObjectIdentifier : ISnmpData, IEquatable<ObjectIdentifier>
    {
        private readonly uint[] _numbers;

        /// <summary>Takes the dotted form, with or without a leading dot.</summary>
        public ObjectIdentifier(string text)
        {
            _numbers = text.Trim().TrimStart('.').Split('.').Select(uint.Parse).ToArray();
            if (_numbers.Length < 2)
                throw new ArgumentException($"Invalid object identifier {text}");
        }

        public ObjectIdentifier(uint[] numbers) { _numbers = numbers; }

        public SnmpType TypeCode => SnmpType.ObjectIdentifier;
        public uint[] ToNumerical() => _numbers;
        public override string ToString() => string.Join(".", _numbers);
        public bool Equals(ObjectIdentifier other) => !(other is null) && _numbers.SequenceEqual(other._numbers);
        public override bool Equals(object obj) => Equals(obj as ObjectIdentifier);
        public override int GetHashCode() => _numbers.Aggregate(17, (hash, n) => hash * 31 + (int)n);
        public static bool operator ==(ObjectIdentifier left, ObjectIdentifier right) => left is null ? right is null : left.Equals(right);
        public static bool operator !=(ObjectIdentifier left, ObjectIdentifier right) => !(left == right);
    }

    public sealed class Variable
    {
        public Variable(ObjectIdentifier id) : this(id, new Marker(SnmpType.Null)) { }

        public Variable(ObjectIdentifier id, ISnmpData data)
        {
            Id = id;
            Data = data;
        }

        public ObjectIdentifier Id { get; }
        public ISnmpData Data { get; }
    }
}
