using System;

namespace QM.Classes
{
    public class MEETINGSContact
    {
        public Guid CONTACTID { get; set; }
        public string NAME { get; set; }
        public string COMPANY { get; set; }
        public string PHONE { get; set; }
        public string EMAIL { get; set; }
        public string TITLE { get; set; }
    }
}
