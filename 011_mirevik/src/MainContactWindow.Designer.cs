using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class MainContactWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private System.ComponentModel.IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainContactWindow));
            FluentDesignFormContainer1 = new FluentDesignFormContainer();
            PopupCCMainPicture = new DevExpress.XtraEditors.PopupContainerControl();
            ACMainContactWindow = new DevExpress.XtraBars.Navigation.AccordionControl();
            accGrpModules = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accContactInformation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accProjects = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accLeads = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accServiceContracts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accServiceTickets = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accServiceableItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accGrpHistory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryViewAll = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryNotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryStatusChanges = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryDocuments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryMessages = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryFollowUps = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryEvents = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryHelpDesk = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            RibbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RCMainContactWindow = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BtnExploreCompany = new DevExpress.XtraBars.BarButtonItem();
            BtnDrivingDirections = new DevExpress.XtraBars.BarButtonItem();
            BtnAddQuickContact = new DevExpress.XtraBars.BarButtonItem();
            BtnAddFullContact = new DevExpress.XtraBars.BarButtonItem();
            BtnCreateLeadRecord = new DevExpress.XtraBars.BarButtonItem();
            BtnScheduleEvent = new DevExpress.XtraBars.BarButtonItem();
            BtnSendEmail = new DevExpress.XtraBars.BarButtonItem();
            BtnSyncContactOutlook = new DevExpress.XtraBars.BarButtonItem();
            BtnMailMerge = new DevExpress.XtraBars.BarButtonItem();
            BtnSendTextMessage = new DevExpress.XtraBars.BarButtonItem();
            BtnCreateQuickQuote = new DevExpress.XtraBars.BarButtonItem();
            BtnNewProjectOpportunity = new DevExpress.XtraBars.BarButtonItem();
            BtnAddNoteAlert = new DevExpress.XtraBars.BarButtonItem();
            BtnAttachDocument = new DevExpress.XtraBars.BarButtonItem();
            BtnAddPhoneMessage = new DevExpress.XtraBars.BarButtonItem();
            BtnCreateFollowUp = new DevExpress.XtraBars.BarButtonItem();
            BtnNewServiceAgreement = new DevExpress.XtraBars.BarButtonItem();
            BtnNewServiceTicket = new DevExpress.XtraBars.BarButtonItem();
            BtnCreateSupportIncident = new DevExpress.XtraBars.BarButtonItem();
            BtnAddToGroups = new DevExpress.XtraBars.BarButtonItem();
            BtnSaveToolbarforProfile = new DevExpress.XtraBars.BarButtonItem();
            BtnDeleteContact = new DevExpress.XtraBars.BarButtonItem();
            BarMenuNewContacts = new DevExpress.XtraBars.BarSubItem();
            BarMenuOutlookMessaging = new DevExpress.XtraBars.BarSubItem();
            BarMenuSupport = new DevExpress.XtraBars.BarSubItem();
            BarMenuCalendarAlerts = new DevExpress.XtraBars.BarSubItem();
            BtnBreakOut = new DevExpress.XtraBars.BarButtonItem();
            ComboBoxStatus = new DevExpress.XtraBars.BarEditItem();
            RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            BtnDockWindow = new DevExpress.XtraBars.BarButtonItem();
            BarTextCreatedBy = new DevExpress.XtraBars.BarStaticItem();
            BarTextPhone = new DevExpress.XtraBars.BarStaticItem();
            BarTextCreatedDate = new DevExpress.XtraBars.BarStaticItem();
            BtnAlwaysOnTop = new DevExpress.XtraBars.BarButtonItem();
            btnViewCompanyRecord = new DevExpress.XtraBars.BarButtonItem();
            BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroupNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupCommunication = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupContactActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupCompanyInformation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupMisc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RepositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            RepositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            RibbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            docManagerControl = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            TabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            FluentDesignFormContainer1.SuspendLayout();
            ((ISupportInitialize)PopupCCMainPicture).BeginInit();
            ((ISupportInitialize)ACMainContactWindow).BeginInit();
            ((ISupportInitialize)RCMainContactWindow).BeginInit();
            ((ISupportInitialize)RepositoryItemComboBox1).BeginInit();
            ((ISupportInitialize)RepositoryItemComboBox2).BeginInit();
            ((ISupportInitialize)RepositoryItemPopupContainerEdit1).BeginInit();
            ((ISupportInitialize)docManagerControl).BeginInit();
            ((ISupportInitialize)TabbedView1).BeginInit();
            SuspendLayout();
            // 
            // FluentDesignFormContainer1
            // 
            FluentDesignFormContainer1.Controls.Add(PopupCCMainPicture);
            FluentDesignFormContainer1.Dock = DockStyle.Fill;
            FluentDesignFormContainer1.Location = new Point(200, 250);
            FluentDesignFormContainer1.Margin = new Padding(9);
            FluentDesignFormContainer1.Name = "FluentDesignFormContainer1";
            FluentDesignFormContainer1.Size = new Size(1256, 753);
            FluentDesignFormContainer1.TabIndex = 5;
            // 
            // PopupCCMainPicture
            // 
            PopupCCMainPicture.Location = new Point(567, 248);
            PopupCCMainPicture.Margin = new Padding(9);
            PopupCCMainPicture.Name = "PopupCCMainPicture";
            PopupCCMainPicture.Size = new Size(675, 338);
            PopupCCMainPicture.TabIndex = 8;
            // 
            // ACMainContactWindow
            // 
            ACMainContactWindow.Dock = DockStyle.Left;
            ACMainContactWindow.Elements.AddRange(new AccordionControlElement[] { accGrpModules, accGrpHistory });
            ACMainContactWindow.Location = new Point(0, 250);
            ACMainContactWindow.LookAndFeel.SkinName = "WXI";
            ACMainContactWindow.LookAndFeel.UseDefaultLookAndFeel = false;
            ACMainContactWindow.Margin = new Padding(9);
            ACMainContactWindow.Name = "ACMainContactWindow";
            ACMainContactWindow.OptionsMinimizing.PopupFormAutoHeightMode = DevExpress.XtraBars.Navigation.AccordionPopupFormAutoHeightMode.Maximum;
            ACMainContactWindow.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            ACMainContactWindow.ShowGroupExpandButtons = false;
            ACMainContactWindow.Size = new Size(200, 753);
            ACMainContactWindow.TabIndex = 6;
            ACMainContactWindow.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            ACMainContactWindow.StateChanged += ACMainContactWindow_StateChanged;
            // 
            // accGrpModules
            // 
            accGrpModules.Elements.AddRange(new AccordionControlElement[] { accContactInformation, accProjects, accLeads, accServiceContracts, accServiceTickets, accServiceableItems });
            accGrpModules.Expanded = true;
            accGrpModules.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accGrpModules.ImageOptions.SvgImage");
            accGrpModules.ImageOptions.SvgImageSize = new Size(26, 26);
            accGrpModules.Name = "accGrpModules";
            accGrpModules.Text = "Modules";
            // 
            // accContactInformation
            // 
            accContactInformation.ImageOptions.Image = My.Resources.Resources.User_Business_Male_3;
            accContactInformation.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accContactInformation.ImageOptions.SvgImage");
            accContactInformation.ImageOptions.SvgImageSize = new Size(18, 18);
            accContactInformation.Name = "accContactInformation";
            accContactInformation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accContactInformation.Text = "Contact Information";
            accContactInformation.Click += accContactInformation_Click;
            // 
            // accProjects
            // 
            accProjects.ImageOptions.Image = My.Resources.Resources.Briefcaseb;
            accProjects.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accProjects.ImageOptions.SvgImage");
            accProjects.ImageOptions.SvgImageSize = new Size(18, 18);
            accProjects.Name = "accProjects";
            accProjects.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accProjects.Text = "Projects";
            accProjects.Click += accProjects_Click;
            // 
            // accLeads
            // 
            accLeads.ImageOptions.Image = My.Resources.Resources.sLeads;
            accLeads.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accLeads.ImageOptions.SvgImage");
            accLeads.ImageOptions.SvgImageSize = new Size(18, 18);
            accLeads.Name = "accLeads";
            accLeads.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accLeads.Text = "Leads";
            accLeads.Click += accLeads_Click;
            // 
            // accServiceContracts
            // 
            accServiceContracts.Enabled = false;
            accServiceContracts.ImageOptions.Image = My.Resources.Resources.SAGImage;
            accServiceContracts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accServiceContracts.ImageOptions.SvgImage");
            accServiceContracts.ImageOptions.SvgImageSize = new Size(18, 18);
            accServiceContracts.Name = "accServiceContracts";
            accServiceContracts.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accServiceContracts.Text = "Service Contracts";
            accServiceContracts.Click += accServiceContracts_Click;
            // 
            // accServiceTickets
            // 
            accServiceTickets.Enabled = false;
            accServiceTickets.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accServiceTickets.ImageOptions.SvgImage");
            accServiceTickets.ImageOptions.SvgImageSize = new Size(18, 18);
            accServiceTickets.Name = "accServiceTickets";
            accServiceTickets.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accServiceTickets.Text = "Service Tickets";
            accServiceTickets.Click += accServiceTickets_Click;
            // 
            // accServiceableItems
            // 
            accServiceableItems.Enabled = false;
            accServiceableItems.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accServiceableItems.ImageOptions.SvgImage");
            accServiceableItems.ImageOptions.SvgImageSize = new Size(18, 18);
            accServiceableItems.Name = "accServiceableItems";
            accServiceableItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accServiceableItems.Text = "Serviceable Items";
            accServiceableItems.Click += accServiceableItems_Click;
            // 
            // accGrpHistory
            // 
            accGrpHistory.Elements.AddRange(new AccordionControlElement[] { accHistoryViewAll, accHistoryNotes, accHistoryStatusChanges, accHistoryDocuments, accHistoryMessages, accHistoryFollowUps, accHistoryEvents, accHistoryHelpDesk });
            accGrpHistory.Expanded = true;
            accGrpHistory.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accGrpHistory.ImageOptions.SvgImage");
            accGrpHistory.ImageOptions.SvgImageSize = new Size(26, 26);
            accGrpHistory.Name = "accGrpHistory";
            accGrpHistory.Text = "History";
            // 
            // accHistoryViewAll
            // 
            accHistoryViewAll.ImageOptions.Image = My.Resources.Resources.AllHistIM;
            accHistoryViewAll.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryViewAll.ImageOptions.SvgImage");
            accHistoryViewAll.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryViewAll.Name = "accHistoryViewAll";
            accHistoryViewAll.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryViewAll.Text = "All History";
            accHistoryViewAll.Click += accHistoryViewAll_Click;
            // 
            // accHistoryNotes
            // 
            accHistoryNotes.ImageOptions.Image = My.Resources.Resources.NotesMenuIcon;
            accHistoryNotes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryNotes.ImageOptions.SvgImage");
            accHistoryNotes.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryNotes.Name = "accHistoryNotes";
            accHistoryNotes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryNotes.Text = "Notes";
            accHistoryNotes.Click += accHistoryNotes_Click;
            // 
            // accHistoryStatusChanges
            // 
            accHistoryStatusChanges.ImageOptions.Image = My.Resources.Resources.Hour_Glass;
            accHistoryStatusChanges.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryStatusChanges.ImageOptions.SvgImage");
            accHistoryStatusChanges.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryStatusChanges.Name = "accHistoryStatusChanges";
            accHistoryStatusChanges.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryStatusChanges.Text = "Status Changes";
            accHistoryStatusChanges.Click += accHistoryStatusChanges_Click;
            // 
            // accHistoryDocuments
            // 
            accHistoryDocuments.ImageOptions.Image = My.Resources.Resources.documImage;
            accHistoryDocuments.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryDocuments.ImageOptions.SvgImage");
            accHistoryDocuments.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryDocuments.Name = "accHistoryDocuments";
            accHistoryDocuments.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryDocuments.Text = "Documents";
            accHistoryDocuments.Click += accHistoryDocuments_Click;
            // 
            // accHistoryMessages
            // 
            accHistoryMessages.ImageOptions.Image = My.Resources.Resources.MessageCenterImage;
            accHistoryMessages.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryMessages.ImageOptions.SvgImage");
            accHistoryMessages.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryMessages.Name = "accHistoryMessages";
            accHistoryMessages.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryMessages.Text = "Phone Messages";
            accHistoryMessages.Click += accHistoryMessages_Click;
            // 
            // accHistoryFollowUps
            // 
            accHistoryFollowUps.ImageOptions.Image = My.Resources.Resources.followUpImageBw;
            accHistoryFollowUps.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryFollowUps.ImageOptions.SvgImage");
            accHistoryFollowUps.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryFollowUps.Name = "accHistoryFollowUps";
            accHistoryFollowUps.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryFollowUps.Text = "Follow-Ups";
            accHistoryFollowUps.Click += accHistoryFollowUps_Click;
            // 
            // accHistoryEvents
            // 
            accHistoryEvents.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryEvents.ImageOptions.SvgImage");
            accHistoryEvents.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryEvents.Name = "accHistoryEvents";
            accHistoryEvents.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryEvents.Text = "Appointments";
            accHistoryEvents.Click += accHistoryEvents_Click;
            // 
            // accHistoryHelpDesk
            // 
            accHistoryHelpDesk.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHistoryHelpDesk.ImageOptions.SvgImage");
            accHistoryHelpDesk.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryHelpDesk.Name = "accHistoryHelpDesk";
            accHistoryHelpDesk.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accHistoryHelpDesk.Text = "Help Desk";
            accHistoryHelpDesk.Click += accHistoryHelpDesk_Click;
            // 
            // RibbonPage2
            // 
            RibbonPage2.Name = "RibbonPage2";
            RibbonPage2.Text = "RibbonPage2";
            // 
            // RibbonPage3
            // 
            RibbonPage3.Name = "RibbonPage3";
            RibbonPage3.Text = "RibbonPage3";
            // 
            // RCMainContactWindow
            // 
            RCMainContactWindow.EmptyAreaImageOptions.ImagePadding = new Padding(100);
            RCMainContactWindow.ExpandCollapseItem.Id = 0;
            RCMainContactWindow.Items.AddRange(new DevExpress.XtraBars.BarItem[] { RCMainContactWindow.ExpandCollapseItem, BtnExploreCompany, BtnDrivingDirections, BtnAddQuickContact, BtnAddFullContact, BtnCreateLeadRecord, BtnScheduleEvent, BtnSendEmail, BtnSyncContactOutlook, BtnMailMerge, BtnSendTextMessage, BtnCreateQuickQuote, BtnNewProjectOpportunity, BtnAddNoteAlert, BtnAttachDocument, BtnAddPhoneMessage, BtnCreateFollowUp, BtnNewServiceAgreement, BtnNewServiceTicket, BtnCreateSupportIncident, BtnAddToGroups, BtnSaveToolbarforProfile, BtnDeleteContact, BarMenuNewContacts, BarMenuOutlookMessaging, BarMenuSupport, BarMenuCalendarAlerts, BtnBreakOut, ComboBoxStatus, BtnDockWindow, BarTextCreatedBy, BarTextPhone, BarTextCreatedDate, BtnAlwaysOnTop, btnViewCompanyRecord, BarButtonItem1 });
            RCMainContactWindow.Location = new Point(0, 0);
            RCMainContactWindow.Margin = new Padding(9);
            RCMainContactWindow.MaxItemId = 44;
            RCMainContactWindow.Name = "RCMainContactWindow";
            RCMainContactWindow.OptionsMenuMinWidth = 1113;
            RCMainContactWindow.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RibbonPageMain });
            RCMainContactWindow.RepositoryItems.AddRange(new RepositoryItem[] { RepositoryItemComboBox1, RepositoryItemComboBox2, RepositoryItemPopupContainerEdit1 });
            RCMainContactWindow.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOfficeOffice365;
            RCMainContactWindow.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            RCMainContactWindow.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            RCMainContactWindow.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            RCMainContactWindow.Size = new Size(1456, 250);
            RCMainContactWindow.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            RCMainContactWindow.CommandLayoutChanged += RCMainContactWindow_CommandLayoutChanged;
            // 
            // BtnExploreCompany
            // 
            BtnExploreCompany.Caption = "Explore Company";
            BtnExploreCompany.Id = 1;
            BtnExploreCompany.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnExploreCompany.ImageOptions.SvgImage");
            BtnExploreCompany.Name = "BtnExploreCompany";
            BtnExploreCompany.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnExploreCompany.ItemClick += BtnExploreCompany_ItemClick;
            // 
            // BtnDrivingDirections
            // 
            BtnDrivingDirections.Caption = "Driving Directions";
            BtnDrivingDirections.Id = 2;
            BtnDrivingDirections.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnDrivingDirections.ImageOptions.SvgImage");
            BtnDrivingDirections.Name = "BtnDrivingDirections";
            BtnDrivingDirections.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnDrivingDirections.ItemClick += BtnDrivingDirections_ItemClick;
            // 
            // BtnAddQuickContact
            // 
            BtnAddQuickContact.Caption = "Quick Contact";
            BtnAddQuickContact.Id = 3;
            BtnAddQuickContact.ImageOptions.Image = My.Resources.Resources.User_Business_Male_3;
            BtnAddQuickContact.Name = "BtnAddQuickContact";
            BtnAddQuickContact.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnAddQuickContact.Visibility = BarItemVisibility.Never;
            BtnAddQuickContact.ItemClick += BtnAddQuickContact_ItemClick;
            // 
            // BtnAddFullContact
            // 
            BtnAddFullContact.Caption = "New Contact";
            BtnAddFullContact.Id = 4;
            BtnAddFullContact.ImageOptions.Image = (Image)resources.GetObject("BtnAddFullContact.ImageOptions.Image");
            BtnAddFullContact.ImageOptions.LargeImage = (Image)resources.GetObject("BtnAddFullContact.ImageOptions.LargeImage");
            BtnAddFullContact.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnAddFullContact.ImageOptions.SvgImage");
            BtnAddFullContact.Name = "BtnAddFullContact";
            BtnAddFullContact.ItemClick += BtnAddFullContact_ItemClick;
            // 
            // BtnCreateLeadRecord
            // 
            BtnCreateLeadRecord.Caption = "New\r\nLead";
            BtnCreateLeadRecord.Id = 5;
            BtnCreateLeadRecord.ImageOptions.Image = (Image)resources.GetObject("BtnCreateLeadRecord.ImageOptions.Image");
            BtnCreateLeadRecord.ImageOptions.LargeImage = (Image)resources.GetObject("BtnCreateLeadRecord.ImageOptions.LargeImage");
            BtnCreateLeadRecord.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnCreateLeadRecord.ImageOptions.SvgImage");
            BtnCreateLeadRecord.Name = "BtnCreateLeadRecord";
            BtnCreateLeadRecord.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnCreateLeadRecord.ItemClick += BtnCreateLeadRecord_ItemClick;
            // 
            // BtnScheduleEvent
            // 
            BtnScheduleEvent.Caption = "New Event / Appointment";
            BtnScheduleEvent.Id = 6;
            BtnScheduleEvent.ImageOptions.Image = (Image)resources.GetObject("BtnScheduleEvent.ImageOptions.Image");
            BtnScheduleEvent.ImageOptions.LargeImage = (Image)resources.GetObject("BtnScheduleEvent.ImageOptions.LargeImage");
            BtnScheduleEvent.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnScheduleEvent.ImageOptions.SvgImage");
            BtnScheduleEvent.Name = "BtnScheduleEvent";
            BtnScheduleEvent.ItemClick += BtnScheduleEvent_ItemClick;
            // 
            // BtnSendEmail
            // 
            BtnSendEmail.Caption = "New Email";
            BtnSendEmail.Id = 7;
            BtnSendEmail.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnSendEmail.ImageOptions.SvgImage");
            BtnSendEmail.Name = "BtnSendEmail";
            BtnSendEmail.ItemClick += btnNewEmail_Click;
            // 
            // BtnSyncContactOutlook
            // 
            BtnSyncContactOutlook.Caption = "Synchronize with Outlook";
            BtnSyncContactOutlook.Id = 8;
            BtnSyncContactOutlook.ImageOptions.Image = (Image)resources.GetObject("BtnSyncContactOutlook.ImageOptions.Image");
            BtnSyncContactOutlook.ImageOptions.LargeImage = (Image)resources.GetObject("BtnSyncContactOutlook.ImageOptions.LargeImage");
            BtnSyncContactOutlook.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnSyncContactOutlook.ImageOptions.SvgImage");
            BtnSyncContactOutlook.Name = "BtnSyncContactOutlook";
            BtnSyncContactOutlook.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnSyncContactOutlook.ItemClick += BtnSyncContactOutlook_ItemClick;
            // 
            // BtnMailMerge
            // 
            BtnMailMerge.Caption = "Mail Merge";
            BtnMailMerge.Id = 9;
            BtnMailMerge.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnMailMerge.ImageOptions.SvgImage");
            BtnMailMerge.Name = "BtnMailMerge";
            BtnMailMerge.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnMailMerge.ItemClick += BtnMailMerge_ItemClick;
            // 
            // BtnSendTextMessage
            // 
            BtnSendTextMessage.Caption = "Send Text Message";
            BtnSendTextMessage.Id = 10;
            BtnSendTextMessage.ImageOptions.Image = (Image)resources.GetObject("BtnSendTextMessage.ImageOptions.Image");
            BtnSendTextMessage.ImageOptions.LargeImage = (Image)resources.GetObject("BtnSendTextMessage.ImageOptions.LargeImage");
            BtnSendTextMessage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnSendTextMessage.ImageOptions.SvgImage");
            BtnSendTextMessage.Name = "BtnSendTextMessage";
            BtnSendTextMessage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnSendTextMessage.ItemClick += BtnSendTextMessage_ItemClick;
            // 
            // BtnCreateQuickQuote
            // 
            BtnCreateQuickQuote.Caption = "Create a Quick Quote";
            BtnCreateQuickQuote.Id = 11;
            BtnCreateQuickQuote.ImageOptions.Image = (Image)resources.GetObject("BtnCreateQuickQuote.ImageOptions.Image");
            BtnCreateQuickQuote.ImageOptions.LargeImage = (Image)resources.GetObject("BtnCreateQuickQuote.ImageOptions.LargeImage");
            BtnCreateQuickQuote.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnCreateQuickQuote.ImageOptions.SvgImage");
            BtnCreateQuickQuote.Name = "BtnCreateQuickQuote";
            BtnCreateQuickQuote.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnCreateQuickQuote.ItemClick += BtnCreateQuickQuote_ItemClick;
            // 
            // BtnNewProjectOpportunity
            // 
            BtnNewProjectOpportunity.Caption = "New\r\nProject";
            BtnNewProjectOpportunity.Id = 12;
            BtnNewProjectOpportunity.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnNewProjectOpportunity.ImageOptions.SvgImage");
            BtnNewProjectOpportunity.Name = "BtnNewProjectOpportunity";
            BtnNewProjectOpportunity.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnNewProjectOpportunity.ItemClick += BtnNewProjectOpportunity_ItemClick;
            // 
            // BtnAddNoteAlert
            // 
            BtnAddNoteAlert.Caption = "Add a\r\nNote / Alert";
            BtnAddNoteAlert.Id = 13;
            BtnAddNoteAlert.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnAddNoteAlert.ImageOptions.SvgImage");
            BtnAddNoteAlert.Name = "BtnAddNoteAlert";
            BtnAddNoteAlert.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnAddNoteAlert.ItemClick += BtnAddNoteAlert_ItemClick;
            // 
            // BtnAttachDocument
            // 
            BtnAttachDocument.Caption = "Attach Document(s)";
            BtnAttachDocument.Id = 14;
            BtnAttachDocument.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnAttachDocument.ImageOptions.SvgImage");
            BtnAttachDocument.Name = "BtnAttachDocument";
            BtnAttachDocument.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnAttachDocument.ItemClick += BtnAttachDocument_ItemClick;
            // 
            // BtnAddPhoneMessage
            // 
            BtnAddPhoneMessage.Caption = "Add a Phone Message";
            BtnAddPhoneMessage.Id = 15;
            BtnAddPhoneMessage.ImageOptions.Image = (Image)resources.GetObject("BtnAddPhoneMessage.ImageOptions.Image");
            BtnAddPhoneMessage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnAddPhoneMessage.ImageOptions.SvgImage");
            BtnAddPhoneMessage.Name = "BtnAddPhoneMessage";
            BtnAddPhoneMessage.ItemClick += BtnAddPhoneMessage_ItemClick;
            // 
            // BtnCreateFollowUp
            // 
            BtnCreateFollowUp.Caption = "Create a\r\nFollow-Up";
            BtnCreateFollowUp.Id = 16;
            BtnCreateFollowUp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnCreateFollowUp.ImageOptions.SvgImage");
            BtnCreateFollowUp.Name = "BtnCreateFollowUp";
            BtnCreateFollowUp.ItemClick += BtnCreateFollowUp_ItemClick;
            // 
            // BtnNewServiceAgreement
            // 
            BtnNewServiceAgreement.Caption = "New Service Agreement";
            BtnNewServiceAgreement.Id = 18;
            BtnNewServiceAgreement.ImageOptions.Image = (Image)resources.GetObject("BtnNewServiceAgreement.ImageOptions.Image");
            BtnNewServiceAgreement.ImageOptions.LargeImage = (Image)resources.GetObject("BtnNewServiceAgreement.ImageOptions.LargeImage");
            BtnNewServiceAgreement.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnNewServiceAgreement.ImageOptions.SvgImage");
            BtnNewServiceAgreement.Name = "BtnNewServiceAgreement";
            BtnNewServiceAgreement.ItemClick += BtnNewServiceAgreement_ItemClick;
            // 
            // BtnNewServiceTicket
            // 
            BtnNewServiceTicket.Caption = "Create a New Service Ticket";
            BtnNewServiceTicket.Id = 19;
            BtnNewServiceTicket.ImageOptions.Image = (Image)resources.GetObject("BtnNewServiceTicket.ImageOptions.Image");
            BtnNewServiceTicket.ImageOptions.LargeImage = (Image)resources.GetObject("BtnNewServiceTicket.ImageOptions.LargeImage");
            BtnNewServiceTicket.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnNewServiceTicket.ImageOptions.SvgImage");
            BtnNewServiceTicket.Name = "BtnNewServiceTicket";
            BtnNewServiceTicket.ItemClick += BtnNewServiceTicket_ItemClick;
            // 
            // BtnCreateSupportIncident
            // 
            BtnCreateSupportIncident.Caption = "Create a New Support Incident";
            BtnCreateSupportIncident.Id = 20;
            BtnCreateSupportIncident.ImageOptions.Image = (Image)resources.GetObject("BtnCreateSupportIncident.ImageOptions.Image");
            BtnCreateSupportIncident.ImageOptions.LargeImage = (Image)resources.GetObject("BtnCreateSupportIncident.ImageOptions.LargeImage");
            BtnCreateSupportIncident.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnCreateSupportIncident.ImageOptions.SvgImage");
            BtnCreateSupportIncident.Name = "BtnCreateSupportIncident";
            BtnCreateSupportIncident.ItemClick += BtnCreateSupportIncident_ItemClick;
            // 
            // BtnAddToGroups
            // 
            BtnAddToGroups.Caption = "Add to Group(s)";
            BtnAddToGroups.Id = 21;
            BtnAddToGroups.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnAddToGroups.ImageOptions.SvgImage");
            BtnAddToGroups.Name = "BtnAddToGroups";
            BtnAddToGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnAddToGroups.ItemClick += BtnAddToGroups_ItemClick;
            // 
            // BtnSaveToolbarforProfile
            // 
            BtnSaveToolbarforProfile.Caption = "Save Toolbar For Profile(s)";
            BtnSaveToolbarforProfile.Id = 22;
            BtnSaveToolbarforProfile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnSaveToolbarforProfile.ImageOptions.SvgImage");
            BtnSaveToolbarforProfile.Name = "BtnSaveToolbarforProfile";
            BtnSaveToolbarforProfile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnSaveToolbarforProfile.Visibility = BarItemVisibility.Never;
            // 
            // BtnDeleteContact
            // 
            BtnDeleteContact.Caption = "Delete Contact";
            BtnDeleteContact.Id = 23;
            BtnDeleteContact.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnDeleteContact.ImageOptions.SvgImage");
            BtnDeleteContact.Name = "BtnDeleteContact";
            BtnDeleteContact.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            BtnDeleteContact.ItemClick += BtnDeleteContact_ItemClick;
            // 
            // BarMenuNewContacts
            // 
            BarMenuNewContacts.Caption = "New Contact";
            BarMenuNewContacts.Id = 24;
            BarMenuNewContacts.ImageOptions.Image = (Image)resources.GetObject("BarMenuNewContacts.ImageOptions.Image");
            BarMenuNewContacts.ImageOptions.LargeImage = (Image)resources.GetObject("BarMenuNewContacts.ImageOptions.LargeImage");
            BarMenuNewContacts.Name = "BarMenuNewContacts";
            BarMenuNewContacts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BarMenuNewContacts.Visibility = BarItemVisibility.Never;
            // 
            // BarMenuOutlookMessaging
            // 
            BarMenuOutlookMessaging.Caption = "Outlook and Messaging";
            BarMenuOutlookMessaging.Id = 25;
            BarMenuOutlookMessaging.ImageOptions.Image = (Image)resources.GetObject("BarMenuOutlookMessaging.ImageOptions.Image");
            BarMenuOutlookMessaging.ImageOptions.LargeImage = (Image)resources.GetObject("BarMenuOutlookMessaging.ImageOptions.LargeImage");
            BarMenuOutlookMessaging.Name = "BarMenuOutlookMessaging";
            BarMenuOutlookMessaging.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarMenuSupport
            // 
            BarMenuSupport.Caption = "Service";
            BarMenuSupport.Id = 26;
            BarMenuSupport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarMenuSupport.ImageOptions.SvgImage");
            BarMenuSupport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(BtnNewServiceTicket), new DevExpress.XtraBars.LinkPersistInfo(BtnCreateSupportIncident), new DevExpress.XtraBars.LinkPersistInfo(BtnNewServiceAgreement) });
            BarMenuSupport.Name = "BarMenuSupport";
            BarMenuSupport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BarMenuCalendarAlerts
            // 
            BarMenuCalendarAlerts.Caption = "Other\r\n Items";
            BarMenuCalendarAlerts.Id = 27;
            BarMenuCalendarAlerts.ImageOptions.Image = (Image)resources.GetObject("BarMenuCalendarAlerts.ImageOptions.Image");
            BarMenuCalendarAlerts.ImageOptions.LargeImage = (Image)resources.GetObject("BarMenuCalendarAlerts.ImageOptions.LargeImage");
            BarMenuCalendarAlerts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarMenuCalendarAlerts.ImageOptions.SvgImage");
            BarMenuCalendarAlerts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(BtnAddPhoneMessage), new DevExpress.XtraBars.LinkPersistInfo(BtnMailMerge), new DevExpress.XtraBars.LinkPersistInfo(BtnSendTextMessage), new DevExpress.XtraBars.LinkPersistInfo(BtnSyncContactOutlook) });
            BarMenuCalendarAlerts.Name = "BarMenuCalendarAlerts";
            BarMenuCalendarAlerts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // BtnBreakOut
            // 
            BtnBreakOut.Caption = "Break Out Window";
            BtnBreakOut.Id = 29;
            BtnBreakOut.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnBreakOut.ImageOptions.SvgImage");
            BtnBreakOut.Name = "BtnBreakOut";
            BtnBreakOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnBreakOut.ItemClick += BtnBreakOut_ItemClick;
            // 
            // ComboBoxStatus
            // 
            ComboBoxStatus.Caption = "Status";
            ComboBoxStatus.Edit = RepositoryItemComboBox1;
            ComboBoxStatus.EditWidth = 120;
            ComboBoxStatus.Id = 31;
            ComboBoxStatus.Name = "ComboBoxStatus";
            ComboBoxStatus.Visibility = BarItemVisibility.Never;
            ComboBoxStatus.EditValueChanged += ComboBoxStatus_EditValueChanged;
            // 
            // RepositoryItemComboBox1
            // 
            RepositoryItemComboBox1.AutoHeight = false;
            RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            // 
            // BtnDockWindow
            // 
            BtnDockWindow.Caption = "Dock Window";
            BtnDockWindow.Id = 32;
            BtnDockWindow.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnDockWindow.ImageOptions.SvgImage");
            BtnDockWindow.Name = "BtnDockWindow";
            BtnDockWindow.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            BtnDockWindow.Visibility = BarItemVisibility.Never;
            BtnDockWindow.ItemClick += BtnDockWindow_ItemClick;
            // 
            // BarTextCreatedBy
            // 
            BarTextCreatedBy.Caption = "BarTextCreatedBy";
            BarTextCreatedBy.Id = 33;
            BarTextCreatedBy.Name = "BarTextCreatedBy";
            // 
            // BarTextPhone
            // 
            BarTextPhone.Caption = "BarStaticPhone";
            BarTextPhone.Id = 35;
            BarTextPhone.Name = "BarTextPhone";
            BarTextPhone.Visibility = BarItemVisibility.Never;
            // 
            // BarTextCreatedDate
            // 
            BarTextCreatedDate.Caption = "BarStaticCreatedDate";
            BarTextCreatedDate.Id = 36;
            BarTextCreatedDate.Name = "BarTextCreatedDate";
            // 
            // BtnAlwaysOnTop
            // 
            BtnAlwaysOnTop.Caption = "Always On Top";
            BtnAlwaysOnTop.Id = 40;
            BtnAlwaysOnTop.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnAlwaysOnTop.ImageOptions.SvgImage");
            BtnAlwaysOnTop.Name = "BtnAlwaysOnTop";
            BtnAlwaysOnTop.ItemClick += BtnAlwaysOnTop_ItemClick;
            // 
            // btnViewCompanyRecord
            // 
            btnViewCompanyRecord.Caption = "View Company Record";
            btnViewCompanyRecord.Id = 42;
            btnViewCompanyRecord.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnViewCompanyRecord.ImageOptions.SvgImage");
            btnViewCompanyRecord.Name = "btnViewCompanyRecord";
            btnViewCompanyRecord.ItemClick += btnViewCompanyRecord_ItemClick;
            // 
            // BarButtonItem1
            // 
            BarButtonItem1.Caption = "New Email";
            BarButtonItem1.Id = 43;
            BarButtonItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BarButtonItem1.ImageOptions.SvgImage");
            BarButtonItem1.Name = "BarButtonItem1";
            // 
            // RibbonPageMain
            // 
            RibbonPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { RibbonPageGroupNew, RibbonPageGroupCommunication, RibbonPageGroupContactActions, RibbonPageGroupCompanyInformation, RibbonPageGroupMisc });
            RibbonPageMain.Name = "RibbonPageMain";
            // 
            // RibbonPageGroupNew
            // 
            RibbonPageGroupNew.ItemLinks.Add(BtnCreateLeadRecord);
            RibbonPageGroupNew.ItemLinks.Add(BtnCreateQuickQuote);
            RibbonPageGroupNew.ItemLinks.Add(BtnNewProjectOpportunity);
            RibbonPageGroupNew.ItemLinks.Add(BtnAddFullContact);
            RibbonPageGroupNew.ItemLinks.Add(BarMenuSupport);
            RibbonPageGroupNew.Name = "RibbonPageGroupNew";
            RibbonPageGroupNew.Text = "New";
            // 
            // RibbonPageGroupCommunication
            // 
            RibbonPageGroupCommunication.ItemLinks.Add(BtnSendEmail);
            RibbonPageGroupCommunication.ItemLinks.Add(BtnScheduleEvent);
            RibbonPageGroupCommunication.ItemLinks.Add(BarMenuCalendarAlerts);
            RibbonPageGroupCommunication.Name = "RibbonPageGroupCommunication";
            RibbonPageGroupCommunication.Text = "Communication";
            // 
            // RibbonPageGroupContactActions
            // 
            RibbonPageGroupContactActions.ItemLinks.Add(BtnCreateFollowUp);
            RibbonPageGroupContactActions.ItemLinks.Add(BtnAttachDocument);
            RibbonPageGroupContactActions.ItemLinks.Add(BtnAddNoteAlert);
            RibbonPageGroupContactActions.ItemLinks.Add(BtnDrivingDirections);
            RibbonPageGroupContactActions.ItemLinks.Add(BtnAddToGroups);
            RibbonPageGroupContactActions.ItemLinks.Add(BtnDeleteContact);
            RibbonPageGroupContactActions.Name = "RibbonPageGroupContactActions";
            RibbonPageGroupContactActions.Text = "Contact Actions";
            // 
            // RibbonPageGroupCompanyInformation
            // 
            RibbonPageGroupCompanyInformation.ItemLinks.Add(btnViewCompanyRecord);
            RibbonPageGroupCompanyInformation.ItemLinks.Add(BtnExploreCompany);
            RibbonPageGroupCompanyInformation.ItemLinks.Add(ComboBoxStatus);
            RibbonPageGroupCompanyInformation.Name = "RibbonPageGroupCompanyInformation";
            RibbonPageGroupCompanyInformation.Text = "Company Information";
            // 
            // RibbonPageGroupMisc
            // 
            RibbonPageGroupMisc.ItemLinks.Add(BtnSaveToolbarforProfile);
            RibbonPageGroupMisc.ItemLinks.Add(BtnBreakOut);
            RibbonPageGroupMisc.ItemLinks.Add(BtnDockWindow);
            RibbonPageGroupMisc.ItemLinks.Add(BtnAlwaysOnTop);
            RibbonPageGroupMisc.ItemLinks.Add(BarTextCreatedBy);
            RibbonPageGroupMisc.ItemLinks.Add(BarTextCreatedDate);
            RibbonPageGroupMisc.ItemLinks.Add(BarTextPhone);
            RibbonPageGroupMisc.Name = "RibbonPageGroupMisc";
            RibbonPageGroupMisc.Text = "Misc";
            // 
            // RepositoryItemComboBox2
            // 
            RepositoryItemComboBox2.AutoHeight = false;
            RepositoryItemComboBox2.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemComboBox2.Name = "RepositoryItemComboBox2";
            // 
            // RepositoryItemPopupContainerEdit1
            // 
            RepositoryItemPopupContainerEdit1.AutoHeight = false;
            RepositoryItemPopupContainerEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemPopupContainerEdit1.Name = "RepositoryItemPopupContainerEdit1";
            RepositoryItemPopupContainerEdit1.PopupControl = PopupCCMainPicture;
            // 
            // RibbonPage4
            // 
            RibbonPage4.Name = "RibbonPage4";
            RibbonPage4.Text = "RibbonPage4";
            // 
            // docManagerControl
            // 
            docManagerControl.ContainerControl = this;
            docManagerControl.MenuManager = RCMainContactWindow;
            docManagerControl.View = TabbedView1;
            docManagerControl.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { TabbedView1 });
            // 
            // MainContactWindow
            // 
            Appearance.Options.UseFont = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1456, 1003);
            Controls.Add(FluentDesignFormContainer1);
            Controls.Add(ACMainContactWindow);
            Controls.Add(RCMainContactWindow);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            IconOptions.Icon = (Icon)resources.GetObject("MainContactWindow.IconOptions.Icon");
            Name = "MainContactWindow";
            Ribbon = RCMainContactWindow;
            Activated += MainContactWindow_Activated;
            Load += MainContactWindow_Load;
            FluentDesignFormContainer1.ResumeLayout(false);
            ((ISupportInitialize)PopupCCMainPicture).EndInit();
            ((ISupportInitialize)ACMainContactWindow).EndInit();
            ((ISupportInitialize)RCMainContactWindow).EndInit();
            ((ISupportInitialize)RepositoryItemComboBox1).EndInit();
            ((ISupportInitialize)RepositoryItemComboBox2).EndInit();
            ((ISupportInitialize)RepositoryItemPopupContainerEdit1).EndInit();
            ((ISupportInitialize)docManagerControl).EndInit();
            ((ISupportInitialize)TabbedView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal FluentDesignFormContainer FluentDesignFormContainer1;
        internal AccordionControl ACMainContactWindow;
        internal AccordionControlElement accGrpModules;
        internal AccordionControlElement accGrpHistory;
        internal AccordionControlElement accContactInformation;
        internal AccordionControlElement accLeads;
        internal AccordionControlElement accProjects;
        internal AccordionControlElement accServiceContracts;
        internal AccordionControlElement accServiceableItems;
        internal AccordionControlElement accServiceTickets;
        internal AccordionControlElement accHistoryViewAll;
        internal AccordionControlElement accHistoryStatusChanges;
        internal AccordionControlElement accHistoryNotes;
        internal AccordionControlElement accHistoryDocuments;
        internal AccordionControlElement accHistoryMessages;
        internal AccordionControlElement accHistoryFollowUps;
        internal AccordionControlElement accHistoryEvents;
        internal AccordionControlElement accHistoryHelpDesk;
        internal RibbonPage RibbonPage2;
        internal RibbonPage RibbonPage3;
        internal RibbonControl RCMainContactWindow;
        internal RibbonPage RibbonPageMain;
        internal RibbonPageGroup RibbonPageGroupNew;
        internal RibbonPageGroup RibbonPageGroupContactActions;
        internal RibbonPage RibbonPage4;
        internal BarButtonItem BtnExploreCompany;
        internal BarButtonItem BtnDrivingDirections;
        internal BarButtonItem BtnAddQuickContact;
        internal BarButtonItem BtnAddFullContact;
        internal BarButtonItem BtnCreateLeadRecord;
        internal BarButtonItem BtnScheduleEvent;
        internal BarButtonItem BtnSendEmail;
        internal BarButtonItem BtnSyncContactOutlook;
        internal BarButtonItem BtnMailMerge;
        internal BarButtonItem BtnSendTextMessage;
        internal BarButtonItem BtnCreateQuickQuote;
        internal BarButtonItem BtnNewProjectOpportunity;
        internal BarButtonItem BtnAddNoteAlert;
        internal BarButtonItem BtnAttachDocument;
        internal BarButtonItem BtnAddPhoneMessage;
        internal BarButtonItem BtnCreateFollowUp;
        internal BarButtonItem BtnNewServiceAgreement;
        internal BarButtonItem BtnNewServiceTicket;
        internal BarButtonItem BtnCreateSupportIncident;
        internal BarButtonItem BtnAddToGroups;
        internal BarButtonItem BtnSaveToolbarforProfile;
        internal BarButtonItem BtnDeleteContact;
        internal BarSubItem BarMenuNewContacts;
        internal BarSubItem BarMenuOutlookMessaging;
        internal BarSubItem BarMenuSupport;
        internal BarSubItem BarMenuCalendarAlerts;
        internal RibbonPageGroup RibbonPageGroupCompanyInformation;
        internal RibbonPageGroup RibbonPageGroupMisc;
        internal RibbonPageGroup RibbonPageGroupCommunication;
        internal BarButtonItem BtnBreakOut;
        internal BarEditItem ComboBoxStatus;
        internal RepositoryItemComboBox RepositoryItemComboBox1;
        internal BarButtonItem BtnDockWindow;
        internal BarStaticItem BarTextCreatedBy;
        internal BarStaticItem BarTextPhone;
        internal BarStaticItem BarTextCreatedDate;
        internal RepositoryItemComboBox RepositoryItemComboBox2;
        internal BarButtonItem BtnAlwaysOnTop;
        internal DevExpress.XtraBars.Docking2010.DocumentManager docManagerControl;
        internal DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView TabbedView1;
        internal RepositoryItemPopupContainerEdit RepositoryItemPopupContainerEdit1;
        internal PopupContainerControl PopupCCMainPicture;
        internal BarButtonItem btnViewCompanyRecord;
        internal BarButtonItem BarButtonItem1;
    }
}
