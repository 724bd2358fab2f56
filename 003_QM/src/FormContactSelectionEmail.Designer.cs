namespace QM
{
    partial class FormContactSelectionEmail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContactSelectionEmail));
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new System.Windows.Forms.Panel();
            this.textEmailSubject = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textPDFName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelLeftSpacer = new System.Windows.Forms.Panel();
            this.panelRightSpacer = new System.Windows.Forms.Panel();
            this.gridControlAll = new DevExpress.XtraGrid.GridControl();
            this.gridViewAll = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAll_ContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAll_IsUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAll_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonRemoveOneBCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveAllBCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddAllBCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddOneBCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveOneCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveAllCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddAllCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddOneCC = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveOneTo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemoveAllTo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddAllTo = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddOneTo = new DevExpress.XtraEditors.SimpleButton();
            this.panelEmailTo = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSelectedTo = new DevExpress.XtraGrid.GridControl();
            this.gridViewSelectedTo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEmailCC = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSelectedCC = new DevExpress.XtraGrid.GridControl();
            this.gridViewSelectedCC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEmailBCC = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSelectedBCC = new DevExpress.XtraGrid.GridControl();
            this.gridViewSelectedBCC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEmailSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPDFName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.panelEmailTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.panelEmailCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectedCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.panelEmailBCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectedBCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedBCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Controls.Add(this.buttonOK);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 684);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(786, 52);
            this.panelBottom.TabIndex = 14;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AllowFocus = false;
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(690, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 31);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = ".cancel.";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.AllowFocus = false;
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(600, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 31);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = ".send.";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = ".labelControl1.";
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.textEmailSubject);
            this.panelTop.Controls.Add(this.labelControl6);
            this.panelTop.Controls.Add(this.textPDFName);
            this.panelTop.Controls.Add(this.labelControl2);
            this.panelTop.Controls.Add(this.labelControl1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(786, 94);
            this.panelTop.TabIndex = 157;
            // 
            // textEmailSubject
            // 
            this.textEmailSubject.EditValue = "";
            this.textEmailSubject.Location = new System.Drawing.Point(94, 43);
            this.textEmailSubject.Name = "textEmailSubject";
            this.textEmailSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.textEmailSubject.Size = new System.Drawing.Size(278, 20);
            this.textEmailSubject.TabIndex = 21;
            this.textEmailSubject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textEmailSubject_ButtonClick);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Email Subject:";
            // 
            // textPDFName
            // 
            this.textPDFName.Location = new System.Drawing.Point(94, 14);
            this.textPDFName.Name = "textPDFName";
            this.textPDFName.Size = new System.Drawing.Size(278, 20);
            this.textPDFName.TabIndex = 18;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "PDF Name:";
            // 
            // panelLeftSpacer
            // 
            this.panelLeftSpacer.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftSpacer.Location = new System.Drawing.Point(0, 94);
            this.panelLeftSpacer.Name = "panelLeftSpacer";
            this.panelLeftSpacer.Size = new System.Drawing.Size(21, 590);
            this.panelLeftSpacer.TabIndex = 158;
            // 
            // panelRightSpacer
            // 
            this.panelRightSpacer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightSpacer.Location = new System.Drawing.Point(765, 94);
            this.panelRightSpacer.Name = "panelRightSpacer";
            this.panelRightSpacer.Size = new System.Drawing.Size(21, 590);
            this.panelRightSpacer.TabIndex = 159;
            // 
            // gridControlAll
            // 
            this.gridControlAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlAll.Location = new System.Drawing.Point(21, 94);
            this.gridControlAll.LookAndFeel.SkinName = "HHCRM";
            this.gridControlAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlAll.MainView = this.gridViewAll;
            this.gridControlAll.Name = "gridControlAll";
            this.gridControlAll.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlAll.Size = new System.Drawing.Size(338, 590);
            this.gridControlAll.TabIndex = 160;
            this.gridControlAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAll});
            // 
            // gridViewAll
            // 
            this.gridViewAll.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAll_ContactID,
            this.colAll_IsUser,
            this.colAll_Name});
            this.gridViewAll.GridControl = this.gridControlAll;
            this.gridViewAll.Name = "gridViewAll";
            this.gridViewAll.OptionsBehavior.Editable = false;
            this.gridViewAll.OptionsCustomization.AllowGroup = false;
            this.gridViewAll.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAll.OptionsSelection.MultiSelect = true;
            this.gridViewAll.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAll.OptionsView.ShowGroupPanel = false;
            this.gridViewAll.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAll.OptionsView.ShowIndicator = false;
            this.gridViewAll.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAll.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAll_CustomDrawCell);
            this.gridViewAll.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewAll_CalcRowHeight);
            this.gridViewAll.DoubleClick += new System.EventHandler(this.gridViewAll_DoubleClick);
            // 
            // colAll_ContactID
            // 
            this.colAll_ContactID.Caption = "ContactID";
            this.colAll_ContactID.FieldName = "CONTACTID";
            this.colAll_ContactID.Name = "colAll_ContactID";
            this.colAll_ContactID.OptionsColumn.AllowEdit = false;
            this.colAll_ContactID.OptionsColumn.AllowMove = false;
            this.colAll_ContactID.OptionsColumn.AllowSize = false;
            // 
            // colAll_IsUser
            // 
            this.colAll_IsUser.AppearanceCell.Options.UseTextOptions = true;
            this.colAll_IsUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAll_IsUser.AppearanceHeader.Options.UseTextOptions = true;
            this.colAll_IsUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAll_IsUser.Caption = "User";
            this.colAll_IsUser.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colAll_IsUser.FieldName = "ISUSER";
            this.colAll_IsUser.Name = "colAll_IsUser";
            this.colAll_IsUser.OptionsColumn.AllowEdit = false;
            this.colAll_IsUser.OptionsColumn.AllowMove = false;
            this.colAll_IsUser.OptionsColumn.AllowSize = false;
            this.colAll_IsUser.Visible = true;
            this.colAll_IsUser.VisibleIndex = 0;
            this.colAll_IsUser.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit1.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit1.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.SvgImageChecked")));
            this.repositoryItemCheckEdit1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colAll_Name
            // 
            this.colAll_Name.Caption = "Name";
            this.colAll_Name.FieldName = "NAME";
            this.colAll_Name.Name = "colAll_Name";
            this.colAll_Name.OptionsColumn.AllowEdit = false;
            this.colAll_Name.OptionsColumn.AllowMove = false;
            this.colAll_Name.OptionsColumn.AllowSize = false;
            this.colAll_Name.Visible = true;
            this.colAll_Name.VisibleIndex = 1;
            this.colAll_Name.Width = 273;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.White;
            this.panelButtons.Controls.Add(this.buttonRemoveOneBCC);
            this.panelButtons.Controls.Add(this.buttonRemoveAllBCC);
            this.panelButtons.Controls.Add(this.buttonAddAllBCC);
            this.panelButtons.Controls.Add(this.buttonAddOneBCC);
            this.panelButtons.Controls.Add(this.buttonRemoveOneCC);
            this.panelButtons.Controls.Add(this.buttonRemoveAllCC);
            this.panelButtons.Controls.Add(this.buttonAddAllCC);
            this.panelButtons.Controls.Add(this.buttonAddOneCC);
            this.panelButtons.Controls.Add(this.buttonRemoveOneTo);
            this.panelButtons.Controls.Add(this.buttonRemoveAllTo);
            this.panelButtons.Controls.Add(this.buttonAddAllTo);
            this.panelButtons.Controls.Add(this.buttonAddOneTo);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelButtons.Location = new System.Drawing.Point(359, 94);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(52, 590);
            this.panelButtons.TabIndex = 164;
            // 
            // buttonRemoveOneBCC
            // 
            this.buttonRemoveOneBCC.AllowFocus = false;
            this.buttonRemoveOneBCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveOneBCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneBCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoveOneBCC.Appearance.Options.UseBackColor = true;
            this.buttonRemoveOneBCC.Appearance.Options.UseBorderColor = true;
            this.buttonRemoveOneBCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneBCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRemoveOneBCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneBCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonRemoveOneBCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRemoveOneBCC.ImageOptions.SvgImage")));
            this.buttonRemoveOneBCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonRemoveOneBCC.Location = new System.Drawing.Point(6, 546);
            this.buttonRemoveOneBCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonRemoveOneBCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonRemoveOneBCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonRemoveOneBCC.Name = "buttonRemoveOneBCC";
            this.buttonRemoveOneBCC.Size = new System.Drawing.Size(41, 35);
            this.buttonRemoveOneBCC.TabIndex = 55;
            this.buttonRemoveOneBCC.Click += new System.EventHandler(this.buttonRemoveOneBCC_Click);
            // 
            // buttonRemoveAllBCC
            // 
            this.buttonRemoveAllBCC.AllowFocus = false;
            this.buttonRemoveAllBCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveAllBCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllBCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoveAllBCC.Appearance.Options.UseBackColor = true;
            this.buttonRemoveAllBCC.Appearance.Options.UseBorderColor = true;
            this.buttonRemoveAllBCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllBCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRemoveAllBCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllBCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonRemoveAllBCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRemoveAllBCC.ImageOptions.SvgImage")));
            this.buttonRemoveAllBCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonRemoveAllBCC.Location = new System.Drawing.Point(6, 512);
            this.buttonRemoveAllBCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonRemoveAllBCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonRemoveAllBCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonRemoveAllBCC.Name = "buttonRemoveAllBCC";
            this.buttonRemoveAllBCC.Size = new System.Drawing.Size(41, 35);
            this.buttonRemoveAllBCC.TabIndex = 54;
            this.buttonRemoveAllBCC.Click += new System.EventHandler(this.buttonRemoveAllBCC_Click);
            // 
            // buttonAddAllBCC
            // 
            this.buttonAddAllBCC.AllowFocus = false;
            this.buttonAddAllBCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddAllBCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonAddAllBCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddAllBCC.Appearance.Options.UseBackColor = true;
            this.buttonAddAllBCC.Appearance.Options.UseBorderColor = true;
            this.buttonAddAllBCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonAddAllBCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddAllBCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonAddAllBCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddAllBCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddAllBCC.ImageOptions.SvgImage")));
            this.buttonAddAllBCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonAddAllBCC.Location = new System.Drawing.Point(6, 473);
            this.buttonAddAllBCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonAddAllBCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonAddAllBCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonAddAllBCC.Name = "buttonAddAllBCC";
            this.buttonAddAllBCC.Size = new System.Drawing.Size(41, 35);
            this.buttonAddAllBCC.TabIndex = 53;
            this.buttonAddAllBCC.Click += new System.EventHandler(this.buttonAddAllBCC_Click);
            // 
            // buttonAddOneBCC
            // 
            this.buttonAddOneBCC.AllowFocus = false;
            this.buttonAddOneBCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddOneBCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonAddOneBCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddOneBCC.Appearance.Options.UseBackColor = true;
            this.buttonAddOneBCC.Appearance.Options.UseBorderColor = true;
            this.buttonAddOneBCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonAddOneBCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddOneBCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonAddOneBCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddOneBCC.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddOneBCC.ImageOptions.Image")));
            this.buttonAddOneBCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddOneBCC.ImageOptions.SvgImage")));
            this.buttonAddOneBCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonAddOneBCC.Location = new System.Drawing.Point(6, 439);
            this.buttonAddOneBCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonAddOneBCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonAddOneBCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonAddOneBCC.Name = "buttonAddOneBCC";
            this.buttonAddOneBCC.Size = new System.Drawing.Size(41, 35);
            this.buttonAddOneBCC.TabIndex = 52;
            this.buttonAddOneBCC.Click += new System.EventHandler(this.buttonAddOneBCC_Click);
            // 
            // buttonRemoveOneCC
            // 
            this.buttonRemoveOneCC.AllowFocus = false;
            this.buttonRemoveOneCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveOneCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoveOneCC.Appearance.Options.UseBackColor = true;
            this.buttonRemoveOneCC.Appearance.Options.UseBorderColor = true;
            this.buttonRemoveOneCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRemoveOneCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonRemoveOneCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRemoveOneCC.ImageOptions.SvgImage")));
            this.buttonRemoveOneCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonRemoveOneCC.Location = new System.Drawing.Point(6, 348);
            this.buttonRemoveOneCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonRemoveOneCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonRemoveOneCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonRemoveOneCC.Name = "buttonRemoveOneCC";
            this.buttonRemoveOneCC.Size = new System.Drawing.Size(41, 35);
            this.buttonRemoveOneCC.TabIndex = 51;
            this.buttonRemoveOneCC.Click += new System.EventHandler(this.buttonRemoveOneCC_Click);
            // 
            // buttonRemoveAllCC
            // 
            this.buttonRemoveAllCC.AllowFocus = false;
            this.buttonRemoveAllCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveAllCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoveAllCC.Appearance.Options.UseBackColor = true;
            this.buttonRemoveAllCC.Appearance.Options.UseBorderColor = true;
            this.buttonRemoveAllCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRemoveAllCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonRemoveAllCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRemoveAllCC.ImageOptions.SvgImage")));
            this.buttonRemoveAllCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonRemoveAllCC.Location = new System.Drawing.Point(6, 314);
            this.buttonRemoveAllCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonRemoveAllCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonRemoveAllCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonRemoveAllCC.Name = "buttonRemoveAllCC";
            this.buttonRemoveAllCC.Size = new System.Drawing.Size(41, 35);
            this.buttonRemoveAllCC.TabIndex = 50;
            this.buttonRemoveAllCC.Click += new System.EventHandler(this.buttonRemoveAllCC_Click);
            // 
            // buttonAddAllCC
            // 
            this.buttonAddAllCC.AllowFocus = false;
            this.buttonAddAllCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddAllCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonAddAllCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddAllCC.Appearance.Options.UseBackColor = true;
            this.buttonAddAllCC.Appearance.Options.UseBorderColor = true;
            this.buttonAddAllCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonAddAllCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddAllCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonAddAllCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddAllCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddAllCC.ImageOptions.SvgImage")));
            this.buttonAddAllCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonAddAllCC.Location = new System.Drawing.Point(6, 275);
            this.buttonAddAllCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonAddAllCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonAddAllCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonAddAllCC.Name = "buttonAddAllCC";
            this.buttonAddAllCC.Size = new System.Drawing.Size(41, 35);
            this.buttonAddAllCC.TabIndex = 49;
            this.buttonAddAllCC.Click += new System.EventHandler(this.buttonAddAllCC_Click);
            // 
            // buttonAddOneCC
            // 
            this.buttonAddOneCC.AllowFocus = false;
            this.buttonAddOneCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddOneCC.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonAddOneCC.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddOneCC.Appearance.Options.UseBackColor = true;
            this.buttonAddOneCC.Appearance.Options.UseBorderColor = true;
            this.buttonAddOneCC.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonAddOneCC.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddOneCC.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonAddOneCC.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddOneCC.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddOneCC.ImageOptions.Image")));
            this.buttonAddOneCC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddOneCC.ImageOptions.SvgImage")));
            this.buttonAddOneCC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonAddOneCC.Location = new System.Drawing.Point(6, 241);
            this.buttonAddOneCC.LookAndFeel.SkinName = "HHCRM";
            this.buttonAddOneCC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonAddOneCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonAddOneCC.Name = "buttonAddOneCC";
            this.buttonAddOneCC.Size = new System.Drawing.Size(41, 35);
            this.buttonAddOneCC.TabIndex = 48;
            this.buttonAddOneCC.Click += new System.EventHandler(this.buttonAddOneCC_Click);
            // 
            // buttonRemoveOneTo
            // 
            this.buttonRemoveOneTo.AllowFocus = false;
            this.buttonRemoveOneTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveOneTo.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneTo.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoveOneTo.Appearance.Options.UseBackColor = true;
            this.buttonRemoveOneTo.Appearance.Options.UseBorderColor = true;
            this.buttonRemoveOneTo.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneTo.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRemoveOneTo.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonRemoveOneTo.AppearancePressed.Options.UseBackColor = true;
            this.buttonRemoveOneTo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRemoveOneTo.ImageOptions.SvgImage")));
            this.buttonRemoveOneTo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonRemoveOneTo.Location = new System.Drawing.Point(6, 152);
            this.buttonRemoveOneTo.LookAndFeel.SkinName = "HHCRM";
            this.buttonRemoveOneTo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonRemoveOneTo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonRemoveOneTo.Name = "buttonRemoveOneTo";
            this.buttonRemoveOneTo.Size = new System.Drawing.Size(41, 35);
            this.buttonRemoveOneTo.TabIndex = 47;
            this.buttonRemoveOneTo.Click += new System.EventHandler(this.buttonRemoveOneTo_Click);
            // 
            // buttonRemoveAllTo
            // 
            this.buttonRemoveAllTo.AllowFocus = false;
            this.buttonRemoveAllTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoveAllTo.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllTo.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonRemoveAllTo.Appearance.Options.UseBackColor = true;
            this.buttonRemoveAllTo.Appearance.Options.UseBorderColor = true;
            this.buttonRemoveAllTo.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllTo.AppearanceHovered.Options.UseBackColor = true;
            this.buttonRemoveAllTo.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonRemoveAllTo.AppearancePressed.Options.UseBackColor = true;
            this.buttonRemoveAllTo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonRemoveAllTo.ImageOptions.SvgImage")));
            this.buttonRemoveAllTo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonRemoveAllTo.Location = new System.Drawing.Point(6, 118);
            this.buttonRemoveAllTo.LookAndFeel.SkinName = "HHCRM";
            this.buttonRemoveAllTo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonRemoveAllTo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonRemoveAllTo.Name = "buttonRemoveAllTo";
            this.buttonRemoveAllTo.Size = new System.Drawing.Size(41, 35);
            this.buttonRemoveAllTo.TabIndex = 46;
            this.buttonRemoveAllTo.Click += new System.EventHandler(this.buttonRemoveAllTo_Click);
            // 
            // buttonAddAllTo
            // 
            this.buttonAddAllTo.AllowFocus = false;
            this.buttonAddAllTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddAllTo.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonAddAllTo.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddAllTo.Appearance.Options.UseBackColor = true;
            this.buttonAddAllTo.Appearance.Options.UseBorderColor = true;
            this.buttonAddAllTo.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonAddAllTo.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddAllTo.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonAddAllTo.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddAllTo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddAllTo.ImageOptions.SvgImage")));
            this.buttonAddAllTo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonAddAllTo.Location = new System.Drawing.Point(6, 79);
            this.buttonAddAllTo.LookAndFeel.SkinName = "HHCRM";
            this.buttonAddAllTo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonAddAllTo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonAddAllTo.Name = "buttonAddAllTo";
            this.buttonAddAllTo.Size = new System.Drawing.Size(41, 35);
            this.buttonAddAllTo.TabIndex = 45;
            this.buttonAddAllTo.Click += new System.EventHandler(this.buttonAddAllTo_Click);
            // 
            // buttonAddOneTo
            // 
            this.buttonAddOneTo.AllowFocus = false;
            this.buttonAddOneTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddOneTo.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonAddOneTo.Appearance.BorderColor = System.Drawing.Color.White;
            this.buttonAddOneTo.Appearance.Options.UseBackColor = true;
            this.buttonAddOneTo.Appearance.Options.UseBorderColor = true;
            this.buttonAddOneTo.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.buttonAddOneTo.AppearanceHovered.Options.UseBackColor = true;
            this.buttonAddOneTo.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.buttonAddOneTo.AppearancePressed.Options.UseBackColor = true;
            this.buttonAddOneTo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddOneTo.ImageOptions.Image")));
            this.buttonAddOneTo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddOneTo.ImageOptions.SvgImage")));
            this.buttonAddOneTo.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.buttonAddOneTo.Location = new System.Drawing.Point(6, 45);
            this.buttonAddOneTo.LookAndFeel.SkinName = "HHCRM";
            this.buttonAddOneTo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.buttonAddOneTo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonAddOneTo.Name = "buttonAddOneTo";
            this.buttonAddOneTo.Size = new System.Drawing.Size(41, 35);
            this.buttonAddOneTo.TabIndex = 44;
            this.buttonAddOneTo.Click += new System.EventHandler(this.buttonAddOneTo_Click);
            // 
            // panelEmailTo
            // 
            this.panelEmailTo.Controls.Add(this.labelControl3);
            this.panelEmailTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEmailTo.Location = new System.Drawing.Point(411, 94);
            this.panelEmailTo.Name = "panelEmailTo";
            this.panelEmailTo.Size = new System.Drawing.Size(354, 22);
            this.panelEmailTo.TabIndex = 165;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 18);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Email To:";
            // 
            // gridControlSelectedTo
            // 
            this.gridControlSelectedTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlSelectedTo.Location = new System.Drawing.Point(411, 116);
            this.gridControlSelectedTo.LookAndFeel.SkinName = "HHCRM";
            this.gridControlSelectedTo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlSelectedTo.MainView = this.gridViewSelectedTo;
            this.gridControlSelectedTo.Name = "gridControlSelectedTo";
            this.gridControlSelectedTo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlSelectedTo.Size = new System.Drawing.Size(354, 174);
            this.gridControlSelectedTo.TabIndex = 166;
            this.gridControlSelectedTo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSelectedTo});
            // 
            // gridViewSelectedTo
            // 
            this.gridViewSelectedTo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewSelectedTo.GridControl = this.gridControlSelectedTo;
            this.gridViewSelectedTo.Name = "gridViewSelectedTo";
            this.gridViewSelectedTo.OptionsBehavior.Editable = false;
            this.gridViewSelectedTo.OptionsCustomization.AllowGroup = false;
            this.gridViewSelectedTo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSelectedTo.OptionsSelection.MultiSelect = true;
            this.gridViewSelectedTo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSelectedTo.OptionsView.ShowGroupPanel = false;
            this.gridViewSelectedTo.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelectedTo.OptionsView.ShowIndicator = false;
            this.gridViewSelectedTo.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelectedTo.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewSelectedTo_CalcRowHeight);
            this.gridViewSelectedTo.DoubleClick += new System.EventHandler(this.gridViewSelectedTo_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ContactID";
            this.gridColumn1.FieldName = "CONTACTID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "User";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn2.FieldName = "ISUSER";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 40;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit2.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit2.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckEdit2.ImageOptions.SvgImageChecked")));
            this.repositoryItemCheckEdit2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Name";
            this.gridColumn3.FieldName = "NAME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 273;
            // 
            // panelEmailCC
            // 
            this.panelEmailCC.Controls.Add(this.labelControl4);
            this.panelEmailCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEmailCC.Location = new System.Drawing.Point(411, 290);
            this.panelEmailCC.Name = "panelEmailCC";
            this.panelEmailCC.Size = new System.Drawing.Size(354, 22);
            this.panelEmailCC.TabIndex = 167;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(3, 1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 18);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "Email CC:";
            // 
            // gridControlSelectedCC
            // 
            this.gridControlSelectedCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlSelectedCC.Location = new System.Drawing.Point(411, 312);
            this.gridControlSelectedCC.LookAndFeel.SkinName = "HHCRM";
            this.gridControlSelectedCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlSelectedCC.MainView = this.gridViewSelectedCC;
            this.gridControlSelectedCC.Name = "gridControlSelectedCC";
            this.gridControlSelectedCC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.gridControlSelectedCC.Size = new System.Drawing.Size(354, 174);
            this.gridControlSelectedCC.TabIndex = 168;
            this.gridControlSelectedCC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSelectedCC});
            // 
            // gridViewSelectedCC
            // 
            this.gridViewSelectedCC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridViewSelectedCC.GridControl = this.gridControlSelectedCC;
            this.gridViewSelectedCC.Name = "gridViewSelectedCC";
            this.gridViewSelectedCC.OptionsBehavior.Editable = false;
            this.gridViewSelectedCC.OptionsCustomization.AllowGroup = false;
            this.gridViewSelectedCC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSelectedCC.OptionsSelection.MultiSelect = true;
            this.gridViewSelectedCC.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSelectedCC.OptionsView.ShowGroupPanel = false;
            this.gridViewSelectedCC.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelectedCC.OptionsView.ShowIndicator = false;
            this.gridViewSelectedCC.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelectedCC.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewSelectedCC_CustomDrawCell);
            this.gridViewSelectedCC.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewSelectedCC_CalcRowHeight);
            this.gridViewSelectedCC.DoubleClick += new System.EventHandler(this.gridViewSelectedCC_DoubleClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "ContactID";
            this.gridColumn4.FieldName = "CONTACTID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowSize = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "User";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn5.FieldName = "ISUSER";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.AllowSize = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 40;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit3.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit3.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckEdit3.ImageOptions.SvgImageChecked")));
            this.repositoryItemCheckEdit3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Name";
            this.gridColumn6.FieldName = "NAME";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSize = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 273;
            // 
            // panelEmailBCC
            // 
            this.panelEmailBCC.Controls.Add(this.labelControl5);
            this.panelEmailBCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEmailBCC.Location = new System.Drawing.Point(411, 486);
            this.panelEmailBCC.Name = "panelEmailBCC";
            this.panelEmailBCC.Size = new System.Drawing.Size(354, 23);
            this.panelEmailBCC.TabIndex = 169;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(3, 1);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 18);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "Email BCC:";
            // 
            // gridControlSelectedBCC
            // 
            this.gridControlSelectedBCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlSelectedBCC.Location = new System.Drawing.Point(411, 509);
            this.gridControlSelectedBCC.LookAndFeel.SkinName = "HHCRM";
            this.gridControlSelectedBCC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlSelectedBCC.MainView = this.gridViewSelectedBCC;
            this.gridControlSelectedBCC.Name = "gridControlSelectedBCC";
            this.gridControlSelectedBCC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4});
            this.gridControlSelectedBCC.Size = new System.Drawing.Size(354, 175);
            this.gridControlSelectedBCC.TabIndex = 170;
            this.gridControlSelectedBCC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSelectedBCC});
            // 
            // gridViewSelectedBCC
            // 
            this.gridViewSelectedBCC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridViewSelectedBCC.GridControl = this.gridControlSelectedBCC;
            this.gridViewSelectedBCC.Name = "gridViewSelectedBCC";
            this.gridViewSelectedBCC.OptionsBehavior.Editable = false;
            this.gridViewSelectedBCC.OptionsCustomization.AllowGroup = false;
            this.gridViewSelectedBCC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSelectedBCC.OptionsSelection.MultiSelect = true;
            this.gridViewSelectedBCC.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSelectedBCC.OptionsView.ShowGroupPanel = false;
            this.gridViewSelectedBCC.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelectedBCC.OptionsView.ShowIndicator = false;
            this.gridViewSelectedBCC.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSelectedBCC.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewSelectedBCC_CustomDrawCell);
            this.gridViewSelectedBCC.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewSelectedBCC_CalcRowHeight);
            this.gridViewSelectedBCC.DoubleClick += new System.EventHandler(this.gridViewSelectedBCC_DoubleClick);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "ContactID";
            this.gridColumn7.FieldName = "CONTACTID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowSize = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "User";
            this.gridColumn8.ColumnEdit = this.repositoryItemCheckEdit4;
            this.gridColumn8.FieldName = "ISUSER";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsColumn.AllowSize = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 40;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit4.CheckBoxOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit4.ImageOptions.SvgImageChecked = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemCheckEdit4.ImageOptions.SvgImageChecked")));
            this.repositoryItemCheckEdit4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Name";
            this.gridColumn9.FieldName = "NAME";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.AllowSize = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 273;
            // 
            // FormContactSelectionEmail
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 736);
            this.Controls.Add(this.gridControlSelectedBCC);
            this.Controls.Add(this.panelEmailBCC);
            this.Controls.Add(this.gridControlSelectedCC);
            this.Controls.Add(this.panelEmailCC);
            this.Controls.Add(this.gridControlSelectedTo);
            this.Controls.Add(this.panelEmailTo);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.gridControlAll);
            this.Controls.Add(this.panelRightSpacer);
            this.Controls.Add(this.panelLeftSpacer);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormContactSelectionEmail.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContactSelectionEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ".title.";
            this.Load += new System.EventHandler(this.FormContactSelectionEmail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEmailSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPDFName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelEmailTo.ResumeLayout(false);
            this.panelEmailTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.panelEmailCC.ResumeLayout(false);
            this.panelEmailCC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectedCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.panelEmailBCC.ResumeLayout(false);
            this.panelEmailBCC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectedBCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelectedBCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelLeftSpacer;
        private System.Windows.Forms.Panel panelRightSpacer;
        private DevExpress.XtraGrid.GridControl gridControlAll;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAll;
        private DevExpress.XtraGrid.Columns.GridColumn colAll_ContactID;
        private DevExpress.XtraGrid.Columns.GridColumn colAll_IsUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAll_Name;
        private System.Windows.Forms.Panel panelButtons;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveOneTo;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveAllTo;
        private DevExpress.XtraEditors.SimpleButton buttonAddAllTo;
        private DevExpress.XtraEditors.SimpleButton buttonAddOneTo;
        private DevExpress.XtraEditors.TextEdit textPDFName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panelEmailTo;
        private DevExpress.XtraGrid.GridControl gridControlSelectedTo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSelectedTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Panel panelEmailCC;
        private DevExpress.XtraGrid.GridControl gridControlSelectedCC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSelectedCC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.Panel panelEmailBCC;
        private DevExpress.XtraGrid.GridControl gridControlSelectedBCC;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSelectedBCC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveOneBCC;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveAllBCC;
        private DevExpress.XtraEditors.SimpleButton buttonAddAllBCC;
        private DevExpress.XtraEditors.SimpleButton buttonAddOneBCC;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveOneCC;
        private DevExpress.XtraEditors.SimpleButton buttonRemoveAllCC;
        private DevExpress.XtraEditors.SimpleButton buttonAddAllCC;
        private DevExpress.XtraEditors.SimpleButton buttonAddOneCC;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit textEmailSubject;
    }
}
