using System;

namespace QM.Classes
{
    public class ContactDataSearch
    {
        public Guid CONTACTID { get; set; }
        public string CONTACTDATA { get; set; }
    }
}
