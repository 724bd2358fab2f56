namespace QM.Utils
{
    public enum EmailSendMode
    {
        SMTP = 0,
        OFFICE365 = 1,
        GMAIL = 2
    }
}
