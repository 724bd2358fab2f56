// Stand-in for Ical.Net.Serialization.CalendarSerializer: writes a calendar as RFC 5545 text
// (CRLF line ends, escaped text values, lines folded at 75 octets).
using System;
using System.Text;
using Ical.Net.DataTypes;

namespace Ical.Net.Serialization
{
	public class CalendarSerializer
	{
		private StringBuilder text;

		public string SerializeToString(Calendar calendar)
		{
			text = new StringBuilder();
			Line("BEGIN:VCALENDAR");
			Line("VERSION:2.0");
			Line("PRODID:-//QM//Ical.Net stand-in//EN");
			foreach (var tz in calendar.TimeZones)
			{
				Line("BEGIN:VTIMEZONE");
				Line("TZID:" + Escape(tz.TzId));
				foreach (var o in tz.Observances)
				{
					string kind = o.Item4 ? "DAYLIGHT" : "STANDARD";
					Line("BEGIN:" + kind);
					Line("DTSTART:" + o.Item1.ToString("yyyyMMdd'T'HHmmss"));
					Line("TZOFFSETFROM:" + Offset(o.Item2));
					Line("TZOFFSETTO:" + Offset(o.Item3));
					Line("END:" + kind);
				}
				Line("END:VTIMEZONE");
			}
			foreach (var e in calendar.Events)
			{
				Line("BEGIN:VEVENT");
				Line("UID:" + Escape(e.Uid));
				Line("DTSTAMP:" + e.DtStamp.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'"));
				if (e.Start != null)
					Line("DTSTART" + Date(e.Start));
				if (!string.IsNullOrEmpty(e.Summary))
					Line("SUMMARY:" + Escape(e.Summary));
				if (!string.IsNullOrEmpty(e.Location))
					Line("LOCATION:" + Escape(e.Location));
				if (!string.IsNullOrEmpty(e.Organizer?.Value))
					Line("ORGANIZER:" + (e.Organizer.Value.Contains(":") ? "" : "mailto:") + e.Organizer.Value);
				Line("END:VEVENT");
			}
			Line("END:VCALENDAR");
			return text.ToString();
		}

		private static string Date(CalDateTime date)
		{
			if (string.IsNullOrEmpty(date.TzId))
				return ":" + date.Value.ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'");
			string tzid = date.TzId.IndexOfAny(new[] { ':', ';', ',' }) >= 0 ? "\"" + date.TzId + "\"" : date.TzId;
			return ";TZID=" + tzid + ":" + date.Value.ToString("yyyyMMdd'T'HHmmss");
		}

		private static string Offset(TimeSpan offset) =>
			(offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString("hhmm");

		private static string Escape(string value) =>
			value.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");

		// Folds a content line so that no line is longer than 75 octets (a continuation line starts with a space).
		private void Line(string line)
		{
			int octets = 0;
			foreach (char c in line)
			{
				int size = Encoding.UTF8.GetByteCount(c.ToString());
				if (octets + size > 75 && !char.IsLowSurrogate(c))
				{
					text.Append("\r\n ");
					octets = 1;
				}
				text.Append(c);
				octets += size;
			}
			text.Append("\r\n");
		}
	}
}
