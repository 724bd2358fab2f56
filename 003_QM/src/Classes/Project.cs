using System;

namespace QM.Classes
{
    public class Project
    {
        public string ProjectID { get; set; } = "";
        public string ProjectName { get; set; } = "";
        public DateTimeOffset CreateDate { get; set; } = DateTimeOffset.Parse("1900-01-01T00:00:00.000Z");
        public string DataStorageVersion { get; set; } = "1.2";
        public DateTimeOffset LastSaved { get; set; } = DateTimeOffset.Parse("1900-01-01T00:00:00.000Z");
        public string LastSavedID { get; set; } = "";
        public string LastSavedUserID { get; set; } = "";
        public string OwnerUserID { get; set; } = "";
        public string OwnerUserName { get; set; } = "";
        public string ShowSchedulingInfo { get; set; } = "true";
        public DateTimeOffset StartTime { get; set; } = DateTimeOffset.Parse("1900-01-01T00:00:00.000Z");
        public string WorkingSchedule { get; set; } = "";

        public int CollaboratorCount { get; set; }
        public string OpportunityName { get; set; }
        public string OpportunityID { get; set; }
        public string OpportunityProcessName { get; set; }
        public string OpportunityProcessID { get; set; }
        public string OpportunityStageName { get; set; }
        public string OpportunityStageID { get; set; }
        public string OpportunityUsernames { get; set; }
        public string OpportunityUserIDs { get; set; }

        public override string ToString()
        {
            return this.ProjectName;
        }
    }
}
