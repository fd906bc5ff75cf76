/*
 * Reads the tab-separated event log written through LoggerFactory back into EventLogItem objects,
 * newest first. Each line is split on its first two tabs into timestamp, level and message. Lines
 * that do not start with a parseable timestamp are dropped, and the level is mapped to one of
 * three severities.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Lorlara.FenlaRa.UpsLogging.Reading
{
    public static class EventLogReader
    {
        /// <summary>
        /// The entries of the event log file, newest first; exception lines are left out.
        /// </summary>
        public static List<EventLogItem> ReadEventLog()
        {
            var items = new List<EventLogItem>();
            if (!File.Exists(LoggerFactory.EventLogFile))
                return items;

            // FileShare.ReadWrite lets the file open while the logger still holds it open for
            // writing.
            using (var reader = new StreamReader(new FileStream(LoggerFactory.EventLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // With a count of 3, tabs inside the message stay in fields[2]. Continuation
                    // lines, such as exception stack lines, fail the timestamp parse and are
                    // skipped.
                    var fields = line.Split(new[] { '\t' }, 3);
                    if (fields.Length == 3 && DateTime.TryParse(fields[0], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var timeStamp))
                        items.Add(new EventLogItem { TimeStamp = timeStamp, Severity = ToSeverity(fields[1]), Message = fields[2] });
                }
            }

            // The file is appended in time order, so reversing puts the newest entry first.
            items.Reverse();
            return items;
        }

        private static string ToSeverity(string level)
        {
            // Any level other than Error, Fatal or Warning, such as Information or Debug, shows as
            // Information.
            switch (level)
            {
                case "Error":
                case "Fatal":
                    return "Critical";
                case "Warning":
                    return "Warning";
                default:
                    return "Information";
            }
        }
    }
}
