using System;
using QM.Classes;
using QM.Models;
using Xunit;

namespace QM.Tests
{
    public class CalendarTests
    {
        // Send Invite (FormMain.SendOutlookInvite) attaches this text as an .ics file.
        [Fact]
        public void InviteHasTheMeetingsSummaryAndStart()
        {
            var meeting = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = "Budget review, Q3", MEETINGDATE = new DateTime(2026, 3, 5, 14, 30, 0) };

            string text = new ICalendar().CreateCalendar(meeting);

            Assert.StartsWith("BEGIN:VCALENDAR\r\n", text);
            Assert.Contains("\r\nTZID:" + TimeZoneInfo.Local.Id + "\r\n", text);
            Assert.Contains("\r\nBEGIN:VEVENT\r\n", text);
            Assert.Contains("\r\nSUMMARY:Budget review\\, Q3\r\n", text);
            Assert.Contains("\r\nDTSTART;TZID=" + TimeZoneInfo.Local.Id + ":20260305T143000\r\n", text);
            Assert.EndsWith("END:VEVENT\r\nEND:VCALENDAR\r\n", text);
        }
    }
}
