/*
 * Copies one DataLogItem into a row object for display, field by field, so later edits to either
 * object do not touch the other.
 */
using System;
using Lorlara.FenlaRa.UpsLogging.Reading;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    /// <summary>
    /// Row model for one data log reading.
    /// </summary>
    public class DataLogViewItem
    {
        public DataLogViewItem(DataLogItem source)
        {
            TimeStamp = source.TimeStamp;
            ReadingType = source.ReadingType;
            Reading = source.Reading;
            UnitType = source.UnitType;
        }

        public DateTime TimeStamp { get; set; }
        public string ReadingType { get; set; }
        public string Reading { get; set; }
        public string UnitType { get; set; }
    }
}
