/*
 * Lets the user pick a contact from the CRM or create a new one there, then stores the chosen
 * contact in the local database through uiData.db and closes with OK. One form holds two pages: on
 * the search page, Search queries the CRM and fills the grid; on the create page, CreateNewContact
 * sends the text boxes to the CRM. The ACTCONNECTION setting picks one of three connection types,
 * WebAPI, ActSDK or KAPI, and both methods follow it. The mode field, set by the two page buttons,
 * decides which path buttonApply_Click takes. Search fills contactListReturn and the grid rows
 * together, the focused row sets currentContactDataSearch, and a Search-mode Apply looks that
 * row's CONTACTID up in contactListReturn. Both CRM paths show LoadingForm and wait until it is
 * visible before they update its caption.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ActFramework;

using AWAI.Framework.Filtering;
using System.Runtime.InteropServices;

namespace QM
{
    public partial class FormContactSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by Apply to the contact just inserted locally, and internal so code in the same
        /// assembly can read it after the dialog closes. It is null until then. In Create mode,
        /// Apply returns OK only once this has been set.
        /// </summary>
        internal QM.Models.CONTACTS SelectedContact;

        /// <summary>
        /// Search fills this with ActContact records for each connection type, and Apply finds the
        /// chosen contact here by CONTACTID. The WebAPI and KAPI paths replace it only when rows
        /// come back. The SDK path always replaces it, including with an error return.
        /// </summary>
        ActFramework.ContactListReturn contactListReturn;
        /// <summary>
        /// Only its db member is used here, to read settings and to insert contacts.
        /// </summary>
        QM.Models.UIData uiData;
        /// <summary>
        /// Decrypts the stored CRM password each time Search or CreateNewContact reads the
        /// settings.
        /// </summary>
        QM.Utils.Crypto crypto;

        /// <summary>
        /// The designer starts with the search panel shown and the add panel hidden, which matches
        /// this default. Only the two page buttons change it.
        /// </summary>
        string mode = "Search";/* Search or Create */

        /// <summary>
        /// The grid rows of the latest search: an ID plus one display string for each contact.
        /// </summary>
        List<QM.Classes.ContactDataSearch> listContactDataSearch;
        /// <summary>
        /// The grid row focused now, or null; only gridViewContacts_FocusedRowChanged sets it. It
        /// also decides whether Apply is enabled when the user returns to the search page.
        /// </summary>
        QM.Classes.ContactDataSearch currentContactDataSearch;
        /// <summary>
        /// InitializeComponent runs first, so the designer controls exist before anything else uses
        /// them.
        /// </summary>
        public FormContactSearch(QM.Models.UIData uiData)
        {
            InitializeComponent();
            this.uiData = uiData;
            crypto = new QM.Utils.Crypto("");
        }

        private void FormContactSearch_Load(object sender, EventArgs e)
        {

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; nothing is saved.
            this.DialogResult = DialogResult.Cancel;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {            

            // The mode string, either "Search" or "Create", picks the path. Both paths reach the
            // OK result below unless Create leaves SelectedContact null.
            switch (mode)
            {
                case "Search": /* Add choice already exists in Act! */

                    // Both dates get this one timestamp, so CREATEDATE equals EDITDATE on the new
                    // record.
                    DateTime now = DateTime.Now;
                    // Apply is enabled only while a grid row is focused, and each grid row is
                    // built next to an ActContact with the same ID, so the lookup pairs the row
                    // with its record.
                    ActContact actContact = contactListReturn.Contacts.Where(x => x.CONTACTID == currentContactDataSearch.CONTACTID).FirstOrDefault();

                    // Only company, ID, name, email, phone and title are copied into the local
                    // record; the address fields of ActContact are left out.
                    SelectedContact = new Models.CONTACTS(false);
                    SelectedContact.COMPANY = actContact.COMPANY;
                    SelectedContact.CONTACTID = actContact.CONTACTID;
                    SelectedContact.CONTACTTYPE = Enums.ContactType.Act;
                    SelectedContact.CREATEDATE = now;
                    SelectedContact.EDITDATE = now;

                    SelectedContact.EMAIL = actContact.EMAIL;
                    SelectedContact.NAME = actContact.NAME;
                    SelectedContact.PHONE = actContact.PHONE;
                    SelectedContact.TITLE = actContact.TITLE;

                    // The record is inserted locally only; the contact already exists in the CRM.
                    uiData.db.InsertEntity(SelectedContact);

                    break;

                case "Create": /* Create new Act! contact */

                    // The finally clause closes the wait form that CreateNewContact shows, even
                    // when a CRM call throws.
                    try { CreateNewContact(); }
                    finally { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false); }
                    // A contact the CRM did not create leaves SelectedContact null, and the dialog
                    // stays open.
                    if (SelectedContact == null)
                    {
                        return;
                    }
                    break;
            }

            // Reached on every Search-mode Apply, and in Create mode only after a contact has been
            // created and stored.
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// This method creates a new ACT contact and saves it in TormeBex also. 
        /// </summary>
        private void CreateNewContact()
        {
            // The local record is built from the text boxes first. It gets its CONTACTID only
            // after the CRM has created the contact, and it is inserted only then. The address and
            // postal fields are sent to the CRM but not kept in this record.
            DateTime now = DateTime.Now;

            QM.Models.CONTACTS contact = new Models.CONTACTS(false);
            contact.COMPANY = textCompany.Text;
            contact.NAME = textFullname.Text;

            contact.CONTACTTYPE = Enums.ContactType.Act;
            contact.CREATEDATE = now;
            contact.EDITDATE = now;
            contact.EMAIL = textEmail.Text;
            contact.PHONE = textPhone.Text;
            contact.TITLE = textTitle.Text;

            // GetIntValue parses the connection setting. A value that matches none of the three
            // cases skips both switches, so SelectedContact stays unchanged and Apply keeps the
            // dialog open.
            int iAct = QM.Utils.Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "").VALUE);

            string aDatabase = "";
            string aPadFile = "";
            // The username and decrypted password are read for every connection type. Each setting
            // is fetched with GetSetting(name, ""), and its VALUE is used.
            string aUserName = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACT_USERNAME", "").VALUE);
            string aPassword = crypto.DecryptStringAES(QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACT_PASSWORD", "").VALUE));

            AWAI.Framework.AWAIFramework awaiFramework = null;                    
            AWAI.Framework.KAPIFramework kapiFramework = null;

            // Any wait form still showing is closed before LoadingForm is opened, so only one is
            // up.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(LoadingForm));

            // Runs the message loop until the splash form is visible, so the SendCommand caption
            // updates below reach a shown form. The UI thread stays in this loop until then.
            while (DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible == false)
            {
                Application.DoEvents();
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Connecting to Act!");

            // The first switch prepares the connection. WebAPI and KAPI log in here; on failure
            // they close the wait form, show an error and return, leaving SelectedContact
            // unchanged so the dialog stays open. ActSDK only reads the pad file path here,
            // because its credentials travel with the create request.
            switch (iAct)
            {
                case (int)QM.Utils.ConnectType.WebAPI /* via AWAI API */:
                    string apiDatasourceUri = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    aDatabase = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    awaiFramework = new AWAI.Framework.AWAIFramework(apiDatasourceUri, aDatabase, aUserName, aPassword);
                    if (!awaiFramework.LogIn())
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        System.Windows.Forms.MessageBox.Show("Error logging into Act!, please check your credentials.", AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    break;

                case (int)QM.Utils.ConnectType.ActSDK /* via ACT API */:
                    aPadFile = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTSDK_PADFILE", "").VALUE);                 
                    break;

                case (int)QM.Utils.ConnectType.KAPI:
                    apiDatasourceUri = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    aDatabase = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    kapiFramework = new AWAI.Framework.KAPIFramework(apiDatasourceUri, aDatabase, aUserName, aPassword);
                    if (!kapiFramework.LogIn())
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        System.Windows.Forms.MessageBox.Show("Error logging into Act! via KAPI, please check your credentials.", AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    break;
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Creating new contact in Act!");

            // The second switch sends the contact in the shape each connection expects. On success
            // it copies the CRM's new ID into the local record, inserts the record and sets
            // SelectedContact.
            switch (iAct)
            {
                case (int)QM.Utils.ConnectType.WebAPI: /* AWAI API */
                    
                    // In this shape the address lines, city, state and country go into a
                    // BusinessAddress object, and the phone goes into BusinessPhone.
                    AWAI.Framework.Classes.Contact c = new AWAI.Framework.Classes.Contact();
                    c.FullName = textFullname.Text;
                    c.Company = textCompany.Text;
                    c.BusinessAddress = new AWAI.Framework.Classes.Address();
                    c.BusinessAddress.Line1 = textAddress1.Text;
                    c.BusinessAddress.Line2 = textAddress2.Text;
                    c.BusinessAddress.City = textCity.Text;
                    c.BusinessAddress.State = textState.Text;
                    c.BusinessAddress.Country = textCountry.Text;
                    c.EmailAddress = textEmail.Text;
                    c.BusinessPhone = textPhone.Text;
                    c.JobTitle = textTitle.Text;

                    // CreateContact returns the created contact, and its ID becomes the local
                    // CONTACTID.
                    c = awaiFramework.CreateContact(c);
                    contact.CONTACTID = c.ID;

                    uiData.db.InsertEntity(contact);
                    SelectedContact = contact;
                    awaiFramework = null;
                    break;

                case (int)QM.Utils.ConnectType.ActSDK: /* ACT API */

                    // For the SDK, the fields go into an ActContact, which is wrapped with the
                    // username, password and pad file in an ActCreateContactInfo.
                    // Framework.CreateContact reports failure through IsError and ErrorMessage on
                    // the NewContactReturn.
                    ActContact ac = new ActContact();

                    ac.NAME = textFullname.Text;
                    ac.COMPANY = textCompany.Text;
                    ac.ADDRESS1 = textAddress1.Text;
                    ac.ADDRESS2 = textAddress2.Text;
                    ac.CITY = textCity.Text;
                    ac.STATE = textState.Text;
                    ac.COUNTRY = textCountry.Text;
                    ac.EMAIL = textEmail.Text;
                    ac.PHONE = textPhone.Text;
                    ac.TITLE = textTitle.Text;

                    Framework af = new Framework();

                    ActCreateContactInfo creatActCont = new ActCreateContactInfo();
                    creatActCont.Username = aUserName;
                    creatActCont.PadFile = aPadFile;
                    creatActCont.Password = aPassword;
                    creatActCont.ActContact = ac;

                    NewContactReturn nc = af.CreateContact(creatActCont);

                    // On an SDK error the message is shown and SelectedContact stays as it was, so
                    // Apply keeps the dialog open.
                    if (nc.IsError)
                    {
                        System.Windows.Forms.MessageBox.Show("Error inserting contact:\r\n\r\n" + nc.ErrorMessage, AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else {
                        contact.CONTACTID = nc.Contact.CONTACTID;
                        uiData.db.InsertEntity(contact);

                        SelectedContact = contact;
                    }

                    break;

                case (int)QM.Utils.ConnectType.KAPI: /* KAPI */

                    // For KAPI, values are keyed by CRM field names. CONTACT holds the full name,
                    // ZIP_CODE the postal code and E-MAIL the email.
                    AWAI.Framework.Classes.KAPI.MutableEntityExtended kc = new AWAI.Framework.Classes.KAPI.MutableEntityExtended();
                    kc.Fields["COMPANY"] = textCompany.Text;
                    kc.Fields["CONTACT"] = textFullname.Text;
                    kc.Fields["ADDRESS_1"] = textAddress1.Text;
                    kc.Fields["ADDRESS_2"] = textAddress2.Text;
                    kc.Fields["CITY"] = textCity.Text;
                    kc.Fields["STATE"] = textState.Text;
                    kc.Fields["ZIP_CODE"] = textPostal.Text;
                    kc.Fields["COUNTRY"] = textCountry.Text;
                    kc.Fields["E-MAIL"] = textEmail.Text;
                    kc.Fields["TITLE"] = textTitle.Text;
                    // The phone is set only when it is not blank after trimming, and it goes in as
                    // a PhoneNumber object holding the trimmed RawNumber. For example, "  555 0100
                    // " becomes "555 0100", and "   " leaves the PHONE key unset.
                    if (textPhone.Text != null && textPhone.Text.Trim() != "")
                    {
                        kc.Fields["PHONE"] = new AWAI.Framework.Classes.KAPI.Phones.PhoneNumber { RawNumber = textPhone.Text.Trim() };
                    }
                                        
                    var kapiContactID = kapiFramework.CreateContact(kc);
                    // Guid.Empty means no contact was created. SelectedContact then stays
                    // unchanged and Apply keeps the dialog open.
                    if (kapiContactID != Guid.Empty)
                    {
                        contact.CONTACTID = kapiContactID;
                        uiData.db.InsertEntity(contact);

                        SelectedContact = contact;
                    }
                    break;
            }

            // Closes the wait form on every path that reaches this point, including an SDK error
            // and an empty KAPI ID.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

        }

        /// <summary>
        /// The grid keeps its rows while the create page is shown, so returning here enables Apply
        /// only if a row is still focused. Gray marks the active page button and white the other.
        /// </summary>
        private void buttonSelectExistingContact_Click(object sender, EventArgs e)
        {
            mode = "Search";

            panelAddContact.Visible = false;
            buttonCreateNewContact.Appearance.BackColor = Color.White;
            panelSearchContacts.Visible = true;
            buttonSelectExistingContact.Appearance.BackColor = Color.Gray;
            buttonApply.Enabled = currentContactDataSearch != null;
        }

        /// <summary>
        /// Apply uses the same rule as textFullname_TextChanged: it is enabled only when the full
        /// name box has text.
        /// </summary>
        private void buttonCreateNewContact_Click(object sender, EventArgs e)
        {
            mode = "Create";

            panelSearchContacts.Visible = false;
            buttonSelectExistingContact.Appearance.BackColor = Color.White;
            panelAddContact.Visible = true;
            buttonCreateNewContact.Appearance.BackColor = Color.Gray;
            buttonApply.Enabled = textFullname.Text.Length > 0;

        }

        /// <summary>
        /// Runs for the editor's single button, which the designer adds, and for Enter, through
        /// buttonSearch_KeyUp.
        /// </summary>
        private void buttonSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A logon or search that throws still closes the wait form Search opened.
            try { Search(); }
            finally { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false); }
        }

        /// <summary>
        /// Reads the connection settings as CreateNewContact does, and shows the wait form the same
        /// way. The first switch only builds the client. The second logs in, queries, rebuilds
        /// listContactDataSearch and rebinds the grid, and gridViewContacts_FocusedRowChanged then
        /// decides whether Apply is enabled.
        /// </summary>
        private void Search()
        {
            int iAct = QM.Utils.Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "").VALUE);
            string aDatabase = "";
            string aPadFile = "";
            string aUserName = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACT_USERNAME", "").VALUE);
            string aPassword = crypto.DecryptStringAES(QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACT_PASSWORD", "").VALUE));

            AWAI.Framework.AWAIFramework awaiFramework = null;            
            AWAI.Framework.KAPIFramework kapiFramework = null;

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(LoadingForm));

            while (DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible == false)
            {
                Application.DoEvents();
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Connecting to Act!");

            // No login happens in this switch; each branch of the next switch sets the logon
            // caption first and then logs in.
            switch(iAct)
            {
                case (int)QM.Utils.ConnectType.WebAPI /* via AWAI API */:
                    string apiDatasourceUri = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    aDatabase = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    awaiFramework = new AWAI.Framework.AWAIFramework(apiDatasourceUri, aDatabase, aUserName, aPassword);
                    break;

                case (int)QM.Utils.ConnectType.ActSDK /* via ACT API */:
                    aPadFile = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTSDK_PADFILE", "").VALUE);
                    break;

                case (int)QM.Utils.ConnectType.KAPI /* via KAPI */:
                    apiDatasourceUri = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    aDatabase = QM.Utils.Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    kapiFramework = new AWAI.Framework.KAPIFramework(apiDatasourceUri, aDatabase, aUserName, aPassword);
                    break;
            }

            switch (iAct)
            {
                case (int)QM.Utils.ConnectType.WebAPI /* AWAI API */:

                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Logging into Act!");
                    if (!awaiFramework.LogIn())
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        System.Windows.Forms.MessageBox.Show("Error logging into Act!, please check your credentials.", AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Searching Contacts...");

                    List<AWAI.Framework.Filtering.FilterCriteria> filterCriterias = new List<AWAI.Framework.Filtering.FilterCriteria>();
                    // The search box text is wrapped in single quotes and used as the value of all
                    // three criteria; for example, smith becomes 'smith'.
                    string aSearchTerm = "'" + buttonSearch.Text + "'";

                    // Each criterion is a case-insensitive EqualAndLike match on one standard
                    // field: company and fullName are joined with And, and emailAddress with Or.
                    AWAI.Framework.Filtering.FilterCriteria filterCriteriaCompany = new AWAI.Framework.Filtering.FilterCriteria();
                    filterCriteriaCompany.AndOr = AWAI.Framework.Filtering.AndOr.And;
                    filterCriteriaCompany.FieldName = "company";
                    filterCriteriaCompany.CaseInsensitiveSearch = true;
                    filterCriteriaCompany.IsCustomField = false;
                    filterCriteriaCompany.Operator = AWAI.Framework.Filtering.Operator.EqualAndLike;
                    filterCriteriaCompany.Value = aSearchTerm;

                    filterCriterias.Add(filterCriteriaCompany);

                    AWAI.Framework.Filtering.FilterCriteria filterCriteriaName = new AWAI.Framework.Filtering.FilterCriteria();
                    filterCriteriaName.AndOr = AWAI.Framework.Filtering.AndOr.And;
                    filterCriteriaName.FieldName = "fullName";
                    filterCriteriaName.CaseInsensitiveSearch = true;
                    filterCriteriaName.IsCustomField = false;
                    filterCriteriaName.Operator = AWAI.Framework.Filtering.Operator.EqualAndLike;
                    filterCriteriaName.Value = aSearchTerm;

                    filterCriterias.Add(filterCriteriaName);

                    AWAI.Framework.Filtering.FilterCriteria filterCriteriaEmail = new AWAI.Framework.Filtering.FilterCriteria();
                    filterCriteriaEmail.AndOr = AWAI.Framework.Filtering.AndOr.Or;
                    filterCriteriaEmail.FieldName = "emailAddress";
                    filterCriteriaEmail.CaseInsensitiveSearch = true;
                    filterCriteriaEmail.IsCustomField = false;
                    filterCriteriaEmail.Operator = AWAI.Framework.Filtering.Operator.EqualAndLike;
                    filterCriteriaEmail.Value = aSearchTerm;

                    filterCriterias.Add(filterCriteriaEmail);

                    /* Insures we request an ID, plus columns name, company, email, phone and job title, regardless of what columns are in the Settings DataGrid */
                    awaiFramework.ContactFieldsToSelect = new List<FieldSelection>() { new FieldSelection("ID"), new FieldSelection("company"), new FieldSelection("fullName"), new FieldSelection("emailAddress"), new FieldSelection("businessPhone"), new FieldSelection("jobTitle") };

                    var actFields = awaiFramework.GetFields("Contact").OrderBy(x => x.DisplayName).ToList();

                    // A null or empty list is treated as no results.
                    List<AWAI.Framework.Classes.Contact> contacts = awaiFramework.GetContacts(filterCriterias);

                    // With no AWAI results the grid is cleared, and with it the focused row.
                    if (contacts != null && contacts.Count > 0)
                    {
                        // contactListReturn is rebuilt with IsError false, so Apply's lookup works
                        // the same way it does on SDK results. Each contact goes into both lists
                        // under the same ID.
                        contactListReturn = new ActFramework.ContactListReturn();
                        contactListReturn.IsError = false;
                        contactListReturn.ErrorMessage = "";
                        contactListReturn.Contacts = new List<ActContact>();
                        listContactDataSearch = new List<Classes.ContactDataSearch>();

                        foreach (AWAI.Framework.Classes.Contact contact in contacts)
                        {
                            QM.Classes.ContactDataSearch item = new QM.Classes.ContactDataSearch();
                            item.CONTACTID = contact.ID;                          
                            item.CONTACTDATA = contact.FullName + ", " + contact.Company + ", " + contact.EmailAddress + ", " + contact.BusinessPhone;

                            ActContact a = new ActContact();
                            a.CONTACTID = contact.ID;
                            a.NAME = (contact.FullName ?? "");
                            a.COMPANY = (contact.Company ?? "");
                            a.EMAIL = (contact.EmailAddress ?? "");
                            a.PHONE = (contact.BusinessPhone ?? "");
                            a.TITLE = (contact.JobTitle ?? "");

                            contactListReturn.Contacts.Add(a);

                            listContactDataSearch.Add(item);
                        }

                        // The grid is bound to a copy sorted by display string, while
                        // listContactDataSearch keeps the order the CRM returned.
                        gridControlContacts.DataSource = listContactDataSearch.OrderBy(x => x.CONTACTDATA).ToList();
                    }
                    else {
                        gridControlContacts.DataSource = null;
                    }

                    break;

                case (int)QM.Utils.ConnectType.ActSDK /* ACT API */:

                    // The credentials, pad file and raw search term go in one ActContactQueryInfo.
                    // GetContacts returns the ContactListReturn that Apply later searches
                    // directly.
                    Framework f = new Framework();

                    ActContactQueryInfo q = new ActContactQueryInfo();
                    q.Username = aUserName;
                    q.Password = aPassword;
                    q.PadFile = aPadFile;
                    q.SearchTerm = buttonSearch.Text;

                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Logging into Act!");
                    contactListReturn = f.GetContacts(q);

                    listContactDataSearch = new List<Classes.ContactDataSearch>();

                    // On error the splash form is closed before the message box, and the method
                    // returns at once, so the CloseForm at the end does not run. The grid is
                    // cleared, because contactListReturn no longer holds its contacts.
                    if (contactListReturn.IsError)
                    {
                        gridControlContacts.DataSource = null;
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        System.Windows.Forms.MessageBox.Show("Error getting Contacts:\r\n\r\n" + contactListReturn.ErrorMessage, AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }

                    foreach (ActContact contact in contactListReturn.Contacts)
                    {
                        QM.Classes.ContactDataSearch item = new QM.Classes.ContactDataSearch();
                        item.CONTACTID = contact.CONTACTID;
                        // SDK rows put the company first, leave out the phone, and are bound in
                        // the order returned, unlike the name-first, sorted rows of the other two
                        // paths.
                        item.CONTACTDATA = contact.COMPANY + ", " + contact.NAME + ", " + contact.EMAIL;

                        listContactDataSearch.Add(item);
                    }

                    gridControlContacts.DataSource = listContactDataSearch;
                    break;

                case (int)QM.Utils.ConnectType.KAPI: /* KAPI */

                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Logging into Act!");
                    // The login result is checked below. On failure an error is shown and the
                    // break leads to the CloseForm at the end, with the grid unchanged.
                    bool kLoggedIn = kapiFramework.LogIn();

                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Searching Contacts...");

                    if (kLoggedIn)
                    {
                        // Each single quote is doubled so the term can sit inside the quoted like
                        // patterns; for example, O'Brien becomes '%O''Brien%'. A null box text is
                        // treated as empty.
                        aSearchTerm = (buttonSearch.Text ?? "").Replace("'", "''");

                        // A new list replaces any earlier one on the client. It names the fields
                        // read back through GetFieldValue below.
                        kapiFramework.FieldsToSelect = new List<string>();
                        kapiFramework.FieldsToSelect.Add("CONTACTID"); /* Required */
                        kapiFramework.FieldsToSelect.Add("COMPANY"); /* Required */
                        kapiFramework.FieldsToSelect.Add("CONTACT"); /* Required */
                        kapiFramework.FieldsToSelect.Add("E-MAIL"); /* Required */
                        kapiFramework.FieldsToSelect.Add("PHONE");
                        kapiFramework.FieldsToSelect.Add("JOBTITLE");
                        kapiFramework.FieldsToSelect.Add("ADDRESS_1");
                        kapiFramework.FieldsToSelect.Add("ADDRESS_2");
                        kapiFramework.FieldsToSelect.Add("CITY");
                        kapiFramework.FieldsToSelect.Add("STATE");
                        kapiFramework.FieldsToSelect.Add("ZIP_CODE");

                        // Matches the term anywhere in the name, company or e-mail; for example,
                        // ann gives [CONTACT] like '%ann%' OR [COMPANY] like '%ann%' OR [E-MAIL]
                        // like '%ann%'.
                        kapiFramework.Filter = "[CONTACT] like '%" + aSearchTerm + "%' OR [COMPANY] like '%" + aSearchTerm + "%' OR [E-MAIL] like '%" + aSearchTerm + "%'";

                        List<AWAI.Framework.Classes.KAPI.MutableEntityExtended> kapiContacts = kapiFramework.GetContacts();

                        // The list is rebuilt before the results are checked, so an empty result
                        // leaves it empty.
                        listContactDataSearch = new List<Classes.ContactDataSearch>();

                        if (kapiContacts != null && kapiContacts.Count > 0)
                        {
                            
                            contactListReturn = new ActFramework.ContactListReturn();
                            contactListReturn.ErrorMessage = "";
                            contactListReturn.IsError = false;
                            contactListReturn.Contacts = new List<ActContact>();

                            foreach (var kContact in kapiContacts)
                            {
                                QM.Classes.ContactDataSearch item = new QM.Classes.ContactDataSearch();
                                item.CONTACTID = kContact.ID;
                                item.CONTACTDATA = String.Format("{0}, {1}, {2}, {3}", kContact.GetFieldValue("CONTACT"), kContact.GetFieldValue("COMPANY"), kContact.GetFieldValue("E-MAIL"), kContact.GetFieldValue("PHONE"));

                                ActContact a = new ActContact();
                                a.CONTACTID = kContact.ID;
                                a.ADDRESS1 = String.Format("{0}", kContact.GetFieldValue("ADDRESS_1"));
                                a.ADDRESS2 = String.Format("{0}", kContact.GetFieldValue("ADDRESS_2"));
                                a.CITY = String.Format("{0}", kContact.GetFieldValue("CITY"));
                                a.COUNTRY = String.Format("{0}", kContact.GetFieldValue("COUNTRY"));
                                a.EMAIL = String.Format("{0}", kContact.GetFieldValue("E-MAIL"));
                                a.NAME = String.Format("{0}", kContact.GetFieldValue("CONTACT"));
                                a.PHONE = String.Format("{0}", kContact.GetFieldValue("PHONE"));
                                a.POSTAL = String.Format("{0}", kContact.GetFieldValue("ZIP_CODE"));
                                a.STATE = String.Format("{0}", kContact.GetFieldValue("STATE"));
                                a.TITLE = String.Format("{0}", kContact.GetFieldValue("JOBTITLE"));
                                a.COMPANY = String.Format("{0}", kContact.GetFieldValue("COMPANY"));

                                contactListReturn.Contacts.Add(a);

                                listContactDataSearch.Add(item);
                            }
                            // Sorted by display string before binding, as on the WebAPI path.
                            listContactDataSearch = listContactDataSearch.OrderBy(x => x.CONTACTDATA).ToList();
                            gridControlContacts.DataSource = listContactDataSearch;
                        }
                        else {
                            // With no KAPI results the grid is cleared, and with it the focused row;
                            // contactListReturn still holds the contacts from the previous search.
                            gridControlContacts.DataSource = null;
                        }
                    }
                    else
                    {
                        // The wait form stays up behind this message until the CloseForm after the
                        // switch.
                        System.Windows.Forms.MessageBox.Show("Error logging into Act! via KAPI, please check your credentials.", AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }

                    break;
            }
            // Closes the wait form on every path that reaches the end. The WebAPI login failure
            // and the SDK error close it themselves and return earlier.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

        }

        private void gridViewContacts_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, such as a group row or an empty
            // grid, so there is no contact to apply.
            if(gridViewContacts.FocusedRowHandle < 0)
            {
                currentContactDataSearch = null;
                buttonApply.Enabled = false;
                return;
            }

            // The grid is bound only to lists of ContactDataSearch, so the focused row object is
            // one of those.
            currentContactDataSearch = (QM.Classes.ContactDataSearch)gridViewContacts.GetFocusedRow();

            // Apply is enabled here and disabled above when no row is focused.
            if (currentContactDataSearch != null)
            {
                buttonApply.Enabled = true;
            }
        }

        private void textFullname_TextChanged(object sender, EventArgs e)
        {
            // In Create mode a full name is the one field Apply requires; switching pages sets
            // Apply again for the page shown.
            buttonApply.Enabled = textFullname.Text.Length > 0;
        }

        /// <summary>
        /// Enter in the search box acts like the editor's button: PerformClick on Buttons[0], the
        /// one button the designer adds, raises ButtonClick and so runs Search.
        /// </summary>
        private void buttonSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                buttonSearch.PerformClick(buttonSearch.Properties.Buttons[0]);
                // Marks the key as handled, so nothing further processes this Enter.
                e.Handled = true;
            }
        }
    }
}
