/*
 * Empty base class for the double, int and string parsers.
 */
namespace Lorlara.FenlaRa.SnmpProcessor.Parsers
{
    public class ValueParserBase

    {
    }
}
