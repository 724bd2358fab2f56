using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Xunit;

namespace QM.Tests
{
    // The meeting dialog's contact search: search the CRM and pick a contact, or create one there.
    public class ContactSearchTests : IDisposable
    {
        private readonly BehindLicence app = new BehindLicence();
        private readonly FormMain main;
        private readonly FormContactSearch form;

        public ContactSearchTests()
        {
            main = app.Start();
            form = new FormContactSearch(main.uiData);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            app.Dispose();
        }

        // A CRM data file with one contact, Bob Hill, and the settings Preferences saves for the route.
        private void Connect(int route, string password)
        {
            string file = Path.Combine(app.Dir, route == 2 ? "crm.pad" : "crm.json");
            File.WriteAllText(file, JsonConvert.SerializeObject(new
            {
                Users = new[] { new { ID = Guid.NewGuid(), UserName = "ann", Password = "secret", DisplayName = "Ann Lee", Status = "Active" } },
                Contacts = new[] { new { ID = Guid.NewGuid(), Name = "Bob Hill", Company = "Hill Ltd", Email = "bob@example.com" } }
            }));
            var settings = main.uiData.db.Settings;
            settings.SaveSetting("ACTCONNECTION", route.ToString());
            settings.SaveSetting("ACTAPI_DATABASE", Path.Combine(app.Dir, "crm"));
            settings.SaveSetting("ACTSDK_PADFILE", file);
            settings.SaveSetting("ACT_USERNAME", "ann");
            settings.SaveSetting("ACT_PASSWORD", new QM.Utils.Crypto("").EncryptStringAES(password));
        }

        private void Search(string text)
        {
            Modal.Field<ButtonEdit>(form, "buttonSearch").Text = text;
            Modal.Run(() => Modal.Call(form, "Search"));
        }

        // Apply as the user clicks it: only while the button is enabled.
        private void Apply()
        {
            if (Modal.Field<Button>(form, "buttonApply").Enabled) Modal.Click(form, "buttonApply_Click");
        }

        // A name typed on the Create page, then back to the search page with no contact chosen: Apply does nothing.
        [Fact]
        public void ApplyOnTheSearchPageWaitsForAChosenContact()
        {
            Modal.Click(form, "buttonCreateNewContact_Click");
            Modal.Field<TextEdit>(form, "textFullname").Text = "Eve Stone";
            Modal.Click(form, "buttonSelectExistingContact_Click");
            Apply();
            Assert.Equal(DialogResult.None, form.DialogResult);
        }

        // The CRM refuses the new contact (here its password has changed): the error shows and the dialog stays open.
        [Fact]
        public void CreateTheCrmRefusesKeepsTheDialogOpen()
        {
            Connect(2, "changed");
            Modal.Click(form, "buttonCreateNewContact_Click");
            Modal.Field<TextEdit>(form, "textFullname").Text = "Eve Stone";
            var messages = Modal.Run(Apply);
            Assert.StartsWith("Error inserting contact", Assert.Single(messages));
            Assert.Equal(DialogResult.None, form.DialogResult);
        }

        // On the web API route a search that finds no one leaves no earlier result to pick.
        [Fact]
        public void SearchWithNoMatchClearsTheEarlierResults()
        {
            Connect(1, "secret");
            var grid = Modal.Field<GridView>(form, "gridViewContacts");
            Search("Hill");
            Assert.Equal(1, grid.RowCount);
            Search("Nobody");
            Assert.Equal(0, grid.RowCount);
            Assert.False(Modal.Field<Button>(form, "buttonApply").Enabled);
        }
    }
}
