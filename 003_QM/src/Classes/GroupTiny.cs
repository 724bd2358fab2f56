using System;

namespace QM.Classes
{
    public class GroupTiny
    {
        public Guid GROUPID { get; set; }
        public string GROUPNAME { get; set; }

        public override string ToString()
        {
            return this.GROUPNAME;
        }
    }
}
