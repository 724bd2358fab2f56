using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using System.Drawing;

namespace QM
{
    public partial class FormContactSelectionEmail : XtraForm
    {
        #region Constructors
        //returns contacts in selection
        public FormContactSelectionEmail(List<Models.CONTACTS> contactsIn, string meetingName)
        {
            // isLoading is true only while the constructor runs. It marks the window in which
            // designer setup can raise events.
            isLoading = true;
            // InitializeComponent has to run before textPDFName is set further down, because the
            // control does not exist until this call.
            InitializeComponent();
            contactsAll = contactsIn;
            // The To, CC and BCC lists start empty, so every recipient has to be moved over from
            // the full list by the user.
            contactsSelectedTo = new List<Models.CONTACTS>();
            contactsSelectedCC = new List<Models.CONTACTS>();
            contactsSelectedBCC = new List<Models.CONTACTS>();
            // The PDF name starts as the meeting name. The user can edit it, and the edited text
            // is read back on OK.
            textPDFName.Text = meetingName;
            isLoading = false;
        }
        #endregion

        #region Public Members
        //This variable allows the calling parent form to get a list of contacts selected in this form
        public List<Models.CONTACTS> SelectedContactsTo { get; private set; }
        public List<Models.CONTACTS> SelectedContactsCC { get; private set; }
        public List<Models.CONTACTS> SelectedContactsBCC { get; private set; }
        public string EmailSubject { get; private set; }
        public string PDFName { get; private set; }
        #endregion

        #region Private Members
        private Entity.DB dB;//our LINQ link the the DB
        private bool isLoading;//flag for if the form is in the load process. We don't want some things to fire during the load process
        //Lists of contacts to filter and move back and forth
        private List<Models.CONTACTS> contactsAll;
        private List<Models.CONTACTS> contactsSelectedTo;
        private List<Models.CONTACTS> contactsSelectedCC;
        private List<Models.CONTACTS> contactsSelectedBCC;
        List<Models.CONTACTS> listContacts;
        private Font filterRowFont;//the filter rows' placeholder font, made on the first draw and kept for the later ones
        #endregion

        #region Form Load Code
        private void FormContactSelectionEmail_Load(object sender, System.EventArgs e)
        {
            // This replaces the placeholder texts from the designer, such as the title and button
            // captions, before the form is shown.
            SetResources();//set up the texts for the form
            // The full list is bound at load time. The selected grids stay unbound until their
            // first move.
            gridControlAll.DataSource = contactsAll;//sets the list view control with the user's contacts records
        }
        #endregion

        #region Set Resources
        private void SetResources()
        {
            Text = "Contact Selection";
            buttonCancel.Text = "Cancel";
            buttonOK.Text = "Select";
            labelControl1.Text = "Select the contacts to email:";
        }
        #endregion

        #region On Close Event
        //Validates that the user has at least one saved contact in their "TO" selection list and closes form
        //If the form is closed without selecting an "ok" of some kind, DialogResult is set as "Cancel"
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // The check counts the rows the To view currently shows. With no rows, the dialog
            // stays open and none of the result properties is set.
            if (gridViewSelectedTo.RowCount < 1)
            {
                MessageBox.Show("You must have at least one contact record selected.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The result properties stay null until this point. A caller should read them only
            // after ShowDialog returns OK.
            PDFName = textPDFName.Text;
            // The caller gets the same list instances that back the grids, not copies.
            SelectedContactsTo = contactsSelectedTo;
            SelectedContactsCC = contactsSelectedCC;
            SelectedContactsBCC = contactsSelectedBCC;
            EmailSubject = textEmailSubject.Text;
            if (EmailSubject == "")
            {
                EmailSubject = "";
            }
            // Setting DialogResult on a modal form closes it, and the caller's ShowDialog returns
            // OK.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult closes the modal form with Cancel. The result properties keep
            // whatever values they held before, which are null if OK never succeeded.
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Add To Grid
        private void buttonAddOneTo_Click(object sender, System.EventArgs e)
        {
            var selectedRows = gridViewAll.GetSelectedRows();//Get the grid's currently selected rows
            // All handles come from GetSelectedRows before any list changes, and neither grid is
            // rebound until after the loop. That keeps each handle pointing at the same row while
            // GetRow reads it. Remove and Add work by object reference, not by position.
            for (int i = selectedRows.Length - 1; i > -1; i--)//Count down so we start from bottom and move to the top, this prevents rows from not moving because the selection out of range or something.
            {//Again going from high value to low for same reason we start at row counter - 1
                Models.CONTACTS line = (Models.CONTACTS)gridViewAll.GetRow(selectedRows[i]);//get the clients row from the view
                // Until the first re-sort replaces contactsAll with a new list, this Remove
                // changes the caller's own list, because the constructor stored that reference
                // rather than a copy.
                contactsAll.Remove(line);//remove row from the total contacts
                contactsSelectedTo.Add(line);//add row to the "to" contacts
            }
            // Each move re-sorts both lists by NAME so the grids always list contacts
            // alphabetically. OrderBy is stable, so contacts with equal names keep their relative
            // order. ToList builds a new list, so from here on contactsAll no longer refers to the
            // list the caller passed in.
            contactsAll = contactsAll.OrderBy(x=>x.NAME).ToList();
            contactsSelectedTo = contactsSelectedTo.OrderBy(x => x.NAME).ToList();
            // DataSource is cleared before the new list is assigned. The sorted list is a
            // different instance, so the grid has to drop the old binding and bind to the new one.
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedTo.DataSource = null;
            gridControlSelectedTo.DataSource = contactsSelectedTo;//Add to grid control so the new added contact shows in the "to" list grid
            gridViewSelectedTo.RefreshData();// Refresh the Grid
        }

        private void buttonAddAllTo_Click(object sender, System.EventArgs e)
        {
            var rows = new List<Models.CONTACTS>();//create a list (pretty much like an array..) that we will add the contacts to

            // Rows are read from the view rather than from contactsAll, so every row the view holds
            // after any auto-filter has been applied is taken, on screen or scrolled out of it. An
            // empty view moves nothing.
            for (int handle = 0; handle < gridViewAll.RowCount; handle++)//iterate through the contact grid to get all contacts
            {
                // IsDataRow drops any non-data handle, so every entry cast to Models.CONTACTS is a
                // real record.
                if (gridViewAll.IsDataRow(handle))//check to see that the row is a valid contact record
                {
                    rows.Add((Models.CONTACTS)gridViewAll.GetRow(handle));//Add the current contact to the iterated list
                }
            }

            // The handles have already been turned into contact objects, so the grid can change
            // under this loop without affecting which contacts move.
            for (int i = rows.Count - 1; i > -1; i--)//again go from top down so the selections don't screw up on deletion
            {//again going from high value to low for same reason we start at row counter - 1
                contactsAll.Remove(rows[i]);//remove the contact from the total all contact selection
                contactsSelectedTo.Add(rows[i]);//add the contact to the "to" selection
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedTo = contactsSelectedTo.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//set the "all" contact list to those remaining
            gridViewAll.RefreshData();//refresh the grid
            gridControlSelectedTo.DataSource = null;
            gridControlSelectedTo.DataSource = contactsSelectedTo;//Add to grid control so the new added contact shows in the "to" list grid
            gridViewSelectedTo.RefreshData();// Refresh the Grid
        }
        #endregion

        #region Remove From Grid
        private void buttonRemoveAllTo_Click(object sender, System.EventArgs e)
        {
            var rows = new List<Models.CONTACTS>();//create a list of contact that we will add to

            // Rows are gathered from the To view, so the auto-filter in this grid decides
            // which contacts go back to the full list.
            for (int handle = 0; handle < gridViewSelectedTo.RowCount; handle++)//iterate through the to selection for contacts
            {
                if (gridViewSelectedTo.IsDataRow(handle))//check to see that the row is a valid contact record
                {
                    rows.Add((Models.CONTACTS)gridViewSelectedTo.GetRow(handle));//Add the current contact to the iterated list
                }
            }

            for (int i = rows.Count - 1; i > -1; i--)//again go top down to prevent out of range selections on removal/delete
            {//again going from high value to low for same reason we start at row counter - 1
                contactsSelectedTo.Remove(rows[i]);//remove the contact from the "to" selection
                contactsAll.Add(rows[i]);//add the contact to the "all" selection
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedTo = contactsSelectedTo.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedTo.DataSource = null;
            gridControlSelectedTo.DataSource = contactsSelectedTo;//Add to grid control so the new added contact shows in the "to" list grid
            gridViewSelectedTo.RefreshData();// Refresh the Grid
        }

        private void buttonRemoveOneTo_Click(object sender, System.EventArgs e)
        {
            // If nothing is selected, the array is empty, the loop does nothing, and the lists are
            // only re-sorted and rebound.
            var selectedRows = gridViewSelectedTo.GetSelectedRows();//get the currently selected "to" rows
            for (int i = selectedRows.Length - 1; i > -1; i--)//count down so we remove from bottom to top to prevent out of range selection erorrs
            {//again going from high value to low for same reason we start at row counter - 1
                Models.CONTACTS line = (Models.CONTACTS)gridViewSelectedTo.GetRow(selectedRows[i]);//get the currently selected contact
                contactsSelectedTo.Remove(line);//remove it from the "to" selection list
                contactsAll.Add(line);//add it to the "all" selection list
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedTo = contactsSelectedTo.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedTo.DataSource = null;
            gridControlSelectedTo.DataSource = contactsSelectedTo;//Add to grid control so the new added contact shows in the "to" list grid
            gridViewSelectedTo.RefreshData();// Refresh the Grid
        }
        #endregion

        #region Double Click Event
        //functionality of double clicking any row on the grid, handles adding and removing (since the add and remove handle movement from one selection to the other)
        private void gridViewAll_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a row in the full list always adds it to To. CC and BCC are filled
            // only through their buttons.
            buttonAddOneTo_Click(sender, e);
        }

        private void gridViewSelectedTo_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a row in a selected grid sends it back to the full list.
            buttonRemoveOneTo_Click(sender, e);
        }
        #endregion

        #region Custom Draw Placeholder Grid Event
        //Handle implementing placeholder text for the grid's search field.
        private void gridViewAll_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //the row handle -2147483646 is the search field. This way we can handle placeholders.
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                // Only cells of the auto-filter row are restyled, and the colours apply to this
                // draw pass only. Data rows keep the skin's look.
                e.Appearance.ForeColor = Color.Gray;
                e.Appearance.BackColor = Color.FromArgb(253, 234, 218);
                // A 9-point font in the current font's family is made on the first draw of a
                // filter-row cell and kept for every later draw.
                e.Appearance.Font = filterRowFont ?? (filterRowFont = new Font(e.Appearance.Font.Name, 9, FontStyle.Regular));
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                // Every cell of the filter row is drawn with this placeholder text.
                e.DisplayText = "Type here to search...";
            }
        }

        //the row handle -2147483646 is the search field. This way we can handle placeholders.
        private void gridViewSelectedTo_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                // This uses the same placeholder styling as the full-list grid.
                e.Appearance.ForeColor = Color.Gray;
                e.Appearance.BackColor = Color.FromArgb(253, 234, 218);
                e.Appearance.Font = filterRowFont ?? (filterRowFont = new Font(e.Appearance.Font.Name, 9, FontStyle.Regular));
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                e.DisplayText = "Type here to search...";
            }
        }
        #endregion

        #region Calculate Row Height
        //fixes the filter row's height to a static height.
        private void gridViewAll_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (gridViewAll.IsFilterRow(e.RowHandle))
            {
                // The filter row gets a fixed height of 25 pixels so the top-aligned placeholder
                // fits. Data rows keep the height the grid works out.
                e.RowHeight = 25;
            }
        }

        private void gridViewSelectedTo_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (gridViewAll.IsFilterRow(e.RowHandle))
            {
                e.RowHeight = 25;
            }
        }
        #endregion


        #region Add To Grid
        /// <summary>
        /// This follows the same steps as the To version but moves the contacts into the CC list
        /// and grid.
        /// </summary>
        private void buttonAddOneCC_Click(object sender, System.EventArgs e)
        {
            var selectedRows = gridViewAll.GetSelectedRows();//Get the grid's currently selected rows
            for (int i = selectedRows.Length - 1; i > -1; i--)//Count down so we start from bottom and move to the top, this prevents rows from not moving because the selection out of range or something.
            {//again going from high value to low for same reason we start at row counter - 1
                Models.CONTACTS line = (Models.CONTACTS)gridViewAll.GetRow(selectedRows[i]);//get the clients row from the view
                contactsAll.Remove(line);//remove row from the total contacts
                contactsSelectedCC.Add(line);//add row to the "cc" contacts
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedCC = contactsSelectedCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedCC.DataSource = null;
            gridControlSelectedCC.DataSource = contactsSelectedCC;//Add to grid control so the new added contact shows in the "cc" list grid
            gridViewSelectedCC.RefreshData();// Refresh the Grid
        }

        /// <summary>
        /// This takes the rows the full-list view holds and moves them into CC, as the To
        /// version does.
        /// </summary>
        private void buttonAddAllCC_Click(object sender, System.EventArgs e)
        {
            var rows = new List<Models.CONTACTS>();//create a list (pretty much like an array..) that we will add the contacts to

            for (int handle = 0; handle < gridViewAll.RowCount; handle++)//iterate through the contact grid to get all contacts
            {
                if (gridViewAll.IsDataRow(handle))//check to see that the row is a valid contact record
                {
                    rows.Add((Models.CONTACTS)gridViewAll.GetRow(handle));//Add the current contact to the iterated list
                }
            }

            for (int i = rows.Count - 1; i > -1; i--)//again go from top down so the selections don't screw up on deletion
            {//again going from high value to low for same reason we start at row counter - 1
                contactsAll.Remove(rows[i]);//remove the contact from the total all contact selection
                contactsSelectedCC.Add(rows[i]);//add the contact to the "cc" selection
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedCC = contactsSelectedCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//set the "all" contact list to those remaining
            gridViewAll.RefreshData();//refresh the grid
            gridControlSelectedCC.DataSource = null;
            gridControlSelectedCC.DataSource = contactsSelectedCC;//Add to grid control so the new added contact shows in the "cc" list grid
            gridViewSelectedCC.RefreshData();// Refresh the Grid
        }
        #endregion

        #region Remove From Grid
        /// <summary>
        /// This returns the rows the CC view holds to the full list.
        /// </summary>
        private void buttonRemoveAllCC_Click(object sender, System.EventArgs e)
        {
            var rows = new List<Models.CONTACTS>();//create a list of contact that we will add to

            for (int handle = 0; handle < gridViewSelectedCC.RowCount; handle++)//iterate through the cc selection for contacts
            {
                if (gridViewSelectedCC.IsDataRow(handle))//check to see that the row is a valid contact record
                {
                    rows.Add((Models.CONTACTS)gridViewSelectedCC.GetRow(handle));//Add the current contact to the iterated list
                }
            }

            for (int i = rows.Count - 1; i > -1; i--)//again go top down to prevent out of range selections on removal/delete
            {//again going from high value to low for same reason we start at row counter - 1
                contactsSelectedCC.Remove(rows[i]);//remove the contact from the "cc" selection
                contactsAll.Add(rows[i]);//add the contact to the "all" selection
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedCC = contactsSelectedCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedCC.DataSource = null;
            gridControlSelectedCC.DataSource = contactsSelectedCC;//Add to grid control so the remaining contacts show in the "cc" list grid
            gridViewSelectedCC.RefreshData();// Refresh the Grid
        }

        /// <summary>
        /// This returns the selected CC rows to the full list.
        /// </summary>
        private void buttonRemoveOneCC_Click(object sender, System.EventArgs e)
        {
            var selectedRows = gridViewSelectedCC.GetSelectedRows();//get the currently selected "cc" rows
            for (int i = selectedRows.Length - 1; i > -1; i--)//count down so we remove from bottom to top to prevent out of range selection erorrs
            {//again going from high value to low for same reason we start at row counter - 1
                Models.CONTACTS line = (Models.CONTACTS)gridViewSelectedCC.GetRow(selectedRows[i]);//get the currently selected contact
                contactsSelectedCC.Remove(line);//remove it from the "cc" selection list
                contactsAll.Add(line);//add it to the "all" selection list
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedCC = contactsSelectedCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedCC.DataSource = null;
            gridControlSelectedCC.DataSource = contactsSelectedCC;//Add to grid control so the remaining contacts show in the "cc" list grid
            gridViewSelectedCC.RefreshData();// Refresh the Grid
        }
        #endregion

        #region Double Click Event
        //functionality of double clicking any row on the grid, handles adding and removing (since the add and remove handle movement from one selection to the other)

        private void gridViewSelectedCC_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a CC row sends it back to the full list.
            buttonRemoveOneCC_Click(sender, e);
        }
        #endregion

        #region Custom Draw Placeholder Grid Event
        //Handle implementing placeholder text for the grid's search field.

        //the row handle -2147483646 is the search field. This way we can handle placeholders.
        private void gridViewSelectedCC_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                // This uses the same placeholder styling as the full-list grid.
                e.Appearance.ForeColor = Color.Gray;
                e.Appearance.BackColor = Color.FromArgb(253, 234, 218);
                e.Appearance.Font = filterRowFont ?? (filterRowFont = new Font(e.Appearance.Font.Name, 9, FontStyle.Regular));
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                e.DisplayText = "Type here to search...";
            }
        }
        #endregion

        #region Calculate Row Height
        //fixes the filter row's height to a static height.

        private void gridViewSelectedCC_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (gridViewAll.IsFilterRow(e.RowHandle))
            {
                e.RowHeight = 25;
            }
        }
        #endregion

        #region Add To Grid
        /// <summary>
        /// This moves the selected rows of the full list into BCC.
        /// </summary>
        private void buttonAddOneBCC_Click(object sender, System.EventArgs e)
        {
            var selectedRows = gridViewAll.GetSelectedRows();//Get the grid's currently selected rows
            for (int i = selectedRows.Length - 1; i > -1; i--)//Count down so we start from bottom and move to the top, this prevents rows from not moving because the selection out of range or something.
            {//again going from high value to low for same reason we start at row counter - 1
                Models.CONTACTS line = (Models.CONTACTS)gridViewAll.GetRow(selectedRows[i]);//get the clients row from the view
                contactsAll.Remove(line);//remove row from the total contacts
                contactsSelectedBCC.Add(line);//add row to the "bcc" contacts
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedBCC = contactsSelectedBCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedBCC.DataSource = null;
            gridControlSelectedBCC.DataSource = contactsSelectedBCC;//Add to grid control so the new added contact shows in the "bcc" list grid
            gridViewSelectedBCC.RefreshData();// Refresh the Grid
        }
        /// <summary>
        /// This takes the rows the full-list view holds and moves them into BCC.
        /// </summary>
        private void buttonAddAllBCC_Click(object sender, System.EventArgs e)
        {
            var rows = new List<Models.CONTACTS>();//create a list (pretty much like an array..) that we will add the contacts to

            for (int handle = 0; handle < gridViewAll.RowCount; handle++)//iterate through the contact grid to get all contacts
            {
                if (gridViewAll.IsDataRow(handle))//check to see that the row is a valid contact record
                {
                    rows.Add((Models.CONTACTS)gridViewAll.GetRow(handle));//Add the current contact to the iterated list
                }
            }

            for (int i = rows.Count - 1; i > -1; i--)//again go from top down so the selections don't screw up on deletion
            {//again going from high value to low for same reason we start at row counter - 1
                contactsAll.Remove(rows[i]);//remove the contact from the total all contact selection
                contactsSelectedBCC.Add(rows[i]);//add the contact to the "bcc" selection
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedBCC = contactsSelectedBCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//set the "all" contact list to those remaining
            gridViewAll.RefreshData();//refresh the grid
            gridControlSelectedBCC.DataSource = null;
            gridControlSelectedBCC.DataSource = contactsSelectedBCC;//Add to grid control so the new added contact shows in the "bcc" list grid
            gridViewSelectedBCC.RefreshData();// Refresh the Grid
        }
        #endregion

        #region Remove From Grid
        /// <summary>
        /// This returns the rows the BCC view holds to the full list.
        /// </summary>
        private void buttonRemoveAllBCC_Click(object sender, System.EventArgs e)
        {
            var rows = new List<Models.CONTACTS>();//create a list of contact that we will add to

            for (int handle = 0; handle < gridViewSelectedBCC.RowCount; handle++)//iterate through the bcc selection for contacts
            {
                if (gridViewSelectedBCC.IsDataRow(handle))//check to see that the row is a valid contact record
                {
                    rows.Add((Models.CONTACTS)gridViewSelectedBCC.GetRow(handle));//Add the current contact to the iterated list
                }
            }

            for (int i = rows.Count - 1; i > -1; i--)//again go top down to prevent out of range selections on removal/delete
            {//again going from high value to low for same reason we start at row counter - 1
                contactsSelectedBCC.Remove(rows[i]);//remove the contact from the "bcc" selection
                contactsAll.Add(rows[i]);//add the contact to the "all" selection
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedBCC = contactsSelectedBCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedBCC.DataSource = null;
            gridControlSelectedBCC.DataSource = contactsSelectedBCC;//Add to grid control so the remaining contacts show in the "bcc" list grid
            gridViewSelectedBCC.RefreshData();// Refresh the Grid
        }

        /// <summary>
        /// This returns the selected BCC rows to the full list.
        /// </summary>
        private void buttonRemoveOneBCC_Click(object sender, System.EventArgs e)
        {
            var selectedRows = gridViewSelectedBCC.GetSelectedRows();//get the currently selected "bcc" rows
            for (int i = selectedRows.Length - 1; i > -1; i--)//count down so we remove from bottom to top to prevent out of range selection erorrs
            {//again going from high value to low for same reason we start at row counter - 1
                Models.CONTACTS line = (Models.CONTACTS)gridViewSelectedBCC.GetRow(selectedRows[i]);//get the currently selected contact
                contactsSelectedBCC.Remove(line);//remove it from the "bcc" selection list
                contactsAll.Add(line);//add it to the "all" selection list
            }
            contactsAll = contactsAll.OrderBy(x => x.NAME).ToList();
            contactsSelectedBCC = contactsSelectedBCC.OrderBy(x => x.NAME).ToList();
            gridControlAll.DataSource = null;
            gridControlAll.DataSource = contactsAll;//Add to grid control so the new added contact shows in the "all" list grid
            gridViewAll.RefreshData();// Refresh the Grid
            gridControlSelectedBCC.DataSource = null;
            gridControlSelectedBCC.DataSource = contactsSelectedBCC;//Add to grid control so the remaining contacts show in the "bcc" list grid
            gridViewSelectedBCC.RefreshData();// Refresh the Grid
        }
        #endregion

        #region Double Click Event
        //functionality of double clicking any row on the grid, handles adding and removing (since the add and remove handle movement from one selection to the other)

        private void gridViewSelectedBCC_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking a BCC row sends it back to the full list.
            buttonRemoveOneBCC_Click(sender, e);
        }
        #endregion

        #region Custom Draw Placeholder Grid Event
        //Handle implementing placeholder text for the grid's search field.

        //the row handle -2147483646 is the search field. This way we can handle placeholders.
        private void gridViewSelectedBCC_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.AutoFilterRowHandle)
            {
                // This uses the same placeholder styling as the full-list grid.
                e.Appearance.ForeColor = Color.Gray;
                e.Appearance.BackColor = Color.FromArgb(253, 234, 218);
                e.Appearance.Font = filterRowFont ?? (filterRowFont = new Font(e.Appearance.Font.Name, 9, FontStyle.Regular));
                e.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                e.DisplayText = "Type here to search...";
            }
        }
        #endregion

        #region Calculate Row Height
        //fixes the filter row's height to a static height.

        private void gridViewSelectedBCC_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (gridViewAll.IsFilterRow(e.RowHandle))
            {
                e.RowHeight = 25;
            }
        }
        #endregion


        private void textEmailSubject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The clear button on the subject box empties the text. On OK, an empty subject is
            // passed back as an empty string.
            textEmailSubject.Text = "";
        }
    }
}
