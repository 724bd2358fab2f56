using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using QM.Models;
using Xunit;

namespace QM.Tests
{
    public class ContactSelectionEmailTests
    {
        private static T Field<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        // A click as the user makes it: the button's Click event, wired by the designer code.
        private static void Click(Form form, string button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Control>(form, button), new object[] { EventArgs.Empty });

        private static void Select(GridView view, params CONTACTS[] contacts)
        {
            view.ClearSelection();
            for (int i = 0; i < view.RowCount; i++)
                if (contacts.Contains(view.GetRow(i))) view.SelectRow(i);
        }

        private static CONTACTS Contact(string name) => new CONTACTS { CONTACTID = Guid.NewGuid(), NAME = name };

        [Fact]
        public void ContactsMovedToToCcAndBccComeBackToTheCaller()
        {
            CONTACTS ann = Contact("Ann"), bob = Contact("Bob"), cid = Contact("Cid"), dan = Contact("Dan");
            using (var form = new FormContactSelectionEmail(new List<CONTACTS> { dan, cid, bob, ann }, "Weekly"))
            {
                form.Show();
                var all = Field<GridView>(form, "gridViewAll");
                Assert.Equal(4, all.RowCount);

                Select(all, ann, cid, dan);
                Click(form, "buttonAddOneTo");
                Select(Field<GridView>(form, "gridViewSelectedTo"), dan);
                Click(form, "buttonRemoveOneTo");
                Select(all, bob);
                Click(form, "buttonAddOneCC");
                Click(form, "buttonAddAllBCC");
                Assert.Equal(0, all.RowCount);
                Field<DevExpress.XtraEditors.ButtonEdit>(form, "textEmailSubject").Text = "Agenda";
                Click(form, "buttonOK");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { ann, cid }, form.SelectedContactsTo);
                Assert.Equal(new[] { bob }, form.SelectedContactsCC);
                Assert.Equal(new[] { dan }, form.SelectedContactsBCC);
                Assert.Equal("Agenda", form.EmailSubject);
                Assert.Equal("Weekly", form.PDFName);
            }
        }

        // Add All and Remove All move every contact of a list longer than its grid shows, not only the rows on screen.
        [Fact]
        public void AddAllAndRemoveAllMoveTheRowsScrolledOutOfView()
        {
            var contacts = Enumerable.Range(0, 40).Select(i => Contact("Name " + i.ToString("00"))).ToList();
            using (var form = new FormContactSelectionEmail(contacts.ToList(), "Weekly"))
            {
                form.Show();
                Application.DoEvents();
                var all = Field<GridView>(form, "gridViewAll");
                foreach (var list in new[] { "To", "CC", "BCC" })
                {
                    var selected = Field<GridView>(form, "gridViewSelected" + list);
                    Click(form, "buttonAddAll" + list);
                    Application.DoEvents();
                    Assert.Equal(new[] { 0, 40 }, new[] { all.RowCount, selected.RowCount });
                    Click(form, "buttonRemoveAll" + list);
                    Assert.Equal(new[] { 40, 0 }, new[] { all.RowCount, selected.RowCount });
                }
            }
        }

        // Add All takes the rows the list shows: with a search typed in the list's filter row, only those move.
        [Fact]
        public void AddAllMovesOnlyTheContactsTheSearchShows()
        {
            CONTACTS ann = Contact("Ann"), bob = Contact("Bob"), dan = Contact("Dan");
            using (var form = new FormContactSelectionEmail(new List<CONTACTS> { bob, dan, ann }, "Weekly"))
            {
                form.Show();
                var search = Field<Control>(form, "gridControlAll").Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<TextBox>()).First();
                search.Focus();
                search.Text = "an";
                Click(form, "buttonAddAllTo");
                search.Text = "";
                Assert.Equal(new[] { bob }, Enumerable.Range(0, Field<GridView>(form, "gridViewAll").RowCount).Select(Field<GridView>(form, "gridViewAll").GetRow));
                Click(form, "buttonOK");
                Assert.Equal(new[] { ann, dan }, form.SelectedContactsTo);
            }
        }
    }
}
