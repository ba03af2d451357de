using System;
using System.Windows.Forms;

using DevExpress.XtraBars.ToolbarForm;

namespace mirevik {

public partial class MainForm:ToolbarForm {

//NOTE: The following procedure is required by the Windows Form Designer
//It can be modified using the Windows Form Designer.
//Do not modify it using the code editor.
[System.Diagnostics.DebuggerStepThrough()]
private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();

DevExpress.Utils.Animation.PushTransition transition3 = new DevExpress.Utils.Animation.PushTransition();
DevExpress.Utils.Controls.SnapOptions snapOptions2 = new DevExpress.Utils.Controls.SnapOptions();
var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
this.bar3 = new DevExpress.XtraBars.Bar();
this.BarAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
this.DocumentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
this.TabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
this.BehaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
this.ToolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
this.ToolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
this.BarDockControl1 = new DevExpress.XtraBars.BarDockControl();
this.BarDockControl2 = new DevExpress.XtraBars.BarDockControl();
this.BarDockControl3 = new DevExpress.XtraBars.BarDockControl();
this.BarDockControl4 = new DevExpress.XtraBars.BarDockControl();
this.barFile = new DevExpress.XtraBars.BarSubItem();
this.barUserProfile = new DevExpress.XtraBars.BarLinkContainerItem();
this.barUserName = new DevExpress.XtraBars.BarHeaderItem();
this.barUserEmail = new DevExpress.XtraBars.BarStaticItem();
this.barUserPhone = new DevExpress.XtraBars.BarStaticItem();
this.barUserSettings = new DevExpress.XtraBars.BarButtonItem();
this.barUserLogoSettings = new DevExpress.XtraBars.BarButtonItem();
this.barView = new DevExpress.XtraBars.BarSubItem();
this.barEventCalendar = new DevExpress.XtraBars.BarButtonItem();
this.barInstallCalendar = new DevExpress.XtraBars.BarButtonItem();
this.barMarketingCampaigns = new DevExpress.XtraBars.BarButtonItem();
this.barJobHistoryMap = new DevExpress.XtraBars.BarButtonItem();
this.barSupportCenter = new DevExpress.XtraBars.BarButtonItem();
this.barMessageCenter = new DevExpress.XtraBars.BarButtonItem();
this.barOutlookInbox = new DevExpress.XtraBars.BarButtonItem();
this.barRoutePlanner = new DevExpress.XtraBars.BarButtonItem();
this.barBMasterPartListing = new DevExpress.XtraBars.BarButtonItem();
this.barTools = new DevExpress.XtraBars.BarSubItem();
this.barReporting = new DevExpress.XtraBars.BarSubItem();
this.barDayplannerViewer = new DevExpress.XtraBars.BarButtonItem();
this.barDashboardViewer = new DevExpress.XtraBars.BarButtonItem();
this.barHelp = new DevExpress.XtraBars.BarLinkContainerItem();
this.barHelpGuide = new DevExpress.XtraBars.BarButtonItem();
this.barYoutube = new DevExpress.XtraBars.BarButtonItem();
this.barReleaseNotes = new DevExpress.XtraBars.BarButtonItem();
this.barWebsite = new DevExpress.XtraBars.BarButtonItem();
this.barSendHelpRequest = new DevExpress.XtraBars.BarButtonItem();
this.barRestartLiveUpdate = new DevExpress.XtraBars.BarButtonItem();
this.barInstallLatestLiveUpdate = new DevExpress.XtraBars.BarButtonItem();
this.barDownloadBaseReports = new DevExpress.XtraBars.BarButtonItem();
this.barImportDefaultGridLayouts = new DevExpress.XtraBars.BarButtonItem();
this.barAskEM = new DevExpress.XtraBars.BarButtonItem();
this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
this.accMainMenu = new DevExpress.XtraBars.Navigation.AccordionControl();
this.accSearch = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNew = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNewEmail = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNewLead = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNewProject = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNewCompany = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNewQuickQuote = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNewServiceAgreement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accNewCompanyContactLead = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accCustomers = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accOpportunities = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accOrders = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accFinance = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accHumanResources = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accWebServices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accInventory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accInventoryWarehouses = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accInventoryItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
this.accAssetManagement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accActionItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accActionsToPerform = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accOpenActions = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accAlerts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.accFollowUps = new DevExpress.XtraBars.Navigation.AccordionControlElement();
this.flyoutPanelSearch = new DevExpress.Utils.FlyoutPanel();
this.flyoutPanelControlSearch = new DevExpress.Utils.FlyoutPanelControl();
this.taskbarAssistant1 = new DevExpress.Utils.Taskbar.TaskbarAssistant();
this.tmrWebServiceQuotes = new System.Windows.Forms.Timer(this.components);
this.tmrWebServiceOrders = new System.Windows.Forms.Timer(this.components);
this.bwWebServiceQuotes = new System.ComponentModel.BackgroundWorker();
this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
this.bwWebServiceOrders = new System.ComponentModel.BackgroundWorker();((System.ComponentModel.ISupportInitialize)(this.accMainMenu)).BeginInit();
this.accMainMenu.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.BarAndDockingController1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.DocumentManager1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.TabbedView1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.ToolbarFormControl1)).BeginInit();
this.ToolbarFormControl1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.ToolbarFormManager1)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.flyoutPanelSearch)).BeginInit();
this.flyoutPanelSearch.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlSearch)).BeginInit();
((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
this.SuspendLayout();
//
//barManager1
//
this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {this.bar3});
this.barManager1.Controller = this.BarAndDockingController1;
this.barManager1.DockControls.Add(this.barDockControlTop);
this.barManager1.DockControls.Add(this.barDockControlBottom);
this.barManager1.DockControls.Add(this.barDockControlLeft);
this.barManager1.DockControls.Add(this.barDockControlRight);
this.barManager1.Form = this;
this.barManager1.StatusBar = this.bar3;
//
//bar3
//
this.bar3.BarName = "Status bar";
this.bar3.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)(DevExpress.XtraBars.BarCanDockStyle.Bottom);
this.bar3.DockCol = 0;
this.bar3.DockRow = 0;
this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
this.bar3.OptionsBar.AllowQuickCustomization = false;
this.bar3.OptionsBar.DrawDragBorder = false;
this.bar3.OptionsBar.UseWholeRow = true;
this.bar3.Text = "Status bar";
//
//BarAndDockingController1
//
this.BarAndDockingController1.PropertiesBar.AllowLinkLighting = false;
//
//barDockControlTop
//
this.barDockControlTop.CausesValidation = false;
this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
this.barDockControlTop.Location = new System.Drawing.Point(0, 43);
this.barDockControlTop.Manager = this.barManager1;
this.barDockControlTop.Size = new System.Drawing.Size(2188, 0);
//
//barDockControlBottom
//
this.barDockControlBottom.CausesValidation = false;
this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
this.barDockControlBottom.Location = new System.Drawing.Point(0, 1122);
this.barDockControlBottom.Manager = this.barManager1;
this.barDockControlBottom.Size = new System.Drawing.Size(2188, 29);
//
//barDockControlLeft
//
this.barDockControlLeft.CausesValidation = false;
this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
this.barDockControlLeft.Location = new System.Drawing.Point(0, 43);
this.barDockControlLeft.Manager = this.barManager1;
this.barDockControlLeft.Size = new System.Drawing.Size(0, 1079);
//
//barDockControlRight
//
this.barDockControlRight.CausesValidation = false;
this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
this.barDockControlRight.Location = new System.Drawing.Point(2188, 43);
this.barDockControlRight.Manager = this.barManager1;
this.barDockControlRight.Size = new System.Drawing.Size(0, 1079);
//
//DocumentManager1
//
this.DocumentManager1.BarAndDockingController = this.BarAndDockingController1;
this.DocumentManager1.MdiParent = this;
this.DocumentManager1.MenuManager = this.barManager1;
this.DocumentManager1.SnapMode = (DevExpress.Utils.Controls.SnapMode)15;
this.DocumentManager1.View = this.TabbedView1;
this.DocumentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {this.TabbedView1});
//
//TabbedView1
//
this.TabbedView1.Floating += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.TabbedView1_Floating);
this.TabbedView1.EndDocking += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.TabbedView1_EndDocking);
//
//ToolbarFormControl1
//
this.ToolbarFormControl1.Location = new System.Drawing.Point(0, 0);
this.ToolbarFormControl1.Manager = this.ToolbarFormManager1;
this.ToolbarFormControl1.Name = "ToolbarFormControl1";
this.ToolbarFormControl1.Size = new System.Drawing.Size(2188, 43);
this.ToolbarFormControl1.TabIndex = 5;
this.ToolbarFormControl1.TabStop = false;
this.ToolbarFormControl1.TitleItemLinks.Add(this.barFile);
this.ToolbarFormControl1.TitleItemLinks.Add(this.barUserProfile);
this.ToolbarFormControl1.TitleItemLinks.Add(this.barHelp);
this.ToolbarFormControl1.TitleItemLinks.Add(this.barView);
this.ToolbarFormControl1.TitleItemLinks.Add(this.barTools);
this.ToolbarFormControl1.TitleItemLinks.Add(this.barReporting);
this.ToolbarFormControl1.TitleItemLinks.Add(this.barAskEM);
this.ToolbarFormControl1.ToolbarForm = this;
//
//ToolbarFormManager1
//
this.ToolbarFormManager1.DockControls.Add(this.BarDockControl1);
this.ToolbarFormManager1.DockControls.Add(this.BarDockControl2);
this.ToolbarFormManager1.DockControls.Add(this.BarDockControl3);
this.ToolbarFormManager1.DockControls.Add(this.BarDockControl4);
this.ToolbarFormManager1.Form = this;
this.ToolbarFormManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {this.barFile, this.barUserProfile, this.barUserName, this.barUserEmail, this.barView, this.barTools, this.barReporting, this.barEventCalendar, this.barInstallCalendar, this.barDayplannerViewer, this.barDashboardViewer, this.barMarketingCampaigns, this.barJobHistoryMap, this.barSupportCenter, this.barMessageCenter, this.barOutlookInbox, this.barRoutePlanner, this.barBMasterPartListing, this.barUserSettings, this.barUserLogoSettings, this.barUserPhone, this.barHelp, this.barHelpGuide, this.barWebsite, this.barYoutube, this.barReleaseNotes, this.barRestartLiveUpdate, this.barInstallLatestLiveUpdate, this.barDownloadBaseReports, this.barImportDefaultGridLayouts, this.barSendHelpRequest, this.barAskEM});
this.ToolbarFormManager1.MaxItemId = 46;
//
//BarDockControl1
//
this.BarDockControl1.CausesValidation = false;
this.BarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
this.BarDockControl1.Location = new System.Drawing.Point(0, 43);
this.BarDockControl1.Manager = this.ToolbarFormManager1;
this.BarDockControl1.Size = new System.Drawing.Size(2188, 0);
//
//BarDockControl2
//
this.BarDockControl2.CausesValidation = false;
this.BarDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
this.BarDockControl2.Location = new System.Drawing.Point(0, 1151);
this.BarDockControl2.Manager = this.ToolbarFormManager1;
this.BarDockControl2.Size = new System.Drawing.Size(2188, 0);
//
//BarDockControl3
//
this.BarDockControl3.CausesValidation = false;
this.BarDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
this.BarDockControl3.Location = new System.Drawing.Point(0, 43);
this.BarDockControl3.Manager = this.ToolbarFormManager1;
this.BarDockControl3.Size = new System.Drawing.Size(0, 1108);
//
//BarDockControl4
//
this.BarDockControl4.CausesValidation = false;
this.BarDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
this.BarDockControl4.Location = new System.Drawing.Point(2188, 43);
this.BarDockControl4.Manager = this.ToolbarFormManager1;
this.BarDockControl4.Size = new System.Drawing.Size(0, 1108);
//
//barFile
//
this.barFile.Caption = "File";
this.barFile.Id = 2;
this.barFile.Name = "barFile";
//
//barUserProfile
//
this.barUserProfile.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
this.barUserProfile.Caption = "Profile";
this.barUserProfile.Id = 3;
this.barUserProfile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barUserProfile.ImageOptions.SvgImage");
this.barUserProfile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.barUserName), new DevExpress.XtraBars.LinkPersistInfo(this.barUserEmail), new DevExpress.XtraBars.LinkPersistInfo(this.barUserPhone), new DevExpress.XtraBars.LinkPersistInfo(this.barUserSettings), new DevExpress.XtraBars.LinkPersistInfo(this.barUserLogoSettings)});
this.barUserProfile.Name = "barUserProfile";
this.barUserProfile.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
//
//barUserName
//
this.barUserName.Caption = "User Name";
this.barUserName.Id = 5;
this.barUserName.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barUserName.ImageOptions.SvgImage");
this.barUserName.Name = "barUserName";
//
//barUserEmail
//
this.barUserEmail.Caption = "User Email";
this.barUserEmail.Id = 6;
this.barUserEmail.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barUserEmail.ImageOptions.SvgImage");
this.barUserEmail.Name = "barUserEmail";
this.barUserEmail.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
//
//barUserPhone
//
this.barUserPhone.Caption = "Phone Number";
this.barUserPhone.Id = 33;
this.barUserPhone.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barUserPhone.ImageOptions.SvgImage");
this.barUserPhone.Name = "barUserPhone";
this.barUserPhone.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
//
//barUserSettings
//
this.barUserSettings.Caption = "User Settings";
this.barUserSettings.Id = 31;
this.barUserSettings.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barUserSettings.ImageOptions.SvgImage");
this.barUserSettings.Name = "barUserSettings";
this.barUserSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUserSettings_ItemClick);
//
//barUserLogoSettings
//
this.barUserLogoSettings.Caption = "Logo Settings";
this.barUserLogoSettings.Id = 32;
this.barUserLogoSettings.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barUserLogoSettings.ImageOptions.SvgImage");
this.barUserLogoSettings.Name = "barUserLogoSettings";
this.barUserLogoSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUserLogoSettings_ItemClick);
//
//barView
//
this.barView.Caption = "View";
this.barView.Id = 10;
this.barView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.barEventCalendar), new DevExpress.XtraBars.LinkPersistInfo(this.barInstallCalendar), new DevExpress.XtraBars.LinkPersistInfo(this.barMarketingCampaigns, true), new DevExpress.XtraBars.LinkPersistInfo(this.barJobHistoryMap), new DevExpress.XtraBars.LinkPersistInfo(this.barSupportCenter, true), new DevExpress.XtraBars.LinkPersistInfo(this.barMessageCenter), new DevExpress.XtraBars.LinkPersistInfo(this.barOutlookInbox), new DevExpress.XtraBars.LinkPersistInfo(this.barRoutePlanner), new DevExpress.XtraBars.LinkPersistInfo(this.barBMasterPartListing, true)});
this.barView.Name = "barView";
//
//barEventCalendar
//
this.barEventCalendar.Caption = "Event Calendar";
this.barEventCalendar.Id = 18;
this.barEventCalendar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barEventCalendar.ImageOptions.SvgImage");
this.barEventCalendar.Name = "barEventCalendar";
this.barEventCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEventCalendar_ItemClick);
//
//barInstallCalendar
//
this.barInstallCalendar.Caption = "Installation Calendar";
this.barInstallCalendar.Id = 19;
this.barInstallCalendar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barInstallCalendar.ImageOptions.SvgImage");
this.barInstallCalendar.Name = "barInstallCalendar";
this.barInstallCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInstallCalendar_ItemClick);
//
//barMarketingCampaigns
//
this.barMarketingCampaigns.Caption = "Marketing Campaign Manager";
this.barMarketingCampaigns.Id = 23;
this.barMarketingCampaigns.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barMarketingCampaigns.ImageOptions.SvgImage");
this.barMarketingCampaigns.Name = "barMarketingCampaigns";
this.barMarketingCampaigns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMarketingCampaigns_ItemClick);
//
//barJobHistoryMap
//
this.barJobHistoryMap.Caption = "Job History Map";
this.barJobHistoryMap.Id = 24;
this.barJobHistoryMap.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barJobHistoryMap.ImageOptions.SvgImage");
this.barJobHistoryMap.Name = "barJobHistoryMap";
this.barJobHistoryMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barJobHistoryMap_ItemClick);
//
//barSupportCenter
//
this.barSupportCenter.Caption = "Support Center";
this.barSupportCenter.Id = 25;
this.barSupportCenter.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSupportCenter.ImageOptions.SvgImage");
this.barSupportCenter.Name = "barSupportCenter";
this.barSupportCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSupportCenter_ItemClick);
//
//barMessageCenter
//
this.barMessageCenter.Caption = "Message Center";
this.barMessageCenter.Id = 26;
this.barMessageCenter.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barMessageCenter.ImageOptions.SvgImage");
this.barMessageCenter.Name = "barMessageCenter";
this.barMessageCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMessageCenter_ItemClick);
//
//barOutlookInbox
//
this.barOutlookInbox.Caption = "Outlook Inbox";
this.barOutlookInbox.Id = 27;
this.barOutlookInbox.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barOutlookInbox.ImageOptions.SvgImage");
this.barOutlookInbox.Name = "barOutlookInbox";
this.barOutlookInbox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOutlookInbox_ItemClick);
//
//barRoutePlanner
//
this.barRoutePlanner.Caption = "Route Planner";
this.barRoutePlanner.Id = 28;
this.barRoutePlanner.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barRoutePlanner.ImageOptions.SvgImage");
this.barRoutePlanner.Name = "barRoutePlanner";
this.barRoutePlanner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRoutePlanner_ItemClick);
//
//barBMasterPartListing
//
this.barBMasterPartListing.Caption = "Master Parts Listing";
this.barBMasterPartListing.Id = 29;
this.barBMasterPartListing.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barBMasterPartListing.ImageOptions.SvgImage");
this.barBMasterPartListing.Name = "barBMasterPartListing";
this.barBMasterPartListing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBMasterPartListing_ItemClick);
//
//barTools
//
this.barTools.Caption = "Tools";
this.barTools.Id = 11;
this.barTools.Name = "barTools";
//
//barReporting
//
this.barReporting.Caption = "Reporting";
this.barReporting.Id = 17;
this.barReporting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.barDayplannerViewer), new DevExpress.XtraBars.LinkPersistInfo(this.barDashboardViewer)});
this.barReporting.Name = "barReporting";
//
//barDayplannerViewer
//
this.barDayplannerViewer.Caption = "Day Planner";
this.barDayplannerViewer.Id = 20;
this.barDayplannerViewer.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDayplannerViewer.ImageOptions.SvgImage");
this.barDayplannerViewer.Name = "barDayplannerViewer";
this.barDayplannerViewer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDayplannerViewer_ItemClick);
//
//barDashboardViewer
//
this.barDashboardViewer.Caption = "Dashboards";
this.barDashboardViewer.Id = 22;
this.barDashboardViewer.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDashboardViewer.ImageOptions.SvgImage");
this.barDashboardViewer.Name = "barDashboardViewer";
this.barDashboardViewer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDashboardViewer_ItemClick);
//
//barHelp
//
this.barHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
this.barHelp.Caption = "Help";
this.barHelp.Id = 34;
this.barHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barHelp.ImageOptions.SvgImage");
this.barHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.barHelpGuide), new DevExpress.XtraBars.LinkPersistInfo(this.barYoutube), new DevExpress.XtraBars.LinkPersistInfo(this.barReleaseNotes), new DevExpress.XtraBars.LinkPersistInfo(this.barWebsite), new DevExpress.XtraBars.LinkPersistInfo(this.barSendHelpRequest), new DevExpress.XtraBars.LinkPersistInfo(this.barRestartLiveUpdate, true), new DevExpress.XtraBars.LinkPersistInfo(this.barInstallLatestLiveUpdate), new DevExpress.XtraBars.LinkPersistInfo(this.barDownloadBaseReports, true), new DevExpress.XtraBars.LinkPersistInfo(this.barImportDefaultGridLayouts)});
this.barHelp.Name = "barHelp";
this.barHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
//
//barHelpGuide
//
this.barHelpGuide.Caption = "Help Guide";
this.barHelpGuide.Id = 35;
this.barHelpGuide.Name = "barHelpGuide";
this.barHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelpGuide_ItemClick);
//
//barYoutube
//
this.barYoutube.Caption = "Youtube Channel";
this.barYoutube.Id = 37;
this.barYoutube.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barYoutube.ImageOptions.SvgImage");
this.barYoutube.Name = "barYoutube";
this.barYoutube.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYoutube_ItemClick);
//
//barReleaseNotes
//
this.barReleaseNotes.Caption = "Release Notes";
this.barReleaseNotes.Id = 38;
this.barReleaseNotes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barReleaseNotes.ImageOptions.SvgImage");
this.barReleaseNotes.Name = "barReleaseNotes";
this.barReleaseNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReleaseNotes_ItemClick);
//
//barWebsite
//
this.barWebsite.Caption = "Website";
this.barWebsite.Id = 36;
this.barWebsite.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barWebsite.ImageOptions.SvgImage");
this.barWebsite.Name = "barWebsite";
this.barWebsite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWebsite_ItemClick);
//
//barSendHelpRequest
//
this.barSendHelpRequest.Caption = "Send A Help Request";
this.barSendHelpRequest.Id = 44;
this.barSendHelpRequest.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSendHelpRequest.ImageOptions.SvgImage");
this.barSendHelpRequest.Name = "barSendHelpRequest";
this.barSendHelpRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSendHelpRequest_ItemClick);
//
//barRestartLiveUpdate
//
this.barRestartLiveUpdate.Caption = "Restart The Live Update";
this.barRestartLiveUpdate.Id = 39;
this.barRestartLiveUpdate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barRestartLiveUpdate.ImageOptions.SvgImage");
this.barRestartLiveUpdate.Name = "barRestartLiveUpdate";
this.barRestartLiveUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRestartLiveUpdate_ItemClick);
//
//barInstallLatestLiveUpdate
//
this.barInstallLatestLiveUpdate.Caption = "Install The Latest Live Update";
this.barInstallLatestLiveUpdate.Id = 41;
this.barInstallLatestLiveUpdate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barInstallLatestLiveUpdate.ImageOptions.SvgImage");
this.barInstallLatestLiveUpdate.Name = "barInstallLatestLiveUpdate";
this.barInstallLatestLiveUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInstallLatestLiveUpdate_ItemClick);
//
//barDownloadBaseReports
//
this.barDownloadBaseReports.Caption = "Download Base Report";
this.barDownloadBaseReports.Id = 42;
this.barDownloadBaseReports.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDownloadBaseReports.ImageOptions.SvgImage");
this.barDownloadBaseReports.Name = "barDownloadBaseReports";
this.barDownloadBaseReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDownloadBaseReports_ItemClick);
//
//barImportDefaultGridLayouts
//
this.barImportDefaultGridLayouts.Caption = "Import Default Grid Layouts";
this.barImportDefaultGridLayouts.Id = 43;
this.barImportDefaultGridLayouts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barImportDefaultGridLayouts.ImageOptions.SvgImage");
this.barImportDefaultGridLayouts.Name = "barImportDefaultGridLayouts";
this.barImportDefaultGridLayouts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImportDefaultGridLayouts_ItemClick);
//
//barAskEM
//
this.barAskEM.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
this.barAskEM.Caption = "Ask e-manage|ONE";
this.barAskEM.Id = 45;
this.barAskEM.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barAskEM.ImageOptions.SvgImage");
this.barAskEM.Name = "barAskEM";
this.barAskEM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAskEM_ButtonClick);
//
//workspaceManager1
//
this.workspaceManager1.TargetControl = this;
this.workspaceManager1.TransitionType = transition3;
//
//accMainMenu
//
this.accMainMenu.Dock = System.Windows.Forms.DockStyle.Left;
this.accMainMenu.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {this.accSearch, this.accNew, this.accCustomers, this.accOpportunities, this.accOrders, this.accFinance, this.accHumanResources, this.accWebServices, this.accInventory, this.accActionItems, this.accAlerts, this.accFollowUps});
this.accMainMenu.Location = new System.Drawing.Point(0, 43);
this.accMainMenu.Margin = new System.Windows.Forms.Padding(14);
this.accMainMenu.Name = "accMainMenu";
this.accMainMenu.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Show;
this.accMainMenu.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Never;
this.accMainMenu.Size = new System.Drawing.Size(265, 1079);
this.accMainMenu.TabIndex = 9;
this.accMainMenu.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.SideBar;
//
//accSearch
//
this.accSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accSearch.ImageOptions.SvgImage");
this.accSearch.Name = "accSearch";
this.accSearch.Text = "Search";
this.accSearch.Click += new System.EventHandler(this.accSearch_Click);
//
//accNew
//
this.accNew.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {this.accNewEmail, this.accNewLead, this.accNewProject, this.accNewCompany, this.accNewQuickQuote, this.accNewServiceAgreement, this.accNewCompanyContactLead});
this.accNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accNew.ImageOptions.SvgImage");
this.accNew.Name = "accNew";
this.accNew.Text = "New";
//
//accNewEmail
//
this.accNewEmail.Name = "accNewEmail";
this.accNewEmail.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accNewEmail.Text = "Email";
this.accNewEmail.Click += new System.EventHandler(this.accNewEmail_Click);
//
//accNewLead
//
this.accNewLead.Name = "accNewLead";
this.accNewLead.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accNewLead.Text = "Lead";
this.accNewLead.Click += new System.EventHandler(this.accNewLead_Click);
//
//accNewProject
//
this.accNewProject.Name = "accNewProject";
this.accNewProject.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accNewProject.Text = "Project";
this.accNewProject.Click += new System.EventHandler(this.accNewProject_Click);
//
//accNewCompany
//
this.accNewCompany.Name = "accNewCompany";
this.accNewCompany.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accNewCompany.Text = "Company";
this.accNewCompany.Click += new System.EventHandler(this.accNewCompany_Click);
//
//accNewQuickQuote
//
this.accNewQuickQuote.Name = "accNewQuickQuote";
this.accNewQuickQuote.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accNewQuickQuote.Text = "Quick Quote / Service Ticket";
this.accNewQuickQuote.Click += new System.EventHandler(this.accNewQuickQuote_Click);
//
//accNewServiceAgreement
//
this.accNewServiceAgreement.Name = "accNewServiceAgreement";
this.accNewServiceAgreement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accNewServiceAgreement.Text = "Service Agreement";
this.accNewServiceAgreement.Click += new System.EventHandler(this.accNewServiceAgreement_Click);
//
//accNewCompanyContactLead
//
this.accNewCompanyContactLead.Name = "accNewCompanyContactLead";
this.accNewCompanyContactLead.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accNewCompanyContactLead.Text = "Quick Company / Contact / Lead";
this.accNewCompanyContactLead.Click += new System.EventHandler(this.accNewCompanyContactLead_Click);
//
//accCustomers
//
this.accCustomers.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accCustomers.ImageOptions.SvgImage");
this.accCustomers.Name = "accCustomers";
this.accCustomers.Text = "Customers";
this.accCustomers.Click += new System.EventHandler(this.accCustomers_Click);
//
//accOpportunities
//
this.accOpportunities.Expanded = true;
this.accOpportunities.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accOpportunities.ImageOptions.SvgImage");
this.accOpportunities.Name = "accOpportunities";
this.accOpportunities.Text = "Opportunities";
this.accOpportunities.Click += new System.EventHandler(this.accOpportunities_Click);
//
//accOrders
//
this.accOrders.Expanded = true;
this.accOrders.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accOrders.ImageOptions.SvgImage");
this.accOrders.Name = "accOrders";
this.accOrders.Text = "Orders";
this.accOrders.Click += new System.EventHandler(this.accOrders_Click);
//
//accFinance
//
this.accFinance.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accFinance.ImageOptions.SvgImage");
this.accFinance.Name = "accFinance";
this.accFinance.Text = "Finance";
this.accFinance.Click += new System.EventHandler(this.accFinance_Click);
//
//accHumanResources
//
this.accHumanResources.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accHumanResources.ImageOptions.SvgImage");
this.accHumanResources.Name = "accHumanResources";
this.accHumanResources.Text = "Human Resources";
this.accHumanResources.Click += new System.EventHandler(this.accHumanResources_Click);
//
//accWebServices
//
this.accWebServices.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accWebServices.ImageOptions.SvgImage");
this.accWebServices.Name = "accWebServices";
this.accWebServices.Text = "Web Services";
this.accWebServices.Click += new System.EventHandler(this.accWebServices_Click);
//
//accInventory
//
this.accInventory.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {this.accInventoryWarehouses, this.accInventoryItems, this.accordionControlSeparator1, this.accAssetManagement});
this.accInventory.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accInventory.ImageOptions.SvgImage");
this.accInventory.Name = "accInventory";
this.accInventory.Text = "Inventory";
//
//accInventoryWarehouses
//
this.accInventoryWarehouses.Name = "accInventoryWarehouses";
this.accInventoryWarehouses.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accInventoryWarehouses.Text = "Warehouses";
this.accInventoryWarehouses.Click += new System.EventHandler(this.accInventoryWarehouses_Click);
//
//accInventoryItems
//
this.accInventoryItems.Name = "accInventoryItems";
this.accInventoryItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accInventoryItems.Text = "Inventory Items";
this.accInventoryItems.Click += new System.EventHandler(this.accInventoryItems_Click);
//
//accordionControlSeparator1
//
this.accordionControlSeparator1.Name = "accordionControlSeparator1";
//
//accAssetManagement
//
this.accAssetManagement.Name = "accAssetManagement";
this.accAssetManagement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accAssetManagement.Text = "Asset Management";
this.accAssetManagement.Click += new System.EventHandler(this.accAssetManagement_Click);
//
//accActionItems
//
this.accActionItems.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {this.accActionsToPerform, this.accOpenActions});
this.accActionItems.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accActionItems.ImageOptions.SvgImage");
this.accActionItems.Name = "accActionItems";
this.accActionItems.Text = "Action Items";
//
//accActionsToPerform
//
this.accActionsToPerform.Name = "accActionsToPerform";
this.accActionsToPerform.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accActionsToPerform.Text = "Actions To Perform";
this.accActionsToPerform.Click += new System.EventHandler(this.accActionsToPerform_Click);
//
//accOpenActions
//
this.accOpenActions.Name = "accOpenActions";
this.accOpenActions.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
this.accOpenActions.Text = "Open Actions";
this.accOpenActions.Click += new System.EventHandler(this.accOpenActions_Click);
//
//accAlerts
//
this.accAlerts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accAlerts.ImageOptions.SvgImage");
this.accAlerts.Name = "accAlerts";
this.accAlerts.Text = "Alerts";
this.accAlerts.Click += new System.EventHandler(this.accAlerts_Click);
//
//accFollowUps
//
this.accFollowUps.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accFollowUps.ImageOptions.SvgImage");
this.accFollowUps.Name = "accFollowUps";
this.accFollowUps.Text = "Follow-Ups";
this.accFollowUps.Click += new System.EventHandler(this.accFollowUps_Click);
//
//flyoutPanelSearch
//
this.flyoutPanelSearch.Controls.Add(this.flyoutPanelControlSearch);
this.flyoutPanelSearch.Location = new System.Drawing.Point(268, 98);
this.flyoutPanelSearch.Name = "flyoutPanelSearch";
this.flyoutPanelSearch.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
this.flyoutPanelSearch.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
this.flyoutPanelSearch.Options.CloseOnOuterClick = true;
this.flyoutPanelSearch.OwnerControl = this;
this.flyoutPanelSearch.ParentForm = this;
this.flyoutPanelSearch.Size = new System.Drawing.Size(820, 788);
this.flyoutPanelSearch.TabIndex = 18;
//
//flyoutPanelControlSearch
//
this.flyoutPanelControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
this.flyoutPanelControlSearch.FlyoutPanel = this.flyoutPanelSearch;
this.flyoutPanelControlSearch.Location = new System.Drawing.Point(0, 0);
this.flyoutPanelControlSearch.Name = "flyoutPanelControlSearch";
this.flyoutPanelControlSearch.Size = new System.Drawing.Size(820, 788);
this.flyoutPanelControlSearch.TabIndex = 0;
//
//taskbarAssistant1
//
this.taskbarAssistant1.ParentControl = this;
//
//tmrWebServiceQuotes
//
this.tmrWebServiceQuotes.Interval = 120000;
this.tmrWebServiceQuotes.Tick += new System.EventHandler(this.tmrWebServiceQuotes_Tick);
//
//tmrWebServiceOrders
//
this.tmrWebServiceOrders.Tick += new System.EventHandler(this.tmrWebServiceOrders_Tick);
//
//bwWebServiceQuotes
//
this.bwWebServiceQuotes.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwWebServiceQuotes_DoWork);
this.bwWebServiceQuotes.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwWebServiceQuotes_RunWorkerCompleted);
//
//toastNotificationsManager1
//
this.toastNotificationsManager1.ApplicationId = "emanage.one";
this.toastNotificationsManager1.ApplicationName = "e-manage | ONE";
this.toastNotificationsManager1.Activated += new System.EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs>(this.toastNotificationsManager1_Activated);
this.toastNotificationsManager1.UpdateToastContent += new System.EventHandler<DevExpress.XtraBars.ToastNotifications.UpdateToastContentEventArgs>(this.toastNotificationsManager1_UpdateToastContent);
//
//bwWebServiceOrders
//
this.bwWebServiceOrders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwWebServiceOrders_DoWork);
this.bwWebServiceOrders.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwWebServiceOrders_RunWorkerCompleted);
//
//MainForm
//
this.AutoScaleDimensions = new System.Drawing.SizeF(144f, 144f);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
snapOptions2.SnapToSnapForms = DevExpress.Utils.DefaultBoolean.True;
this.BehaviorManager1.SetBehaviors(this, new DevExpress.Utils.Behaviors.Behavior[] {DevExpress.Utils.Behaviors.Common.SnapWindowBehavior.Create(typeof(DevExpress.Utils.BehaviorSource.SnapWindowBehaviorSourceForForm), snapOptions2)});
this.ClientSize = new System.Drawing.Size(2188, 1151);
this.Controls.Add(this.flyoutPanelSearch);
this.Controls.Add(this.accMainMenu);
this.Controls.Add(this.barDockControlLeft);
this.Controls.Add(this.barDockControlRight);
this.Controls.Add(this.barDockControlBottom);
this.Controls.Add(this.barDockControlTop);
this.Controls.Add(this.BarDockControl3);
this.Controls.Add(this.BarDockControl4);
this.Controls.Add(this.BarDockControl2);
this.Controls.Add(this.BarDockControl1);
this.Controls.Add(this.ToolbarFormControl1);
this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
this.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("MainForm.IconOptions.Icon");
this.IsMdiContainer = true;
this.Name = "MainForm";
this.ToolbarFormControl = this.ToolbarFormControl1;
this.Load += new System.EventHandler(this.MainForm_Load);
((System.ComponentModel.ISupportInitialize)(this.accMainMenu)).EndInit();
this.accMainMenu.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.BarAndDockingController1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.DocumentManager1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.TabbedView1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.BehaviorManager1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.ToolbarFormControl1)).EndInit();
this.ToolbarFormControl1.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.ToolbarFormManager1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.flyoutPanelSearch)).EndInit();
this.flyoutPanelSearch.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlSearch)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
this.ResumeLayout(false);
this.PerformLayout();

}
}
}
