using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace QM
{
    public partial class FormMain : XtraForm
    {
        #region DevExpress Auto-Generated Controls
        private IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repoTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoName;
        private DevExpress.XtraEditors.LabelControl labelSeparator;
        private DevExpress.XtraEditors.PanelControl panelToolbar;
        private QM.Menus.MainMenu mainMenu1;
        private DevExpress.XtraEditors.PanelControl panelEntityName;
        private DevExpress.XtraEditors.PanelControl panelMain_Toolbar;
        private System.Windows.Forms.Panel panelReminderView_ContentLeft;
        private DevExpress.XtraEditors.SimpleButton buttonLinktivitySync;
        private DevExpress.XtraEditors.PictureEdit pictureLogo;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteMeeting;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonClearMeeting;
        private DevExpress.XtraEditors.SimpleButton buttonSendToAct;
        private DevExpress.XtraEditors.DropDownButton buttonFilters;
        private DevExpress.XtraBars.Navigation.TabPane tabPane;
        /// <summary>
        /// Sits in the tab pane's own Controls instead of a page, so it stays visible whichever tab
        /// is selected.
        /// </summary>
        internal DevExpress.XtraEditors.ButtonEdit textSearch;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabpageMeetings;
        private DevExpress.XtraGrid.GridControl gridControlMeetings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMeetings;
        /// <summary>
        /// Bound to MEETINGID but never made visible, so the id stays in the row data without
        /// showing as a column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcMeetingID;
        /// <summary>
        /// Unbound Object column pinned to visible index 0 at a fixed 25 pixels, with move and
        /// resize turned off.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcEditButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcMeetingDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMeetingName;
        private DevExpress.XtraGrid.Columns.GridColumn gcMeetingType;
        private DevExpress.XtraGrid.Columns.GridColumn gcMeetingLocation;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelTreelistCount;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelTopMiddle;
        private DevExpress.XtraEditors.SimpleButton buttonEmailPDF;
        private DevExpress.XtraEditors.SimpleButton buttonExportPreview;
        private DevExpress.XtraEditors.LabelControl labelMeetingTypes;
        /// <summary>
        /// The three editor buttons carry the tags "DROP", "ADD" and "DEL", which set them apart in
        /// the shared ButtonClick handler.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboMeetingTypes;
        private DevExpress.XtraEditors.SimpleButton buttonAddMeeting;
        private DevExpress.XtraEditors.SimpleButton buttonExportToPDF;
        private DevExpress.XtraEditors.SimpleButton buttonExportToDoc;
        private DevExpress.XtraEditors.SimpleButton buttonExportToExcel;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabpageActContacts;
        private DevExpress.XtraGrid.GridControl gridControlActContacts;
        /// <summary>
        /// Rows are picked through the checkbox selector column, so selection can span several
        /// contacts at once.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewActContacts;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_ContactID;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_ContactType;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_IsUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_Company;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_Email;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_Title;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_CreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContacts_EditDate;
        /// <summary>
        /// New items need an Id at or above MaxItemId, currently 10; ids 2 and 4 to 9 are taken.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManagerContacts;
        private DevExpress.XtraBars.BarDockControl barDockControl9;
        private DevExpress.XtraBars.BarDockControl barDockControl10;
        private DevExpress.XtraBars.BarDockControl barDockControl11;
        private DevExpress.XtraBars.BarDockControl barDockControl12;
        private BarButtonItem barbuttonActContactCreateMeeting;
        private BarButtonItem barbuttonAddMeeting;
        private BarButtonItem barbuttonClearMeeting;
        private BarButtonItem barbuttonDeleteMeeting;
        private BarButtonItem barbuttonCloneMeeting;
        private BarButtonItem barbuttonEditMeeting;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelActContactCount;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelGroupname;
        private DevExpress.XtraEditors.SimpleButton buttonRefreshData_ActContacts;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.PopupMenu popupMenuActContacts;
        private BarButtonItem barButtonSendOutlookInvite;
        private PopupMenu popupMenuFilters;
        private BarCheckItem buttonFilter_ShowAllCleared;
        private BarCheckItem buttonFilter_Dateless;
        private BarCheckItem buttonFilter_ByUser;
        private BarCheckItem buttonFilter_ByPriority;
        private BarCheckItem buttonFilter_ByType;
        /// <summary>
        /// Item ids 0 to 6 are taken and MaxItemId is 7, so the next new item gets 7 or higher.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManagerFilters;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private BarButtonItem buttonTransferSelected;
        private BarButtonItem buttonInsertQuickTaskHere;
        /// <summary>
        /// No items are registered with this manager; it only owns its four dock controls.
        /// </summary>
        private BarManager barManagerMeetings;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        /// <summary>
        /// This menu's Manager is barManagerContacts, not barManagerMeetings, and all six of its
        /// items are registered there; moving the menu to another manager means moving those items
        /// with it.
        /// </summary>
        private PopupMenu popupMenuMeetings;
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Each BeginInit and SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end; properties set between them are applied together when those calls run.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            repoDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            repoTime = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            repoName = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            labelSeparator = new DevExpress.XtraEditors.LabelControl();
            panelToolbar = new DevExpress.XtraEditors.PanelControl();
            mainMenu1 = new QM.Menus.MainMenu();
            panelEntityName = new DevExpress.XtraEditors.PanelControl();
            panelMain_Toolbar = new DevExpress.XtraEditors.PanelControl();
            panelReminderView_ContentLeft = new System.Windows.Forms.Panel();
            buttonLinktivitySync = new DevExpress.XtraEditors.SimpleButton();
            pictureLogo = new DevExpress.XtraEditors.PictureEdit();
            buttonDeleteMeeting = new DevExpress.XtraEditors.SimpleButton();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            buttonClearMeeting = new DevExpress.XtraEditors.SimpleButton();
            buttonSendToAct = new DevExpress.XtraEditors.SimpleButton();
            buttonFilters = new DevExpress.XtraEditors.DropDownButton();
            tabPane = new DevExpress.XtraBars.Navigation.TabPane();
            textSearch = new DevExpress.XtraEditors.ButtonEdit();
            tabpageMeetings = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControlMeetings = new DevExpress.XtraGrid.GridControl();
            gridViewMeetings = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcMeetingID = new DevExpress.XtraGrid.Columns.GridColumn();
            gcEditButton = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gcMeetingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gcMeetingName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcMeetingType = new DevExpress.XtraGrid.Columns.GridColumn();
            gcMeetingLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl8 = new DevExpress.XtraEditors.PanelControl();
            labelTreelistCount = new DevExpress.XtraEditors.LabelControl();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            panelTopMiddle = new DevExpress.XtraEditors.PanelControl();
            buttonEmailPDF = new DevExpress.XtraEditors.SimpleButton();
            buttonExportPreview = new DevExpress.XtraEditors.SimpleButton();
            labelMeetingTypes = new DevExpress.XtraEditors.LabelControl();
            comboMeetingTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            buttonAddMeeting = new DevExpress.XtraEditors.SimpleButton();
            buttonExportToPDF = new DevExpress.XtraEditors.SimpleButton();
            buttonExportToDoc = new DevExpress.XtraEditors.SimpleButton();
            buttonExportToExcel = new DevExpress.XtraEditors.SimpleButton();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            tabpageActContacts = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            gridControlActContacts = new DevExpress.XtraGrid.GridControl();
            gridViewActContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colContacts_ContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_ContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_IsUser = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colContacts_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_Company = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_Title = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_CreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colContacts_EditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            barManagerContacts = new DevExpress.XtraBars.BarManager(components);
            barDockControl9 = new DevExpress.XtraBars.BarDockControl();
            barDockControl10 = new DevExpress.XtraBars.BarDockControl();
            barDockControl11 = new DevExpress.XtraBars.BarDockControl();
            barDockControl12 = new DevExpress.XtraBars.BarDockControl();
            barbuttonActContactCreateMeeting = new DevExpress.XtraBars.BarButtonItem();
            barbuttonAddMeeting = new DevExpress.XtraBars.BarButtonItem();
            barbuttonClearMeeting = new DevExpress.XtraBars.BarButtonItem();
            barbuttonDeleteMeeting = new DevExpress.XtraBars.BarButtonItem();
            barbuttonCloneMeeting = new DevExpress.XtraBars.BarButtonItem();
            barbuttonEditMeeting = new DevExpress.XtraBars.BarButtonItem();
            barButtonSendOutlookInvite = new DevExpress.XtraBars.BarButtonItem();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            labelActContactCount = new DevExpress.XtraEditors.LabelControl();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            labelGroupname = new DevExpress.XtraEditors.LabelControl();
            buttonRefreshData_ActContacts = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            bar1 = new DevExpress.XtraBars.Bar();
            popupMenuActContacts = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuFilters = new DevExpress.XtraBars.PopupMenu(components);
            buttonFilter_ShowAllCleared = new DevExpress.XtraBars.BarCheckItem();
            buttonFilter_Dateless = new DevExpress.XtraBars.BarCheckItem();
            buttonFilter_ByUser = new DevExpress.XtraBars.BarCheckItem();
            buttonFilter_ByPriority = new DevExpress.XtraBars.BarCheckItem();
            buttonFilter_ByType = new DevExpress.XtraBars.BarCheckItem();
            barManagerFilters = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            buttonTransferSelected = new DevExpress.XtraBars.BarButtonItem();
            buttonInsertQuickTaskHere = new DevExpress.XtraBars.BarButtonItem();
            barManagerMeetings = new DevExpress.XtraBars.BarManager(components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            popupMenuMeetings = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)(repoDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repoDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repoTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repoName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelToolbar)).BeginInit();
            panelToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelEntityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelMain_Toolbar)).BeginInit();
            panelMain_Toolbar.SuspendLayout();
            panelReminderView_ContentLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabPane)).BeginInit();
            tabPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textSearch.Properties)).BeginInit();
            tabpageMeetings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlMeetings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewMeetings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl8)).BeginInit();
            panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelTopMiddle)).BeginInit();
            panelTopMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(comboMeetingTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            tabpageActContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlActContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewActContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManagerContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl6)).BeginInit();
            panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(popupMenuActContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManagerFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManagerMeetings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuMeetings)).BeginInit();
            this.SuspendLayout();
            // 
            // repoDate
            // 
            repoDate.AutoHeight = false;
            repoDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repoDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repoDate.Name = "repoDate";
            // 
            // repoTime
            // 
            repoTime.AutoHeight = false;
            repoTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repoTime.DisplayFormat.FormatString = "t";
            repoTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            repoTime.Name = "repoTime";
            // 
            // repoName
            // 
            repoName.AllowFocused = false;
            repoName.AutoHeight = false;
            repoName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            repoName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repoName.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            repoName.LookAndFeel.UseDefaultLookAndFeel = false;
            repoName.Name = "repoName";
            repoName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repoName_ButtonClick);
            repoName.Enter += new System.EventHandler(repoName_Enter);
            repoName.KeyDown += new System.Windows.Forms.KeyEventHandler(repoName_KeyDown);
            repoName.Leave += new System.EventHandler(repoName_Leave);
            // 
            // labelSeparator
            // 
            labelSeparator.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelSeparator.Appearance.BorderColor = System.Drawing.Color.Gainsboro;
            labelSeparator.Appearance.Options.UseBackColor = true;
            labelSeparator.Appearance.Options.UseBorderColor = true;
            labelSeparator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelSeparator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            labelSeparator.Location = new System.Drawing.Point(0, 28);
            labelSeparator.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            labelSeparator.LookAndFeel.UseDefaultLookAndFeel = false;
            labelSeparator.Name = "labelSeparator";
            labelSeparator.Size = new System.Drawing.Size(828, 1);
            labelSeparator.TabIndex = 130;
            // 
            // panelToolbar
            // 
            panelToolbar.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
            panelToolbar.Appearance.Options.UseBackColor = true;
            panelToolbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelToolbar.Controls.Add(mainMenu1);
            panelToolbar.Location = new System.Drawing.Point(3, 1);
            panelToolbar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelToolbar.LookAndFeel.UseDefaultLookAndFeel = false;
            panelToolbar.Name = "panelToolbar";
            panelToolbar.Size = new System.Drawing.Size(539, 27);
            panelToolbar.TabIndex = 136;
            // 
            // mainMenu1
            // 
            mainMenu1.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
            mainMenu1.Appearance.Options.UseBackColor = true;
            mainMenu1.Location = new System.Drawing.Point(0, 0);
            mainMenu1.Name = "mainMenu1";
            mainMenu1.Size = new System.Drawing.Size(360, 24);
            mainMenu1.TabIndex = 0;
            // 
            // panelEntityName
            // 
            panelEntityName.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelEntityName.Appearance.Options.UseBackColor = true;
            panelEntityName.AutoSize = true;
            panelEntityName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelEntityName.Dock = System.Windows.Forms.DockStyle.Left;
            panelEntityName.Location = new System.Drawing.Point(0, 0);
            panelEntityName.Name = "panelEntityName";
            panelEntityName.Size = new System.Drawing.Size(0, 28);
            panelEntityName.TabIndex = 137;
            panelEntityName.Tag = "BOTH";
            // 
            // panelMain_Toolbar
            // 
            panelMain_Toolbar.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
            panelMain_Toolbar.Appearance.Options.UseBackColor = true;
            panelMain_Toolbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelMain_Toolbar.Controls.Add(panelEntityName);
            panelMain_Toolbar.Controls.Add(panelToolbar);
            panelMain_Toolbar.Controls.Add(labelSeparator);
            panelMain_Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            panelMain_Toolbar.Location = new System.Drawing.Point(0, 0);
            panelMain_Toolbar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelMain_Toolbar.LookAndFeel.UseDefaultLookAndFeel = false;
            panelMain_Toolbar.Name = "panelMain_Toolbar";
            panelMain_Toolbar.Size = new System.Drawing.Size(828, 29);
            panelMain_Toolbar.TabIndex = 4;
            // 
            // panelReminderView_ContentLeft
            // 
            panelReminderView_ContentLeft.AutoSize = true;
            panelReminderView_ContentLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelReminderView_ContentLeft.BackgroundImage")));
            panelReminderView_ContentLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelReminderView_ContentLeft.Controls.Add(buttonLinktivitySync);
            panelReminderView_ContentLeft.Controls.Add(pictureLogo);
            panelReminderView_ContentLeft.Controls.Add(buttonDeleteMeeting);
            panelReminderView_ContentLeft.Controls.Add(panelControl1);
            panelReminderView_ContentLeft.Controls.Add(buttonClearMeeting);
            panelReminderView_ContentLeft.Controls.Add(buttonSendToAct);
            panelReminderView_ContentLeft.Controls.Add(buttonFilters);
            panelReminderView_ContentLeft.Dock = System.Windows.Forms.DockStyle.Left;
            panelReminderView_ContentLeft.Location = new System.Drawing.Point(0, 29);
            panelReminderView_ContentLeft.Name = "panelReminderView_ContentLeft";
            panelReminderView_ContentLeft.Size = new System.Drawing.Size(101, 589);
            panelReminderView_ContentLeft.TabIndex = 14;
            // 
            // buttonLinktivitySync
            // 
            buttonLinktivitySync.AllowFocus = false;
            buttonLinktivitySync.Appearance.BackColor = System.Drawing.Color.Transparent;
            buttonLinktivitySync.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonLinktivitySync.Appearance.ForeColor = System.Drawing.Color.White;
            buttonLinktivitySync.Appearance.Options.UseBackColor = true;
            buttonLinktivitySync.Appearance.Options.UseFont = true;
            buttonLinktivitySync.Appearance.Options.UseForeColor = true;
            buttonLinktivitySync.Appearance.Options.UseTextOptions = true;
            buttonLinktivitySync.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonLinktivitySync.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            buttonLinktivitySync.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            buttonLinktivitySync.ImageOptions.ImageToTextIndent = 5;
            buttonLinktivitySync.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            buttonLinktivitySync.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonLinktivitySync.ImageOptions.SvgImage")));
            buttonLinktivitySync.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            buttonLinktivitySync.Location = new System.Drawing.Point(4, 493);
            buttonLinktivitySync.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonLinktivitySync.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonLinktivitySync.Name = "buttonLinktivitySync";
            buttonLinktivitySync.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonLinktivitySync.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonLinktivitySync.Size = new System.Drawing.Size(94, 80);
            buttonLinktivitySync.TabIndex = 146;
            buttonLinktivitySync.Click += new System.EventHandler(buttonLinktivitySync_Click);
            // 
            // pictureLogo
            // 
            pictureLogo.EditValue = resources.GetObject("pictureLogo.EditValue");
            pictureLogo.Location = new System.Drawing.Point(4, 2);
            pictureLogo.Name = "pictureLogo";
            pictureLogo.Properties.AllowFocused = false;
            pictureLogo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 89);
            pictureLogo.Properties.Appearance.Options.UseBackColor = true;
            pictureLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureLogo.Properties.ReadOnly = true;
            pictureLogo.Size = new System.Drawing.Size(91, 68);
            pictureLogo.TabIndex = 145;
            // 
            // buttonDeleteMeeting
            // 
            buttonDeleteMeeting.AllowFocus = false;
            buttonDeleteMeeting.Appearance.BackColor = System.Drawing.Color.Transparent;
            buttonDeleteMeeting.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonDeleteMeeting.Appearance.ForeColor = System.Drawing.Color.White;
            buttonDeleteMeeting.Appearance.Options.UseBackColor = true;
            buttonDeleteMeeting.Appearance.Options.UseFont = true;
            buttonDeleteMeeting.Appearance.Options.UseForeColor = true;
            buttonDeleteMeeting.Appearance.Options.UseTextOptions = true;
            buttonDeleteMeeting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonDeleteMeeting.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            buttonDeleteMeeting.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            buttonDeleteMeeting.ImageOptions.ImageToTextIndent = 5;
            buttonDeleteMeeting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            buttonDeleteMeeting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonDeleteMeeting.ImageOptions.SvgImage")));
            buttonDeleteMeeting.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            buttonDeleteMeeting.Location = new System.Drawing.Point(4, 248);
            buttonDeleteMeeting.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonDeleteMeeting.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonDeleteMeeting.Name = "buttonDeleteMeeting";
            buttonDeleteMeeting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonDeleteMeeting.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonDeleteMeeting.Size = new System.Drawing.Size(94, 80);
            buttonDeleteMeeting.TabIndex = 144;
            buttonDeleteMeeting.Text = "Delete Meeting";
            buttonDeleteMeeting.Click += new System.EventHandler(buttonDeleteMeeting_Click);
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.AutoSize = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(0, 589);
            panelControl1.TabIndex = 113;
            panelControl1.Tag = "BOTH";
            // 
            // buttonClearMeeting
            // 
            buttonClearMeeting.AllowFocus = false;
            buttonClearMeeting.Appearance.BackColor = System.Drawing.Color.Transparent;
            buttonClearMeeting.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonClearMeeting.Appearance.ForeColor = System.Drawing.Color.White;
            buttonClearMeeting.Appearance.Options.UseBackColor = true;
            buttonClearMeeting.Appearance.Options.UseFont = true;
            buttonClearMeeting.Appearance.Options.UseForeColor = true;
            buttonClearMeeting.Appearance.Options.UseTextOptions = true;
            buttonClearMeeting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonClearMeeting.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            buttonClearMeeting.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            buttonClearMeeting.ImageOptions.ImageToTextIndent = 5;
            buttonClearMeeting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonClearMeeting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonClearMeeting.ImageOptions.SvgImage")));
            buttonClearMeeting.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            buttonClearMeeting.Location = new System.Drawing.Point(4, 162);
            buttonClearMeeting.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonClearMeeting.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonClearMeeting.Name = "buttonClearMeeting";
            buttonClearMeeting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonClearMeeting.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonClearMeeting.Size = new System.Drawing.Size(94, 80);
            buttonClearMeeting.TabIndex = 141;
            buttonClearMeeting.Text = "Clear Meeting";
            buttonClearMeeting.Click += new System.EventHandler(buttonClearTask_Click);
            // 
            // buttonSendToAct
            // 
            buttonSendToAct.AllowFocus = false;
            buttonSendToAct.Appearance.BackColor = System.Drawing.Color.Transparent;
            buttonSendToAct.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonSendToAct.Appearance.ForeColor = System.Drawing.Color.White;
            buttonSendToAct.Appearance.Options.UseBackColor = true;
            buttonSendToAct.Appearance.Options.UseFont = true;
            buttonSendToAct.Appearance.Options.UseForeColor = true;
            buttonSendToAct.Appearance.Options.UseTextOptions = true;
            buttonSendToAct.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonSendToAct.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            buttonSendToAct.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            buttonSendToAct.ImageOptions.ImageToTextIndent = 5;
            buttonSendToAct.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            buttonSendToAct.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonSendToAct.ImageOptions.SvgImage")));
            buttonSendToAct.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            buttonSendToAct.Location = new System.Drawing.Point(4, 76);
            buttonSendToAct.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonSendToAct.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonSendToAct.Name = "buttonSendToAct";
            buttonSendToAct.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonSendToAct.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonSendToAct.Size = new System.Drawing.Size(94, 80);
            buttonSendToAct.TabIndex = 142;
            buttonSendToAct.Text = "Send to Act!";
            buttonSendToAct.Click += new System.EventHandler(buttonSendToAct_Click);
            // 
            // buttonFilters
            // 
            buttonFilters.AllowFocus = false;
            buttonFilters.Appearance.BackColor = System.Drawing.Color.Transparent;
            buttonFilters.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonFilters.Appearance.ForeColor = System.Drawing.Color.White;
            buttonFilters.Appearance.Options.UseBackColor = true;
            buttonFilters.Appearance.Options.UseFont = true;
            buttonFilters.Appearance.Options.UseForeColor = true;
            buttonFilters.Appearance.Options.UseTextOptions = true;
            buttonFilters.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonFilters.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            buttonFilters.Enabled = false;
            buttonFilters.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            buttonFilters.ImageOptions.ImageToTextIndent = 5;
            buttonFilters.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            buttonFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonFilters.ImageOptions.SvgImage")));
            buttonFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            buttonFilters.Location = new System.Drawing.Point(20, 334);
            buttonFilters.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonFilters.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonFilters.Name = "buttonFilters";
            buttonFilters.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonFilters.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonFilters.Size = new System.Drawing.Size(75, 80);
            buttonFilters.TabIndex = 143;
            buttonFilters.Visible = false;
            buttonFilters.Click += new System.EventHandler(buttonFilters_Click);
            // 
            // tabPane
            // 
            tabPane.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            tabPane.Appearance.Options.UseBackColor = true;
            tabPane.Controls.Add(textSearch);
            tabPane.Controls.Add(tabpageMeetings);
            tabPane.Controls.Add(tabpageActContacts);
            tabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPane.Location = new System.Drawing.Point(101, 29);
            tabPane.Name = "tabPane";
            tabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            tabpageMeetings,
            tabpageActContacts});
            tabPane.RegularSize = new System.Drawing.Size(727, 589);
            tabPane.SelectedPage = tabpageMeetings;
            tabPane.Size = new System.Drawing.Size(727, 589);
            tabPane.TabIndex = 16;
            tabPane.Text = "tabPane1";
            tabPane.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(tabPane_SelectedPageChanged);
            // 
            // textSearch
            // 
            textSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textSearch.EditValue = "";
            textSearch.Location = new System.Drawing.Point(509, 7);
            textSearch.Name = "textSearch";
            textSearch.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textSearch.Properties.Appearance.Options.UseFont = true;
            textSearch.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Calibri", 9.75F);
            textSearch.Properties.AppearanceDisabled.Options.UseFont = true;
            textSearch.Properties.AppearanceFocused.Font = new System.Drawing.Font("Calibri", 9.75F);
            textSearch.Properties.AppearanceFocused.Options.UseFont = true;
            textSearch.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Calibri", 9.75F);
            textSearch.Properties.AppearanceReadOnly.Options.UseFont = true;
            textSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            textSearch.Properties.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            textSearch.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            textSearch.Size = new System.Drawing.Size(207, 22);
            textSearch.TabIndex = 2;
            textSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textSearch_ButtonClick);
            textSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(textSearch_KeyUp);
            // 
            // tabpageMeetings
            // 
            tabpageMeetings.Appearance.BackColor = System.Drawing.Color.White;
            tabpageMeetings.Appearance.Options.UseBackColor = true;
            tabpageMeetings.Caption = "Meetings";
            tabpageMeetings.Controls.Add(gridControlMeetings);
            tabpageMeetings.Controls.Add(panelControl8);
            tabpageMeetings.Controls.Add(panelTopMiddle);
            tabpageMeetings.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            tabpageMeetings.LookAndFeel.UseDefaultLookAndFeel = false;
            tabpageMeetings.Name = "tabpageMeetings";
            tabpageMeetings.Size = new System.Drawing.Size(727, 560);
            // 
            // gridControlMeetings
            // 
            gridControlMeetings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridControlMeetings.Location = new System.Drawing.Point(15, 47);
            gridControlMeetings.MainView = gridViewMeetings;
            gridControlMeetings.Name = "gridControlMeetings";
            gridControlMeetings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryButtonEdit});
            gridControlMeetings.Size = new System.Drawing.Size(700, 479);
            gridControlMeetings.TabIndex = 118;
            gridControlMeetings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewMeetings});
            // 
            // gridViewMeetings
            // 
            gridViewMeetings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gcMeetingID,
            gcEditButton,
            gcMeetingDate,
            gcMeetingName,
            gcMeetingType,
            gcMeetingLocation});
            gridViewMeetings.GridControl = gridControlMeetings;
            gridViewMeetings.Name = "gridViewMeetings";
            gridViewMeetings.OptionsBehavior.ReadOnly = true;
            gridViewMeetings.OptionsSelection.MultiSelect = true;
            gridViewMeetings.OptionsView.ShowGroupPanel = false;
            gridViewMeetings.OptionsView.ShowIndicator = false;
            gridViewMeetings.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridViewMeetings_PopupMenuShowing);
            gridViewMeetings.DoubleClick += new System.EventHandler(gridViewMeetings_DoubleClick);
            // 
            // gcMeetingID
            // 
            gcMeetingID.Caption = "Meeting ID";
            gcMeetingID.FieldName = "MEETINGID";
            gcMeetingID.Name = "gcMeetingID";
            gcMeetingID.Width = 139;
            // 
            // gcEditButton
            // 
            gcEditButton.Caption = " ";
            gcEditButton.ColumnEdit = repositoryButtonEdit;
            gcEditButton.FieldName = "gcEditButton";
            gcEditButton.MaxWidth = 25;
            gcEditButton.MinWidth = 25;
            gcEditButton.Name = "gcEditButton";
            gcEditButton.OptionsColumn.AllowMove = false;
            gcEditButton.OptionsColumn.AllowSize = false;
            gcEditButton.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            gcEditButton.Visible = true;
            gcEditButton.VisibleIndex = 0;
            gcEditButton.Width = 25;
            // 
            // repositoryButtonEdit
            // 
            repositoryButtonEdit.AutoHeight = false;
            repositoryButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryButtonEdit.Name = "repositoryButtonEdit";
            repositoryButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcMeetingDate
            // 
            gcMeetingDate.Caption = "Meeting Date";
            gcMeetingDate.DisplayFormat.FormatString = "g";
            gcMeetingDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcMeetingDate.FieldName = "MEETINGDATE";
            gcMeetingDate.MaxWidth = 120;
            gcMeetingDate.MinWidth = 120;
            gcMeetingDate.Name = "gcMeetingDate";
            gcMeetingDate.OptionsColumn.AllowEdit = false;
            gcMeetingDate.OptionsColumn.AllowMove = false;
            gcMeetingDate.OptionsColumn.AllowSize = false;
            gcMeetingDate.OptionsColumn.ReadOnly = true;
            gcMeetingDate.Visible = true;
            gcMeetingDate.VisibleIndex = 1;
            gcMeetingDate.Width = 120;
            // 
            // gcMeetingName
            // 
            gcMeetingName.Caption = "Meeting";
            gcMeetingName.FieldName = "NAME";
            gcMeetingName.Name = "gcMeetingName";
            gcMeetingName.OptionsColumn.AllowEdit = false;
            gcMeetingName.OptionsColumn.AllowMove = false;
            gcMeetingName.OptionsColumn.ReadOnly = true;
            gcMeetingName.Visible = true;
            gcMeetingName.VisibleIndex = 2;
            gcMeetingName.Width = 243;
            // 
            // gcMeetingType
            // 
            gcMeetingType.Caption = "Meeting Type";
            gcMeetingType.FieldName = "MEETINGTYPE";
            gcMeetingType.Name = "gcMeetingType";
            gcMeetingType.OptionsColumn.AllowEdit = false;
            gcMeetingType.OptionsColumn.AllowMove = false;
            gcMeetingType.OptionsColumn.ReadOnly = true;
            gcMeetingType.Visible = true;
            gcMeetingType.VisibleIndex = 3;
            gcMeetingType.Width = 155;
            // 
            // gcMeetingLocation
            // 
            gcMeetingLocation.Caption = "Location";
            gcMeetingLocation.FieldName = "LOCATION";
            gcMeetingLocation.Name = "gcMeetingLocation";
            gcMeetingLocation.OptionsColumn.AllowEdit = false;
            gcMeetingLocation.OptionsColumn.AllowMove = false;
            gcMeetingLocation.OptionsColumn.ReadOnly = true;
            gcMeetingLocation.Visible = true;
            gcMeetingLocation.VisibleIndex = 4;
            gcMeetingLocation.Width = 153;
            // 
            // panelControl8
            // 
            panelControl8.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl8.Controls.Add(labelTreelistCount);
            panelControl8.Controls.Add(panelControl9);
            panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl8.Location = new System.Drawing.Point(0, 532);
            panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl8.Name = "panelControl8";
            panelControl8.Size = new System.Drawing.Size(727, 28);
            panelControl8.TabIndex = 117;
            // 
            // labelTreelistCount
            // 
            labelTreelistCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelTreelistCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelTreelistCount.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelTreelistCount.Appearance.Options.UseBackColor = true;
            labelTreelistCount.Appearance.Options.UseFont = true;
            labelTreelistCount.Appearance.Options.UseTextOptions = true;
            labelTreelistCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelTreelistCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelTreelistCount.Location = new System.Drawing.Point(96, 4);
            labelTreelistCount.Name = "labelTreelistCount";
            labelTreelistCount.Size = new System.Drawing.Size(619, 17);
            labelTreelistCount.TabIndex = 114;
            // 
            // panelControl9
            // 
            panelControl9.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl9.AutoSize = true;
            panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl9.Location = new System.Drawing.Point(0, 0);
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(0, 28);
            panelControl9.TabIndex = 113;
            panelControl9.Tag = "BOTH";
            // 
            // panelTopMiddle
            // 
            panelTopMiddle.Appearance.BackColor = System.Drawing.Color.White;
            panelTopMiddle.Appearance.Options.UseBackColor = true;
            panelTopMiddle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelTopMiddle.Controls.Add(buttonEmailPDF);
            panelTopMiddle.Controls.Add(buttonExportPreview);
            panelTopMiddle.Controls.Add(labelMeetingTypes);
            panelTopMiddle.Controls.Add(comboMeetingTypes);
            panelTopMiddle.Controls.Add(buttonAddMeeting);
            panelTopMiddle.Controls.Add(buttonExportToPDF);
            panelTopMiddle.Controls.Add(buttonExportToDoc);
            panelTopMiddle.Controls.Add(buttonExportToExcel);
            panelTopMiddle.Controls.Add(panelControl3);
            panelTopMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            panelTopMiddle.Location = new System.Drawing.Point(0, 0);
            panelTopMiddle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelTopMiddle.LookAndFeel.UseDefaultLookAndFeel = false;
            panelTopMiddle.Name = "panelTopMiddle";
            panelTopMiddle.Size = new System.Drawing.Size(727, 41);
            panelTopMiddle.TabIndex = 18;
            // 
            // buttonEmailPDF
            // 
            buttonEmailPDF.AllowFocus = false;
            buttonEmailPDF.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonEmailPDF.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 95, 38);
            buttonEmailPDF.Appearance.Options.UseFont = true;
            buttonEmailPDF.Appearance.Options.UseForeColor = true;
            buttonEmailPDF.Appearance.Options.UseTextOptions = true;
            buttonEmailPDF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonEmailPDF.ImageOptions.ImageToTextIndent = 5;
            buttonEmailPDF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonEmailPDF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonEmailPDF.ImageOptions.SvgImage")));
            buttonEmailPDF.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            buttonEmailPDF.Location = new System.Drawing.Point(165, 6);
            buttonEmailPDF.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonEmailPDF.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonEmailPDF.Name = "buttonEmailPDF";
            buttonEmailPDF.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonEmailPDF.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonEmailPDF.Size = new System.Drawing.Size(26, 26);
            buttonEmailPDF.TabIndex = 161;
            buttonEmailPDF.Click += new System.EventHandler(buttonEmailPDF_Click);
            // 
            // buttonExportPreview
            // 
            buttonExportPreview.AllowFocus = false;
            buttonExportPreview.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonExportPreview.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 95, 38);
            buttonExportPreview.Appearance.Options.UseFont = true;
            buttonExportPreview.Appearance.Options.UseForeColor = true;
            buttonExportPreview.Appearance.Options.UseTextOptions = true;
            buttonExportPreview.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonExportPreview.ImageOptions.ImageToTextIndent = 5;
            buttonExportPreview.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonExportPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonExportPreview.ImageOptions.SvgImage")));
            buttonExportPreview.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            buttonExportPreview.Location = new System.Drawing.Point(197, 6);
            buttonExportPreview.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonExportPreview.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonExportPreview.Name = "buttonExportPreview";
            buttonExportPreview.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonExportPreview.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonExportPreview.Size = new System.Drawing.Size(26, 26);
            buttonExportPreview.TabIndex = 160;
            buttonExportPreview.Click += new System.EventHandler(buttonExportPreview_Click);
            // 
            // labelMeetingTypes
            // 
            labelMeetingTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelMeetingTypes.Appearance.Options.UseTextOptions = true;
            labelMeetingTypes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelMeetingTypes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelMeetingTypes.Location = new System.Drawing.Point(425, 11);
            labelMeetingTypes.Name = "labelMeetingTypes";
            labelMeetingTypes.Size = new System.Drawing.Size(80, 17);
            labelMeetingTypes.TabIndex = 159;
            labelMeetingTypes.Text = "Meeting Types:";
            // 
            // comboMeetingTypes
            // 
            comboMeetingTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            comboMeetingTypes.Location = new System.Drawing.Point(509, 8);
            comboMeetingTypes.Name = "comboMeetingTypes";
            comboMeetingTypes.Properties.AllowFocused = false;
            comboMeetingTypes.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F);
            comboMeetingTypes.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            comboMeetingTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DROP", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "ADD", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DEL", null, DevExpress.Utils.ToolTipAnchor.Default)});
            comboMeetingTypes.Properties.LookAndFeel.SkinName = "QTFA_GRAYWHITE";
            comboMeetingTypes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            comboMeetingTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboMeetingTypes.Size = new System.Drawing.Size(207, 24);
            comboMeetingTypes.TabIndex = 158;
            comboMeetingTypes.SelectedIndexChanged += new System.EventHandler(comboMeetingTypes_SelectedIndexChanged);
            comboMeetingTypes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(comboMeetingTypes_ButtonClick);
            // 
            // buttonAddMeeting
            // 
            buttonAddMeeting.AllowFocus = false;
            buttonAddMeeting.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonAddMeeting.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 95, 38);
            buttonAddMeeting.Appearance.Options.UseFont = true;
            buttonAddMeeting.Appearance.Options.UseForeColor = true;
            buttonAddMeeting.Appearance.Options.UseTextOptions = true;
            buttonAddMeeting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonAddMeeting.ImageOptions.ImageToTextIndent = 5;
            buttonAddMeeting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonAddMeeting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddMeeting.ImageOptions.SvgImage")));
            buttonAddMeeting.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            buttonAddMeeting.Location = new System.Drawing.Point(17, 6);
            buttonAddMeeting.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonAddMeeting.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonAddMeeting.Name = "buttonAddMeeting";
            buttonAddMeeting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonAddMeeting.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonAddMeeting.Size = new System.Drawing.Size(26, 26);
            buttonAddMeeting.TabIndex = 156;
            buttonAddMeeting.Click += new System.EventHandler(buttonAddMeeting_Click);
            // 
            // buttonExportToPDF
            // 
            buttonExportToPDF.AllowFocus = false;
            buttonExportToPDF.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonExportToPDF.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 95, 38);
            buttonExportToPDF.Appearance.Options.UseFont = true;
            buttonExportToPDF.Appearance.Options.UseForeColor = true;
            buttonExportToPDF.Appearance.Options.UseTextOptions = true;
            buttonExportToPDF.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonExportToPDF.ImageOptions.ImageToTextIndent = 5;
            buttonExportToPDF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonExportToPDF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonExportToPDF.ImageOptions.SvgImage")));
            buttonExportToPDF.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            buttonExportToPDF.Location = new System.Drawing.Point(124, 6);
            buttonExportToPDF.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonExportToPDF.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonExportToPDF.Name = "buttonExportToPDF";
            buttonExportToPDF.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonExportToPDF.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonExportToPDF.Size = new System.Drawing.Size(26, 26);
            buttonExportToPDF.TabIndex = 155;
            buttonExportToPDF.Click += new System.EventHandler(buttonExportToPDF_Click);
            // 
            // buttonExportToDoc
            // 
            buttonExportToDoc.AllowFocus = false;
            buttonExportToDoc.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonExportToDoc.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 95, 38);
            buttonExportToDoc.Appearance.Options.UseFont = true;
            buttonExportToDoc.Appearance.Options.UseForeColor = true;
            buttonExportToDoc.Appearance.Options.UseTextOptions = true;
            buttonExportToDoc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonExportToDoc.ImageOptions.ImageToTextIndent = 5;
            buttonExportToDoc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonExportToDoc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonExportToDoc.ImageOptions.SvgImage")));
            buttonExportToDoc.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            buttonExportToDoc.Location = new System.Drawing.Point(94, 6);
            buttonExportToDoc.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonExportToDoc.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonExportToDoc.Name = "buttonExportToDoc";
            buttonExportToDoc.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonExportToDoc.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonExportToDoc.Size = new System.Drawing.Size(26, 26);
            buttonExportToDoc.TabIndex = 154;
            buttonExportToDoc.Click += new System.EventHandler(buttonExportToDoc_Click);
            // 
            // buttonExportToExcel
            // 
            buttonExportToExcel.AllowFocus = false;
            buttonExportToExcel.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonExportToExcel.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 95, 38);
            buttonExportToExcel.Appearance.Options.UseFont = true;
            buttonExportToExcel.Appearance.Options.UseForeColor = true;
            buttonExportToExcel.Appearance.Options.UseTextOptions = true;
            buttonExportToExcel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonExportToExcel.ImageOptions.ImageToTextIndent = 5;
            buttonExportToExcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonExportToExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonExportToExcel.ImageOptions.SvgImage")));
            buttonExportToExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(26, 26);
            buttonExportToExcel.Location = new System.Drawing.Point(64, 6);
            buttonExportToExcel.LookAndFeel.SkinName = "QMEET_ORANGEWHITE";
            buttonExportToExcel.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonExportToExcel.Name = "buttonExportToExcel";
            buttonExportToExcel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonExportToExcel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonExportToExcel.Size = new System.Drawing.Size(26, 26);
            buttonExportToExcel.TabIndex = 153;
            buttonExportToExcel.Click += new System.EventHandler(buttonExportToExcel_Click);
            // 
            // panelControl3
            // 
            panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl3.AutoSize = true;
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl3.Location = new System.Drawing.Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(0, 41);
            panelControl3.TabIndex = 113;
            panelControl3.Tag = "BOTH";
            // 
            // tabpageActContacts
            // 
            tabpageActContacts.Caption = "Act! Contacts";
            tabpageActContacts.Controls.Add(gridControlActContacts);
            tabpageActContacts.Controls.Add(panelControl6);
            tabpageActContacts.Controls.Add(panelControl4);
            tabpageActContacts.Name = "tabpageActContacts";
            tabpageActContacts.Size = new System.Drawing.Size(727, 540);
            // 
            // gridControlActContacts
            // 
            gridControlActContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlActContacts.Location = new System.Drawing.Point(0, 34);
            gridControlActContacts.MainView = gridViewActContacts;
            gridControlActContacts.MenuManager = barManagerContacts;
            gridControlActContacts.Name = "gridControlActContacts";
            gridControlActContacts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1});
            gridControlActContacts.Size = new System.Drawing.Size(727, 478);
            gridControlActContacts.TabIndex = 127;
            gridControlActContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewActContacts});
            // 
            // gridViewActContacts
            // 
            gridViewActContacts.Appearance.FooterPanel.Options.UseTextOptions = true;
            gridViewActContacts.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewActContacts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewActContacts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colContacts_ContactID,
            colContacts_ContactType,
            colContacts_IsUser,
            colContacts_Name,
            colContacts_Company,
            colContacts_Email,
            colContacts_Phone,
            colContacts_Title,
            colContacts_CreateDate,
            colContacts_EditDate});
            gridViewActContacts.GridControl = gridControlActContacts;
            gridViewActContacts.Name = "gridViewActContacts";
            gridViewActContacts.OptionsBehavior.Editable = false;
            gridViewActContacts.OptionsCustomization.AllowColumnMoving = false;
            gridViewActContacts.OptionsCustomization.AllowGroup = false;
            gridViewActContacts.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            gridViewActContacts.OptionsSelection.MultiSelect = true;
            gridViewActContacts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewActContacts.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gridViewActContacts.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            gridViewActContacts.OptionsView.ShowGroupPanel = false;
            gridViewActContacts.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewActContacts.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewActContacts.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridViewActContacts_PopupMenuShowing);
            gridViewActContacts.RowCountChanged += new System.EventHandler(gridViewActContacts_RowCountChanged);
            // 
            // colContacts_ContactID
            // 
            colContacts_ContactID.Caption = "CONTACTID";
            colContacts_ContactID.FieldName = "CONTACTID";
            colContacts_ContactID.Name = "colContacts_ContactID";
            colContacts_ContactID.OptionsColumn.AllowEdit = false;
            colContacts_ContactID.OptionsColumn.AllowMove = false;
            colContacts_ContactID.OptionsColumn.ReadOnly = true;
            // 
            // colContacts_ContactType
            // 
            colContacts_ContactType.Caption = "CONTACTTYPE";
            colContacts_ContactType.FieldName = "CONTACTTYPE";
            colContacts_ContactType.Name = "colContacts_ContactType";
            colContacts_ContactType.OptionsColumn.AllowEdit = false;
            colContacts_ContactType.OptionsColumn.AllowMove = false;
            colContacts_ContactType.OptionsColumn.ReadOnly = true;
            // 
            // colContacts_IsUser
            // 
            colContacts_IsUser.AppearanceCell.Options.UseTextOptions = true;
            colContacts_IsUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_IsUser.AppearanceHeader.Options.UseTextOptions = true;
            colContacts_IsUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_IsUser.Caption = "User";
            colContacts_IsUser.ColumnEdit = repositoryItemCheckEdit1;
            colContacts_IsUser.FieldName = "ISUSER";
            colContacts_IsUser.Name = "colContacts_IsUser";
            colContacts_IsUser.Visible = true;
            colContacts_IsUser.VisibleIndex = 1;
            colContacts_IsUser.Width = 47;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            repositoryItemCheckEdit1.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            repositoryItemCheckEdit1.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.SvgImageChecked")));
            repositoryItemCheckEdit1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colContacts_Name
            // 
            colContacts_Name.AppearanceCell.Options.UseTextOptions = true;
            colContacts_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colContacts_Name.AppearanceHeader.Options.UseTextOptions = true;
            colContacts_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_Name.Caption = "Name";
            colContacts_Name.FieldName = "NAME";
            colContacts_Name.Name = "colContacts_Name";
            colContacts_Name.OptionsColumn.AllowEdit = false;
            colContacts_Name.OptionsColumn.AllowMove = false;
            colContacts_Name.OptionsColumn.ReadOnly = true;
            colContacts_Name.Visible = true;
            colContacts_Name.VisibleIndex = 2;
            colContacts_Name.Width = 154;
            // 
            // colContacts_Company
            // 
            colContacts_Company.AppearanceCell.Options.UseTextOptions = true;
            colContacts_Company.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colContacts_Company.AppearanceHeader.Options.UseTextOptions = true;
            colContacts_Company.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_Company.Caption = "Company";
            colContacts_Company.FieldName = "COMPANY";
            colContacts_Company.Name = "colContacts_Company";
            colContacts_Company.OptionsColumn.AllowEdit = false;
            colContacts_Company.OptionsColumn.AllowMove = false;
            colContacts_Company.OptionsColumn.ReadOnly = true;
            colContacts_Company.Visible = true;
            colContacts_Company.VisibleIndex = 3;
            colContacts_Company.Width = 130;
            // 
            // colContacts_Email
            // 
            colContacts_Email.AppearanceCell.Options.UseTextOptions = true;
            colContacts_Email.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colContacts_Email.AppearanceHeader.Options.UseTextOptions = true;
            colContacts_Email.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_Email.Caption = "E-mail";
            colContacts_Email.FieldName = "EMAIL";
            colContacts_Email.Name = "colContacts_Email";
            colContacts_Email.OptionsColumn.AllowEdit = false;
            colContacts_Email.OptionsColumn.AllowMove = false;
            colContacts_Email.OptionsColumn.ReadOnly = true;
            colContacts_Email.Visible = true;
            colContacts_Email.VisibleIndex = 4;
            colContacts_Email.Width = 140;
            // 
            // colContacts_Phone
            // 
            colContacts_Phone.AppearanceCell.Options.UseTextOptions = true;
            colContacts_Phone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colContacts_Phone.AppearanceHeader.Options.UseTextOptions = true;
            colContacts_Phone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_Phone.Caption = "Phone";
            colContacts_Phone.FieldName = "PHONE";
            colContacts_Phone.Name = "colContacts_Phone";
            colContacts_Phone.OptionsColumn.AllowEdit = false;
            colContacts_Phone.OptionsColumn.AllowMove = false;
            colContacts_Phone.OptionsColumn.ReadOnly = true;
            colContacts_Phone.Visible = true;
            colContacts_Phone.VisibleIndex = 5;
            colContacts_Phone.Width = 98;
            // 
            // colContacts_Title
            // 
            colContacts_Title.AppearanceCell.Options.UseTextOptions = true;
            colContacts_Title.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colContacts_Title.AppearanceHeader.Options.UseTextOptions = true;
            colContacts_Title.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_Title.Caption = "Title";
            colContacts_Title.FieldName = "TITLE";
            colContacts_Title.Name = "colContacts_Title";
            colContacts_Title.OptionsColumn.AllowEdit = false;
            colContacts_Title.OptionsColumn.AllowMove = false;
            colContacts_Title.OptionsColumn.ReadOnly = true;
            colContacts_Title.Visible = true;
            colContacts_Title.VisibleIndex = 6;
            colContacts_Title.Width = 111;
            // 
            // colContacts_CreateDate
            // 
            colContacts_CreateDate.AppearanceCell.Options.UseTextOptions = true;
            colContacts_CreateDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colContacts_CreateDate.AppearanceHeader.Options.UseTextOptions = true;
            colContacts_CreateDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colContacts_CreateDate.Caption = "Create Date";
            colContacts_CreateDate.FieldName = "CREATEDATE";
            colContacts_CreateDate.Name = "colContacts_CreateDate";
            colContacts_CreateDate.OptionsColumn.AllowEdit = false;
            colContacts_CreateDate.OptionsColumn.AllowMove = false;
            colContacts_CreateDate.OptionsColumn.ReadOnly = true;
            colContacts_CreateDate.Width = 183;
            // 
            // colContacts_EditDate
            // 
            colContacts_EditDate.Caption = "Edit Date";
            colContacts_EditDate.FieldName = "EDITDATE";
            colContacts_EditDate.Name = "colContacts_EditDate";
            colContacts_EditDate.OptionsColumn.AllowEdit = false;
            colContacts_EditDate.OptionsColumn.AllowMove = false;
            colContacts_EditDate.OptionsColumn.ReadOnly = true;
            // 
            // barManagerContacts
            // 
            barManagerContacts.DockControls.Add(barDockControl9);
            barManagerContacts.DockControls.Add(barDockControl10);
            barManagerContacts.DockControls.Add(barDockControl11);
            barManagerContacts.DockControls.Add(barDockControl12);
            barManagerContacts.Form = this;
            barManagerContacts.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barbuttonActContactCreateMeeting,
            barbuttonAddMeeting,
            barbuttonClearMeeting,
            barbuttonDeleteMeeting,
            barbuttonCloneMeeting,
            barbuttonEditMeeting,
            barButtonSendOutlookInvite});
            barManagerContacts.MaxItemId = 10;
            // 
            // barDockControl9
            // 
            barDockControl9.CausesValidation = false;
            barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl9.Location = new System.Drawing.Point(0, 0);
            barDockControl9.Manager = barManagerContacts;
            barDockControl9.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControl10
            // 
            barDockControl10.CausesValidation = false;
            barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl10.Location = new System.Drawing.Point(0, 618);
            barDockControl10.Manager = barManagerContacts;
            barDockControl10.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControl11
            // 
            barDockControl11.CausesValidation = false;
            barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl11.Location = new System.Drawing.Point(0, 0);
            barDockControl11.Manager = barManagerContacts;
            barDockControl11.Size = new System.Drawing.Size(0, 618);
            // 
            // barDockControl12
            // 
            barDockControl12.CausesValidation = false;
            barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl12.Location = new System.Drawing.Point(828, 0);
            barDockControl12.Manager = barManagerContacts;
            barDockControl12.Size = new System.Drawing.Size(0, 618);
            // 
            // barbuttonActContactCreateMeeting
            // 
            barbuttonActContactCreateMeeting.Caption = "Create Meeting";
            barbuttonActContactCreateMeeting.Id = 2;
            barbuttonActContactCreateMeeting.Name = "barbuttonActContactCreateMeeting";
            barbuttonActContactCreateMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbuttonActContactCreateMeeting_ItemClick);
            // 
            // barbuttonAddMeeting
            // 
            barbuttonAddMeeting.Caption = "Add Meeting";
            barbuttonAddMeeting.Id = 4;
            barbuttonAddMeeting.Name = "barbuttonAddMeeting";
            barbuttonAddMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbuttonAddMeeting_ItemClick);
            // 
            // barbuttonClearMeeting
            // 
            barbuttonClearMeeting.Caption = "Clear Meeting";
            barbuttonClearMeeting.Id = 5;
            barbuttonClearMeeting.Name = "barbuttonClearMeeting";
            barbuttonClearMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbuttonClearMeeting_ItemClick);
            // 
            // barbuttonDeleteMeeting
            // 
            barbuttonDeleteMeeting.Caption = "Delete Meeting";
            barbuttonDeleteMeeting.Id = 6;
            barbuttonDeleteMeeting.Name = "barbuttonDeleteMeeting";
            barbuttonDeleteMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbuttonDeleteMeeting_ItemClick);
            // 
            // barbuttonCloneMeeting
            // 
            barbuttonCloneMeeting.Caption = "Clone Meeting";
            barbuttonCloneMeeting.Id = 7;
            barbuttonCloneMeeting.Name = "barbuttonCloneMeeting";
            barbuttonCloneMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbuttonCloneMeeting_ItemClick);
            // 
            // barbuttonEditMeeting
            // 
            barbuttonEditMeeting.Caption = "Edit Meeting";
            barbuttonEditMeeting.Id = 8;
            barbuttonEditMeeting.Name = "barbuttonEditMeeting";
            barbuttonEditMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbuttonEditMeeting_ItemClick);
            // 
            // barButtonSendOutlookInvite
            // 
            barButtonSendOutlookInvite.Caption = "Send Outlook Invite";
            barButtonSendOutlookInvite.Id = 9;
            barButtonSendOutlookInvite.Name = "barButtonSendOutlookInvite";
            barButtonSendOutlookInvite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonSendOutlookInvite_ItemClick);
            // 
            // panelControl6
            // 
            panelControl6.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl6.Controls.Add(labelActContactCount);
            panelControl6.Controls.Add(panelControl7);
            panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl6.Location = new System.Drawing.Point(0, 512);
            panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new System.Drawing.Size(727, 28);
            panelControl6.TabIndex = 122;
            // 
            // labelActContactCount
            // 
            labelActContactCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelActContactCount.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
            labelActContactCount.Appearance.Options.UseFont = true;
            labelActContactCount.Appearance.Options.UseTextOptions = true;
            labelActContactCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelActContactCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelActContactCount.Location = new System.Drawing.Point(482, 4);
            labelActContactCount.Name = "labelActContactCount";
            labelActContactCount.Size = new System.Drawing.Size(231, 17);
            labelActContactCount.TabIndex = 116;
            // 
            // panelControl7
            // 
            panelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl7.AutoSize = true;
            panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl7.Location = new System.Drawing.Point(0, 0);
            panelControl7.Name = "panelControl7";
            panelControl7.Size = new System.Drawing.Size(0, 28);
            panelControl7.TabIndex = 113;
            panelControl7.Tag = "BOTH";
            // 
            // panelControl4
            // 
            panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl4.Controls.Add(labelGroupname);
            panelControl4.Controls.Add(buttonRefreshData_ActContacts);
            panelControl4.Controls.Add(labelControl1);
            panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl4.Location = new System.Drawing.Point(0, 0);
            panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(727, 34);
            panelControl4.TabIndex = 19;
            // 
            // labelGroupname
            // 
            labelGroupname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelGroupname.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            labelGroupname.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            labelGroupname.Appearance.Options.UseFont = true;
            labelGroupname.Appearance.Options.UseForeColor = true;
            labelGroupname.Appearance.Options.UseTextOptions = true;
            labelGroupname.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelGroupname.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelGroupname.Location = new System.Drawing.Point(324, 3);
            labelGroupname.Name = "labelGroupname";
            labelGroupname.Size = new System.Drawing.Size(392, 28);
            labelGroupname.TabIndex = 143;
            labelGroupname.Text = "Group: None";
            // 
            // buttonRefreshData_ActContacts
            // 
            buttonRefreshData_ActContacts.AllowFocus = false;
            buttonRefreshData_ActContacts.Appearance.BackColor = System.Drawing.Color.Transparent;
            buttonRefreshData_ActContacts.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonRefreshData_ActContacts.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            buttonRefreshData_ActContacts.Appearance.Options.UseBackColor = true;
            buttonRefreshData_ActContacts.Appearance.Options.UseFont = true;
            buttonRefreshData_ActContacts.Appearance.Options.UseForeColor = true;
            buttonRefreshData_ActContacts.Appearance.Options.UseTextOptions = true;
            buttonRefreshData_ActContacts.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            buttonRefreshData_ActContacts.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            buttonRefreshData_ActContacts.ImageOptions.ImageToTextIndent = 5;
            buttonRefreshData_ActContacts.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            buttonRefreshData_ActContacts.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            buttonRefreshData_ActContacts.Location = new System.Drawing.Point(6, 3);
            buttonRefreshData_ActContacts.LookAndFeel.SkinName = "QTFA_ORANGEWHITE";
            buttonRefreshData_ActContacts.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonRefreshData_ActContacts.Name = "buttonRefreshData_ActContacts";
            buttonRefreshData_ActContacts.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            buttonRefreshData_ActContacts.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            buttonRefreshData_ActContacts.Size = new System.Drawing.Size(120, 28);
            buttonRefreshData_ActContacts.TabIndex = 142;
            buttonRefreshData_ActContacts.Text = "Refresh Data";
            buttonRefreshData_ActContacts.Click += new System.EventHandler(buttonRefreshData_ActContacts_Click);
            // 
            // labelControl1
            // 
            labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            labelControl1.Appearance.Options.UseBackColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(443, 8);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(270, 17);
            labelControl1.TabIndex = 114;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.Text = "Custom 2";
            // 
            // popupMenuActContacts
            // 
            popupMenuActContacts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barbuttonActContactCreateMeeting)});
            popupMenuActContacts.Manager = barManagerContacts;
            popupMenuActContacts.Name = "popupMenuActContacts";
            // 
            // popupMenuFilters
            // 
            popupMenuFilters.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(buttonFilter_ShowAllCleared),
            new DevExpress.XtraBars.LinkPersistInfo(buttonFilter_Dateless),
            new DevExpress.XtraBars.LinkPersistInfo(buttonFilter_ByUser),
            new DevExpress.XtraBars.LinkPersistInfo(buttonFilter_ByPriority),
            new DevExpress.XtraBars.LinkPersistInfo(buttonFilter_ByType)});
            popupMenuFilters.Manager = barManagerFilters;
            popupMenuFilters.Name = "popupMenuFilters";
            // 
            // buttonFilter_ShowAllCleared
            // 
            buttonFilter_ShowAllCleared.Caption = ".showall.";
            buttonFilter_ShowAllCleared.Id = 0;
            buttonFilter_ShowAllCleared.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonFilter_ShowAllCleared.ItemInMenuAppearance.Normal.Options.UseFont = true;
            buttonFilter_ShowAllCleared.Name = "buttonFilter_ShowAllCleared";
            // 
            // buttonFilter_Dateless
            // 
            buttonFilter_Dateless.Caption = ".dateless.";
            buttonFilter_Dateless.Id = 3;
            buttonFilter_Dateless.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
            buttonFilter_Dateless.ItemInMenuAppearance.Normal.Options.UseFont = true;
            buttonFilter_Dateless.Name = "buttonFilter_Dateless";
            // 
            // buttonFilter_ByUser
            // 
            buttonFilter_ByUser.Caption = ".byuser.";
            buttonFilter_ByUser.Id = 1;
            buttonFilter_ByUser.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
            buttonFilter_ByUser.ItemInMenuAppearance.Normal.Options.UseFont = true;
            buttonFilter_ByUser.Name = "buttonFilter_ByUser";
            // 
            // buttonFilter_ByPriority
            // 
            buttonFilter_ByPriority.Caption = ".priority.";
            buttonFilter_ByPriority.Id = 2;
            buttonFilter_ByPriority.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
            buttonFilter_ByPriority.ItemInMenuAppearance.Normal.Options.UseFont = true;
            buttonFilter_ByPriority.Name = "buttonFilter_ByPriority";
            // 
            // buttonFilter_ByType
            // 
            buttonFilter_ByType.Caption = ".type.";
            buttonFilter_ByType.Id = 6;
            buttonFilter_ByType.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
            buttonFilter_ByType.ItemInMenuAppearance.Normal.Options.UseFont = true;
            buttonFilter_ByType.Name = "buttonFilter_ByType";
            // 
            // barManagerFilters
            // 
            barManagerFilters.DockControls.Add(barDockControlTop);
            barManagerFilters.DockControls.Add(barDockControlBottom);
            barManagerFilters.DockControls.Add(barDockControlLeft);
            barManagerFilters.DockControls.Add(barDockControlRight);
            barManagerFilters.Form = this;
            barManagerFilters.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            buttonFilter_ShowAllCleared,
            buttonFilter_ByUser,
            buttonFilter_ByPriority,
            buttonFilter_Dateless,
            buttonTransferSelected,
            buttonInsertQuickTaskHere,
            buttonFilter_ByType});
            barManagerFilters.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManagerFilters;
            barDockControlTop.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 618);
            barDockControlBottom.Manager = barManagerFilters;
            barDockControlBottom.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManagerFilters;
            barDockControlLeft.Size = new System.Drawing.Size(0, 618);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(828, 0);
            barDockControlRight.Manager = barManagerFilters;
            barDockControlRight.Size = new System.Drawing.Size(0, 618);
            // 
            // buttonTransferSelected
            // 
            buttonTransferSelected.Id = 4;
            buttonTransferSelected.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
            buttonTransferSelected.ItemInMenuAppearance.Normal.Options.UseFont = true;
            buttonTransferSelected.Name = "buttonTransferSelected";
            // 
            // buttonInsertQuickTaskHere
            // 
            buttonInsertQuickTaskHere.Id = 5;
            buttonInsertQuickTaskHere.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
            buttonInsertQuickTaskHere.ItemInMenuAppearance.Normal.Options.UseFont = true;
            buttonInsertQuickTaskHere.Name = "buttonInsertQuickTaskHere";
            // 
            // barManagerMeetings
            // 
            barManagerMeetings.DockControls.Add(barDockControl1);
            barManagerMeetings.DockControls.Add(barDockControl2);
            barManagerMeetings.DockControls.Add(barDockControl3);
            barManagerMeetings.DockControls.Add(barDockControl4);
            barManagerMeetings.Form = this;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Manager = barManagerMeetings;
            barDockControl1.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 618);
            barDockControl2.Manager = barManagerMeetings;
            barDockControl2.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 0);
            barDockControl3.Manager = barManagerMeetings;
            barDockControl3.Size = new System.Drawing.Size(0, 618);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(828, 0);
            barDockControl4.Manager = barManagerMeetings;
            barDockControl4.Size = new System.Drawing.Size(0, 618);
            // 
            // popupMenuMeetings
            // 
            popupMenuMeetings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barbuttonAddMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(barbuttonEditMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(barbuttonCloneMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(barbuttonClearMeeting, true),
            new DevExpress.XtraBars.LinkPersistInfo(barbuttonDeleteMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonSendOutlookInvite, true)});
            popupMenuMeetings.Manager = barManagerContacts;
            popupMenuMeetings.Name = "popupMenuMeetings";
            // 
            // FormMain
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 618);
            this.Controls.Add(tabPane);
            this.Controls.Add(panelReminderView_ContentLeft);
            this.Controls.Add(panelMain_Toolbar);
            this.Controls.Add(barDockControl11);
            this.Controls.Add(barDockControl12);
            this.Controls.Add(barDockControl10);
            this.Controls.Add(barDockControl9);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Controls.Add(barDockControl3);
            this.Controls.Add(barDockControl4);
            this.Controls.Add(barDockControl2);
            this.Controls.Add(barDockControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormMain.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(830, 646);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TormeBex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormMain_FormClosing);
            this.Load += new System.EventHandler(FormMain_Load);
            this.ResizeEnd += new System.EventHandler(FormMain_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(repoDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repoDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repoTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repoName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelToolbar)).EndInit();
            panelToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelEntityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelMain_Toolbar)).EndInit();
            panelMain_Toolbar.ResumeLayout(false);
            panelMain_Toolbar.PerformLayout();
            panelReminderView_ContentLeft.ResumeLayout(false);
            panelReminderView_ContentLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabPane)).EndInit();
            tabPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textSearch.Properties)).EndInit();
            tabpageMeetings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControlMeetings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewMeetings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl8)).EndInit();
            panelControl8.ResumeLayout(false);
            panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelTopMiddle)).EndInit();
            panelTopMiddle.ResumeLayout(false);
            panelTopMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(comboMeetingTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
            tabpageActContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControlActContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewActContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManagerContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl6)).EndInit();
            panelControl6.ResumeLayout(false);
            panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
            panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(popupMenuActContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManagerFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManagerMeetings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuMeetings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
