using System;
using System.Collections.Generic;
using MimeKit;
using QM.Entity;

namespace QM.Utils
{
    /// <summary>
    /// One e-mail to send and the mail settings to send it with (SMTP server, or Office 365 / Gmail tokens).
    /// </summary>
    public class EmailPackage
    {
        public Crypto crypto;

        public EmailSendMode EmailSendMode { get; set; }

        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; }
        /// <summary>Seconds.</summary>
        public int SmtpTimeout { get; set; }
        public bool UseSSL { get; set; }
        public bool UseAuth { get; set; }
        public string SmtpUsername { get; set; }
        public string SmtpPassword { get; set; }

        public string From_Name { get; set; }
        public string From_Email { get; set; }
        /// <summary>';'-separated names and addresses, used when ToAddresses/CcAddresses are not set.</summary>
        public string To_Name { get; set; }
        public string To_Email { get; set; }
        public string CC_Name { get; set; }
        public string CC_Email { get; set; }
        public List<MailboxAddress> ToAddresses { get; set; }
        public List<MailboxAddress> CcAddresses { get; set; }
        public List<MailboxAddress> BccAddresses { get; set; }

        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsBodyHtml { get; set; }
        /// <summary>File paths.</summary>
        public List<string> Attachments { get; set; }

        public string OAuthEmailAddress_Office365 { get; set; }
        public string OAuthToken_Office365 { get; set; }
        public string OAuthRefresh_Office365 { get; set; }
        public DateTime OAuthExpiration_Office365 { get; set; }
        public string OAuthEmailAddress_Gmail { get; set; }
        public string OAuthToken_Gmail { get; set; }
        public string OAuthRefresh_Gmail { get; set; }
        public DateTime OAuthExpiration_Gmail { get; set; }

        /// <summary>
        /// With loadSettings, the mail settings saved in the database's settings are read in.
        /// </summary>
        public EmailPackage(DB db, bool loadSettings)
        {
            if (!loadSettings)
                return;

            Crypto aes = new Crypto("");
            Func<string, string> setting = name => db.Settings.GetSetting(name, "").VALUE;

            SmtpHost = setting("SMTPSERVER");
            SmtpPort = Parser.GetIntValue(setting("SMTPPORT"));
            SmtpTimeout = Parser.GetIntValue(setting("SMTPTIMEOUT"));
            UseSSL = Parser.GetBoolValue(setting("SMTPUSESSL"));
            UseAuth = Parser.GetBoolValue(setting("SMTPUSEAUTH"));
            SmtpUsername = setting("SMTPUSERNAME");
            SmtpPassword = aes.DecryptStringAES(setting("SMTPPASSWORD"));

            OAuthEmailAddress_Office365 = setting("OFFICE365EMAIL");
            OAuthToken_Office365 = aes.DecryptStringAES(setting("OFFICE365TOKEN"));
            OAuthRefresh_Office365 = aes.DecryptStringAES(setting("OFFICE365REFRESH"));
            OAuthExpiration_Office365 = new DateTime(Parser.GetLongValue(aes.DecryptStringAES(setting("OFFICE365EXPIRATION"))));
            OAuthEmailAddress_Gmail = setting("GMAILEMAIL");
            OAuthToken_Gmail = aes.DecryptStringAES(setting("GMAILTOKEN"));
            OAuthRefresh_Gmail = aes.DecryptStringAES(setting("GMAILREFRESH"));
            OAuthExpiration_Gmail = new DateTime(Parser.GetLongValue(aes.DecryptStringAES(setting("GMAILEXPIRATION"))));

            EmailSendMode = (EmailSendMode)Parser.GetIntValue(db.Settings.GetSetting("SMTPOPTION", "0").VALUE);
            switch (EmailSendMode)
            {
                case EmailSendMode.OFFICE365:
                    From_Name = setting("OFFICE365NAME");
                    From_Email = OAuthEmailAddress_Office365;
                    break;
                case EmailSendMode.GMAIL:
                    From_Name = setting("GMAILNAME");
                    From_Email = OAuthEmailAddress_Gmail;
                    break;
                default:
                    From_Name = setting("SMTPFROMNAME");
                    From_Email = setting("SMTPFROMEMAIL");
                    break;
            }
        }
    }
}
