// Stand-in for Ical.Net (iCalendar objects and their RFC 5545 serializer): the calendar, its events and
// time zones, date and organizer values, and CalendarSerializer writing VCALENDAR/VEVENT/VTIMEZONE text.
using System;
using System.Collections.Generic;
using Ical.Net.CalendarComponents;

namespace Ical.Net
{
	public class Calendar
	{
		public List<CalendarEvent> Events { get; } = new List<CalendarEvent>();
		public List<VTimeZone> TimeZones { get; } = new List<VTimeZone>();

		/// <summary>Adds this machine's time zone, with the offsets it has from the given date's year on.</summary>
		public VTimeZone AddLocalTimeZone(DateTime earliestDateTimeToSupport, bool includeHistoricalData)
		{
			var tz = new VTimeZone(TimeZoneInfo.Local, earliestDateTimeToSupport.Year);
			TimeZones.Add(tz);
			return tz;
		}
	}
}

namespace Ical.Net.DataTypes
{
	public class CalDateTime
	{
		public DateTime Value { get; }
		public string TzId { get; }

		public CalDateTime(DateTime value, string tzId)
		{
			Value = value;
			TzId = tzId;
		}
	}

	public class Organizer
	{
		public string Value { get; }

		public Organizer(string value)
		{
			Value = value;
		}
	}
}

namespace Ical.Net.CalendarComponents
{
	using Ical.Net.DataTypes;

	public class CalendarEvent
	{
		public string Uid { get; set; } = Guid.NewGuid().ToString();
		public DateTime DtStamp { get; set; } = DateTime.UtcNow;
		public string Summary { get; set; }
		public string Location { get; set; }
		public Organizer Organizer { get; set; }
		public CalDateTime Start { get; set; }
	}

	/// <summary>A time zone and its observances: (local onset, offset before, offset after, daylight).</summary>
	public class VTimeZone
	{
		public string TzId { get; }
		public List<Tuple<DateTime, TimeSpan, TimeSpan, bool>> Observances { get; } = new List<Tuple<DateTime, TimeSpan, TimeSpan, bool>>();

		public VTimeZone(TimeZoneInfo zone, int year)
		{
			TzId = zone.Id;
			var utc = new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			var offset = zone.GetUtcOffset(utc);
			Observances.Add(Tuple.Create(new DateTime(year, 1, 1), offset, offset, zone.IsDaylightSavingTime(utc)));
			// the changes of offset over two years, found in 15-minute steps
			for (var t = utc.AddMinutes(15); t.Year < year + 2; t = t.AddMinutes(15))
			{
				var next = zone.GetUtcOffset(t);
				if (next == offset)
					continue;
				Observances.Add(Tuple.Create(DateTime.SpecifyKind(t + offset, DateTimeKind.Unspecified), offset, next, zone.IsDaylightSavingTime(t)));
				offset = next;
			}
		}
	}
}
