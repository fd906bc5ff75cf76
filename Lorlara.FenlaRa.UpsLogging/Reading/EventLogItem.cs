using System;

namespace Lorlara.FenlaRa.UpsLogging.Reading
{
    /// <summary>
    /// One entry of the event log. Severity is "Critical", "Warning" or "Information".
    /// </summary>
    public class EventLogItem
    {
        public DateTime TimeStamp { get; set; }
        public string Severity { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// One reading of the data log.
    /// </summary>
    public class DataLogItem
    {
        public DateTime TimeStamp { get; set; }
        public string ReadingType { get; set; }
        public string Reading { get; set; }
        public string UnitType { get; set; }
    }
}
