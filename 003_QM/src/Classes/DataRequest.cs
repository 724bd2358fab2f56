using System;
using System.Collections.Generic;

namespace QM.Classes
{
    public class DataRequest
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public string NewProjectName { get; set; }
        public Guid TaskID { get; set; }
        public string ProjectID { get; set; }
        public List<ActUserEx> ActUsers { get; set; }
        public List<QuickMeetIO> TormeBexIO { get; set; }
    }
}
