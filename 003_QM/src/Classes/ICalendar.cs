using Ical.Net;
using Ical.Net.CalendarComponents;
using Ical.Net.DataTypes;
using Ical.Net.Serialization;
using QM.Models;

namespace QM.Classes
{
    public class ICalendar
    {
        public string CreateCalendar(MEETINGS qTask)
        {
            FormMain formMain = FormMain.GetInstance();

            string actEmailAddress = "";
            if(qTask.SCHEDULEDFOR.HasValue)
            {
                var user = formMain.uiData.db.ActUsers.GetActUserByID(qTask.SCHEDULEDFOR.Value);
                if(user != null)
                {
                    actEmailAddress = user.USEREMAIL;
                }else
                {
                    return "ERROR: The 'scheduled for' person does not have an email address.";
                }
            }

            CalendarEvent e = new CalendarEvent();
            Calendar ICal = new Calendar();

            ICal.AddLocalTimeZone(qTask.MEETINGDATE, true);

            e.Summary = qTask.NAME;
            e.Location = "";
            e.Organizer = new Organizer(actEmailAddress);
            e.Start = new CalDateTime(qTask.MEETINGDATE, ICal.TimeZones[0].TzId);


            ICal.Events.Add(e);
            var cserializer = new CalendarSerializer();

            return cserializer.SerializeToString(ICal);
        }
    }
}
