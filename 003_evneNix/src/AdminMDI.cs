/*
 * Builds the administrator shell window: a fluent-design form with an accordion menu on the left,
 * a content container that shows one configuration panel at a time, and title-bar items for skins,
 * a user picker and a terminated-users toggle. The constructor loads shared lookup lists from the
 * database into AdminFunctions statics. It checks the "Manage Users" right to decide whether the
 * user picker is filled or hidden, then opens the corporate division panel as the start page. Each
 * menu click swaps the container's content for a newly created panel. Users sit in the picker as
 * "id*name" strings; a nested formatter shows only the name, and the selection handlers parse the
 * id back out.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;
using evneNix.Configuration;
using evneNix.Configuration.Commissions;
using evneNix.Users;
using evneNix.HelpDesk;
using evneNix.Support;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
    [DesignerGenerated()]
    public class AdminMDI : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        public AdminMDI() : base()
        {
            // This call is required by the designer.
            InitializeComponent();
            // ErrorTable is created before anything else, with one column holding
            // DetailedException objects; spinningError_Click casts column 0 of each row back to
            // that type.
            AdminFunctions.ErrorTable = new DataTable();
            AdminFunctions.ErrorTable.Columns.Add("Exception", typeof(DetailedException));
            // The shared update connection is only constructed here; nothing in this form opens
            // it.
            AdminFunctions.GlobalUpdateConnection = new SqlConnection(AdminFunctions.AdoNet);

            // Add any initialization after the InitializeComponent() call.
            SpinnerError = new LoadingCircle() { StylePreset = LoadingCircle.StylePresets.Firefox, BackColor = Color.Transparent, Color = Color.Chartreuse, ForeColor = SystemColors.HotTrack, InnerCircleRadius = 6, NumberSpoke = 9, OuterCircleRadius = 7, SpokeThickness = 4, RotationSpeed = 80, Size = new Size(16, 16), TabIndex = 24, Active = false };
            // Both lists start empty so the reader loops below can append to them.
            AdminFunctions.RProfiles = new ValueList();
            AdminFunctions.CorpDivVList = new ValueList();

            // One connection and one command serve every query in this block. The command text is
            // reassigned between queries, and each reader is closed before the next ExecuteReader,
            // which the same connection needs unless multiple active result sets are enabled.
            using (var cnn = new SqlConnection(AdminFunctions.AdoNet))
            {
                using (var dcmd = new SqlCommand("", cnn))
                {
                    cnn.Open();
                    dcmd.CommandText = "Select isnull(Unlock, '') from globalsettings";
                    // isnull maps a null column to an empty string, so ToString has a value to
                    // work on. Unlock is set only on an exact match and is otherwise left as it
                    // was.
                    if (dcmd.ExecuteScalar().ToString() == "Jow83JF")
                        AdminFunctions.Unlock = true;

                    AdminFunctions.Provider = new ValueList();
                    // Each item pairs a stored code (first argument) with the text shown to the
                    // user. The leading empty item lets a blank choice be selected.
                    AdminFunctions.Provider.ValueListItems.AddRange(new[]{ new ValueListItem("", ""),
        new ValueListItem("ATT", "AT & T (now Cingular)"), new ValueListItem("ALLTEL", "Alltel"), new ValueListItem("CELLULARONE", "CellularOne"), new ValueListItem("CINCINNATI", "Cincinnati Bell"),
	new ValueListItem("CINGULAR", "Cingular"), new ValueListItem("CRICKET", "Cricket Communications"), new ValueListItem("METROPCS", "MetroPCS"), new ValueListItem("MIDWEST_WIRELESS", "Midwest Wireless"),
	new ValueListItem("NEXTEL", "Nextel"), new ValueListItem("OMNIPOINT", "Omnipoint"), new ValueListItem("QWEST", "Qwest"), new ValueListItem("SPRINT", "Sprint"), new ValueListItem("SUNCOM", "SunCom Wireless"),
	new ValueListItem("TMOBILE", "T-Mobile"), new ValueListItem("USCELLULAR", "US Cellular"), new ValueListItem("VERIZON", "Verizon"), new ValueListItem("VIRGIN", "Virgin Mobile"),
	new ValueListItem("WESTERN_WIRELESS", "Western Wirless")});

                    // Security levels are added in ascending order as plain values with no
                    // separate display text.
                    AdminFunctions.DocSecurity = new ValueList();
                    AdminFunctions.DocSecurity.ValueListItems.Add("Low");
                    AdminFunctions.DocSecurity.ValueListItems.Add("Medium");
                    AdminFunctions.DocSecurity.ValueListItems.Add("High");

                    // Get Rights Profiles
                    dcmd.CommandText = "Select * from RightsProfiles order by RightsProfileName";
                    SqlDataReader dr = dcmd.ExecuteReader(CommandBehavior.Default);
                    while (dr.Read())
                        AdminFunctions.RProfiles.ValueListItems.Add(dr[0], dr["RightsProfileName"].ToString());
                    dr.Close();

                    // Get Corporate Divisions
                    dcmd.CommandText = "Select * from CorporateDivision order by Name";
                    dr = dcmd.ExecuteReader(CommandBehavior.Default);
                    while (dr.Read())
                        AdminFunctions.CorpDivVList.ValueListItems.Add(dr[0], dr["Name"].ToString());
                    dr.Close();

                }
            }

            // tBarShow is replaced with an empty table each time this form is constructed.
            AdminFunctions.tBarShow = new Hashtable();

            // Both handlers are wired even without the Manage Users right; in that case the items
            // are hidden below, so the user has no way to reach them.
            comboActiveUsers.EditValueChanged += comboActiveUsers_EditValueChanged;
            terminatedBarToggleSwitchItem.CheckedChanged += terminatedBarToggleSwitchItem_CheckedChanged;

            // CheckRights reports its result through AdminFunctions.RightGranted, which is read
            // immediately after the call.
            PublicSubs.CheckRights("Manage Users");
            if (AdminFunctions.RightGranted == true)
            {
                // The same formatter is set for the display, popup and edit formats, so the raw
                // "id*name" item shows as the name alone in every state of the editor.
                var userCombo = (RepositoryItemComboBox)comboActiveUsers.Edit;
                userCombo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                userCombo.DisplayFormat.Format = new UserComboboxFormatter();
                userCombo.PopupDisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                userCombo.PopupDisplayFormat.Format = new UserComboboxFormatter();

                userCombo.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                userCombo.EditFormat.Format = new UserComboboxFormatter();

                // The toggle starts unchecked, so this first load lists only users with Disabled =
                // 0.
                LoadUsers();
            }
            else
            {
                // Without the right, the picker and the toggle are hidden and LoadUsers is never
                // called.
                comboActiveUsers.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                terminatedBarToggleSwitchItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Calling the click handler directly, with null arguments it never reads, opens the
            // corporate division panel as the start page and leaves the container holding one
            // control.
            mnuCorpDivision_Click(null, null);
        }

        /// <summary>
        /// Holds the designer components that Dispose releases; it is created at the top of
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuConfigure;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuCorpDivision;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuDatabaseSettings;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuActionItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuSurveys;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuHelpDesk;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuSalespeople;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuCommissionPlans;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuSalesGoals;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuSettings;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuLogoReportSeetings;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuQBConnection;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuZipCodes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuUsers;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuUserRightsProfile;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuProfileAssignment;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuUserGroups;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in finally, so the form itself is released even if disposing the
            // components throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Lays out the window. The accordion docks left, the container fills the rest, and the
        /// title control along the top carries the skin pickers, the user combo and the toggle.
        /// Every leaf menu element's Click is wired to its handler here, and the form's Closed
        /// event to AdminXPlorer_Closed.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminMDI));
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            mnuConfigure = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuCorpDivision = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuDatabaseSettings = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuActionItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuSurveys = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuHelpDesk = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuAutomations = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuInstallDetailConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuSalespeople = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuCommissionPlans = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuSalesGoals = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuUsers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuUserGrid = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuUserRightsProfile = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuProfileAssignment = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuUserGroups = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuSettings = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuLogoReportSeetings = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuQBConnection = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            mnuZipCodes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            comboActiveUsers = new DevExpress.XtraBars.BarEditItem();
            terminatedBarToggleSwitchItem = new DevExpress.XtraBars.BarToggleSwitchItem();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accordionControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // fluentDesignFormContainer1
            // 
            fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            fluentDesignFormContainer1.Location = new System.Drawing.Point(262, 43);
            fluentDesignFormContainer1.Margin = new System.Windows.Forms.Padding(4);
            fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            fluentDesignFormContainer1.Size = new System.Drawing.Size(1762, 1183);
            fluentDesignFormContainer1.TabIndex = 25;
            // 
            // accordionControl1
            // 
            accordionControl1.AllowItemSelection = true;
            accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { mnuConfigure, mnuSalespeople, mnuUsers, mnuSettings });
            accordionControl1.Location = new System.Drawing.Point(0, 43);
            accordionControl1.Margin = new System.Windows.Forms.Padding(4);
            accordionControl1.Name = "accordionControl1";
            accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hide;
            accordionControl1.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Always;
            accordionControl1.Size = new System.Drawing.Size(262, 1183);
            accordionControl1.TabIndex = 26;
            accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // mnuConfigure
            // 
            mnuConfigure.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { mnuCorpDivision, mnuDatabaseSettings, mnuActionItems, mnuSurveys, mnuHelpDesk, mnuAutomations, mnuInstallDetailConfig });
            mnuConfigure.Expanded = true;
            mnuConfigure.ImageOptions.SvgImage = (SvgImage)resources.GetObject("mnuConfigure.ImageOptions.SvgImage");
            mnuConfigure.Name = "mnuConfigure";
            mnuConfigure.Text = "Configure";
            // 
            // mnuCorpDivision
            // 
            mnuCorpDivision.Name = "mnuCorpDivision";
            mnuCorpDivision.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuCorpDivision.Text = "Corporate Division";
            mnuCorpDivision.Click += new System.EventHandler(mnuCorpDivision_Click);
            // 
            // mnuDatabaseSettings
            // 
            mnuDatabaseSettings.Name = "mnuDatabaseSettings";
            mnuDatabaseSettings.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuDatabaseSettings.Text = "Database Setting";
            mnuDatabaseSettings.Click += new System.EventHandler(mnuDatabaseSettings_Click);
            // 
            // mnuActionItems
            // 
            mnuActionItems.Name = "mnuActionItems";
            mnuActionItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuActionItems.Text = "Action Items";
            mnuActionItems.Click += new System.EventHandler(mnuActionItems_Click);
            // 
            // mnuSurveys
            // 
            mnuSurveys.Name = "mnuSurveys";
            mnuSurveys.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuSurveys.Text = "Surveys";
            mnuSurveys.Click += new System.EventHandler(mnuSurveys_Click);
            // 
            // mnuHelpDesk
            // 
            mnuHelpDesk.Name = "mnuHelpDesk";
            mnuHelpDesk.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuHelpDesk.Text = "Help desk";
            mnuHelpDesk.Click += new System.EventHandler(mnuHelpDesk_Click);
            // 
            // mnuAutomations
            // 
            mnuAutomations.Name = "mnuAutomations";
            mnuAutomations.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuAutomations.Text = "Automations";
            mnuAutomations.Click += new System.EventHandler(mnuAutomations_Click);
            // 
            // mnuInstallDetailConfig
            // 
            mnuInstallDetailConfig.Name = "mnuInstallDetailConfig";
            mnuInstallDetailConfig.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuInstallDetailConfig.Text = "Custom Fields";
            mnuInstallDetailConfig.Click += new System.EventHandler(mnuInstallDetailConfig_Click);
            // 
            // mnuSalespeople
            // 
            mnuSalespeople.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { mnuCommissionPlans, mnuSalesGoals });
            mnuSalespeople.Expanded = true;
            mnuSalespeople.ImageOptions.SvgImage = (SvgImage)resources.GetObject("mnuSalespeople.ImageOptions.SvgImage");
            mnuSalespeople.Name = "mnuSalespeople";
            mnuSalespeople.Text = "Salespeople";
            // 
            // mnuCommissionPlans
            // 
            mnuCommissionPlans.Name = "mnuCommissionPlans";
            mnuCommissionPlans.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuCommissionPlans.Text = "Commission Plans";
            mnuCommissionPlans.Click += new System.EventHandler(mnuCommissionPlans_Click);
            // 
            // mnuSalesGoals
            // 
            mnuSalesGoals.Name = "mnuSalesGoals";
            mnuSalesGoals.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuSalesGoals.Text = "Sales Goals";
            mnuSalesGoals.Click += new System.EventHandler(mnuSalesGoals_Click);
            // 
            // mnuUsers
            // 
            mnuUsers.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { mnuUserGrid, accordionControlElement1, mnuUserRightsProfile, mnuProfileAssignment, mnuUserGroups });
            mnuUsers.Expanded = true;
            mnuUsers.ImageOptions.SvgImage = (SvgImage)resources.GetObject("mnuUsers.ImageOptions.SvgImage");
            mnuUsers.Name = "mnuUsers";
            mnuUsers.Text = "Users";
            // 
            // mnuUserGrid
            // 
            mnuUserGrid.Name = "mnuUserGrid";
            mnuUserGrid.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuUserGrid.Text = "User Management";
            mnuUserGrid.Click += new System.EventHandler(mnuUserGrid_Click);
            // 
            // accordionControlElement1
            // 
            accordionControlElement1.Name = "accordionControlElement1";
            accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accordionControlElement1.Text = "Activity";
            accordionControlElement1.Click += new System.EventHandler(accordionControlElement1_Click);
            // 
            // mnuUserRightsProfile
            // 
            mnuUserRightsProfile.Name = "mnuUserRightsProfile";
            mnuUserRightsProfile.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuUserRightsProfile.Text = "Rights Profile";
            mnuUserRightsProfile.Click += new System.EventHandler(mnuUserRightsProfile_Click);
            // 
            // mnuProfileAssignment
            // 
            mnuProfileAssignment.Name = "mnuProfileAssignment";
            mnuProfileAssignment.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuProfileAssignment.Text = "Profile Assignment";
            mnuProfileAssignment.Click += new System.EventHandler(mnuProfileAssignment_Click);
            // 
            // mnuUserGroups
            // 
            mnuUserGroups.Name = "mnuUserGroups";
            mnuUserGroups.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuUserGroups.Text = "Action Item Groups";
            mnuUserGroups.Click += new System.EventHandler(mnuUserGroups_Click);
            // 
            // mnuSettings
            // 
            mnuSettings.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { mnuLogoReportSeetings, mnuQBConnection, mnuZipCodes });
            mnuSettings.Expanded = true;
            mnuSettings.ImageOptions.SvgImage = (SvgImage)resources.GetObject("mnuSettings.ImageOptions.SvgImage");
            mnuSettings.Name = "mnuSettings";
            mnuSettings.Text = "Settings";
            // 
            // mnuLogoReportSeetings
            // 
            mnuLogoReportSeetings.Name = "mnuLogoReportSeetings";
            mnuLogoReportSeetings.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuLogoReportSeetings.Text = "Report / Logo Settings";
            mnuLogoReportSeetings.Click += new System.EventHandler(mnuLogoReportSeetings_Click);
            // 
            // mnuQBConnection
            // 
            mnuQBConnection.Name = "mnuQBConnection";
            mnuQBConnection.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuQBConnection.Text = "QuickBooks Connection";
            mnuQBConnection.Click += new System.EventHandler(mnuQBConnection_Click);
            // 
            // mnuZipCodes
            // 
            mnuZipCodes.Name = "mnuZipCodes";
            mnuZipCodes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            mnuZipCodes.Text = "Zip Codes";
            mnuZipCodes.Click += new System.EventHandler(mnuZipCodes_Click);
            // 
            // fluentDesignFormControl1
            // 
            fluentDesignFormControl1.FluentDesignForm = this;
            fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { skinDropDownButtonItem1, skinPaletteDropDownButtonItem1, comboActiveUsers, terminatedBarToggleSwitchItem });
            fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            fluentDesignFormControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            fluentDesignFormControl1.Size = new System.Drawing.Size(2024, 43);
            fluentDesignFormControl1.TabIndex = 27;
            fluentDesignFormControl1.TabStop = false;
            fluentDesignFormControl1.TitleItemLinks.Add(skinPaletteDropDownButtonItem1);
            fluentDesignFormControl1.TitleItemLinks.Add(skinDropDownButtonItem1);
            fluentDesignFormControl1.TitleItemLinks.Add(comboActiveUsers);
            fluentDesignFormControl1.TitleItemLinks.Add(terminatedBarToggleSwitchItem);
            // 
            // skinDropDownButtonItem1
            // 
            skinDropDownButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            skinDropDownButtonItem1.Id = 1;
            skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            skinPaletteDropDownButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            skinPaletteDropDownButtonItem1.Id = 0;
            skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // comboActiveUsers
            // 
            comboActiveUsers.Caption = "Active Users";
            comboActiveUsers.Edit = repositoryItemComboBox1;
            comboActiveUsers.EditWidth = 200;
            comboActiveUsers.Id = 2;
            comboActiveUsers.Name = "comboActiveUsers";
            comboActiveUsers.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            comboActiveUsers.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            comboActiveUsers.ItemClick += comboActiveUsers_ItemClick;
            // 
            // terminatedBarToggleSwitchItem
            // 
            terminatedBarToggleSwitchItem.Caption = "Include Terminated";
            terminatedBarToggleSwitchItem.Id = 0;
            terminatedBarToggleSwitchItem.Name = "terminatedBarToggleSwitchItem";
            terminatedBarToggleSwitchItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // AdminMDI
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(2024, 1226);
            ControlContainer = fluentDesignFormContainer1;
            Controls.Add(fluentDesignFormContainer1);
            Controls.Add(accordionControl1);
            Controls.Add(fluentDesignFormControl1);
            FluentDesignFormControl = fluentDesignFormControl1;
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            IconOptions.Icon = (Icon)resources.GetObject("AdminMDI.IconOptions.Icon");
            IconOptions.ShowIcon = false;
            Name = "AdminMDI";
            NavigationControl = accordionControl1;
            SurfaceMaterial = DevExpress.XtraEditors.SurfaceMaterial.SolidColor;
            Text = "e-manage|ONE Administrator";
            WindowState = FormWindowState.Maximized;
            Closed += AdminXPlorer_Closed;
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)accordionControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fluentDesignFormControl1).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.BarEditItem comboActiveUsers;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarToggleSwitchItem terminatedBarToggleSwitchItem;

        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuUserGrid;

        /// <summary>
        /// Returning true lets the accordion extend up into the form's title bar area.
        /// </summary>
        protected override bool ExtendNavigationControlToFormTitle
        {
            get
            {
                return true;
            }
        }

        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuAutomations;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuInstallDetailConfig;
        /// <summary>
        /// Backing value for ErrorVisible.
        /// </summary>
        private bool Er;
        private LoadingCircle _SpinnerError;

        /// <summary>
        /// Assigning through this setter moves the Click handler from the old spinner to the new
        /// one, so the constructor's assignment is what wires spinningError_Click. Get and set are
        /// synchronized on the form instance.
        /// </summary>
        internal virtual LoadingCircle SpinnerError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _SpinnerError;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SpinnerError != null)
                {
                    _SpinnerError.Click -= spinningError_Click;
                }

                _SpinnerError = value;
                if (_SpinnerError != null)
                {
                    _SpinnerError.Click += spinningError_Click;
                }
            }
        }

        public bool ErrorVisible
        {
            get
            {
                return Er;
            }

            set
            {
                Er = value;
                // The theme only picks the spinner color. The first two groups use chartreuse, the
                // next two use orange, and any other theme uses cornflower blue; a null theme
                // becomes "" through ?? and also falls to the default. Active then starts or stops
                // the spinner to match the flag.
                switch (AdminFunctions.Theme ?? "")
                {
                    case "Dark Gray":
                    case "Serenity":
                        {
                            SpinnerError.Color = Color.Chartreuse;
                            break;
                        }

                    case "Light Gray":
                        {
                            SpinnerError.Color = Color.Chartreuse;
                            break;
                        }

                    case "Light Blue":
                        {
                            SpinnerError.Color = Color.Orange;
                            break;
                        }

                    case "Paperwhite":
                    case "Office 2013 White":
                    case "e-manage One":
                    case "Windows10":
                        {
                            SpinnerError.Color = Color.Orange;
                            break;
                        }
                    default:
                        {
                            SpinnerError.Color = Color.CornflowerBlue;
                            break;
                        }
                }

                SpinnerError.Active = value;
            }
        }

        /// <summary>
        /// Refills the picker from the Users table, sorted by full name. When the toggle is off,
        /// the query adds a Disabled = 0 filter; when it is on, every user is listed. Each item is
        /// stored as UserID, '*', trimmed FullName, for example "12*Full Name", which the formatter
        /// and the selection handlers split at '*'.
        /// </summary>
        public void LoadUsers()
        {
            using (var cnn = new SqlConnection(AdminFunctions.AdoNet))
            {
                using (var dcmd = new SqlCommand("SELECT UserID, FullName FROM Users" + (!terminatedBarToggleSwitchItem.Checked ? " WHERE Disabled = 0" : "") + " ORDER BY FullName ASC", cnn))
                {
                    cnn.Open();
                    using (SqlDataReader dr = dcmd.ExecuteReader(CommandBehavior.Default))
                    {
                        var userCombo = (RepositoryItemComboBox)comboActiveUsers.Edit;
                        // Clearing first keeps a reload from the toggle from duplicating entries.
                        userCombo.Items.Clear();
                        while (dr.Read())
                            userCombo.Items.Add(dr["UserID"].ToString() + "*" + Strings.Trim(dr["FullName"].ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Closing this window also closes the login form and exits the application.
        /// </summary>
        private void AdminXPlorer_Closed(object sender, EventArgs e)
        {
            AdminFunctions.frmLogin.Close();
            Application.Exit();
        }

        /// <summary>
        /// Ids of zero or less are ignored and the current panel stays. Otherwise a new UserManager
        /// for that id replaces the container's content.
        /// </summary>
        public void OpenUser(int u)
        {
            if (u > 0)
            {
                var x = new UserManager(u) { Dock = DockStyle.Fill };
                fluentDesignFormContainer1.Controls.Clear();
                fluentDesignFormContainer1.Controls.Add(x);
            }
        }

        /// <summary>
        /// Each queued error opens its own report tool window, and then all rows are cleared so
        /// none is shown twice. The spinner is switched off even when the table was null or empty.
        /// </summary>
        private void spinningError_Click(object sender, EventArgs e)
        {
            if (AdminFunctions.ErrorTable is object)
            {
                if (AdminFunctions.ErrorTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in AdminFunctions.ErrorTable.Rows)
                    {
                        var h = new helpRequest((DetailedException)dr[0], "Error");
                        subs.AddDXToolWindow(h, "e-manage|ONE Error Reporting", null);
                    }

                    AdminFunctions.ErrorTable.Rows.Clear();
                }
            }

            ErrorVisible = false;
        }

        /// <summary>
        /// Like every menu handler below, this builds a new panel, docks it to fill, and clears the
        /// container before adding it, so the container holds exactly one control at a time.
        /// </summary>
        private void mnuCorpDivision_Click(object sender, EventArgs e)
        {
            var frmCorpDivs = new CorporateDivisions();
            frmCorpDivs.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frmCorpDivs);
        }

        private void mnuDatabaseSettings_Click(object sender, EventArgs e)
        {
            var frm = new DatabaseSettings();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuActionItems_Click(object sender, EventArgs e)
        {
            var frm = new ActionItemConfiguration();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuSurveys_Click(object sender, EventArgs e)
        {
            var frm = new ConfigureSurveys();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuHelpDesk_Click(object sender, EventArgs e)
        {
            var frm = new HelpDeskConfiguration();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuCommissionPlans_Click(object sender, EventArgs e)
        {
            var f = new CommissionPlans();
            f.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(f);
        }

        private void mnuSalesGoals_Click(object sender, EventArgs e)
        {
            var f = new SalesGoals();
            f.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(f);
        }

        private void mnuLogoReportSeetings_Click(object sender, EventArgs e)
        {
            var frm = new ReportLogoSettings();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuQBConnection_Click(object sender, EventArgs e)
        {
            var frm = new QuickBooksIntegration();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuZipCodes_Click(object sender, EventArgs e)
        {
            var frm = new ZipCodes();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuUserRightsProfile_Click(object sender, EventArgs e)
        {
            var frm = new RightsProfiles();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuProfileAssignment_Click(object sender, EventArgs e)
        {
            var frm = new ProfileAssignment();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void mnuUserGroups_Click(object sender, EventArgs e)
        {
            var frm = new Groups();
            frm.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(frm);
        }

        private void comboActiveUsers_EditValueChanged(object sender, EventArgs e)
        {
            // For EditValue "12*Full Name", the split gives "12", which parses to 12 and opens
            // that user. A null value becomes "", and text without a numeric prefix fails
            // TryParse, so nothing opens.
            if (int.TryParse(Convert.ToString(comboActiveUsers.EditValue).Split('*')[0], out int userId))
                OpenUser(userId);
        }

        private void comboActiveUsers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (comboActiveUsers.EditValue is not null)
            {
                // Clicking the item reopens the selected user only when the current panel is not
                // already a UserManager, for example after moving to another menu page.
                // Controls[0] relies on the container always holding one control, which the
                // constructor's start page sets up.
                if (fluentDesignFormContainer1.Controls[0] is not UserManager && int.TryParse(comboActiveUsers.EditValue.ToString().Split('*')[0], out int userId)) OpenUser(userId);
            }
        }

        private void terminatedBarToggleSwitchItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads the list so it matches the new toggle state.
            LoadUsers();
        }

        private void mnuUserGrid_Click(object sender, EventArgs e)
        {
            var f = new Users.UserGrid();
            f.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(f);
        }

        private void mnuAutomations_Click(object sender, EventArgs e)
        {
            var f = new AutomationConfig();
            f.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(f);
        }

        /// <summary>
        /// The element captioned Activity opens the user activity dashboard.
        /// </summary>
        private void accordionControlElement1_Click(object sender, EventArgs e)
        {
            var f = new UserActivityDashboard();
            f.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(f);
        }

        private void mnuInstallDetailConfig_Click(object sender, EventArgs e)
        {
            var f = new ctlConfigureCustomFields();
            f.Dock = DockStyle.Fill;
            fluentDesignFormContainer1.Controls.Clear();
            fluentDesignFormContainer1.Controls.Add(f);
        }


        /// <summary>
        /// Turns an "id*name" picker item into the name part for display.
        /// </summary>
        private class UserComboboxFormatter : IFormatProvider, ICustomFormatter
        {
            // The GetFormat method is required by the IFormatProvider interface and
            // is used to retrieve the ICustomFormatter implementation.
            public object GetFormat(Type type)
            {
                // Returning itself makes this object act as both the format provider and the
                // formatter.
                return this;
            }

            // To implement the ICustomFormatter interface, we need a Format method.
            // Note that the format parameter must be a string, including, for example, "".
            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                try
                {
                    // For "12*Full Name", Split gives "12" and "Full Name", and index 1 is
                    // returned. Text without '*' has no index 1, so the catch returns it
                    // unchanged. With several '*', only the part between the first two is
                    // returned.
                    return arg.ToString().Split('*')[1];
                }
                catch
                {
                    return arg.ToString();
                }
            }
        }
    }

}
