namespace QM.Classes
{
    public class LoginReturnEx
    {
        public bool IsLoggedIn { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
        public string Tier { get; set; }
        public int ProjectCount { get; set; }
    }
}
