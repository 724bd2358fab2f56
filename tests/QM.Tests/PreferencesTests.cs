using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QM.Classes;
using QM.Models;
using Xunit;

namespace QM.Tests
{
	// Tools › Preferences, opened as FormMain opens it (ShowPreferences).
	public class PreferencesTests
	{
		static T Get<T>(Form form, string name) { return Modal.Field<T>(form, name); }

		[Fact]
		public void OkSavesThePreferencesAndTheNextOpeningShowsThem()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				main.Db.Settings.SaveSetting("ACTCONNECTION", "1");
				main.Db.InsertEntity(new ACTACTIVITYTYPES { ACTIVITYTYPEID = 5, NAME = "Call" });
				main.Db.InsertEntity(new ACTACTIVITYTYPES { ACTIVITYTYPEID = 6, NAME = "Meeting" });
				main.Db.InsertEntity(new ACTACTIVITYDEFAULTS { ACTIVITYTYPEID = 5, COLOR = Color.Black.ToArgb(), PRIORITY = 0 });
				main.Db.Settings.SaveSetting("SMTPSERVER", "old.mail");

				string shownServer = null;
				Modal.Run(main.Form.ShowPreferences, form =>
				{
					shownServer = Get<TextEdit>(form, "textSMTPServer").Text;
					Get<TextEdit>(form, "textSMTPServer").Text = "smtp.local";
					Get<TextEdit>(form, "textSMTPPassword").Text = "secret";
					Get<SpinEdit>(form, "spinSMTPPort").Value = 2525;
					Get<ComboBoxEdit>(form, "comboDefaultActivityType").SelectedIndex = 1;
					Get<ColorPickEdit>(form, "colorPicker").Color = Color.Red;
					Get<RadioGroup>(form, "radioGroupEmail").SelectedIndex = 2;
					Modal.Click(form, "buttonOK_Click");
				});
				Assert.Equal("old.mail", shownServer);
				Assert.Equal("smtp.local", main.Db.Settings.GetSetting("SMTPSERVER", "").VALUE);
				Assert.NotEqual("secret", main.Db.Settings.GetSetting("SMTPPASSWORD", "").VALUE);
				Assert.Equal("6", main.Db.Settings.GetSetting("DEFAULTTYPE", "").VALUE);
				Assert.Equal(Color.Red.ToArgb(), main.Db.ActActivityDefaults.GetActivityTypeDefault(5).COLOR);

				object[] shown = null;
				Modal.Run(main.Form.ShowPreferences, form =>
				{
					shown = new object[] { Get<TextEdit>(form, "textSMTPServer").Text, Get<TextEdit>(form, "textSMTPPassword").Text, Get<SpinEdit>(form, "spinSMTPPort").Value,
						Get<ComboBoxEdit>(form, "comboDefaultActivityType").Text, Get<ColorPickEdit>(form, "colorPicker").Color.ToArgb(),
						Get<TabControl>(form, "tablessControl").SelectedTab.Name };
					Get<TextEdit>(form, "textSMTPServer").Text = "not.saved";
					Modal.Click(form, "buttonCancel_Click");
				});
				Assert.Equal(new object[] { "smtp.local", "secret", 2525m, "Meeting", Color.Red.ToArgb(), "tabPageGmail" }, shown);
				Assert.Equal("smtp.local", main.Db.Settings.GetSetting("SMTPSERVER", "").VALUE);
			}
		}

		// A type with no defaults row shows priority Low and black; changing either stores a row for it.
		[Fact]
		public void ChangingPriorityOrColourOfATypeWithNoDefaultsStoresThem()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				main.Db.Settings.SaveSetting("ACTCONNECTION", "1");
				main.Db.InsertEntity(new ACTACTIVITYTYPES { ACTIVITYTYPEID = 5, NAME = "Call" });
				main.Db.InsertEntity(new ACTACTIVITYTYPES { ACTIVITYTYPEID = 6, NAME = "Meeting" });
				Modal.Run(main.Form.ShowPreferences, form =>
				{
					Get<ComboBoxEdit>(form, "comboPriority").SelectedIndex = 2;
					Get<ComboBoxEdit>(form, "comboActivityType").SelectedIndex = 1;
					Get<ColorPickEdit>(form, "colorPicker").Color = Color.Red;
					Modal.Click(form, "buttonCancel_Click");
				});
				var call = main.Db.ActActivityDefaults.GetActivityTypeDefault(5);
				var meeting = main.Db.ActActivityDefaults.GetActivityTypeDefault(6);
				Assert.Equal((2, Color.Black.ToArgb()), (call.PRIORITY, call.COLOR));
				Assert.Equal((0, Color.Red.ToArgb()), (meeting.PRIORITY, meeting.COLOR));
			}
		}

		// Under Mono user32's RegisterHotKey is missing: the key is saved, not registered, and the
		// window still starts with it and closes.
		[Fact]
		public void HotKeyChosenInPreferencesIsSavedAndTheWindowStartsAndClosesWithIt()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				Modal.Run(main.Form.ShowPreferences, form =>
				{
					Get<ComboBoxEdit>(form, "comboHotKey").SelectedItem = Keys.F9;
					Get<ComboBoxEdit>(form, "comboHotKeyModifier").SelectedItem = KeyModifiers.Control;
					Modal.Click(form, "buttonOK_Click");
				});
				Assert.Equal(((int)Keys.F9).ToString(), main.Db.Settings.GetSetting("HOTKEY", "").VALUE);
				Assert.Equal(((int)KeyModifiers.Control).ToString(), main.Db.Settings.GetSetting("HOTKEYMODIFIER", "").VALUE);
				main.Db.Dispose();
				main.Form.Dispose();

				main.Start();
				Assert.NotEqual(-1, (int)main.Get("intHotKeyID"));
				main.Call("FormMain_FormClosing", main.Form, new FormClosingEventArgs(CloseReason.UserClosing, false));
			}
		}

		[Fact]
		public void TestEmailReachesTheLocalServerAndAWrongPortReportsTheError()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				var sink = new EmailTests.SmtpSink();
				var messages = Modal.Run(main.Form.ShowPreferences, form =>
				{
					Get<TextEdit>(form, "textSMTPServer").Text = "127.0.0.1";
					Get<SpinEdit>(form, "spinSMTPPort").Value = sink.Port;
					Get<TextEdit>(form, "textFromName").Text = "Ann";
					Get<TextEdit>(form, "textFromEmail").Text = "ann@example.com";
					Modal.Click(form, "buttonTestSMTPConnection_Click");
					sink.Wait();
					// The sink no longer listens on that port.
					sink.Stop();
					Modal.Click(form, "buttonTestSMTPConnection_Click");
					Modal.Click(form, "buttonCancel_Click");
				});
				Assert.Equal(new[] { "ann@example.com" }, sink.Recipients);
				Assert.Equal("No errors received sending a test E-mail.", messages[0]);
				Assert.StartsWith("Error sending test E-mail:", messages[1]);
			}
		}

		[Fact]
		public void AuthorizingOffice365OrGmailEndsWithTheSignInErrorAndSavesNothing()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				var messages = Modal.Run(main.Form.ShowPreferences, form =>
				{
					Modal.Click(form, "buttonAuthorizeOffice365_Click");
					Modal.Click(form, "buttonAuthorizeGmail_Click");
					Modal.Click(form, "buttonCancel_Click");
				});
				Assert.Equal(2, messages.Count(m => m.StartsWith("Error authenticating: ")));
				Assert.Equal("", main.Db.Settings.GetSetting("OFFICE365TOKEN", "").VALUE);
				Assert.Equal("", main.Db.Settings.GetSetting("GMAILTOKEN", "").VALUE);
			}
		}

		// Tokens an earlier sign-in left in the form (here Office 365's) are not stored for a later one that fails.
		[Fact]
		public void AFailedGmailSignInAfterAnEarlierSignInStoresNoTokens()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				Modal.Run(main.Form.ShowPreferences, form =>
				{
					typeof(FormPreferences).GetField("oAuthTokens", BindingFlags.Instance | BindingFlags.NonPublic)
						.SetValue(form, new KQC.OAuth.OAuthTokens { AccessToken = "office", RefreshToken = "office-refresh", ExpiryTime = DateTime.Today });
					Modal.Click(form, "buttonAuthorizeGmail_Click");
					Modal.Click(form, "buttonCancel_Click");
				});
				Assert.Equal("", main.Db.Settings.GetSetting("GMAILTOKEN", "").VALUE);
			}
		}
	}
}
