namespace QM.Classes
{
    public class MEETINGSReturn
    {
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public QuickMeetIO QuickMeetIO { get; set; }
    }
}
