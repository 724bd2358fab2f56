namespace QM.Classes
{
    public class LoginReturn
    {
        public bool IsLoggedIn { get; set; }
        public string UserID { get; set; }
        public string ErrorMessage { get; set; }
    }
}
