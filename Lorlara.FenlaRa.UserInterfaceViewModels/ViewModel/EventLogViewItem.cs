/*
 * Wraps an event log entry for display, keeping its time stamp and message and turning its
 * severity text into an enum and a matching icon.
 */
using System;
using System.Drawing;
using Lorlara.FenlaRa.UpsLogging.Reading;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
	public class EventLogViewItem
	{
		public EventLogViewItem( EventLogItem source )
		{
			TimeStamp = source.TimeStamp;
			Severity = source.Severity;
			Message = source.Message;
		}

		public DateTime TimeStamp { get; set; }
		private string Severity { get; set; }

		public EventLogSeverity SeverityEnum
		{
			get
			{
				// Matching is case-insensitive: "WARNING" gives Warn, while null, blank or any
				// other text such as "Error" gives Info.
				if( string.IsNullOrWhiteSpace( Severity ) )
				{
					return EventLogSeverity.Info;
				}
				else if( Severity.Equals( "Critical", StringComparison.InvariantCultureIgnoreCase ) )
				{
					return EventLogSeverity.Critical;
				}
				else if( Severity.Equals( "Warning", StringComparison.InvariantCultureIgnoreCase ) )
				{
					return EventLogSeverity.Warn;
				}
				else
				{
					return EventLogSeverity.Info;
				}
			}
		}
		public string Message { get; set; }

		public Bitmap SeverityIcon
		{
			get
			{
				// The icon follows SeverityEnum, so unrecognised severities share the info bitmap.
				switch( SeverityEnum )
				{
					case EventLogSeverity.Warn:
						return ImageResources.warning;
					case EventLogSeverity.Critical:
						return ImageResources.critical;
					default:
						return ImageResources.info;
				}
			}
		}
	}
}
