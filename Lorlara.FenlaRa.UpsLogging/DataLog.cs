/*
 * Keeps each UPS's readings in its own file, as tab-separated lines of time stamp, type, reading
 * and unit, and trims the file before an append would pass the size limit. One lock serializes
 * every Write and Read in the process, for all UPS files.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Lorlara.FenlaRa.UpsLogging.Reading;

namespace Lorlara.FenlaRa.UpsLogging
{
    /// <summary>
    /// The readings of each UPS, one tab-separated line each, in a file per UPS kept under a size.
    /// </summary>
    public static class DataLog
    {
        private static readonly object Sync = new object();

        public static string DataLogFile(int upsIndex) => Path.Combine(LoggerFactory.LogFolder, $"DataLog{upsIndex}.log");

        /// <summary>
        /// Adds readings; when the file would pass maxFileSizeMb, the oldest half is dropped.
        /// </summary>
        public static void Write(int upsIndex, int maxFileSizeMb, IEnumerable<DataLogItem> readings)
        {
            // Read parses the round-trip "o" format back with RoundtripKind. A tab inside a field
            // would make more than four fields, and Read skips such lines.
            var text = string.Concat(readings.Select(r => string.Join("\t", r.TimeStamp.ToString("o", CultureInfo.InvariantCulture), r.ReadingType, r.Reading, r.UnitType) + Environment.NewLine));
            // Computed as long, so large limits cannot overflow int; 1 MB is 1048576 bytes.
            var maxBytes = maxFileSizeMb * 1024L * 1024L;
            var file = DataLogFile(upsIndex);
            lock (Sync)
            {
                Directory.CreateDirectory(LoggerFactory.LogFolder);
                if (File.Exists(file) && new FileInfo(file).Length + Encoding.UTF8.GetByteCount(text) > maxBytes)
                {
                    var lines = File.ReadAllLines(file);
                    // Drops the first half plus one line: of 10 lines the last 4 remain, and of 11
                    // the last 5.
                    File.WriteAllLines(file, lines.Skip(lines.Length / 2 + 1));
                }

                File.AppendAllText(file, text);
            }
        }

        /// <summary>The readings of one UPS, newest first.</summary>
        public static List<DataLogItem> Read(int upsIndex)
        {
            var file = DataLogFile(upsIndex);
            lock (Sync)
            {
                if (!File.Exists(file))
                    return new List<DataLogItem>();
                // The lines are in append order, so Reverse puts the newest first. A time stamp
                // that cannot be parsed makes DateTime.Parse throw out of Read.
                return File.ReadAllLines(file).Select(line => line.Split('\t')).Where(fields => fields.Length == 4)
                    .Select(fields => new DataLogItem
                    {
                        TimeStamp = DateTime.Parse(fields[0], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                        ReadingType = fields[1],
                        Reading = fields[2],
                        UnitType = fields[3]
                    }).Reverse().ToList();
            }
        }
    }
}
