/*
 * Handles the meeting form's export, import and record upkeep. ExportToReport fills the meeting
 * and topic tables from the focused meeting's topics, presenters, follow-ups and attendees, then
 * passes the data set and a report template to ReportForm. That output is written as a DOCX, PDF
 * or XLSX file, shown as a preview, or turned into a PDF in the temp folder that SendPDFEmail
 * mails out. Import sends the chosen file to one of four readers that all follow the same steps:
 * pick one column, collect its trimmed values, create meetings in batches through
 * CreateImportRecords, refresh, and optionally offer a sync. AddMeeting, EditMeeting and
 * DeleteMeeting edit single meetings, and NewDatabase switches the stored database path.
 */
using DataStreams.Xlsx;
using KQC.OAuth;
using MimeKit;
using QM.Classes;
using QM.Entity;
using QM.Enums;
using QM.Models;
using QM.Properties;
using QM.Reports;
using QM.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace QM
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region Meeting Export

        /// <summary>
        /// Builds a report for the focused meeting and writes it in the requested format.
        /// Cancelling a file or contact dialog returns before anything is added to the report
        /// tables.
        /// </summary>
        private void ExportToReport(ReportFormat reportFormat)
        {
            // DevExpress uses negative handles when no data row is focused, so nothing is exported
            // then.
            var focusedRowHandle = gridViewMeetings.FocusedRowHandle;
            if (focusedRowHandle < 0)
            {
                return;
            }

            //Save to file 
            var folderSelection = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The template folder lives under the user's Documents folder and is created on first
            // use.
            var reportFolder = Path.Combine(folderSelection, "TormeBex Reports");
            if (!Directory.Exists(reportFolder))
            {
                Directory.CreateDirectory(reportFolder);
            }

            string reportPath = Path.Combine(reportFolder, "TormeBex.repx");

            // The template resource is written only when the file is missing. An existing file on
            // disk, edited or not, is used as it stands.
            if (!File.Exists(reportPath))
            {
                File.WriteAllBytes(reportPath, Resources.TormeBex);
            }

            MEETINGS meeting = (MEETINGS)gridViewMeetings.GetFocusedRow();

            var fileName = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The last folder saved to is read back from the registry, falling back to Documents.
            saveFileDialog.InitialDirectory = Registry.GetRegistry(AppInfo.RegPath, "LastPDFSavePath", folderSelection);

            // Only DOC, PDF and XLS ask for a file here. For Preview and Email, fileName stays
            // empty at this point.
            if (reportFormat == ReportFormat.DOC)
            {
                saveFileDialog.Filter = "Word Document (*.docx)|*.docx";

                if (DialogResult.Cancel == saveFileDialog.ShowDialog())
                {
                    saveFileDialog.Dispose();
                    return;
                }

                fileName = saveFileDialog.FileName;

                saveFileDialog.Dispose();
            }
            else if (reportFormat == ReportFormat.PDF)
            {
                saveFileDialog.Filter = "PDF Document (*.pdf)|*.pdf";

                if (DialogResult.Cancel == saveFileDialog.ShowDialog())
                {
                    saveFileDialog.Dispose();
                    return;
                }

                fileName = saveFileDialog.FileName;

                saveFileDialog.Dispose();
            }
            else if (reportFormat == ReportFormat.XLS)
            {
                saveFileDialog.Filter = "Excel Document (*.xlsx)|*.xlsx";

                if (DialogResult.Cancel == saveFileDialog.ShowDialog())
                {
                    saveFileDialog.Dispose();
                    return;
                }

                fileName = saveFileDialog.FileName;

                saveFileDialog.Dispose();
            }



            // The registry is updated only when a path was chosen, so Preview and Email leave the
            // last folder unchanged.
            if (fileName.Trim() != "")
            {
                Registry.SetRegistry(AppInfo.RegPath, "LastPDFSavePath", Path.GetDirectoryName(fileName));
            }
            //End save to file

            InitReportDataTables();
            var row = tableMeeting.NewRow();

            row["Meeting Name"] = meeting.NAME;
            // Date and time texts use the current culture's short patterns.
            row["Meeting DateTime"] = meeting.MEETINGDATE.ToShortDateString() + " " + meeting.MEETINGDATE.ToShortTimeString();
            row["Meeting Date"] = meeting.MEETINGDATE.ToShortDateString();
            row["Meeting Time"] = meeting.MEETINGDATE.ToShortTimeString();
            row["Location"] = meeting.LOCATION;

            // Topics are laid out back to back from the meeting start, each starting where the
            // previous one ended. A 9:00 meeting with topics of 30 and 45 minutes gives "9:00 -
            // 9:30" and "9:30 - 10:15".
            var topicStartDateTime = meeting.MEETINGDATE;
            var topicEndDateTime = meeting.MEETINGDATE;

            var meetingTopics = uiData.db.MeetingTopics.GetTopicsForMeeting(meeting.MEETINGID);

            // Three collections are kept: distinct names across the whole meeting, distinct names
            // per topic, and the presenter contacts themselves, which are later offered as email
            // recipients.
            var presenters = new List<CONTACTS>();
            var presenterNames = new List<string>();

            foreach (var meetingTopic in meetingTopics)
            {
                var topicPresenters = new List<string>();

                DataRow dataRowTopic = tableTopics.NewRow();

                dataRowTopic["Topic Title"] = meetingTopic.TOPICTITLE;
                topicEndDateTime = topicStartDateTime.AddMinutes(meetingTopic.DURATION);
                dataRowTopic["Topic Time"] = topicStartDateTime.ToShortTimeString() + " - " + topicEndDateTime.ToShortTimeString();
                topicStartDateTime = topicEndDateTime;
                dataRowTopic["Topic Notes"] = meetingTopic.TOPICNOTES;

                // Each presenter is added to each collection only if it is not already there. The
                // contact list still goes through a second dedupe by CONTACTID further down.
                foreach (var presenter in uiData.db.TopicPresenters.GetTopicPresentersForMeetingTopic(meetingTopic.MEETINGTOPICID))
                {
                    if (!presenterNames.Contains(presenter.NAME))
                    {
                        presenterNames.Add(presenter.NAME);
                    }

                    if (!topicPresenters.Contains(presenter.NAME))
                    {
                        topicPresenters.Add(presenter.NAME);
                    }

                    if (!presenters.Contains(presenter))
                    {
                        presenters.Add(presenter);
                    }
                }

                // Follow-ups are listed in due-date order, one entry each as "date - assignee :
                // notes". The extra "\n" plus AppendLine's own line break leave a blank line
                // between entries. Topics with no follow-ups leave this column unset.
                var topicFollowups = uiData.db.TopicFollowups.GetFollowupsForTopic(meetingTopic.MEETINGTOPICID).OrderBy(x => x.DUEDATE).ToList();

                if (topicFollowups != null && topicFollowups.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    foreach (var followup in topicFollowups)
                    {
                        builder.AppendLine(followup.DUEDATE.ToShortDateString() + " - " + followup.ASSIGNEENAME + " : " + followup.NOTES + "\n");
                    }

                    dataRowTopic["Topic Followups"] = builder.ToString();
                }

                // Each topic's presenter names are sorted alphabetically and joined with ", ". A
                // topic with no presenters gets an empty string.
                dataRowTopic["Topic Presenters"] = String.Join(", ", topicPresenters.OrderBy(x => x).ToArray());

                tableTopics.Rows.Add(dataRowTopic);
            }

            // The meeting-wide presenter list is sorted and joined the same way as the per-topic
            // lists.
            row["Presenters"] = String.Join(", ", presenterNames.OrderBy(x => x).ToArray());

            CONTACTS meetingPresenter = uiData.db.Contacts.GetContactByID(meeting.PRESENTERID);

            // The meeting's own presenter is looked up by id. When no contact is found, a fixed
            // placeholder is written instead.
            if (meetingPresenter != null)
            {
                row["Presenter"] = meetingPresenter.NAME;
            }
            else
            {
                row["Presenter"] = "Unknown Presenter";
            }

            var attendees = uiData.db.Attendees.GetAttendeesForMeeting(meeting.MEETINGID);

            //Combine attendees and presenters so that email can be included
            var all = new Dictionary<Guid, CONTACTS>();
            foreach (var attendee in attendees)
            {
                if (!all.ContainsKey(attendee.CONTACTID))
                    all.Add(attendee.CONTACTID, attendee);
            }

            foreach (var presenter in presenters)
            {
                if (!all.ContainsKey(presenter.CONTACTID))
                    all.Add(presenter.CONTACTID, presenter);
            }

            // The contacts offered for To, CC and BCC are sorted by name.
            var emailSelectionItems = all.Select(x => x.Value).OrderBy(x => x.NAME).ToList();

            List<CONTACTS> emailContactsTo = null;
            List<CONTACTS> emailContactsCC = null;
            List<CONTACTS> emailContactsBCC = null;
            var emailSubject = "";
            // The attachment name defaults to the meeting name, and the email dialog may change
            // it.
            var exportEmailFileName = meeting.NAME;

            // For Email, the user picks recipients, a subject and a PDF name. Cancelling here
            // returns without sending.
            if (reportFormat == ReportFormat.Email)
            {
                FormContactSelectionEmail form = new FormContactSelectionEmail(emailSelectionItems, exportEmailFileName);

                if (DialogResult.Cancel == form.ShowDialog())
                {
                    form.Dispose();
                    return;
                }

                emailContactsTo = form.SelectedContactsTo;
                emailContactsCC = form.SelectedContactsCC;
                emailContactsBCC = form.SelectedContactsBCC;
                emailSubject = form.EmailSubject;
                exportEmailFileName = form.PDFName;

                // The PDF goes to the temp folder under the chosen name, with characters removed
                // by StripIllegalFieldnameChars and ".PDF" appended.
                fileName = Path.Combine(Path.GetTempPath(), Parser.StripIllegalFieldnameChars(exportEmailFileName) + ".PDF");
                form.Dispose();
            }
            // Meeting Attendes
            var attendeeNames = uiData.db.Attendees.GetAttendeeNamesForMeeting(meeting.MEETINGID);
            // Attendee names are joined in the order the query returns them, without sorting.
            row["Attendees"] = string.Join(", ", attendeeNames.ToArray());

            // Add Meeting
            tableMeeting.Rows.Add(row);

            // The report gets the template path and the form's meetingDataSet.
            ReportExData reportExData = new ReportExData();
            reportExData.ReportPath = reportPath;
            reportExData.MeetingDataSet = meetingDataSet;

            // Any exception from building, exporting or sending ends up in a single error message
            // box.
            try
            {
                ReportForm exportTables = new ReportForm(reportExData);
                if (reportFormat == ReportFormat.DOC)
                {
                    exportTables.ExportToDocx(fileName);
                    // Process.Start opens the written file with the program the shell associates
                    // with its extension.
                    Process.Start(fileName);
                }
                else if (reportFormat == ReportFormat.PDF)
                {
                    exportTables.ExportToPdf(fileName);
                    Process.Start(fileName);
                }
                else if (reportFormat == ReportFormat.XLS)
                {
                    exportTables.ExportToXlsx(fileName);
                    Process.Start(fileName);
                }
                else if (reportFormat == ReportFormat.Preview)
                {
                    exportTables.ShowPreview();
                }
                else if (reportFormat == ReportFormat.Email)
                {
                    exportTables.ExportToPdf(fileName);

                    // The SMTPOPTION setting, default "0", picks the send mode. A value matching
                    // none of the three cases leaves the PDF in the temp folder and sends nothing,
                    // with no message.
                    var smtpOption = Parser.GetIntValue(uiData.db.Settings.GetSetting("SMTPOPTION", "0").VALUE);

                    switch (smtpOption)
                    {
                        case (int)EmailSendMode.SMTP:
                            SendPDFEmail(EmailSendMode.SMTP, fileName, emailContactsTo, emailContactsCC, emailContactsBCC, emailSubject);
                            break;

                        case (int)EmailSendMode.OFFICE365:
                            SendPDFEmail(EmailSendMode.OFFICE365, fileName, emailContactsTo, emailContactsCC, emailContactsBCC, emailSubject);
                            break;

                        case (int)EmailSendMode.GMAIL:
                            SendPDFEmail(EmailSendMode.GMAIL, fileName, emailContactsTo, emailContactsCC, emailContactsBCC, emailSubject);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Exporting PDF Report: " + e.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks that the stored email settings for the package's mode are filled in, builds the
        /// recipient lists, and sends the PDF through Emailer behind a wait form.
        /// </summary>
        private void SendPDFEmail(EmailSendMode emailSendMode, string filename, List<CONTACTS> emailContactsTo, List<CONTACTS> emailContactsCC, List<CONTACTS> emailContactsBCC, string emailSubject)
        {
            var emailPackage = GetEmailPackage();

            // The check uses the mode in the package from GetEmailPackage. The emailSendMode
            // argument is only copied into the package after the check passes.
            switch (emailPackage.EmailSendMode)
            {
                case EmailSendMode.SMTP:
                    // SMTP needs a host, a user name and a password. Any empty one stops the send
                    // with an error.
                    if (string.IsNullOrEmpty(emailPackage.SmtpHost) || string.IsNullOrEmpty(emailPackage.SmtpUsername) || string.IsNullOrEmpty(emailPackage.SmtpPassword))
                    {
                        MessageBox.Show("SMTP server does not appear to be setup correctly.\r\nPlease check SMTP server settings before emailing.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    break;

                case EmailSendMode.OFFICE365:
                    // The OAuth modes each need an address, a token and a refresh value for that
                    // service.
                    if (string.IsNullOrEmpty(emailPackage.OAuthEmailAddress_Office365) || string.IsNullOrEmpty(emailPackage.OAuthToken_Office365) || string.IsNullOrEmpty(emailPackage.OAuthRefresh_Office365))
                    {
                        MessageBox.Show("Office365 email does not appear to be setup correctly.\r\nPlease check Office365 email settings before emailing.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    break;

                case EmailSendMode.GMAIL:
                    if (string.IsNullOrEmpty(emailPackage.OAuthEmailAddress_Gmail) || string.IsNullOrEmpty(emailPackage.OAuthToken_Gmail) || string.IsNullOrEmpty(emailPackage.OAuthRefresh_Gmail))
                    {
                        MessageBox.Show("Gmail does not appear to be setup correctly.\r\nPlease check Gmail settings before emailing.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    break;

                // Any other stored mode is treated as not set up, and nothing is sent.
                default:
                    MessageBox.Show("Email does not appear to be setup correctly.\r\nPlease check Email settings before emailing.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
            }

            // The form's crypto field is handed on with the package.
            emailPackage.crypto = crypto;

            emailPackage.ToAddresses = new List<MailboxAddress>();

            // Contacts with a null or blank EMAIL are skipped. The To list is always rebuilt, even
            // if it ends up empty.
            foreach (var contact in emailContactsTo)
            {
                if (contact.EMAIL != null && contact.EMAIL.Trim() != "")
                {
                    emailPackage.ToAddresses.Add(new MailboxAddress(contact.NAME, contact.EMAIL));
                }
            }

            // CC Contacts
            if (emailContactsCC.Count > 0)
            {
                emailPackage.CcAddresses = new List<MailboxAddress>();

                foreach (var contact in emailContactsCC)
                {
                    if (contact.EMAIL != null && contact.EMAIL.Trim() != "")
                    {
                        emailPackage.CcAddresses.Add(new MailboxAddress(contact.NAME, contact.EMAIL));
                    }
                }
            }

            // BCC Contacts
            if (emailContactsBCC.Count > 0)
            {
                emailPackage.BccAddresses = new List<MailboxAddress>();

                foreach (var contact in emailContactsBCC)
                {
                    if (contact.EMAIL != null && contact.EMAIL.Trim() != "")
                    {
                        emailPackage.BccAddresses.Add(new MailboxAddress(contact.NAME, contact.EMAIL));
                    }
                }
            }

            emailPackage.EmailSendMode = emailSendMode;
            emailPackage.Subject = emailSubject;
            // The message has an empty body and exactly one attachment, the PDF written above.
            emailPackage.Body = "";
            emailPackage.Attachments = new List<string>();
            emailPackage.Attachments.Add(filename);

            // Any wait form already open is closed before the sending one is shown.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(LoadingForm));
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Sending E-mail");

            Emailer emailer = new Emailer();
            // SendEmail reports success with an empty string. Any other text is shown as the
            // error.
            string result = emailer.SendEmail(emailPackage);

            if (result == "")
            {
                MessageBox.Show("Email sent successfully.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Error sending email:\r\n\r\n" + result, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The wait form stays open behind the result message and is closed once that message
            // is dismissed.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        #endregion

        /// <summary>
        /// Lets the user pick a spreadsheet or text file and imports one column of it as new
        /// meetings.
        /// </summary>
        internal void Import()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel (*.xls, *.xlsx)|*.xls;*.xlsx|CSV (*.csv)|*.csv|Text Tab Delimited (*.txt)|*.txt";

            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            var filename = openFileDialog.FileName;

            openFileDialog.Dispose();

            // The extension is lower-cased before matching. One that matches none of the four
            // cases imports nothing, without a message.
            var extension = Path.GetExtension(filename).ToLower();

            switch (extension)
            {
                case ".csv":
                    this.ImportCSV(filename);
                    break;

                case ".txt":
                    this.ImportTXT(filename);
                    break;

                case ".xls":
                    this.ImportXLS(filename);
                    break;

                case ".xlsx":
                    this.ImportXLSX(filename);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Imports a comma-separated file. The user picks one header, and each record's value in
        /// that column becomes one meeting name.
        /// </summary>
        private void ImportCSV(string filename)
        {
            var reader = new DataStreams.Csv.CsvReader(filename);
            reader.ReadHeaders();
            var headers = reader.Headers.ToList();
            // Headers are sorted alphabetically for the picker, so their order no longer matches
            // the file's column order.
            headers.Sort();

            FormSelectField form = new FormSelectField(headers);

            // On cancel the form and reader are closed too.
            if (DialogResult.Cancel == form.ShowDialog())
            {
                form.Dispose();
                reader.Close();
                return;
            }

            var selectedField = form.SelectedField;

            form.Dispose();

            var tasks = new List<string>();
            while (reader.ReadRecord())
            {
                // Values are trimmed. Blank values are kept and become meetings with an empty
                // name.
                tasks.Add(reader[selectedField].Trim());
            }
            reader.Close();

            // Meetings are inserted before the grid is refreshed, so the new rows appear at once.
            CreateImportRecords(tasks);
            RefreshData(null);

            // Import record to Linktivity, if needed
            object LinktivityValid = uiData.db.Settings.GetSetting("LINKTIVITY_ISVALID", "False").VALUE;

            // The setting comes back as an object and is parsed as a boolean. The sync is offered
            // only when it parses true.
            if (LinktivityValid != null && Parser.GetBoolValue(LinktivityValid))
            {
                if (DialogResult.Yes == MessageBox.Show("Would you like to sync with Linktivity now?", AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    this.LinktivitySync(false);
                }
            }
        }

        /// <summary>
        /// Works the same as ImportCSV, except that fields are separated by tabs.
        /// </summary>
        private void ImportTXT(string filename)
        {
            var reader = new DataStreams.Csv.CsvReader(filename);
            // The delimiter has to be set before ReadHeaders so that the header row is split on
            // tabs.
            reader.Settings.Delimiter = '\t';
            reader.ReadHeaders();
            var headers = reader.Headers.ToList();
            headers.Sort();

            FormSelectField form = new FormSelectField(headers);

            if (DialogResult.Cancel == form.ShowDialog())
            {
                form.Dispose();
                reader.Close();
                return;
            }

            var selectedField = form.SelectedField;

            form.Dispose();

            var tasks = new List<string>();
            while (reader.ReadRecord())
            {
                tasks.Add(reader[selectedField].Trim());
            }
            reader.Close();

            CreateImportRecords(tasks);
            RefreshData(null);

            // Import record to Linktivity, if needed
            object LinktivityValid = uiData.db.Settings.GetSetting("LINKTIVITY_ISVALID", "False").VALUE;

            if (LinktivityValid != null && Parser.GetBoolValue(LinktivityValid))
            {
                if (DialogResult.Yes == MessageBox.Show("Would you like to sync with Linktivity now?", AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    this.LinktivitySync(false);
                }
            }
        }

        /// <summary>
        /// Imports one column of an .xlsx workbook in the same way as the text formats.
        /// </summary>
        private void ImportXLSX(string filename)
        {
            var reader = new XlsxReader(filename);

            // HasHeaders is set before the headers are read, so the first row gives the column
            // names instead of becoming a record.
            reader.Settings.HasHeaders = true;

            var headers = new List<string>();

            // Headers are read by index across ColumnCount columns and then sorted for the picker.
            for (int i = 0; i < reader.ColumnCount; i++)
            {
                headers.Add(reader.GetHeader(i));
            }
            headers.Sort();

            FormSelectField form = new FormSelectField(headers);

            if (DialogResult.Cancel == form.ShowDialog())
            {
                form.Dispose();
                reader.Close();
                return;
            }

            var selectedField = form.SelectedField;

            form.Dispose();

            var tasks = new List<string>();

            while (reader.ReadRecord())
            {
                tasks.Add(reader[selectedField].Trim());
            }

            reader.Close();

            CreateImportRecords(tasks);
            RefreshData(null);

            // Import record to Linktivity, if needed
            object LinktivityValid = uiData.db.Settings.GetSetting("LINKTIVITY_ISVALID", "False").VALUE;

            if (LinktivityValid != null && Parser.GetBoolValue(LinktivityValid))
            {
                if (DialogResult.Yes == MessageBox.Show("Would you like to sync with Linktivity now?", AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    this.LinktivitySync(false);
                }
            }
        }

        /// <summary>
        /// Same as ImportXLSX, using the reader for the older .xls format.
        /// </summary>
        private void ImportXLS(string filename)
        {
            var reader = new DataStreams.Xls.XlsReader(filename);
            // As with .xlsx, the first row is taken as headers and is not imported.
            reader.Settings.HasHeaders = true;

            var headers = new List<string>();
            for (int i = 0; i < reader.ColumnCount; i++)
            {
                headers.Add(reader.GetHeader(i));
            }
            headers.Sort();

            FormSelectField form = new FormSelectField(headers);

            if (DialogResult.Cancel == form.ShowDialog())
            {
                form.Dispose();
                reader.Close();
                return;
            }

            var selectedField = form.SelectedField;

            form.Dispose();

            var tasks = new List<string>();
            while (reader.ReadRecord())
            {
                tasks.Add(reader[selectedField].Trim());
            }
            reader.Close();

            CreateImportRecords(tasks);
            RefreshData(null);

            // Import record to Linktivity, if needed
            object LinktivityValid = uiData.db.Settings.GetSetting("LINKTIVITY_ISVALID", "False").VALUE;

            if (LinktivityValid != null && Parser.GetBoolValue(LinktivityValid))
            {
                if (DialogResult.Yes == MessageBox.Show("Would you like to sync with Linktivity now?", AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    this.LinktivitySync(false);
                }
            }
        }

        /// <summary>
        /// Builds one MEETINGS record per imported name and inserts them in batches. Every record
        /// gets the same timestamp, taken once from local time, as
        /// create, edit and meeting date. Empty names are inserted as they are; duplicates are not
        /// filtered.
        /// </summary>
        private void CreateImportRecords(List<string> tasks)
        {
            DateTime now = DateTime.Now;
            var entities = new List<MEETINGS>();

            // n starts at -1 and is raised before each check, so the first flush comes when n
            // reaches 100, after 101 records. After each reset to 0, a flush follows every 100
            // records. With 250 names, the batches are 101, 100 and a final 49.
            var n = -1;
            foreach (var item in tasks)
            {
                n++;

                MEETINGS record = new MEETINGS();
                record.MEETINGID = Guid.NewGuid();
                record.CREATEDATE = now;
                record.EDITDATE = now;
                record.NAME = item;
                record.MEETINGDATE = now;
                record.ISCLEARED = false;
                record.ACTACTIVITYID = Guid.Empty;
                record.ACTACTIVITYSTATUS = ActStatus.None;
                record.ACTACTIVITYID = Guid.Empty;
                // Imported meetings start with no linked activity: an empty id, status None, type
                // id -1 and an empty type name.
                record.ACTACTIVITYTYPEID = -1;
                record.ACTACTIVITYTYPENAME = "";
                // When no user name is set, SCHEDULEDFOR keeps whatever default a new MEETINGS
                // gives it.
                if (uiData.ActUsername != null && uiData.ActUsername != "")
                {
                    // The user name is compared case-insensitively. FirstOrDefault returns null
                    // when no user matches, and the meeting is then scheduled for no one.
                    var user = uiData.db.ActUsers.GetActUsers().Where(x => x.USERNAME.ToLower() == uiData.ActUsername.ToLower()).FirstOrDefault();

                    record.SCHEDULEDFOR = user?.USERID;
                }

                entities.Add(record);

                if (n == 100)
                {
                    uiData.db.InsertEntities(entities.ConvertAll(x => (MutableEntity)x));
                    n = 0;
                    entities.Clear();
                }
            }

            // Records left over after the last full batch are inserted here. An empty task list
            // inserts nothing.
            if (entities.Count > 0)
            {
                uiData.db.InsertEntities(entities.ConvertAll(x => (MutableEntity)x));
            }
        }

        private void buttonAddMeeting_Click(object sender, EventArgs e)
        {
            this.AddMeeting();
        }

        /// <summary>
        /// Creates a quick meeting and opens it in the meeting form, with the main form hidden
        /// meanwhile. On OK, the edited meeting is inserted. A null from InsertQuickMeeting skips
        /// the form, and the grid is refreshed either way.
        /// </summary>
        private void AddMeeting()
        {
            var meeting = InsertQuickMeeting("");

            if (meeting != null)
            {
                var form = new FormMeeting(uiData, meeting);
                Hide();
                // Only OK inserts. Any other result just closes the form.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    meeting = form.meeting;
                    var ret = uiData.db.InsertEntity(meeting);
                    // An insert error is shown to the user. The main form is shown again
                    // afterwards regardless.
                    if (ret.IsError)
                    {
                        MessageBox.Show("Error adding meeting: " + ret.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                form.Dispose();
                Show();
            }
            RefreshData(null);
        }

        /// <summary>
        /// A null argument means the grid's focused row is edited. On OK, the change is saved and
        /// the form is disposed.
        /// </summary>
        private void EditMeeting(MEETINGS editMeeting)
        {
            if (editMeeting == null)
            {
                editMeeting = (MEETINGS)gridViewMeetings.GetFocusedRow();
            }

            // The main form is hidden while the modal editor is open and shown again on both
            // paths.
            var form = new FormMeeting(uiData, editMeeting);
            Hide();
            // Cancel leaves the meeting unsaved. Any other dialog result saves the form's meeting.
            if (DialogResult.Cancel == form.ShowDialog())
            {
                form.Dispose();
                Show();
                return;
            }
            else
            {
                Show();
                editMeeting = form.meeting;
                form.Dispose();
                uiData.db.UpdateEntity(editMeeting);
            }
        }

        /// <summary>
        /// Deletes meetings together with their dependent rows, after a confirmation.
        /// </summary>
        private void DeleteMeeting(List<MEETINGS> erase = null)
        {
            // A list that is passed in is used as it is, and its own entries are what get deleted.
            var meetings = erase ?? new List<MEETINGS>();

            // Erase Cleared Tasks hands in the cleared meetings; otherwise the selected rows go.
            var selectedRows = erase == null ? this.gridViewMeetings.GetSelectedRows() : new int[0];

            foreach (var row in selectedRows)
            {
                meetings.Add((MEETINGS)this.gridViewMeetings.GetRow(row));
            }

            // With nothing to delete, the method returns before asking.
            if (meetings.Count == 0)
            {
                return;
            }

            string msg1 = "";
            string msg2 = "";
            // The count and noun are filled in, e.g. "You are about to delete 3 meetings.  Are you
            // sure?", and the default button is No.
            if (meetings.Count == 1)
            {
                msg1 = "You are about to delete {0} {1}.  Are you sure?";
                msg2 = "Meeting".ToLower();
            }
            else
            {
                msg1 = "You are about to delete {0} {1}.  Are you sure?";
                msg2 = "Meeting".ToLower() + "s";
            }

            if (DialogResult.No == MessageBox.Show(string.Format(msg1, meetings.Count, msg2), AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return;
            }

            // Children are deleted before their parents: each topic's presenters and follow-ups,
            // then the topic, then the meeting's attendees, and the meeting itself last. Null rows
            // are skipped.
            foreach (var meeting in meetings)
            {
                if (meeting != null)
                {
                    var meetingTopics = uiData.db.MeetingTopics.GetTopicsForMeeting(meeting.MEETINGID);
                    foreach (var meetingTopic in meetingTopics)
                    {
                        var topicpresenters = uiData.db.TopicPresenters.GetTopicPresenters(meetingTopic.MEETINGTOPICID);

                        foreach (var topicpres in topicpresenters)
                        {
                            uiData.db.DeleteEntity(topicpres, true);
                        }

                        var topicFollowups = uiData.db.TopicFollowups.GetFollowupsForTopic(meetingTopic.MEETINGTOPICID);

                        foreach (var topicFollowup in topicFollowups)
                        {
                            uiData.db.DeleteEntity(topicFollowup, true);
                        }

                        uiData.db.DeleteEntity(meetingTopic, true);
                    }

                    var attendees = uiData.db.MeetingAttendees.GetAttendeesForMeeting(meeting.MEETINGID);

                    foreach (var attendee in attendees)
                    {
                        uiData.db.DeleteEntity(attendee, true);
                    }

                    uiData.db.DeleteEntity(meeting, true);
                }
            }

            // The grid is reloaded with the current search text, so an active filter is kept, and
            // the selection counts are checked again.
            this.RefreshData(textSearch.Text);
            this.CheckSelectedRowCounts();
        }

        /// <summary>
        /// Runs SyncLinktivity. Because the method is async void, callers cannot wait for it to
        /// finish.
        /// </summary>
        private async void SyncTest()
        {
            var sync = new Sync();

            await sync.SyncLinktivity();
        }

        /// <summary>
        /// Lets the user choose a database file path, stores it in the registry under DBLITEPATH,
        /// and reloads the form from it. Cancel changes nothing, and the dialog is disposed on both
        /// paths.
        /// </summary>
        internal void NewDatabase()
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "TormeBex Database (*.sqlite)|*.sqlite";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var filepath = saveFileDialog.FileName;

                // The path is stored before InitialLoad runs so that the reload reads the newly
                // chosen file.
                Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", filepath);

                this.InitialLoad();
            }

            saveFileDialog.Dispose();
        }
    }
}
