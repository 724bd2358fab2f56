/*
 * Groups the database handle, the DBDATA row, the main form, the priority list and the ACT user
 * name.
 */
using System.Collections.Generic;
using QM.Entity;

namespace QM.Models
{
    public class UIData
    {
        public DB db { get; set; }
        public DBDATA dbData { get; set; }
        internal FormMain FormMain { get; set; }
        public List<MEETINGPRIORITY> Priorities { get; set; }
        public string ActUsername { get; set; }
    }
}
