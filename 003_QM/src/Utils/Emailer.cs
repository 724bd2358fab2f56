using System;
using System.Collections.Generic;
using System.Linq;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace QM.Utils
{
    /// <summary>
    /// Sends an EmailPackage through its SMTP server: with the user name and password in SMTP mode, with
    /// the account's token (XOAUTH2) in Office 365 and Gmail modes.
    /// </summary>
    public class Emailer
    {
        /// <summary>
        /// Returns "" when the message was sent, else the error.
        /// </summary>
        public string SendEmail(EmailPackage package)
        {
            try
            {
                var message = new MimeMessage();
                message.From.Add(new MailboxAddress(package.From_Name, package.From_Email));
                message.To.AddRange(package.ToAddresses ?? Addresses(package.To_Name, package.To_Email));
                message.Cc.AddRange(package.CcAddresses ?? Addresses(package.CC_Name, package.CC_Email));
                if (package.BccAddresses != null)
                    message.Bcc.AddRange(package.BccAddresses);
                message.Subject = package.Subject ?? "";

                var body = new BodyBuilder();
                if (package.IsBodyHtml)
                    body.HtmlBody = package.Body;
                else
                    body.TextBody = package.Body;
                foreach (string file in package.Attachments ?? new List<string>())
                    body.Attachments.Add(file);
                message.Body = body.ToMessageBody();

                using (var client = new SmtpClient())
                {
                    if (package.SmtpTimeout > 0)
                        client.Timeout = package.SmtpTimeout * 1000;
                    SecureSocketOptions security = !package.UseSSL ? SecureSocketOptions.None
                        : package.SmtpPort == 465 ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTls;
                    client.Connect(package.SmtpHost, package.SmtpPort, security);

                    switch (package.EmailSendMode)
                    {
                        case EmailSendMode.OFFICE365:
                            client.Authenticate(new SaslMechanismOAuth2(package.OAuthEmailAddress_Office365, package.OAuthToken_Office365));
                            break;
                        case EmailSendMode.GMAIL:
                            client.Authenticate(new SaslMechanismOAuth2(package.OAuthEmailAddress_Gmail, package.OAuthToken_Gmail));
                            break;
                        default:
                            if (package.UseAuth)
                                client.Authenticate(package.SmtpUsername, package.SmtpPassword);
                            break;
                    }

                    client.Send(message);
                    client.Disconnect(true);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        // "name1;name2;" and "address1;address2;" side by side
        private static IEnumerable<MailboxAddress> Addresses(string names, string emails)
        {
            string[] nameList = (names ?? "").Split(';');
            return (emails ?? "").Split(';').Select((email, i) => new { email = email.Trim(), name = i < nameList.Length ? nameList[i].Trim() : "" })
                .Where(a => a.email != "")
                .Select(a => new MailboxAddress(a.name, a.email));
        }
    }
}
