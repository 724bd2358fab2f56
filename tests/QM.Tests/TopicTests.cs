using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QM.Tests
{
    // A new topic's dialog, opened by Add Topic in a new meeting as a user does it through FormMain.
    public class TopicTests : IDisposable
    {
        private readonly BehindLicence app = new BehindLicence();

        public TopicTests() { app.Start(); }

        public void Dispose() => app.Dispose();

        private System.Collections.Generic.List<string> InNewTopic(Action<Form> topic)
        {
            return Modal.Run(() => app.Call("AddMeeting"), f =>
            {
                if (f is FormMeeting)
                {
                    Modal.Click(f, "buttonAddTopic_Click");
                    Modal.Click(f, "buttonCancel_Click");
                }
                else if (f is FormTopic)
                    topic(f);
                else
                {
                    Modal.Field<BaseEdit>(f, "comboAssignee").Text = "Ann Lee";
                    Modal.Click(f, "buttonSave_Click");
                }
            });
        }

        [Fact]
        public void FollowupAddedToANewTopicIsShown()
        {
            int shown = -1;
            InNewTopic(f =>
            {
                Modal.Field<BaseEdit>(f, "comboTopic").Text = "Budget";
                Modal.Click(f, "buttonAddFollowup_Click");
                shown = Modal.Field<Control>(f, "panelFollowups").Controls.Count;
                Modal.Click(f, "buttonClose_Click");
            });
            Assert.Equal(1, shown);
        }

        [Fact]
        public void SaveWithNoTopicAsksForOneAndKeepsTheDialogOpen()
        {
            var result = DialogResult.OK;
            var messages = InNewTopic(f =>
            {
                Modal.Click(f, "buttonSave_Click");
                result = f.DialogResult;
                Modal.Click(f, "buttonClose_Click");
            });
            Assert.Equal(new[] { "Please choose or enter a topic." }, messages);
            Assert.Equal(DialogResult.None, result);
        }
    }
}
