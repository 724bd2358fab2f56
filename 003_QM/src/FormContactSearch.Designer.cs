namespace QM
{
    partial class FormContactSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContactSearch));
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelSearchContacts = new System.Windows.Forms.Panel();
            this.gridControlContacts = new DevExpress.XtraGrid.GridControl();
            this.gridViewContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcContactID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContactData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonSearch = new DevExpress.XtraEditors.ButtonEdit();
            this.panelAddContact = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.textEmail = new DevExpress.XtraEditors.TextEdit();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.textPostal = new DevExpress.XtraEditors.TextEdit();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textCompany = new DevExpress.XtraEditors.TextEdit();
            this.textFullname = new DevExpress.XtraEditors.TextEdit();
            this.buttonSelectExistingContact = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCreateNewContact = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textTitle = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelSearchContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearch.Properties)).BeginInit();
            this.panelAddContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFullname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonApply);
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 394);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(500, 53);
            this.panelBottom.TabIndex = 14;
            // 
            // buttonApply
            // 
            this.buttonApply.AllowFocus = false;
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
            this.buttonApply.Appearance.Options.UseFont = true;
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point(306, 12);
            this.buttonApply.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(88, 28);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Apply";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AllowFocus = false;
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(400, 12);
            this.buttonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 28);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelSearchContacts
            // 
            this.panelSearchContacts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelSearchContacts.Controls.Add(this.gridControlContacts);
            this.panelSearchContacts.Controls.Add(this.buttonSearch);
            this.panelSearchContacts.Location = new System.Drawing.Point(28, 64);
            this.panelSearchContacts.Name = "panelSearchContacts";
            this.panelSearchContacts.Size = new System.Drawing.Size(445, 307);
            this.panelSearchContacts.TabIndex = 15;
            // 
            // gridControlContacts
            // 
            this.gridControlContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContacts.Location = new System.Drawing.Point(0, 20);
            this.gridControlContacts.MainView = this.gridViewContacts;
            this.gridControlContacts.Name = "gridControlContacts";
            this.gridControlContacts.Size = new System.Drawing.Size(445, 287);
            this.gridControlContacts.TabIndex = 1;
            this.gridControlContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContacts});
            // 
            // gridViewContacts
            // 
            this.gridViewContacts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcContactID,
            this.gcContactData});
            this.gridViewContacts.GridControl = this.gridControlContacts;
            this.gridViewContacts.Name = "gridViewContacts";
            this.gridViewContacts.OptionsBehavior.Editable = false;
            this.gridViewContacts.OptionsBehavior.ReadOnly = true;
            this.gridViewContacts.OptionsMenu.EnableColumnMenu = false;
            this.gridViewContacts.OptionsMenu.EnableFooterMenu = false;
            this.gridViewContacts.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewContacts.OptionsView.ShowColumnHeaders = false;
            this.gridViewContacts.OptionsView.ShowGroupPanel = false;
            this.gridViewContacts.OptionsView.ShowIndicator = false;
            this.gridViewContacts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewContacts_FocusedRowChanged);
            // 
            // gcContactID
            // 
            this.gcContactID.Caption = "ContactID";
            this.gcContactID.FieldName = "CONTACTID";
            this.gcContactID.Name = "gcContactID";
            this.gcContactID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gcContactData
            // 
            this.gcContactData.Caption = "Contact Data";
            this.gcContactData.FieldName = "CONTACTDATA";
            this.gcContactData.Name = "gcContactData";
            this.gcContactData.Visible = true;
            this.gcContactData.VisibleIndex = 0;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonSearch.Location = new System.Drawing.Point(0, 0);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9)});
            this.buttonSearch.Size = new System.Drawing.Size(445, 20);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonSearch_ButtonClick);
            this.buttonSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonSearch_KeyUp);
            // 
            // panelAddContact
            // 
            this.panelAddContact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelAddContact.Controls.Add(this.labelControl9);
            this.panelAddContact.Controls.Add(this.textTitle);
            this.panelAddContact.Controls.Add(this.labelControl8);
            this.panelAddContact.Controls.Add(this.labelControl7);
            this.panelAddContact.Controls.Add(this.labelControl6);
            this.panelAddContact.Controls.Add(this.labelControl5);
            this.panelAddContact.Controls.Add(this.labelControl4);
            this.panelAddContact.Controls.Add(this.labelControl3);
            this.panelAddContact.Controls.Add(this.labelControl2);
            this.panelAddContact.Controls.Add(this.labelControl1);
            this.panelAddContact.Controls.Add(this.textPhone);
            this.panelAddContact.Controls.Add(this.textEmail);
            this.panelAddContact.Controls.Add(this.textCountry);
            this.panelAddContact.Controls.Add(this.textPostal);
            this.panelAddContact.Controls.Add(this.textState);
            this.panelAddContact.Controls.Add(this.textCity);
            this.panelAddContact.Controls.Add(this.textAddress2);
            this.panelAddContact.Controls.Add(this.textAddress1);
            this.panelAddContact.Controls.Add(this.textCompany);
            this.panelAddContact.Controls.Add(this.textFullname);
            this.panelAddContact.Location = new System.Drawing.Point(28, 64);
            this.panelAddContact.Name = "panelAddContact";
            this.panelAddContact.Size = new System.Drawing.Size(445, 307);
            this.panelAddContact.TabIndex = 2;
            this.panelAddContact.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 265);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(30, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Phone";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 239);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Email";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 194);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(106, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Postal Code - Country";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 168);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "City - State/Province";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Address 2";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 116);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Address 1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Company";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Full Name";
            // 
            // textPhone
            // 
            this.textPhone.Location = new System.Drawing.Point(138, 262);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(293, 20);
            this.textPhone.TabIndex = 10;
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(137, 236);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(293, 20);
            this.textEmail.TabIndex = 9;
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(287, 191);
            this.textCountry.Name = "textCountry";
            this.textCountry.Size = new System.Drawing.Size(144, 20);
            this.textCountry.TabIndex = 8;
            // 
            // textPostal
            // 
            this.textPostal.Location = new System.Drawing.Point(137, 191);
            this.textPostal.Name = "textPostal";
            this.textPostal.Size = new System.Drawing.Size(144, 20);
            this.textPostal.TabIndex = 7;
            // 
            // textState
            // 
            this.textState.Location = new System.Drawing.Point(287, 165);
            this.textState.Name = "textState";
            this.textState.Size = new System.Drawing.Size(144, 20);
            this.textState.TabIndex = 6;
            // 
            // textCity
            // 
            this.textCity.Location = new System.Drawing.Point(137, 165);
            this.textCity.Name = "textCity";
            this.textCity.Size = new System.Drawing.Size(144, 20);
            this.textCity.TabIndex = 5;
            // 
            // textAddress2
            // 
            this.textAddress2.Location = new System.Drawing.Point(137, 139);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Size = new System.Drawing.Size(293, 20);
            this.textAddress2.TabIndex = 4;
            // 
            // textAddress1
            // 
            this.textAddress1.Location = new System.Drawing.Point(137, 113);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Size = new System.Drawing.Size(293, 20);
            this.textAddress1.TabIndex = 3;
            // 
            // textCompany
            // 
            this.textCompany.Location = new System.Drawing.Point(137, 36);
            this.textCompany.Name = "textCompany";
            this.textCompany.Size = new System.Drawing.Size(293, 20);
            this.textCompany.TabIndex = 1;
            // 
            // textFullname
            // 
            this.textFullname.Location = new System.Drawing.Point(137, 10);
            this.textFullname.Name = "textFullname";
            this.textFullname.Size = new System.Drawing.Size(293, 20);
            this.textFullname.TabIndex = 0;
            this.textFullname.TextChanged += new System.EventHandler(this.textFullname_TextChanged);
            // 
            // buttonSelectExistingContact
            // 
            this.buttonSelectExistingContact.AllowFocus = false;
            this.buttonSelectExistingContact.Appearance.BackColor = System.Drawing.Color.Gray;
            this.buttonSelectExistingContact.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectExistingContact.Appearance.Options.UseBackColor = true;
            this.buttonSelectExistingContact.Appearance.Options.UseFont = true;
            this.buttonSelectExistingContact.Location = new System.Drawing.Point(86, 26);
            this.buttonSelectExistingContact.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonSelectExistingContact.Name = "buttonSelectExistingContact";
            this.buttonSelectExistingContact.Size = new System.Drawing.Size(161, 28);
            this.buttonSelectExistingContact.TabIndex = 0;
            this.buttonSelectExistingContact.Text = "Select Existing Contact";
            this.buttonSelectExistingContact.Click += new System.EventHandler(this.buttonSelectExistingContact_Click);
            // 
            // buttonCreateNewContact
            // 
            this.buttonCreateNewContact.AllowFocus = false;
            this.buttonCreateNewContact.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCreateNewContact.Appearance.Options.UseFont = true;
            this.buttonCreateNewContact.Location = new System.Drawing.Point(253, 26);
            this.buttonCreateNewContact.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonCreateNewContact.Name = "buttonCreateNewContact";
            this.buttonCreateNewContact.Size = new System.Drawing.Size(161, 28);
            this.buttonCreateNewContact.TabIndex = 1;
            this.buttonCreateNewContact.Text = "Create New Contact";
            this.buttonCreateNewContact.Click += new System.EventHandler(this.buttonCreateNewContact_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Title";
            // 
            // textTitle
            // 
            this.textTitle.Location = new System.Drawing.Point(137, 62);
            this.textTitle.Name = "textTitle";
            this.textTitle.Size = new System.Drawing.Size(293, 20);
            this.textTitle.TabIndex = 2;
            // 
            // FormContactSearch
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 447);
            this.Controls.Add(this.buttonSelectExistingContact);
            this.Controls.Add(this.buttonCreateNewContact);
            this.Controls.Add(this.panelSearchContacts);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelAddContact);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormContactSearch.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContactSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contact Lookup";
            this.Load += new System.EventHandler(this.FormContactSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelSearchContacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSearch.Properties)).EndInit();
            this.panelAddContact.ResumeLayout(false);
            this.panelAddContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFullname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTitle.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton buttonApply;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.Windows.Forms.Panel panelSearchContacts;
        private System.Windows.Forms.Panel panelAddContact;
        private DevExpress.XtraEditors.SimpleButton buttonSelectExistingContact;
        private DevExpress.XtraEditors.SimpleButton buttonCreateNewContact;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textPhone;
        private DevExpress.XtraEditors.TextEdit textEmail;
        private DevExpress.XtraEditors.TextEdit textCountry;
        private DevExpress.XtraEditors.TextEdit textPostal;
        private DevExpress.XtraEditors.TextEdit textState;
        private DevExpress.XtraEditors.TextEdit textCity;
        private DevExpress.XtraEditors.TextEdit textAddress2;
        private DevExpress.XtraEditors.TextEdit textAddress1;
        private DevExpress.XtraEditors.TextEdit textCompany;
        private DevExpress.XtraEditors.TextEdit textFullname;
        private DevExpress.XtraEditors.ButtonEdit buttonSearch;
        private DevExpress.XtraGrid.GridControl gridControlContacts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContacts;
        private DevExpress.XtraGrid.Columns.GridColumn gcContactID;
        private DevExpress.XtraGrid.Columns.GridColumn gcContactData;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textTitle;
    }
}
