/*
 * Turns installer arguments into a CommandLineOptions object. Parse first checks every argument
 * against a list of allowed prefixes, then reads each named value. Ports fall back to 161 and must
 * lie between 1 and 65535. Any problem raises NotSupportedException carrying the offending
 * argument or parameter name. The help, uninstall and quiet switches pass validation but are not
 * read into the options.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UsbShutdownInstallerUi.CommandLine
{
    public static class CommandLineParser
    {
        /// <summary>
        /// Entries are matched as prefixes, and those that take a value include '=', so '-net1'
        /// without '=' is rejected.
        /// </summary>
        private static List<string> validParameters = new List<string>
                                                          {
                                                              "-net1=",
                                                              "-c1=",
                                                              "-p1=",
                                                              "-net2=",
                                                              "-c2=",
                                                              "-p2=",
                                                              "-m=",
                                                              "-culture=",
                                                              "/?",
                                                              "-?",
                                                              "/uninstall",
                                                              "-uninstall",
                                                              "/quiet",
                                                              "-quiet"
                                                          };

        public static CommandLineOptions Parse(string[] args)
        {
            ValidateParameters(args);
            var result = new CommandLineOptions
                             {
                                 Net1 = ReadStringParameter(args, "-net1"),
                                 Community1 = ReadStringParameter(args, "-c1"),
                                 Port1 = ReadIntParameter(args, "-p1", 161, 1, 65535),
                                 Net2 = ReadStringParameter(args, "-net2"),
                                 Community2 = ReadStringParameter(args, "-c2"),
                                 Port2 = ReadIntParameter(args, "-p2", 161, 1, 65535),
                                 Master = ReadStringParameter(args, "-m"),
                                 OverrideCultureName = ReadStringParameter(args, "-culture")
                             };

            // A second network is only allowed alongside a first, so '-net2=x' given alone throws
            // with '-net2'.
            if (!string.IsNullOrWhiteSpace(result.Net2) && string.IsNullOrWhiteSpace(result.Net1))
                throw new NotSupportedException("-net2");

            return result;
        }

        private static void ValidateParameters(string[] args)
        {
            // The first argument is skipped, and arguments starting with '-burn.' are dropped so
            // they never fail validation.
            var parameters = args.Skip(1).Where(arg => !arg.StartsWith("-burn.")).ToList();
            parameters.ForEach(arg =>
                                   {
                                       if (!validParameters.Any(vp => arg.StartsWith(vp)))
                                           throw new NotSupportedException(arg);
                                   });
        }

        private static int ReadIntParameter(string[] args, string searchFor, int defaultValue, int minValue, int maxValue)
        {
            // A missing or empty value such as '-p1=' gives the default. With no '-p1=' the result
            // is 161, while '-p1=abc' or '-p1=70000' throws with '-p1'.
            var value = ReadStringParameter(args, searchFor);
            if (string.IsNullOrEmpty(value))
                return defaultValue;
            int port;
            if (!int.TryParse(value, out port))
                throw new NotSupportedException(searchFor);

            if (port < minValue || port > maxValue)
                throw new NotSupportedException(searchFor);
            return port;
        }

        private static string ReadStringParameter(string[] args, string searchFor)
        {
            // The name is matched together with its '=', so only assignments count, and unlike
            // validation this scan also looks at the first argument.
            var parameter = searchFor + "=";
            var parameters = args.Where(arg => arg.StartsWith(parameter)).ToList();
            if (!parameters.Any())
                return null;

            // Giving the same parameter twice is an error rather than letting the last one win.
            if (parameters.Count() > 1)
                throw new NotSupportedException(searchFor);

            // Returns everything after '=', for example 'abc' from '-m=abc', or an empty string
            // from '-m='.
            return parameters.First().Substring(parameter.Length);
        }
    }
}
