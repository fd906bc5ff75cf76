using System.IO;
using Lorlara.FenlaRa.Configuration;
using Serilog;

namespace Lorlara.FenlaRa.UpsLogging
{
    public static class LoggerFactory
    {
        /// <summary>Tab-separated, so that Reading can read the event log back.</summary>
        internal const string OutputTemplate = "{Timestamp:o}\t{Level}\t{Message:lj}{NewLine}{Exception}";

        public static string LogFolder => Path.Combine(ConfigurationClient.DataFolder, "Logs");

        public static string EventLogFile => Path.Combine(LogFolder, "EventLog.log");

        /// <summary>
        /// Points Serilog's Log.Logger at the event log file in the data folder.
        /// </summary>
        /// <param name="shared">True when other processes write the same file.</param>
        /// <param name="buffered">True to buffer writes rather than flush each event.</param>
        public static void CreateUpsLogger(bool shared, bool buffered)
        {
            Directory.CreateDirectory(LogFolder);
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Information()
                .WriteTo.File(EventLogFile, outputTemplate: OutputTemplate, shared: shared, buffered: buffered && !shared)
                .CreateLogger();
        }
    }
}
