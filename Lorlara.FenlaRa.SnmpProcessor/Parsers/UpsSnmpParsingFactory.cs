/*
 * Chooses which shared parser handles a reflected property by its declared type, returning one of
 * four parser instances that are created once and reused for every call.
 */
using System;
using FlashReflection;

namespace Lorlara.FenlaRa.SnmpProcessor.Parsers
{
    internal static class UpsSnmpParsingFactory
    {
        /// <summary>
        /// Supported types are string, int, bool, short, double, their nullable forms and enums; a
        /// nullable enum has ValueType as its base type, so it falls through with long and float to
        /// the ArgumentException.
        /// </summary>
        internal static IUpsSnmpValueParser GetParser(ReflectionProperty prop)
        {
            if (prop.PropertyType == typeof(string))
            {
                return StringValueParser;
            }

            if (prop.PropertyType == typeof(int) || prop.PropertyType == typeof(int?))
            {
                return IntValueParser;
            }

            if (prop.PropertyType == typeof(bool?) || prop.PropertyType == typeof(bool))
            {
                return BooleanValueParser;
            }

            // Enums share the int parser, which turns the number into the enum with Enum.ToObject.
            if (prop.PropertyType == typeof(short) || prop.PropertyType == typeof(short?) || prop.PropertyType.BaseType == typeof(Enum))
            {
                return IntValueParser;
            }

            if (prop.PropertyType == typeof(double) || prop.PropertyType == typeof(double?))
            {
                return DoubleValueParser;
            }

            throw new ArgumentException($"Property Type of {prop.PropertyType.FullName} is not supported. No parser has been defined.");
        }

        /// <summary>
        /// The parsers hold no fields, so one instance of each serves all properties.
        /// </summary>
        private static BooleanValueParser BooleanValueParser { get; } = new BooleanValueParser();
        private static DoubleValueParser DoubleValueParser { get; } = new DoubleValueParser();
        private static IntValueParser IntValueParser { get; } = new IntValueParser();
        private static StringValueParser StringValueParser { get; } = new StringValueParser();
    }
}
