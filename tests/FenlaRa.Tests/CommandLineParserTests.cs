/*
 * Checks that CommandLineParser.Parse reads "-name=value" switches into CommandLineOptions, gives
 * unset ports the default 161, and rejects a bad or repeated switch with a NotSupportedException
 * whose message names it. It also checks that options written by DataSerializer.XmlSerialize can
 * be read back by a DataContractSerializer.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using UsbShutdownInstallerUi.CommandLine;
using Xunit;

namespace FenlaRa.Tests
{
    public class CommandLineParserTests
    {
        [Fact]
        public void ParseReadsEverySwitchAndDefaultsPorts()
        {
            // "setup.exe" comes first, as the program path would, and is not rejected as a switch;
            // only the elements after it are parsed.
            var options = CommandLineParser.Parse(new[] { "setup.exe", "-net1=10.0.0.5", "-c1=public", "-p1=1161", "-net2=10.0.0.6", "-m=master", "-culture=de-DE" });

            Assert.Equal("10.0.0.5", options.Net1);
            Assert.Equal("public", options.Community1);
            Assert.Equal(1161, options.Port1);
            Assert.Equal("10.0.0.6", options.Net2);
            // No -p2 was given, so Port2 falls back to 161, the standard SNMP port, while -p1=1161
            // overrides Port1.
            Assert.Equal(161, options.Port2);
            Assert.Equal("master", options.Master);
            Assert.Equal("de-DE", options.OverrideCultureName);
            Assert.True(options.Any());
        }

        [Theory]
        [InlineData("-x=1", "-x=1")]
        [InlineData("-p1=0", "-p1")]
        [InlineData("-p2=65536", "-p2")]
        [InlineData("-net2=10.0.0.6", "-net2")]
        public void ParseRejectsABadSwitchByName(string argument, string named)
        {
            var error = Assert.Throws<NotSupportedException>(() => CommandLineParser.Parse(new[] { "setup.exe", argument }));
            Assert.Equal(named, error.Message);
        }

        [Fact]
        public void ParseRejectsARepeatedSwitch()
        {
            var error = Assert.Throws<NotSupportedException>(() => CommandLineParser.Parse(new[] { "setup.exe", "-c1=a", "-c1=b" }));
            // The second -c1 is the one refused, and the error names the switch, not either value.
            Assert.Equal("-c1", error.Message);
        }

        [Fact]
        public void SerializedOptionsReadBack()
        {
            var options = new CommandLineOptions { Net1 = "10.0.0.5", Community1 = "public", Port1 = 161, Master = "master" };

            var xml = DataSerializer.XmlSerialize(options);
            // The XML is read back with a plain DataContractSerializer, so whatever DataSerializer
            // writes must stay readable in that contract form.
            var read = (CommandLineOptions)new DataContractSerializer(typeof(CommandLineOptions)).ReadObject(XmlReader.Create(new StringReader(xml)));

            Assert.Equal(options.Net1, read.Net1);
            Assert.Equal(options.Community1, read.Community1);
            Assert.Equal(options.Port1, read.Port1);
            Assert.Equal(options.Master, read.Master);
        }
    }
}
