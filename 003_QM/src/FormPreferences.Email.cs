/*
 * Adds Office 365 OAuth sign-in and test e-mail sending to the preferences form. The authorize
 * handler starts an OAuth flow, then pumps the message loop until the completion callback clears
 * the shared isOAuthActive flag or five minutes pass. On success it saves the access token, expiry
 * ticks and refresh token as encrypted settings. The two test handlers build an EmailPackage from
 * the shared SMTP controls and the decrypted stored Gmail or Office 365 tokens, send a message to
 * the sender's own address behind a wait form, and report the returned text.
 */
using QM.Utils;
using System;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using QM.Entity;
namespace QM
{
    public partial class FormPreferences : XtraForm
    {
        #region Office365 OAuth

        /// <summary>
        /// Blocks inside the click handler until OAuth ends, keeping the form responsive by pumping
        /// messages instead of awaiting.
        /// </summary>
        private void buttonAuthorizeOffice365_Click(object sender, EventArgs e)
        {
            KQC.OAuth.OAuthFramework oAuthFramework = new KQC.OAuth.OAuthFramework();

            // Set before subscribing and starting. If StartOAuth raised completion synchronously
            // and the flag were set afterwards, the callback's false would be overwritten and the
            // loop would wait the full five minutes.
            isOAuthActive = true;

            oAuthFramework.OnOAuthCompleted += OAuthFramework_OnOAuthCompleted;
            oAuthFramework.StartOAuth(KQC.OAuth.Enums.OAuthType.Office365);

            DateTime startTime = DateTime.UtcNow;
            // A busy wait bounded by wall-clock time. A callback at 40 seconds ends it after about
            // 40 seconds. With no callback, it ends once 5 minutes have elapsed.
            while (isOAuthActive && DateTime.UtcNow - startTime < TimeSpan.FromMinutes(5))
            {
                // Lets queued window messages run, so the form repaints and accepts input while
                // the sign-in is pending.
                Application.DoEvents();
            }
            // Detached so this framework instance keeps no reference to the form's handler after
            // the wait.
            oAuthFramework.OnOAuthCompleted -= OAuthFramework_OnOAuthCompleted;

            // Still true means no callback arrived in time. Nothing is saved on this path, even if
            // oAuthTokens holds tokens from an earlier sign-in.
            if (isOAuthActive)
            {
                MessageBox.Show("Authentication timed out, could not complete.",
                    AppInfo.AppName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (oAuthTokens != null)
            {
                // Not reached after an error callback, because that path clears oAuthTokens as
                // well as isOAuthActive.
                string encryptedAccessToken = crypto.EncryptStringAES(oAuthTokens.AccessToken);
                // The expiry is stored as its tick count so the test handler can rebuild it with
                // new DateTime(ticks).
                string encryptedExpiry = crypto.EncryptStringAES(oAuthTokens.ExpiryTime.Ticks.ToString());
                string encryptedRefreshToken = crypto.EncryptStringAES(oAuthTokens.RefreshToken);

                // These keys are the ones buttonSendTestEmail_Office365_Click reads back and
                // decrypts.
                dB.Settings.SaveSetting("OFFICE365TOKEN", encryptedAccessToken);
                dB.Settings.SaveSetting("OFFICE365EXPIRATION", encryptedExpiry);
                dB.Settings.SaveSetting("OFFICE365REFRESH", encryptedRefreshToken);
            }
        }

        /// <summary>
        /// Both branches clear isOAuthActive so the wait loop in buttonAuthorizeOffice365_Click
        /// stops; the error branch clears oAuthTokens, so no earlier sign-in's tokens are saved.
        /// </summary>
        private void OAuthFramework_OnOAuthCompleted(object sender, KQC.OAuth.Events.OAuthCompletedEventArgs e)
        {
            if (e.IsError)
            {
                MessageBox.Show("Error authenticating: " + e.ErrorDetailsJson,
                    AppInfo.AppName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                isOAuthActive = false;
                oAuthTokens = null;
            }
            else
            {
                isOAuthActive = false;
                oAuthTokens = e.OAuthTokens;
            }
        }

        #endregion

        #region Test E-mail

        /// <summary>
        /// Sends from and to the Gmail From address, using the shared SMTP fields plus the stored
        /// Gmail OAuth settings.
        /// </summary>
        private async void buttonSendTestEmail_Gmail_Click(object sender, EventArgs e)
        {
            TrimEmailSettings();

            EmailPackage emailPackage = new EmailPackage(dB, false)
            {
                Body = "Test E-mail from " + AppInfo.AppName,
                CC_Email = "",
                CC_Name = "",
                From_Email = textFromEmailGmail.Text,
                From_Name = textFromNameGmail.Text,
                IsBodyHtml = false,
                SmtpHost = textSMTPServer.Text,
                SmtpPassword = textSMTPPassword.Text,
                SmtpPort = (int)spinSMTPPort.Value,
                SmtpTimeout = (int)spinSMTPTimeout.Value,
                SmtpUsername = textSMTPUsername.Text,
                Subject = "Test E-mail from " + AppInfo.AppName,
                To_Email = textFromEmailGmail.Text,
                To_Name = textFromNameGmail.Text,
                UseAuth = checkSMTPUseAuth.Checked,
                UseSSL = checkSMTPUseSSL.Checked
            };
            emailPackage.crypto = crypto;
            emailPackage.EmailSendMode = EmailSendMode.GMAIL;
            // Tokens are stored encrypted, so they are decrypted before being handed to the
            // package. A missing setting is read with the default "".
            emailPackage.OAuthToken_Gmail = crypto.DecryptStringAES(dB.Settings.GetSetting("GMAILTOKEN", "").VALUE);
            emailPackage.OAuthRefresh_Gmail = crypto.DecryptStringAES(dB.Settings.GetSetting("GMAILREFRESH", "").VALUE);
            emailPackage.OAuthEmailAddress_Gmail = dB.Settings.GetSetting("GMAILEMAIL", "").VALUE;

            // Reverses how the expiry was saved, from decrypted tick text to a long to a DateTime.
            // A stored "0" gives ticks 0, which is DateTime.MinValue.
            long expiryTicks = Parser.GetLongValue(crypto.DecryptStringAES(dB.Settings.GetSetting("GMAILEXPIRATION", "").VALUE));
            DateTime dateTime = new DateTime(expiryTicks);

            emailPackage.OAuthExpiration_Gmail = dateTime;

            // Passing false closes any wait form already open without throwing if none is shown,
            // so only one wait form is up during the send.
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            SplashScreenManager.Default.SetWaitFormCaption("Sending Test E-mail");

            var emailer = new Emailer();
            // SendEmail runs synchronously on this thread. An empty string means no error, and any
            // other text is the error shown below.
            var returnMessage = emailer.SendEmail(emailPackage);

            // Closed before the message box so the result is not covered by the wait form.
            SplashScreenManager.CloseForm(false);
            if (returnMessage == "")
            {
                MessageBox.Show("No errors received sending a test E-mail.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Error sending test E-mail:\r\n\r\n" + returnMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Follows the same steps as the Gmail test, but uses the Office 365 From fields and the
        /// settings written by buttonAuthorizeOffice365_Click.
        /// </summary>
        private void buttonSendTestEmail_Office365_Click(object sender, EventArgs e)
        {
            TrimEmailSettings();

            EmailPackage emailPackage = new EmailPackage(dB, false)
            {
                Body = "Test E-mail from " + AppInfo.AppName,
                CC_Email = "",
                CC_Name = "",
                From_Email = textFromEmailOffice365.Text,
                From_Name = textFromNameOffice365.Text,
                IsBodyHtml = false,
                SmtpHost = textSMTPServer.Text,
                SmtpPassword = textSMTPPassword.Text,
                SmtpPort = (int)spinSMTPPort.Value,
                SmtpTimeout = (int)spinSMTPTimeout.Value,
                SmtpUsername = textSMTPUsername.Text,
                Subject = "Test E-mail from " + AppInfo.AppName,
                To_Email = textFromEmailOffice365.Text,
                To_Name = textFromNameOffice365.Text,
                UseAuth = checkSMTPUseAuth.Checked,
                UseSSL = checkSMTPUseSSL.Checked
            };
            emailPackage.crypto = crypto;
            emailPackage.EmailSendMode = EmailSendMode.OFFICE365;
            // The e-mail address is read as plain text, unlike the token, refresh and expiry
            // settings, which are decrypted.
            emailPackage.OAuthToken_Office365 = crypto.DecryptStringAES(dB.Settings.GetSetting("OFFICE365TOKEN", "").VALUE);
            emailPackage.OAuthRefresh_Office365 = crypto.DecryptStringAES(dB.Settings.GetSetting("OFFICE365REFRESH", "").VALUE);
            emailPackage.OAuthEmailAddress_Office365 = dB.Settings.GetSetting("OFFICE365EMAIL", "").VALUE;

            // Rebuilds the expiry from the encrypted tick count saved at authorization.
            long expiryTicks = Parser.GetLongValue(crypto.DecryptStringAES(dB.Settings.GetSetting("OFFICE365EXPIRATION", "").VALUE));
            DateTime dateTime = new DateTime(expiryTicks);

            emailPackage.OAuthExpiration_Office365 = dateTime;

            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            SplashScreenManager.Default.SetWaitFormCaption("Sending Test E-mail");

            var emailer = new Emailer();
            var returnMessage = emailer.SendEmail(emailPackage);

            // The wait form must close before any message box appears.
            SplashScreenManager.CloseForm(false);
            if (returnMessage == "")
            {
                MessageBox.Show("No errors received sending a test E-mail.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Error sending test E-mail:\r\n\r\n" + returnMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
