using System;
using System.Collections.Generic;

namespace QM.Classes
{
    public class QuickMeetIO
    {
        public Guid TASKID { get; set; }

        public String NAME { get; set; }

        public DateTime CREATEDATE { get; set; }

        public DateTime EDITDATE { get; set; }

        public DateTime? TASKDATE { get; set; }

        public DateTime? TASKTIME { get; set; }

        public bool ISCLEARED { get; set; }

        public bool ISALARMED { get; set; }

        public DateTime ALARMDATE { get; set; }

        public int COLOR { get; set; }

        public int PRIORITY { get; set; }

        public string DETAILS { get; set; }

        public DateTime? DURATION { get; set; }

        public decimal COST { get; set; }

        public List<MEETINGSContact> CONTACTS { get; set; }
    }
}
