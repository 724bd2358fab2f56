/*
 * Handles parts of the main form: creating a meeting from the selected contacts, the export
 * preview button, and a global hot key that brings the window back. RegisterHotKey reads the key
 * and its modifier from the settings and stores the returned id in intHotKeyID. A value of -1 in
 * that field means nothing is registered, so UnRegisterHotKey, called when the form closes, then
 * does nothing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraPrinting.BarCode.DataMatrix;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Xml.Serialization;
using QM.Utils;
using Microsoft.Win32;
using System.ServiceProcess;

using static QM.Classes.NativeMethods;

namespace QM
{
    public partial class FormMain : XtraForm
    {
        #region Actions

        private void barbuttonActContactCreateMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var meeting = InsertQuickMeeting("");

            List<Models.CONTACTS> contacts = new List<Models.CONTACTS>();

            int[] intSelectedRows = gridViewActContacts.GetSelectedRows();
            // Walks the selection from last to first, so the attendee list is reversed: selected
            // rows 2, 5, 7 give contacts from rows 7, 5, 2.
            for (int iIndex = intSelectedRows.Length - 1; iIndex > -1; iIndex--)
            {
                Models.CONTACTS selectedContact = (Models.CONTACTS)gridViewActContacts.GetRow(intSelectedRows[iIndex]);
                contacts.Add(selectedContact);
            }

            // open the meeting
            FormMeeting frm = new FormMeeting(uiData, meeting);
            frm.listAttendees.AddRange(contacts);
            // On Cancel the dialog is disposed and nothing is saved. Otherwise the dialog's
            // meeting object, with any edits, is what gets inserted.
            if (DialogResult.Cancel == frm.ShowDialog())
            {
                frm.Dispose();
                return;
            }

            // save the meeting
            var ret = uiData.db.InsertEntity(frm.meeting);
            // Disposed only after frm.meeting has been read for the insert.
            frm.Dispose();

            // A failed insert only shows a message. The code still switches to the meetings tab
            // and refreshes.
            if (ret.IsError == true)
                MessageBox.Show("Error adding meeting: " + ret.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            // go to the meeting
            tabPane.SelectedPage = tabpageMeetings;
            RefreshData(null);
        }
        #endregion


        #region Export



        private void buttonExportPreview_Click(object sender, EventArgs e)
        {
            ExportToReport(Enums.ReportFormat.Preview);
        }

        #endregion


        #region HotKey Processing
        void RegisterHotKey()
        {
            // Reset first so that a missing or zero HOTKEY setting leaves the form marked as
            // having no hot key.
            intHotKeyID = -1;
            var settingHotKey = Parser.GetIntValue(uiData.db.Settings.GetSetting("HOTKEY", "0").VALUE);
            var settingHotKeyModifier = Parser.GetIntValue(uiData.db.Settings.GetSetting("HOTKEYMODIFIER", "1").VALUE);

            // A key code of 0, the setting's default, turns the hot key off, and no handler is
            // attached.
            if (settingHotKey != 0)
            {
                var key = (Keys)settingHotKey;

                var modifier = (Classes.KeyModifiers)settingHotKeyModifier;
                intHotKeyID = Classes.HotKeyManager.RegisterHotKey(key, modifier);

                Classes.HotKeyManager.HotKeyPressed += new EventHandler<Classes.HotKeyEventArgs>(HotKeyManager_HotKeyPressed);
            }
        }

        void UnRegisterHotKey()
        {
            if (intHotKeyID != -1)
            {
                // The handler is removed only when an id was stored, matching the single
                // subscription made in RegisterHotKey.
                Classes.HotKeyManager.HotKeyPressed -= new EventHandler<Classes.HotKeyEventArgs>(HotKeyManager_HotKeyPressed);
                Classes.HotKeyManager.UnregisterHotKey(intHotKeyID);
            }
        }

        void MakeVisible()
        {
            // Normal restores the window from the minimized or maximized state before focusing it.
            this.WindowState = FormWindowState.Normal;
            this.Focus();
        }

        private void HotKeyManager_HotKeyPressed(object sender, Classes.HotKeyEventArgs e)
        {
            // Invoke runs MakeVisible on the thread that owns the form, where Windows Forms
            // requires changes to WindowState to be made.
            this.Invoke(new MethodInvoker(() =>
            {
                MakeVisible();
            }));
        }
        #endregion

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            UnRegisterHotKey();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so the null check is
            // needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
