/*
 * Builds a DevExpress menu bar with File, Tools and Help on a user control, and sends each menu
 * click to a method on the hosting FormMain, or to Application.Exit or Process.Start.
 * InitializeComponent creates the bar items, groups them into submenus and wires their ItemClick
 * handlers. The Load event then stores the top-level form in mainForm and calls SetResources to
 * overwrite the captions. Every handler that uses mainForm needs Load to have run first, so the
 * control must sit on a FormMain before any item is clicked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Version = AWAI.Framework.Version;
using System.Drawing;

namespace QM.Menus
{
	/// <summary>
	/// Summary description for MainMenu.
	/// </summary>
	public class MainMenu : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Assigned only in MainMenu_Load from TopLevelControl. It is null until then, and the
		/// forwarding handlers use it without a null check.
		/// </summary>
		private FormMain mainForm;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarSubItem menuFile;
		private DevExpress.XtraBars.BarButtonItem buttonExit;
		private DevExpress.XtraBars.BarSubItem menuTools;
		private DevExpress.XtraBars.BarSubItem menuHelp;
		private DevExpress.XtraBars.BarButtonItem buttonKnowledgeBase;
		private DevExpress.XtraBars.BarButtonItem buttonContactSupport;
		private DevExpress.XtraBars.BarButtonItem buttonAbout;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// Submenu under Tools. It holds Check, Compress and Reindex, then a group break before
		/// Backup and Restore; the true argument to LinkPersistInfo starts the new group.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem menuTool_Maintenance;
		private DevExpress.XtraBars.BarButtonItem buttonMaintenanceCheck;
		private DevExpress.XtraBars.BarButtonItem buttonMaintenanceCompress;
		private DevExpress.XtraBars.BarButtonItem buttonMaintenanceReindex;		
		private DevExpress.XtraBars.BarButtonItem buttonNewDatabase;
		private DevExpress.XtraBars.BarButtonItem buttonOpenDatabase;
		private DevExpress.XtraBars.BarButtonItem buttonCloseDatabase;
		private DevExpress.XtraBars.BarButtonItem buttonPreferences;
		/// <summary>
		/// Declared protected internal, so derived types and code in the same assembly can reach
		/// the bar that barManager1 registers as its MainMenu.
		/// </summary>
		protected internal DevExpress.XtraBars.Bar barMainMenu;
		private DevExpress.XtraBars.BarButtonItem buttonCheckForUpdates;
		/// <summary>
		/// Created on the components container, so Dispose frees it along with that container. Its
		/// MaxItemId is 95, one above the highest item Id in use (94), so keep it above every Id
		/// when adding items.
		/// </summary>
		protected internal DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarButtonItem buttonManageFields;
		private DevExpress.XtraBars.BarSubItem menuTools_Manage;
		private DevExpress.XtraBars.BarButtonItem buttonEraseClearedTasks;
		private DevExpress.XtraBars.BarButtonItem buttonBackup;
		private DevExpress.XtraBars.BarButtonItem buttonRestore;
		private DevExpress.XtraBars.BarButtonItem buttonImport;
		private DevExpress.XtraBars.BarButtonItem buttonRefresh;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem buttonManageUsers;
		private DevExpress.XtraBars.BarButtonItem buttonReportDesigner;
		private DevExpress.XtraBars.BarButtonItem buttonUserManual;

		public MainMenu()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is null only if InitializeComponent never ran. barManager1 was created on
			// this container, so disposing it also disposes the bar manager.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barMainMenu = new DevExpress.XtraBars.Bar();
			this.menuFile = new DevExpress.XtraBars.BarSubItem();
			this.buttonExit = new DevExpress.XtraBars.BarButtonItem();
			this.menuTools = new DevExpress.XtraBars.BarSubItem();
			this.buttonRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.buttonEraseClearedTasks = new DevExpress.XtraBars.BarButtonItem();
			this.menuTool_Maintenance = new DevExpress.XtraBars.BarSubItem();
			this.buttonMaintenanceCheck = new DevExpress.XtraBars.BarButtonItem();
			this.buttonMaintenanceCompress = new DevExpress.XtraBars.BarButtonItem();
			this.buttonMaintenanceReindex = new DevExpress.XtraBars.BarButtonItem();
			this.buttonBackup = new DevExpress.XtraBars.BarButtonItem();
			this.buttonRestore = new DevExpress.XtraBars.BarButtonItem();
			this.buttonReportDesigner = new DevExpress.XtraBars.BarButtonItem();
			this.buttonPreferences = new DevExpress.XtraBars.BarButtonItem();
			this.menuHelp = new DevExpress.XtraBars.BarSubItem();
			this.buttonUserManual = new DevExpress.XtraBars.BarButtonItem();
			this.buttonKnowledgeBase = new DevExpress.XtraBars.BarButtonItem();
			this.buttonContactSupport = new DevExpress.XtraBars.BarButtonItem();
			this.buttonCheckForUpdates = new DevExpress.XtraBars.BarButtonItem();
			this.buttonAbout = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.buttonNewDatabase = new DevExpress.XtraBars.BarButtonItem();
			this.buttonOpenDatabase = new DevExpress.XtraBars.BarButtonItem();
			this.buttonCloseDatabase = new DevExpress.XtraBars.BarButtonItem();
			this.buttonManageFields = new DevExpress.XtraBars.BarButtonItem();
			this.menuTools_Manage = new DevExpress.XtraBars.BarSubItem();
			this.buttonImport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.buttonManageUsers = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.barMainMenu});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.menuFile,
			this.buttonExit,
			this.menuTools,
			this.menuHelp,
			this.buttonAbout,
			this.buttonKnowledgeBase,
			this.buttonContactSupport,
			this.menuTool_Maintenance,
			this.buttonMaintenanceReindex,
			this.buttonMaintenanceCompress,
			this.buttonMaintenanceCheck,
			this.buttonNewDatabase,
			this.buttonOpenDatabase,
			this.buttonCloseDatabase,
			this.buttonPreferences,
			this.buttonCheckForUpdates,
			this.buttonManageFields,
			this.menuTools_Manage,
			this.buttonEraseClearedTasks,
			this.buttonBackup,
			this.buttonRestore,
			this.buttonImport,
			this.buttonRefresh,
			this.barButtonItem1,
			this.barButtonItem2,
			this.buttonManageUsers,
			this.buttonReportDesigner,
			this.buttonUserManual});
			this.barManager1.MainMenu = this.barMainMenu;
			this.barManager1.MaxItemId = 95;
			// 
			// barMainMenu
			// 
			this.barMainMenu.BarAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Hovered.BackColor2 = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Hovered.BorderColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.barMainMenu.BarAppearance.Hovered.ForeColor = System.Drawing.Color.White;
			this.barMainMenu.BarAppearance.Hovered.Options.UseBackColor = true;
			this.barMainMenu.BarAppearance.Hovered.Options.UseBorderColor = true;
			this.barMainMenu.BarAppearance.Hovered.Options.UseFont = true;
			this.barMainMenu.BarAppearance.Hovered.Options.UseForeColor = true;
			this.barMainMenu.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.barMainMenu.BarAppearance.Normal.ForeColor = System.Drawing.Color.White;
			this.barMainMenu.BarAppearance.Normal.Options.UseBackColor = true;
			this.barMainMenu.BarAppearance.Normal.Options.UseBorderColor = true;
			this.barMainMenu.BarAppearance.Normal.Options.UseFont = true;
			this.barMainMenu.BarAppearance.Normal.Options.UseForeColor = true;
			this.barMainMenu.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Pressed.BackColor2 = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Pressed.BorderColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barMainMenu.BarAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.barMainMenu.BarAppearance.Pressed.ForeColor = System.Drawing.Color.White;
			this.barMainMenu.BarAppearance.Pressed.Options.UseBackColor = true;
			this.barMainMenu.BarAppearance.Pressed.Options.UseBorderColor = true;
			this.barMainMenu.BarAppearance.Pressed.Options.UseFont = true;
			this.barMainMenu.BarAppearance.Pressed.Options.UseForeColor = true;
			this.barMainMenu.BarName = "Main Menu";
			this.barMainMenu.DockCol = 0;
			this.barMainMenu.DockRow = 0;
			this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMainMenu.FloatLocation = new System.Drawing.Point(298, 170);
			this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.menuFile, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.menuTools),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.menuHelp, "", false, false, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
			this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
			this.barMainMenu.OptionsBar.DisableClose = true;
			this.barMainMenu.OptionsBar.DisableCustomization = true;
			this.barMainMenu.OptionsBar.DrawDragBorder = false;
			this.barMainMenu.OptionsBar.MultiLine = true;
			this.barMainMenu.Text = "Main Menu";
			// 
			// menuFile
			// 
			this.menuFile.Caption = "File";
			this.menuFile.Id = 6;
			this.menuFile.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuFile.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.menuFile.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuFile.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.menuFile.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuFile.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.menuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonExit, true)});
			this.menuFile.Name = "menuFile";
			// 
			// buttonExit
			// 
			this.buttonExit.Caption = "Exit";
			this.buttonExit.Id = 7;
			this.buttonExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonExit.ImageOptions.SvgImage")));
			this.buttonExit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonExit.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonExit.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonExit.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonExit.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonExit.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonExit.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonExit.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonExit.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonExit.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonExit.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonExit.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonExit.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.ShortcutKeyDisplayString = "(ALT-F4)";
			this.buttonExit.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
			this.buttonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonExit_ItemClick);
			// 
			// menuTools
			// 
			this.menuTools.Caption = "Tools";
			this.menuTools.Id = 13;
			this.menuTools.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTools.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.menuTools.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTools.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.menuTools.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTools.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.menuTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonRefresh),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonEraseClearedTasks),
			new DevExpress.XtraBars.LinkPersistInfo(this.menuTool_Maintenance, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonReportDesigner, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonPreferences, true)});
			this.menuTools.Name = "menuTools";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Caption = "Refresh QuickTasks";
			this.buttonRefresh.Id = 89;
			this.buttonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRefresh.ImageOptions.SvgImage")));
			this.buttonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonRefresh.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonRefresh.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonRefresh.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonRefresh.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonRefresh.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonRefresh.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonRefresh_ItemClick);
			// 
			// buttonEraseClearedTasks
			// 
			this.buttonEraseClearedTasks.Caption = "Erase Cleared Tasks";
			this.buttonEraseClearedTasks.Id = 85;
			this.buttonEraseClearedTasks.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonEraseClearedTasks.ImageOptions.SvgImage")));
			this.buttonEraseClearedTasks.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonEraseClearedTasks.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonEraseClearedTasks.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonEraseClearedTasks.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonEraseClearedTasks.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonEraseClearedTasks.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonEraseClearedTasks.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonEraseClearedTasks.Name = "buttonEraseClearedTasks";
			this.buttonEraseClearedTasks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonEraseClearedTasks_ItemClick);
			// 
			// menuTool_Maintenance
			// 
			this.menuTool_Maintenance.Caption = "Maintenance";
			this.menuTool_Maintenance.Id = 36;
			this.menuTool_Maintenance.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menuTool_Maintenance.ImageOptions.SvgImage")));
			this.menuTool_Maintenance.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.menuTool_Maintenance.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTool_Maintenance.ItemAppearance.Hovered.Options.UseFont = true;
			this.menuTool_Maintenance.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTool_Maintenance.ItemAppearance.Normal.Options.UseFont = true;
			this.menuTool_Maintenance.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTool_Maintenance.ItemAppearance.Pressed.Options.UseFont = true;
			this.menuTool_Maintenance.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTool_Maintenance.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.menuTool_Maintenance.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTool_Maintenance.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.menuTool_Maintenance.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTool_Maintenance.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.menuTool_Maintenance.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonMaintenanceCheck),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonMaintenanceCompress),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonMaintenanceReindex),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonBackup, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonRestore)});
			this.menuTool_Maintenance.Name = "menuTool_Maintenance";
			// 
			// buttonMaintenanceCheck
			// 
			this.buttonMaintenanceCheck.Caption = "Check Database";
			this.buttonMaintenanceCheck.Id = 34;
			this.buttonMaintenanceCheck.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMaintenanceCheck.ImageOptions.SvgImage")));
			this.buttonMaintenanceCheck.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonMaintenanceCheck.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCheck.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonMaintenanceCheck.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCheck.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonMaintenanceCheck.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCheck.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonMaintenanceCheck.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCheck.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonMaintenanceCheck.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCheck.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonMaintenanceCheck.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCheck.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonMaintenanceCheck.Name = "buttonMaintenanceCheck";
			this.buttonMaintenanceCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonMaintenanceCheck_ItemClick);
			// 
			// buttonMaintenanceCompress
			// 
			this.buttonMaintenanceCompress.Caption = "Compress Database";
			this.buttonMaintenanceCompress.Id = 38;
			this.buttonMaintenanceCompress.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMaintenanceCompress.ImageOptions.SvgImage")));
			this.buttonMaintenanceCompress.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonMaintenanceCompress.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCompress.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonMaintenanceCompress.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonMaintenanceCompress.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonMaintenanceCompress.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceCompress.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonMaintenanceCompress.Name = "buttonMaintenanceCompress";
			this.buttonMaintenanceCompress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonMaintenanceCompress_ItemClick);
			// 
			// buttonMaintenanceReindex
			// 
			this.buttonMaintenanceReindex.Caption = "Reindex Database";
			this.buttonMaintenanceReindex.Id = 37;
			this.buttonMaintenanceReindex.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonMaintenanceReindex.ImageOptions.SvgImage")));
			this.buttonMaintenanceReindex.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonMaintenanceReindex.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceReindex.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonMaintenanceReindex.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonMaintenanceReindex.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonMaintenanceReindex.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonMaintenanceReindex.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonMaintenanceReindex.Name = "buttonMaintenanceReindex";
			this.buttonMaintenanceReindex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonMaintenanceReindex_ItemClick);
			// 
			// buttonBackup
			// 
			this.buttonBackup.Caption = "Backup";
			this.buttonBackup.Id = 86;
			this.buttonBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonBackup.ImageOptions.SvgImage")));
			this.buttonBackup.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonBackup.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonBackup.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonBackup.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonBackup.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonBackup.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonBackup.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonBackup.Name = "buttonBackup";
			this.buttonBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonBackup_ItemClick);
			// 
			// buttonRestore
			// 
			this.buttonRestore.Caption = "Restore";
			this.buttonRestore.Id = 87;
			this.buttonRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRestore.ImageOptions.SvgImage")));
			this.buttonRestore.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonRestore.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonRestore.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonRestore.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonRestore.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonRestore.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonRestore.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonRestore.Name = "buttonRestore";
			this.buttonRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonRestore_ItemClick);
			// 
			// buttonReportDesigner
			// 
			this.buttonReportDesigner.Caption = "Report Designer";
			this.buttonReportDesigner.Id = 93;
			this.buttonReportDesigner.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonReportDesigner.ImageOptions.SvgImage")));
			this.buttonReportDesigner.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonReportDesigner.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonReportDesigner.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonReportDesigner.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonReportDesigner.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonReportDesigner.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonReportDesigner.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonReportDesigner.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonReportDesigner.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonReportDesigner.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonReportDesigner.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonReportDesigner.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonReportDesigner.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonReportDesigner.Name = "buttonReportDesigner";
			this.buttonReportDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonReportDesigner_ItemClick);
			// 
			// buttonPreferences
			// 
			this.buttonPreferences.Caption = "Preferences";
			this.buttonPreferences.Id = 65;
			this.buttonPreferences.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonPreferences.ImageOptions.SvgImage")));
			this.buttonPreferences.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonPreferences.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonPreferences.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonPreferences.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonPreferences.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonPreferences.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonPreferences.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonPreferences.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonPreferences.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonPreferences.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonPreferences.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonPreferences.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonPreferences.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonPreferences.Name = "buttonPreferences";
			this.buttonPreferences.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPreferences_ItemClick);
			// 
			// menuHelp
			// 
			this.menuHelp.Caption = "Help";
			this.menuHelp.Id = 14;
			this.menuHelp.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuHelp.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.menuHelp.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuHelp.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.menuHelp.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuHelp.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.menuHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonUserManual),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonKnowledgeBase),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonContactSupport),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonCheckForUpdates, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.buttonAbout, true)});
			this.menuHelp.Name = "menuHelp";
			// 
			// buttonUserManual
			// 
			this.buttonUserManual.Caption = "User Manual";
			this.buttonUserManual.Id = 94;
			this.buttonUserManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonUserManual.ImageOptions.SvgImage")));
			this.buttonUserManual.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonUserManual.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonUserManual.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonUserManual.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonUserManual.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonUserManual.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonUserManual.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonUserManual.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonUserManual.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonUserManual.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonUserManual.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonUserManual.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonUserManual.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonUserManual.Name = "buttonUserManual";
			this.buttonUserManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonUserManual_ItemClick);
			// 
			// buttonKnowledgeBase
			// 
			this.buttonKnowledgeBase.Caption = "Knowledge Base";
			this.buttonKnowledgeBase.Id = 17;
			this.buttonKnowledgeBase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonKnowledgeBase.ImageOptions.SvgImage")));
			this.buttonKnowledgeBase.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonKnowledgeBase.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonKnowledgeBase.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonKnowledgeBase.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonKnowledgeBase.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonKnowledgeBase.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonKnowledgeBase.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonKnowledgeBase.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonKnowledgeBase.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonKnowledgeBase.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonKnowledgeBase.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonKnowledgeBase.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonKnowledgeBase.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonKnowledgeBase.Name = "buttonKnowledgeBase";
			this.buttonKnowledgeBase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonKnowledgeBase_ItemClick);
			// 
			// buttonContactSupport
			// 
			this.buttonContactSupport.Caption = "Contact Support";
			this.buttonContactSupport.Id = 18;
			this.buttonContactSupport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonContactSupport.ImageOptions.SvgImage")));
			this.buttonContactSupport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonContactSupport.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonContactSupport.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonContactSupport.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonContactSupport.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonContactSupport.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonContactSupport.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonContactSupport.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonContactSupport.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonContactSupport.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonContactSupport.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonContactSupport.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonContactSupport.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonContactSupport.Name = "buttonContactSupport";
			this.buttonContactSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonContactSupport_ItemClick);
			// 
			// buttonCheckForUpdates
			// 
			this.buttonCheckForUpdates.Caption = "Check for Updates";
			this.buttonCheckForUpdates.Id = 68;
			this.buttonCheckForUpdates.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonCheckForUpdates.ImageOptions.SvgImage")));
			this.buttonCheckForUpdates.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonCheckForUpdates.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCheckForUpdates.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonCheckForUpdates.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCheckForUpdates.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonCheckForUpdates.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCheckForUpdates.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonCheckForUpdates.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCheckForUpdates.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonCheckForUpdates.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCheckForUpdates.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonCheckForUpdates.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCheckForUpdates.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonCheckForUpdates.Name = "buttonCheckForUpdates";
			this.buttonCheckForUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonCheckForUpdates_ItemClick);
			// 
			// buttonAbout
			// 
			this.buttonAbout.Caption = "About";
			this.buttonAbout.Id = 15;
			this.buttonAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAbout.ImageOptions.SvgImage")));
			this.buttonAbout.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonAbout.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonAbout.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonAbout.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonAbout.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonAbout.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonAbout.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonAbout.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonAbout.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonAbout.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonAbout.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonAbout.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonAbout.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonAbout.Name = "buttonAbout";
			this.buttonAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonAbout_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barDockControlTop.Appearance.Options.UseBackColor = true;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(360, 26);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barDockControlBottom.Appearance.Options.UseBackColor = true;
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 24);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(360, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barDockControlLeft.Appearance.Options.UseBackColor = true;
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.barDockControlRight.Appearance.Options.UseBackColor = true;
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(360, 26);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
			// 
			// buttonNewDatabase
			// 
			this.buttonNewDatabase.Caption = "New Database";
			this.buttonNewDatabase.Id = 42;
			this.buttonNewDatabase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonNewDatabase.ImageOptions.SvgImage")));
			this.buttonNewDatabase.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonNewDatabase.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonNewDatabase.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonNewDatabase.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonNewDatabase.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonNewDatabase.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonNewDatabase.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonNewDatabase.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonNewDatabase.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonNewDatabase.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonNewDatabase.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonNewDatabase.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonNewDatabase.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonNewDatabase.Name = "buttonNewDatabase";
			this.buttonNewDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNewDatabase_ItemClick);
			// 
			// buttonOpenDatabase
			// 
			this.buttonOpenDatabase.Caption = "Open Database";
			this.buttonOpenDatabase.Id = 43;
			this.buttonOpenDatabase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonOpenDatabase.ImageOptions.SvgImage")));
			this.buttonOpenDatabase.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonOpenDatabase.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonOpenDatabase.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonOpenDatabase.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonOpenDatabase.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonOpenDatabase.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonOpenDatabase.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonOpenDatabase.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonOpenDatabase.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonOpenDatabase.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonOpenDatabase.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonOpenDatabase.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonOpenDatabase.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonOpenDatabase.Name = "buttonOpenDatabase";
			this.buttonOpenDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonOpenDatabase_ItemClick);
			// 
			// buttonCloseDatabase
			// 
			this.buttonCloseDatabase.Caption = "Close Database";
			this.buttonCloseDatabase.Id = 44;
			this.buttonCloseDatabase.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonCloseDatabase.ImageOptions.SvgImage")));
			this.buttonCloseDatabase.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonCloseDatabase.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCloseDatabase.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonCloseDatabase.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCloseDatabase.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonCloseDatabase.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCloseDatabase.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonCloseDatabase.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCloseDatabase.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonCloseDatabase.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCloseDatabase.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonCloseDatabase.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonCloseDatabase.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonCloseDatabase.Name = "buttonCloseDatabase";
			// 
			// buttonManageFields
			// 
			this.buttonManageFields.Caption = "Manage Fields";
			this.buttonManageFields.Id = 74;
			this.buttonManageFields.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonManageFields.ImageOptions.SvgImage")));
			this.buttonManageFields.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonManageFields.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonManageFields.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonManageFields.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonManageFields.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonManageFields.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonManageFields.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonManageFields.Name = "buttonManageFields";
			// 
			// menuTools_Manage
			// 
			this.menuTools_Manage.Caption = "Manage";
			this.menuTools_Manage.Id = 76;
			this.menuTools_Manage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("menuTools_Manage.ImageOptions.SvgImage")));
			this.menuTools_Manage.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.menuTools_Manage.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTools_Manage.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.menuTools_Manage.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTools_Manage.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.menuTools_Manage.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.menuTools_Manage.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.menuTools_Manage.Name = "menuTools_Manage";
			// 
			// buttonImport
			// 
			this.buttonImport.Caption = "Import";
			this.buttonImport.Id = 88;
			this.buttonImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImport.ImageOptions.SvgImage")));
			this.buttonImport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.buttonImport.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonImport.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.buttonImport.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonImport.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.buttonImport.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonImport.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonImport_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Open";
			this.barButtonItem1.Id = 90;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "New Database";
			this.barButtonItem2.Id = 91;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// buttonManageUsers
			// 
			this.buttonManageUsers.Caption = "Manage Users";
			this.buttonManageUsers.Id = 92;
			this.buttonManageUsers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonManageUsers.ImageOptions.SvgImage")));
			this.buttonManageUsers.ItemAppearance.Hovered.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonManageUsers.ItemAppearance.Hovered.Options.UseFont = true;
			this.buttonManageUsers.ItemAppearance.Normal.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonManageUsers.ItemAppearance.Normal.Options.UseFont = true;
			this.buttonManageUsers.ItemAppearance.Pressed.Font = new System.Drawing.Font("Calibri", 12F);
			this.buttonManageUsers.ItemAppearance.Pressed.Options.UseFont = true;
			this.buttonManageUsers.Name = "buttonManageUsers";
			this.buttonManageUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonManageUsers_ItemClick);
			// 
			// MainMenu
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(67, 67, 67);
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "MainMenu";
			this.Size = new System.Drawing.Size(360, 24);
			this.Load += new System.EventHandler(this.MainMenu_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region SetResources

		/// <summary>
		/// Replaces the captions set in InitializeComponent, so several menu texts differ from the
		/// designer ones. For example, "Refresh QuickTasks" becomes "Refresh TormeBex". If an
		/// assignment throws, the catch swallows it and every caption after that point keeps its
		/// designer text.
		/// </summary>
		private void SetResources()
		{
			// Resources
			try
			{
				this.buttonAbout.Caption = "About";
				this.buttonBackup.Caption = "Backup";
				this.buttonCheckForUpdates.Caption = "Check For Updates";				
				this.buttonCloseDatabase.Caption = "Close Database";
				this.buttonContactSupport.Caption = "Contact Support";
				// The erase item is relabelled from tasks to meetings here, so its caption no
				// longer matches its field or handler name.
				this.buttonEraseClearedTasks.Caption = "Erase Cleared Meetings";
				this.buttonExit.Caption = "Exit";
				this.buttonImport.Caption = "Import";
				// Unlike the designer caption, this text has no space between the two words.
				this.buttonKnowledgeBase.Caption = "KnowledgeBase";
				this.buttonMaintenanceCheck.Caption = "Check Database";
				this.buttonMaintenanceCompress.Caption = "Compress Database";
				this.buttonMaintenanceReindex.Caption = "Reindex Database";
				this.buttonManageFields.Caption = "Manage Fields";							
				this.buttonNewDatabase.Caption = "New Database";
				this.buttonOpenDatabase.Caption = "Open Database";
				this.buttonPreferences.Caption = "Preferences";
				this.buttonRestore.Caption = "Restore";				
				this.buttonRefresh.Caption = "Refresh TormeBex";
				this.menuFile.Caption = "File";				
				this.menuTools.Caption = "Tools";
				this.menuHelp.Caption = "Help";
				this.menuTool_Maintenance.Caption = "Maintenance";				
			}
			catch
			{

			}
		}

		#endregion
		
		#region Load

		private void MainMenu_Load (object sender, EventArgs e)
		{
			// The cast throws InvalidCastException if the top-level control is not a FormMain. If
			// the control has no top-level parent yet, TopLevelControl is null and mainForm stays
			// null.
			mainForm = (FormMain)this.TopLevelControl;

			// Runs on each Load after mainForm is set. Anything that reads captions before Load
			// sees the designer text instead.
			SetResources();
		}

		#endregion

		#region Preferences

		private void buttonPreferences_ItemClick (object sender, ItemClickEventArgs e)
		{
			mainForm.ShowPreferences();
		}
		
		#endregion

		#region EraseClearedActivities

		private void buttonEraseClearedTasks_ItemClick (object sender, ItemClickEventArgs e)
		{
			mainForm.EraseClearedActivities();
		}

		#endregion

		#region Exit

		private void buttonExit_ItemClick (object sender, ItemClickEventArgs e)
		{
			// Ends the application directly through Application.Exit without using mainForm, so it
			// works even if Load never set that field.
			Application.Exit();
		}
		#endregion

		#region Maintenance

		/// <summary>
		/// This handler and the two below it add no prompt or error handling. Each one calls
		/// straight into FormMain.
		/// </summary>
		private void buttonMaintenanceCheck_ItemClick (object sender, ItemClickEventArgs e)
		{
			mainForm.QuickCheck();
		}

		private void buttonMaintenanceCompress_ItemClick (object sender, ItemClickEventArgs e)
		{
			mainForm.Compress();
		}

		private void buttonMaintenanceReindex_ItemClick (object sender, ItemClickEventArgs e)
		{
			mainForm.Reindex();
		}
		
		#endregion

		#region KnowledgeBase

		private void buttonKnowledgeBase_ItemClick (object sender, ItemClickEventArgs e)
		{
			// Hands a web address to Process.Start instead of calling into mainForm. Any exception
			// from starting the process reaches the bar's click dispatch.
			Process.Start ("http://kb.help-portal.example/");
		}

		#endregion

		#region ContactSupport

		private void buttonContactSupport_ItemClick(object sender, ItemClickEventArgs e)
		{
			Process.Start("https://www.vendor-site.example/en/online-support.html");
		}

		#endregion

		#region CheckForUpdates

		private void buttonCheckForUpdates_ItemClick (object sender, ItemClickEventArgs e)
		{
			mainForm.CheckForUpdates();
		}
		
		#endregion

		
		#region Backup
		/// <summary>
		/// Backup and Restore sit at the end of the Maintenance submenu, after its separator. Both
		/// forward to mainForm with no arguments.
		/// </summary>
		private void buttonBackup_ItemClick(object sender, ItemClickEventArgs e)
		{
			mainForm.BackupDatabase();
		}

		private void buttonRestore_ItemClick(object sender, ItemClickEventArgs e)
		{
			mainForm.RestoreDatabase();
		}

		
		#endregion
		
		#region About
		private void buttonAbout_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.mainForm.About();
		}

		#endregion

		#region Import

		private void buttonImport_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.mainForm.Import();
		}

		#endregion

		
		private void buttonRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Passes the current search box text, so the refresh keeps the active search instead
			// of reloading everything.
			mainForm.RefreshData(mainForm.textSearch.Text);
		}

		private void buttonOpenDatabase_ItemClick(object sender, ItemClickEventArgs e)
		{
			mainForm.OpenDatabase();
		}

		private void buttonNewDatabase_ItemClick(object sender, ItemClickEventArgs e)
		{
			mainForm.NewDatabase();
		}

		private void buttonManageUsers_ItemClick(object sender, ItemClickEventArgs e)
		{
			mainForm.ManageUsers();
		}

		private void buttonReportDesigner_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The path is built from Application.StartupPath, so the executable must sit in the
			// program's own folder whatever the current working directory is.
			System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "TormeBex.ReportDesigner.exe"));
		}

		private void buttonUserManual_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Uses the same rule as the report designer: the document is looked up in the
			// program's startup folder, not the working directory.
			System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "TormeBex User Manual.pdf"));
		}
	}
}
