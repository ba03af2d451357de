/*
 * Builds the project window: a ribbon of project commands, a collapsible accordion of module and
 * history links, and a tabbed document area, with clicks wired to handlers.
 */
using System;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using DevExpress.XtraBars.Navigation;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ProjectMainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Controls are set up between BeginInit and EndInit so their settings apply together
        /// before layout resumes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectMainForm));
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            Timer1 = new System.Windows.Forms.Timer(components);
            ACProject = new DevExpress.XtraBars.Navigation.AccordionControl();
            accGrpModules = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accProjectInformation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accSurveys = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accInstallationDetails = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accBidsTracking = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accTimeAndMaterials = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accBOMQuotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accNewBOM = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accNewOrderEntry = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accPurchaseOrdersJIT = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accPurchaseOrders = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accAcknowledgementsCosting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accInvoices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accReceiving = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accPunchLists = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accCommissions = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accFinalProfit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accGrpHistory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryDocuments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryNotesAlerts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryFollowUps = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryActionItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryMessages = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryAppointments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryScheduling = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryService = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryHelpDesk = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryMailMerges = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryMFGPriceQuotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryProjectStatusChanges = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accHistoryViewAll = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            StyleController1 = new DevExpress.XtraEditors.StyleController(components);
            BarCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            RCProject = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BtnNewActionItem = new DevExpress.XtraBars.BarButtonItem();
            BtnAttachDocument = new DevExpress.XtraBars.BarButtonItem();
            BtnNewNoteAlert = new DevExpress.XtraBars.BarButtonItem();
            BtnPhoneMessages = new DevExpress.XtraBars.BarButtonItem();
            BtnFollowUp = new DevExpress.XtraBars.BarButtonItem();
            BtnServiceRequest = new DevExpress.XtraBars.BarButtonItem();
            BtnSupportIncident = new DevExpress.XtraBars.BarButtonItem();
            BtnServiceableItem = new DevExpress.XtraBars.BarButtonItem();
            BtnProjectInformation = new DevExpress.XtraBars.BarButtonItem();
            BtnInstallation = new DevExpress.XtraBars.BarButtonItem();
            BtnFinalProfit = new DevExpress.XtraBars.BarButtonItem();
            BtnManhours = new DevExpress.XtraBars.BarButtonItem();
            BtnHotJob = new DevExpress.XtraBars.BarButtonItem();
            BtnPlaceOnHold = new DevExpress.XtraBars.BarButtonItem();
            BtnCompleteProject = new DevExpress.XtraBars.BarButtonItem();
            BtnCancelProject = new DevExpress.XtraBars.BarButtonItem();
            BtnDuplicateProject = new DevExpress.XtraBars.BarButtonItem();
            ComboBoxStatus = new DevExpress.XtraBars.BarEditItem();
            RepositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ComboBoxSalesStage = new DevExpress.XtraBars.BarEditItem();
            RepositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            BtnTimeSheets = new DevExpress.XtraBars.BarButtonItem();
            BtnEmailDocuments = new DevExpress.XtraBars.BarButtonItem();
            BtnDownloadDocuments = new DevExpress.XtraBars.BarButtonItem();
            BtnExploreCompany = new DevExpress.XtraBars.BarButtonItem();
            BtnBreakOut = new DevExpress.XtraBars.BarButtonItem();
            BtnDockWindow = new DevExpress.XtraBars.BarButtonItem();
            BarMenuSupport = new DevExpress.XtraBars.BarSubItem();
            BtnNewServiceTicket = new DevExpress.XtraBars.BarButtonItem();
            BtnMenuPrint = new DevExpress.XtraBars.BarSubItem();
            BtnProgressReport = new DevExpress.XtraBars.BarButtonItem();
            _btnPunchListReport = new DevExpress.XtraBars.BarButtonItem();
            btnVarianceReport = new DevExpress.XtraBars.BarButtonItem();
            BtnMainPicture = new DevExpress.XtraBars.BarEditItem();
            RepositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            PopupCCMainPicture = new DevExpress.XtraEditors.PopupContainerControl();
            BtnMenuCommunication = new DevExpress.XtraBars.BarSubItem();
            BtnAlwaysOnTop = new DevExpress.XtraBars.BarButtonItem();
            BtnViewCompanyRecord = new DevExpress.XtraBars.BarButtonItem();
            BarTextCreatedBy = new DevExpress.XtraBars.BarStaticItem();
            BarTextCreatedDate = new DevExpress.XtraBars.BarStaticItem();
            btnAddNewPunchlist = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageGroupNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupProjectActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupStatus = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupQuickActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupCompanyInformation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageGroupMisc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            DockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            DocManagerControl = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            TabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            NoDocumentsView1 = new DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView(components);
            accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)ACProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StyleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RCProject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemPopupContainerEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PopupCCMainPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DockManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DocManagerControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TabbedView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NoDocumentsView1).BeginInit();
            SuspendLayout();
            // 
            // BackgroundWorker1
            // 
            BackgroundWorker1.WorkerReportsProgress = true;
            // 
            // Timer1
            // 
            Timer1.Interval = 2000;
            // 
            // ACProject
            // 
            ACProject.Cursor = Cursors.Default;
            ACProject.Dock = DockStyle.Left;
            ACProject.Elements.AddRange(new AccordionControlElement[] { accGrpModules, accGrpHistory });
            ACProject.Location = new System.Drawing.Point(0, 250);
            ACProject.Margin = new Padding(32, 32, 32, 32);
            ACProject.Name = "ACProject";
            ACProject.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            ACProject.OptionsMinimizing.NormalWidth = 200;
            ACProject.OptionsMinimizing.PopupFormAutoHeightMode = AccordionPopupFormAutoHeightMode.Content;
            ACProject.ScrollBarMode = ScrollBarMode.Touch;
            ACProject.ShowFilterControl = ShowFilterControl.Never;
            ACProject.Size = new Size(265, 968);
            ACProject.StyleController = StyleController1;
            ACProject.TabIndex = 2;
            ACProject.ViewType = AccordionControlViewType.HamburgerMenu;
            ACProject.StateChanged += ACProject_StateChanged;
            // 
            // accGrpModules
            // 
            accGrpModules.Elements.AddRange(new AccordionControlElement[] { accProjectInformation, accSurveys, accInstallationDetails, accBidsTracking, accTimeAndMaterials, accBOMQuotes, accNewBOM, accNewOrderEntry, accPurchaseOrdersJIT, accPurchaseOrders, accAcknowledgementsCosting, accInvoices, accReceiving, accPunchLists, accCommissions, accFinalProfit });
            accGrpModules.Expanded = true;
            accGrpModules.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accGrpModules.ImageOptions.SvgImage");
            accGrpModules.ImageOptions.SvgImageSize = new Size(26, 26);
            accGrpModules.Name = "accGrpModules";
            accGrpModules.Text = "Modules";
            // 
            // accProjectInformation
            // 
            accProjectInformation.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accProjectInformation.ImageOptions.SvgImage");
            accProjectInformation.ImageOptions.SvgImageSize = new Size(18, 18);
            accProjectInformation.Name = "accProjectInformation";
            accProjectInformation.Style = ElementStyle.Item;
            accProjectInformation.Text = "Project Information";
            accProjectInformation.Click += accProjectInformation_Click;
            // 
            // accSurveys
            // 
            accSurveys.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accSurveys.ImageOptions.SvgImage");
            accSurveys.ImageOptions.SvgImageSize = new Size(18, 18);
            accSurveys.Name = "accSurveys";
            accSurveys.Style = ElementStyle.Item;
            accSurveys.Text = "Surveys";
            accSurveys.Click += accSurveys_Click;
            // 
            // accInstallationDetails
            // 
            accInstallationDetails.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accInstallationDetails.ImageOptions.SvgImage");
            accInstallationDetails.ImageOptions.SvgImageSize = new Size(18, 18);
            accInstallationDetails.Name = "accInstallationDetails";
            accInstallationDetails.Style = ElementStyle.Item;
            accInstallationDetails.Text = "Installation Details";
            accInstallationDetails.Click += accInstallationDetails_Click;
            // 
            // accBidsTracking
            // 
            accBidsTracking.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accBidsTracking.ImageOptions.SvgImage");
            accBidsTracking.ImageOptions.SvgImageSize = new Size(18, 18);
            accBidsTracking.Name = "accBidsTracking";
            accBidsTracking.Style = ElementStyle.Item;
            accBidsTracking.Text = "Bid Tracking";
            accBidsTracking.Click += accBidsTracking_Click;
            // 
            // accTimeAndMaterials
            // 
            accTimeAndMaterials.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accTimeAndMaterials.ImageOptions.SvgImage");
            accTimeAndMaterials.ImageOptions.SvgImageSize = new Size(18, 18);
            accTimeAndMaterials.Name = "accTimeAndMaterials";
            accTimeAndMaterials.Style = ElementStyle.Item;
            accTimeAndMaterials.Text = "Time and Materials";
            accTimeAndMaterials.Click += accTimeAndMaterials_Click;
            // 
            // accBOMQuotes
            // 
            accBOMQuotes.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accBOMQuotes.ImageOptions.SvgImage");
            accBOMQuotes.ImageOptions.SvgImageSize = new Size(18, 18);
            accBOMQuotes.Name = "accBOMQuotes";
            accBOMQuotes.Style = ElementStyle.Item;
            accBOMQuotes.Text = "Bill of Materials /  Quotes";
            accBOMQuotes.Click += accBOMQuotes_Click;
            // 
            // accNewBOM
            // 
            accNewBOM.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accNewBOM.ImageOptions.SvgImage");
            accNewBOM.ImageOptions.SvgImageSize = new Size(18, 18);
            accNewBOM.Name = "accNewBOM";
            accNewBOM.Style = ElementStyle.Item;
            accNewBOM.Text = "Beta BOM";
            accNewBOM.Click += accNewBOM_Click;
            // 
            // accNewOrderEntry
            // 
            accNewOrderEntry.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accNewOrderEntry.ImageOptions.SvgImage");
            accNewOrderEntry.ImageOptions.SvgImageSize = new Size(18, 18);
            accNewOrderEntry.Name = "accNewOrderEntry";
            accNewOrderEntry.Style = ElementStyle.Item;
            accNewOrderEntry.Text = "Order Entry";
            accNewOrderEntry.Click += accNewOrderEntry_Click;
            // 
            // accPurchaseOrdersJIT
            // 
            accPurchaseOrdersJIT.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accPurchaseOrdersJIT.ImageOptions.SvgImage");
            accPurchaseOrdersJIT.ImageOptions.SvgImageSize = new Size(18, 18);
            accPurchaseOrdersJIT.Name = "accPurchaseOrdersJIT";
            accPurchaseOrdersJIT.Style = ElementStyle.Item;
            accPurchaseOrdersJIT.Text = "Create Purchase Orders";
            accPurchaseOrdersJIT.Click += accPurchaseOrdersJIT_Click;
            // 
            // accPurchaseOrders
            // 
            accPurchaseOrders.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accPurchaseOrders.ImageOptions.SvgImage");
            accPurchaseOrders.ImageOptions.SvgImageSize = new Size(18, 18);
            accPurchaseOrders.Name = "accPurchaseOrders";
            accPurchaseOrders.Style = ElementStyle.Item;
            accPurchaseOrders.Text = "View Purchase Orders";
            accPurchaseOrders.Click += accPurchaseOrders_Click;
            // 
            // accAcknowledgementsCosting
            // 
            accAcknowledgementsCosting.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accAcknowledgementsCosting.ImageOptions.SvgImage");
            accAcknowledgementsCosting.ImageOptions.SvgImageSize = new Size(18, 18);
            accAcknowledgementsCosting.Name = "accAcknowledgementsCosting";
            accAcknowledgementsCosting.Style = ElementStyle.Item;
            accAcknowledgementsCosting.Text = "Acknowledgements / Costing";
            accAcknowledgementsCosting.Click += accAcknowledgementsCosting_Click;
            // 
            // accInvoices
            // 
            accInvoices.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accInvoices.ImageOptions.SvgImage");
            accInvoices.ImageOptions.SvgImageSize = new Size(18, 18);
            accInvoices.Name = "accInvoices";
            accInvoices.Style = ElementStyle.Item;
            accInvoices.Text = "Customer Invoices";
            accInvoices.Click += accInvoices_Click;
            // 
            // accReceiving
            // 
            accReceiving.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accReceiving.ImageOptions.SvgImage");
            accReceiving.ImageOptions.SvgImageSize = new Size(18, 18);
            accReceiving.Name = "accReceiving";
            accReceiving.Style = ElementStyle.Item;
            accReceiving.Text = "Receiving";
            accReceiving.Click += accReceiving_Click;
            // 
            // accPunchLists
            // 
            accPunchLists.HeaderTemplate.AddRange(new HeaderElementInfo[] { new HeaderElementInfo(HeaderElementType.ExpandStateButton), new HeaderElementInfo(HeaderElementType.Padding), new HeaderElementInfo(HeaderElementType.Text), new HeaderElementInfo(HeaderElementType.Image) });
            accPunchLists.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accPunchLists.ImageOptions.SvgImage");
            accPunchLists.ImageOptions.SvgImageSize = new Size(18, 18);
            accPunchLists.Name = "accPunchLists";
            accPunchLists.Style = ElementStyle.Item;
            accPunchLists.Text = "Punch List";
            accPunchLists.Click += accPunchLists_Click;
            accPunchLists.HeaderTemplate.AddRange(new HeaderElementInfo[] { new HeaderElementInfo(HeaderElementType.ExpandStateButton), new HeaderElementInfo(HeaderElementType.Padding), new HeaderElementInfo(HeaderElementType.Text), new HeaderElementInfo(HeaderElementType.Image) });
            // 
            // accCommissions
            // 
            accCommissions.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accCommissions.ImageOptions.SvgImage");
            accCommissions.ImageOptions.SvgImageSize = new Size(18, 18);
            accCommissions.Name = "accCommissions";
            accCommissions.Style = ElementStyle.Item;
            accCommissions.Text = "Commissions";
            accCommissions.Click += accCommissions_Click;
            // 
            // accFinalProfit
            // 
            accFinalProfit.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accFinalProfit.ImageOptions.SvgImage");
            accFinalProfit.ImageOptions.SvgImageSize = new Size(18, 18);
            accFinalProfit.Name = "accFinalProfit";
            accFinalProfit.Style = ElementStyle.Item;
            accFinalProfit.Text = "Final Profit";
            accFinalProfit.Click += accFinalProfit_Click;
            // 
            // accGrpHistory
            // 
            accGrpHistory.Elements.AddRange(new AccordionControlElement[] { accHistoryDocuments, accHistoryNotesAlerts, accHistoryFollowUps, accHistoryActionItems, accHistoryMessages, accHistoryAppointments, accHistoryScheduling, accHistoryService, accHistoryHelpDesk, accHistoryMailMerges, accHistoryMFGPriceQuotes, accHistoryProjectStatusChanges, accHistoryViewAll });
            accGrpHistory.Expanded = true;
            accGrpHistory.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accGrpHistory.ImageOptions.SvgImage");
            accGrpHistory.ImageOptions.SvgImageSize = new Size(26, 26);
            accGrpHistory.Name = "accGrpHistory";
            accGrpHistory.Text = "History";
            // 
            // accHistoryDocuments
            // 
            accHistoryDocuments.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryDocuments.ImageOptions.SvgImage");
            accHistoryDocuments.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryDocuments.Name = "accHistoryDocuments";
            accHistoryDocuments.Style = ElementStyle.Item;
            accHistoryDocuments.Text = "Documents";
            accHistoryDocuments.Click += accHistoryDocuments_Click;
            // 
            // accHistoryNotesAlerts
            // 
            accHistoryNotesAlerts.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryNotesAlerts.ImageOptions.SvgImage");
            accHistoryNotesAlerts.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryNotesAlerts.Name = "accHistoryNotesAlerts";
            accHistoryNotesAlerts.Style = ElementStyle.Item;
            accHistoryNotesAlerts.Text = "Notes";
            accHistoryNotesAlerts.Click += accHistoryNotesAlerts_Click;
            // 
            // accHistoryFollowUps
            // 
            accHistoryFollowUps.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryFollowUps.ImageOptions.SvgImage");
            accHistoryFollowUps.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryFollowUps.Name = "accHistoryFollowUps";
            accHistoryFollowUps.Style = ElementStyle.Item;
            accHistoryFollowUps.Text = "Follow-Ups";
            accHistoryFollowUps.Click += accHistoryFollowUps_Click;
            // 
            // accHistoryActionItems
            // 
            accHistoryActionItems.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryActionItems.ImageOptions.SvgImage");
            accHistoryActionItems.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryActionItems.Name = "accHistoryActionItems";
            accHistoryActionItems.Style = ElementStyle.Item;
            accHistoryActionItems.Text = "Action Items";
            accHistoryActionItems.Click += accHistoryActionItems_Click;
            // 
            // accHistoryMessages
            // 
            accHistoryMessages.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryMessages.ImageOptions.SvgImage");
            accHistoryMessages.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryMessages.Name = "accHistoryMessages";
            accHistoryMessages.Style = ElementStyle.Item;
            accHistoryMessages.Text = "Phone Messages";
            accHistoryMessages.Click += accHistoryMessages_Click;
            // 
            // accHistoryAppointments
            // 
            accHistoryAppointments.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryAppointments.ImageOptions.SvgImage");
            accHistoryAppointments.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryAppointments.Name = "accHistoryAppointments";
            accHistoryAppointments.Style = ElementStyle.Item;
            accHistoryAppointments.Text = "Appointments";
            accHistoryAppointments.Click += accHistoryAppointments_Click;
            // 
            // accHistoryScheduling
            // 
            accHistoryScheduling.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryScheduling.ImageOptions.SvgImage");
            accHistoryScheduling.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryScheduling.Name = "accHistoryScheduling";
            accHistoryScheduling.Style = ElementStyle.Item;
            accHistoryScheduling.Text = "Install Schedule";
            accHistoryScheduling.Click += accHistoryScheduling_Click;
            // 
            // accHistoryService
            // 
            accHistoryService.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryService.ImageOptions.SvgImage");
            accHistoryService.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryService.Name = "accHistoryService";
            accHistoryService.Style = ElementStyle.Item;
            accHistoryService.Text = "Service Tickets";
            accHistoryService.Click += accHistoryService_Click;
            // 
            // accHistoryHelpDesk
            // 
            accHistoryHelpDesk.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryHelpDesk.ImageOptions.SvgImage");
            accHistoryHelpDesk.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryHelpDesk.Name = "accHistoryHelpDesk";
            accHistoryHelpDesk.Style = ElementStyle.Item;
            accHistoryHelpDesk.Text = "Help Desk";
            accHistoryHelpDesk.Click += accHistoryHelpDesk_Click;
            // 
            // accHistoryMailMerges
            // 
            accHistoryMailMerges.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryMailMerges.ImageOptions.SvgImage");
            accHistoryMailMerges.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryMailMerges.Name = "accHistoryMailMerges";
            accHistoryMailMerges.Style = ElementStyle.Item;
            accHistoryMailMerges.Text = "Mail Merges";
            accHistoryMailMerges.Click += accHistoryMailMerges_Click;
            // 
            // accHistoryMFGPriceQuotes
            // 
            accHistoryMFGPriceQuotes.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryMFGPriceQuotes.ImageOptions.SvgImage");
            accHistoryMFGPriceQuotes.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryMFGPriceQuotes.Name = "accHistoryMFGPriceQuotes";
            accHistoryMFGPriceQuotes.Style = ElementStyle.Item;
            accHistoryMFGPriceQuotes.Text = "MFG Pricing Requests";
            accHistoryMFGPriceQuotes.Click += accHistoryMFGPriceQuotes_Click;
            // 
            // accHistoryProjectStatusChanges
            // 
            accHistoryProjectStatusChanges.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryProjectStatusChanges.ImageOptions.SvgImage");
            accHistoryProjectStatusChanges.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryProjectStatusChanges.Name = "accHistoryProjectStatusChanges";
            accHistoryProjectStatusChanges.Style = ElementStyle.Item;
            accHistoryProjectStatusChanges.Text = "Status Changes";
            accHistoryProjectStatusChanges.Click += accHistoryProjectStatusChanges_Click;
            // 
            // accHistoryViewAll
            // 
            accHistoryViewAll.ImageOptions.SvgImage = (SvgImage)resources.GetObject("accHistoryViewAll.ImageOptions.SvgImage");
            accHistoryViewAll.ImageOptions.SvgImageSize = new Size(18, 18);
            accHistoryViewAll.Name = "accHistoryViewAll";
            accHistoryViewAll.Style = ElementStyle.Item;
            accHistoryViewAll.Text = "All History";
            accHistoryViewAll.Click += accHistoryViewAll_Click;
            // 
            // StyleController1
            // 
            StyleController1.Appearance.BackColor = Color.FromArgb(192, 255, 255);
            StyleController1.Appearance.BackColor2 = Color.Blue;
            StyleController1.Appearance.BorderColor = Color.Fuchsia;
            StyleController1.Appearance.Options.UseBackColor = true;
            StyleController1.Appearance.Options.UseBorderColor = true;
            StyleController1.LookAndFeel.SkinName = "WXI";
            StyleController1.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // BarCheckItem1
            // 
            BarCheckItem1.Caption = "Requires Installation";
            BarCheckItem1.Id = 0;
            BarCheckItem1.Name = "BarCheckItem1";
            // 
            // RCProject
            // 
            RCProject.EmptyAreaImageOptions.ImagePadding = new Padding(337);
            RCProject.ExpandCollapseItem.Id = 0;
            RCProject.ExpandCollapseItem.RememberLastCommand = true;
            RCProject.Items.AddRange(new BarItem[] { RCProject.ExpandCollapseItem, BtnNewActionItem, BtnAttachDocument, BtnNewNoteAlert, BtnPhoneMessages, BtnFollowUp, BtnServiceRequest, BtnSupportIncident, BtnServiceableItem, BtnProjectInformation, BtnInstallation, BtnFinalProfit, BtnManhours, BtnHotJob, BtnPlaceOnHold, BtnCompleteProject, BtnCancelProject, BtnDuplicateProject, ComboBoxStatus, ComboBoxSalesStage, BtnTimeSheets, BtnEmailDocuments, BtnDownloadDocuments, BtnExploreCompany, BtnBreakOut, BtnDockWindow, BarMenuSupport, BtnNewServiceTicket, BtnMenuPrint, BtnMainPicture, BtnMenuCommunication, BtnAlwaysOnTop, BtnViewCompanyRecord, BarTextCreatedBy, BarTextCreatedDate, BtnProgressReport, btnAddNewPunchlist, barButtonItem2, _btnPunchListReport, btnVarianceReport });
            RCProject.Location = new System.Drawing.Point(0, 0);
            RCProject.Margin = new Padding(72, 72, 72, 72);
            RCProject.MaxItemId = 44;
            RCProject.Name = "RCProject";
            RCProject.OptionsMenuMinWidth = 8446;
            RCProject.Pages.AddRange(new RibbonPage[] { RibbonPage1 });
            RCProject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemComboBox1, RepositoryItemComboBox2, RepositoryItemPopupContainerEdit1 });
            RCProject.RibbonStyle = RibbonControlStyle.OfficeUniversal;
            RCProject.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            RCProject.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            RCProject.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            RCProject.Size = new Size(1999, 250);
            RCProject.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            RCProject.CommandLayoutChanged += RCProject_CommandLayoutChanged;
            // 
            // BtnNewActionItem
            // 
            BtnNewActionItem.Caption = "New\r\nAction Item";
            BtnNewActionItem.Id = 1;
            BtnNewActionItem.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnNewActionItem.ImageOptions.SvgImage");
            BtnNewActionItem.Name = "BtnNewActionItem";
            BtnNewActionItem.ItemClick += BtnNewActionItem_ItemClick;
            // 
            // BtnAttachDocument
            // 
            BtnAttachDocument.Caption = "Attach Document(s)";
            BtnAttachDocument.Id = 2;
            BtnAttachDocument.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnAttachDocument.ImageOptions.SvgImage");
            BtnAttachDocument.Name = "BtnAttachDocument";
            BtnAttachDocument.ItemClick += BtnAttachDocument_ItemClick;
            // 
            // BtnNewNoteAlert
            // 
            BtnNewNoteAlert.Caption = "Add a\r\nNote / Alert";
            BtnNewNoteAlert.Id = 3;
            BtnNewNoteAlert.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnNewNoteAlert.ImageOptions.SvgImage");
            BtnNewNoteAlert.Name = "BtnNewNoteAlert";
            BtnNewNoteAlert.ItemClick += BtnNewNoteAlert_ItemClick;
            // 
            // BtnPhoneMessages
            // 
            BtnPhoneMessages.Caption = "Add a \r\nPhone Messages";
            BtnPhoneMessages.Id = 4;
            BtnPhoneMessages.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnPhoneMessages.ImageOptions.SvgImage");
            BtnPhoneMessages.Name = "BtnPhoneMessages";
            BtnPhoneMessages.RibbonStyle = RibbonItemStyles.SmallWithText;
            BtnPhoneMessages.ItemClick += BtnPhoneMessages_ItemClick;
            // 
            // BtnFollowUp
            // 
            BtnFollowUp.Caption = "Create a\r\nFollow-up";
            BtnFollowUp.Id = 5;
            BtnFollowUp.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnFollowUp.ImageOptions.SvgImage");
            BtnFollowUp.Name = "BtnFollowUp";
            BtnFollowUp.ItemClick += BtnFollowUp_ItemClick;
            // 
            // BtnServiceRequest
            // 
            BtnServiceRequest.Caption = "Service Request";
            BtnServiceRequest.Id = 6;
            BtnServiceRequest.ImageOptions.Image = My.Resources.Resources.User_Labor_Male;
            BtnServiceRequest.Name = "BtnServiceRequest";
            // 
            // BtnSupportIncident
            // 
            BtnSupportIncident.Caption = "Support Incident";
            BtnSupportIncident.Id = 7;
            BtnSupportIncident.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnSupportIncident.ImageOptions.Image");
            BtnSupportIncident.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BtnSupportIncident.ImageOptions.LargeImage");
            BtnSupportIncident.Name = "BtnSupportIncident";
            BtnSupportIncident.ItemClick += BtnSupportIncident_ItemClick;
            // 
            // BtnServiceableItem
            // 
            BtnServiceableItem.Caption = "Serviceable Item";
            BtnServiceableItem.Id = 8;
            BtnServiceableItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnServiceableItem.ImageOptions.Image");
            BtnServiceableItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BtnServiceableItem.ImageOptions.LargeImage");
            BtnServiceableItem.Name = "BtnServiceableItem";
            BtnServiceableItem.ItemClick += BtnServiceableItem_ItemClick;
            // 
            // BtnProjectInformation
            // 
            BtnProjectInformation.Caption = "Project Information";
            BtnProjectInformation.Id = 9;
            BtnProjectInformation.Name = "BtnProjectInformation";
            BtnProjectInformation.ItemClick += BtnProjectInformation_ItemClick;
            // 
            // BtnInstallation
            // 
            BtnInstallation.Caption = "Work Order";
            BtnInstallation.Id = 10;
            BtnInstallation.Name = "BtnInstallation";
            BtnInstallation.ItemClick += BtnInstallation_ItemClick;
            // 
            // BtnFinalProfit
            // 
            BtnFinalProfit.Caption = "Final Profit";
            BtnFinalProfit.Id = 11;
            BtnFinalProfit.Name = "BtnFinalProfit";
            BtnFinalProfit.ItemClick += BtnFinalProfit_ItemClick;
            // 
            // BtnManhours
            // 
            BtnManhours.Caption = "Manhours";
            BtnManhours.Id = 12;
            BtnManhours.Name = "BtnManhours";
            BtnManhours.ItemClick += BtnManhours_ItemClick;
            // 
            // BtnHotJob
            // 
            BtnHotJob.Caption = "Mark as Punch List/Hot Job";
            BtnHotJob.Id = 13;
            BtnHotJob.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnHotJob.ImageOptions.SvgImage");
            BtnHotJob.Name = "BtnHotJob";
            BtnHotJob.ItemClick += BtnHotJob_ItemClick;
            // 
            // BtnPlaceOnHold
            // 
            BtnPlaceOnHold.Caption = "Place On Hold";
            BtnPlaceOnHold.Id = 14;
            BtnPlaceOnHold.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnPlaceOnHold.ImageOptions.SvgImage");
            BtnPlaceOnHold.Name = "BtnPlaceOnHold";
            BtnPlaceOnHold.RibbonStyle = RibbonItemStyles.SmallWithText;
            BtnPlaceOnHold.ItemClick += BtnPlaceOnHold_ItemClick;
            // 
            // BtnCompleteProject
            // 
            BtnCompleteProject.Caption = "Complete This Project";
            BtnCompleteProject.Id = 15;
            BtnCompleteProject.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnCompleteProject.ImageOptions.SvgImage");
            BtnCompleteProject.Name = "BtnCompleteProject";
            BtnCompleteProject.ItemClick += BtnCompleteProject_ItemClick;
            // 
            // BtnCancelProject
            // 
            BtnCancelProject.Caption = "Cancel This Project";
            BtnCancelProject.Id = 16;
            BtnCancelProject.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnCancelProject.ImageOptions.SvgImage");
            BtnCancelProject.Name = "BtnCancelProject";
            BtnCancelProject.ItemClick += BtnCancelProject_ItemClick;
            // 
            // BtnDuplicateProject
            // 
            BtnDuplicateProject.Caption = "Duplicate This Project";
            BtnDuplicateProject.Id = 17;
            BtnDuplicateProject.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnDuplicateProject.ImageOptions.SvgImage");
            BtnDuplicateProject.Name = "BtnDuplicateProject";
            BtnDuplicateProject.RibbonStyle = RibbonItemStyles.SmallWithText;
            BtnDuplicateProject.ItemClick += BtnDuplicateProject_ItemClick;
            // 
            // ComboBoxStatus
            // 
            ComboBoxStatus.Caption = "Project Status";
            ComboBoxStatus.Edit = RepositoryItemComboBox1;
            ComboBoxStatus.EditWidth = 150;
            ComboBoxStatus.Id = 19;
            ComboBoxStatus.Name = "ComboBoxStatus";
            ComboBoxStatus.EditValueChanged += ComboBoxStatus_EditValueChanged;
            // 
            // RepositoryItemComboBox1
            // 
            RepositoryItemComboBox1.AutoHeight = false;
            RepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemComboBox1.Name = "RepositoryItemComboBox1";
            // 
            // ComboBoxSalesStage
            // 
            ComboBoxSalesStage.Caption = "Sales Stage    ";
            ComboBoxSalesStage.Edit = RepositoryItemComboBox2;
            ComboBoxSalesStage.EditWidth = 150;
            ComboBoxSalesStage.Id = 20;
            ComboBoxSalesStage.Name = "ComboBoxSalesStage";
            ComboBoxSalesStage.EditValueChanged += ComboBoxSalesStage_EditValueChanged;
            // 
            // RepositoryItemComboBox2
            // 
            RepositoryItemComboBox2.AutoHeight = false;
            RepositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemComboBox2.Name = "RepositoryItemComboBox2";
            // 
            // BtnTimeSheets
            // 
            BtnTimeSheets.Caption = "Enter Billable Time Sheets";
            BtnTimeSheets.Id = 21;
            BtnTimeSheets.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnTimeSheets.ImageOptions.SvgImage");
            BtnTimeSheets.Name = "BtnTimeSheets";
            BtnTimeSheets.RibbonStyle = RibbonItemStyles.SmallWithText;
            BtnTimeSheets.ItemClick += BtnTimeSheets_ItemClick;
            // 
            // BtnEmailDocuments
            // 
            BtnEmailDocuments.Caption = "Send Document(s) via e-mail";
            BtnEmailDocuments.Id = 22;
            BtnEmailDocuments.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnEmailDocuments.ImageOptions.SvgImage");
            BtnEmailDocuments.Name = "BtnEmailDocuments";
            BtnEmailDocuments.RibbonStyle = RibbonItemStyles.SmallWithText;
            BtnEmailDocuments.ItemClick += BtnEmailDocuments_ItemClick;
            // 
            // BtnDownloadDocuments
            // 
            BtnDownloadDocuments.Caption = "Download Documents";
            BtnDownloadDocuments.Id = 23;
            BtnDownloadDocuments.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnDownloadDocuments.ImageOptions.SvgImage");
            BtnDownloadDocuments.Name = "BtnDownloadDocuments";
            BtnDownloadDocuments.RibbonStyle = RibbonItemStyles.SmallWithText;
            BtnDownloadDocuments.ItemClick += BtnDownloadDocuments_ItemClick;
            // 
            // BtnExploreCompany
            // 
            BtnExploreCompany.Caption = "Explore Company";
            BtnExploreCompany.Id = 24;
            BtnExploreCompany.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnExploreCompany.ImageOptions.SvgImage");
            BtnExploreCompany.Name = "BtnExploreCompany";
            BtnExploreCompany.ItemClick += BtnExploreCompany_ItemClick;
            // 
            // BtnBreakOut
            // 
            BtnBreakOut.Caption = "Pop Out Window";
            BtnBreakOut.Id = 26;
            BtnBreakOut.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnBreakOut.ImageOptions.SvgImage");
            BtnBreakOut.Name = "BtnBreakOut";
            BtnBreakOut.ItemClick += BtnBreakOut_ItemClick;
            // 
            // BtnDockWindow
            // 
            BtnDockWindow.Caption = "Dock Window";
            BtnDockWindow.Id = 27;
            BtnDockWindow.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnDockWindow.ImageOptions.SvgImage");
            BtnDockWindow.Name = "BtnDockWindow";
            BtnDockWindow.ItemClick += BtnDockWindow_ItemClick;
            // 
            // BarMenuSupport
            // 
            BarMenuSupport.Caption = "Service";
            BarMenuSupport.Id = 30;
            BarMenuSupport.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BarMenuSupport.ImageOptions.SvgImage");
            BarMenuSupport.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(BtnNewServiceTicket), new LinkPersistInfo(BtnSupportIncident), new LinkPersistInfo(BtnServiceableItem) });
            BarMenuSupport.Name = "BarMenuSupport";
            // 
            // BtnNewServiceTicket
            // 
            BtnNewServiceTicket.Caption = "New Service Ticket";
            BtnNewServiceTicket.Id = 31;
            BtnNewServiceTicket.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtnNewServiceTicket.ImageOptions.Image");
            BtnNewServiceTicket.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("BtnNewServiceTicket.ImageOptions.LargeImage");
            BtnNewServiceTicket.Name = "BtnNewServiceTicket";
            BtnNewServiceTicket.ItemClick += BtnNewServiceTicket_ItemClick;
            // 
            // BtnMenuPrint
            // 
            BtnMenuPrint.Caption = "Print Reports";
            BtnMenuPrint.Id = 32;
            BtnMenuPrint.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnMenuPrint.ImageOptions.SvgImage");
            BtnMenuPrint.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(BtnProjectInformation), new LinkPersistInfo(BtnInstallation), new LinkPersistInfo(BtnFinalProfit), new LinkPersistInfo(BtnManhours), new LinkPersistInfo(BtnProgressReport), new LinkPersistInfo(_btnPunchListReport), new LinkPersistInfo(btnVarianceReport) });
            BtnMenuPrint.Name = "BtnMenuPrint";
            // 
            // BtnProgressReport
            // 
            BtnProgressReport.Caption = "Progress Report";
            BtnProgressReport.Id = 39;
            BtnProgressReport.Name = "BtnProgressReport";
            BtnProgressReport.ItemClick += BtnProgressReport_ItemClick;
            // 
            // _btnPunchListReport
            // 
            _btnPunchListReport.Caption = "Punch List Report";
            _btnPunchListReport.Id = 42;
            _btnPunchListReport.Name = "_btnPunchListReport";
            _btnPunchListReport.ItemClick += _btnPunchListReport_ItemClick;
            // 
            // btnVarianceReport
            // 
            btnVarianceReport.Caption = "Variance Report";
            btnVarianceReport.Id = 43;
            btnVarianceReport.Name = "btnVarianceReport";
            btnVarianceReport.VisibleInSearchMenu = false;
            btnVarianceReport.ItemClick += btnVarianceReport_ItemClick;
            // 
            // BtnMainPicture
            // 
            BtnMainPicture.Caption = "Project Picture";
            BtnMainPicture.Edit = RepositoryItemPopupContainerEdit1;
            BtnMainPicture.Id = 33;
            BtnMainPicture.Name = "BtnMainPicture";
            // 
            // RepositoryItemPopupContainerEdit1
            // 
            RepositoryItemPopupContainerEdit1.AutoHeight = false;
            RepositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemPopupContainerEdit1.Name = "RepositoryItemPopupContainerEdit1";
            RepositoryItemPopupContainerEdit1.PopupControl = PopupCCMainPicture;
            // 
            // PopupCCMainPicture
            // 
            PopupCCMainPicture.Location = new System.Drawing.Point(6592, 5396);
            PopupCCMainPicture.Margin = new Padding(72, 72, 72, 72);
            PopupCCMainPicture.Name = "PopupCCMainPicture";
            PopupCCMainPicture.Size = new Size(5124, 2565);
            PopupCCMainPicture.TabIndex = 4;
            // 
            // BtnMenuCommunication
            // 
            BtnMenuCommunication.Caption = "Communication";
            BtnMenuCommunication.Id = 34;
            BtnMenuCommunication.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnMenuCommunication.ImageOptions.SvgImage");
            BtnMenuCommunication.Name = "BtnMenuCommunication";
            BtnMenuCommunication.Visibility = BarItemVisibility.Never;
            // 
            // BtnAlwaysOnTop
            // 
            BtnAlwaysOnTop.Caption = "Always On Top";
            BtnAlwaysOnTop.Id = 35;
            BtnAlwaysOnTop.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnAlwaysOnTop.ImageOptions.SvgImage");
            BtnAlwaysOnTop.Name = "BtnAlwaysOnTop";
            BtnAlwaysOnTop.ItemClick += BtnAlwaysOnTop_ItemClick;
            // 
            // BtnViewCompanyRecord
            // 
            BtnViewCompanyRecord.Caption = "View Company Record";
            BtnViewCompanyRecord.Id = 36;
            BtnViewCompanyRecord.ImageOptions.SvgImage = (SvgImage)resources.GetObject("BtnViewCompanyRecord.ImageOptions.SvgImage");
            BtnViewCompanyRecord.Name = "BtnViewCompanyRecord";
            BtnViewCompanyRecord.ItemClick += BtnViewCompanyRecord_ItemClick;
            // 
            // BarTextCreatedBy
            // 
            BarTextCreatedBy.Caption = "Created By";
            BarTextCreatedBy.Id = 37;
            BarTextCreatedBy.Name = "BarTextCreatedBy";
            // 
            // BarTextCreatedDate
            // 
            BarTextCreatedDate.Caption = "Created Date";
            BarTextCreatedDate.Id = 38;
            BarTextCreatedDate.Name = "BarTextCreatedDate";
            // 
            // btnAddNewPunchlist
            // 
            btnAddNewPunchlist.Caption = "New\r\nPunch List";
            btnAddNewPunchlist.Id = 40;
            btnAddNewPunchlist.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnAddNewPunchlist.ImageOptions.SvgImage");
            btnAddNewPunchlist.Name = "btnAddNewPunchlist";
            btnAddNewPunchlist.RibbonStyle = RibbonItemStyles.Large;
            btnAddNewPunchlist.ItemClick += btnAddNewPunchlist_ItemClick;
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Punch List";
            barButtonItem2.Id = 41;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new RibbonPageGroup[] { RibbonPageGroupNew, RibbonPageGroupProjectActions, RibbonPageGroupStatus, RibbonPageGroupQuickActions, RibbonPageGroupCompanyInformation, RibbonPageGroupMisc });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "RibbonPage1";
            // 
            // RibbonPageGroupNew
            // 
            RibbonPageGroupNew.ItemLinks.Add(BtnNewActionItem);
            RibbonPageGroupNew.ItemLinks.Add(BtnAttachDocument);
            RibbonPageGroupNew.ItemLinks.Add(BtnFollowUp);
            RibbonPageGroupNew.ItemLinks.Add(btnAddNewPunchlist);
            RibbonPageGroupNew.ItemLinks.Add(BtnNewNoteAlert);
            RibbonPageGroupNew.ItemLinks.Add(BtnMenuPrint);
            RibbonPageGroupNew.ItemLinks.Add(BarMenuSupport);
            RibbonPageGroupNew.Name = "RibbonPageGroupNew";
            RibbonPageGroupNew.Text = "New";
            // 
            // RibbonPageGroupProjectActions
            // 
            RibbonPageGroupProjectActions.ItemLinks.Add(BtnHotJob);
            RibbonPageGroupProjectActions.ItemLinks.Add(BtnCompleteProject);
            RibbonPageGroupProjectActions.ItemLinks.Add(BtnCancelProject);
            RibbonPageGroupProjectActions.ItemLinks.Add(BtnPhoneMessages);
            RibbonPageGroupProjectActions.ItemLinks.Add(BtnPlaceOnHold);
            RibbonPageGroupProjectActions.ItemLinks.Add(BtnDuplicateProject);
            RibbonPageGroupProjectActions.Name = "RibbonPageGroupProjectActions";
            RibbonPageGroupProjectActions.Text = "Project Actions";
            // 
            // RibbonPageGroupStatus
            // 
            RibbonPageGroupStatus.ItemLinks.Add(ComboBoxSalesStage);
            RibbonPageGroupStatus.ItemLinks.Add(ComboBoxStatus);
            RibbonPageGroupStatus.Name = "RibbonPageGroupStatus";
            RibbonPageGroupStatus.Text = "Project Status";
            // 
            // RibbonPageGroupQuickActions
            // 
            RibbonPageGroupQuickActions.ItemLinks.Add(BtnTimeSheets);
            RibbonPageGroupQuickActions.ItemLinks.Add(BtnEmailDocuments);
            RibbonPageGroupQuickActions.ItemLinks.Add(BtnDownloadDocuments);
            RibbonPageGroupQuickActions.Name = "RibbonPageGroupQuickActions";
            RibbonPageGroupQuickActions.Text = "Quick Actions";
            // 
            // RibbonPageGroupCompanyInformation
            // 
            RibbonPageGroupCompanyInformation.ItemLinks.Add(BtnViewCompanyRecord);
            RibbonPageGroupCompanyInformation.ItemLinks.Add(BtnExploreCompany);
            RibbonPageGroupCompanyInformation.ItemLinks.Add(BtnMainPicture);
            RibbonPageGroupCompanyInformation.Name = "RibbonPageGroupCompanyInformation";
            RibbonPageGroupCompanyInformation.Text = "Company Information";
            // 
            // RibbonPageGroupMisc
            // 
            RibbonPageGroupMisc.ItemLinks.Add(BtnBreakOut);
            RibbonPageGroupMisc.ItemLinks.Add(BtnDockWindow);
            RibbonPageGroupMisc.ItemLinks.Add(BtnAlwaysOnTop);
            RibbonPageGroupMisc.ItemLinks.Add(BarTextCreatedBy);
            RibbonPageGroupMisc.ItemLinks.Add(BarTextCreatedDate);
            RibbonPageGroupMisc.ItemLinks.Add(BtnMenuCommunication);
            RibbonPageGroupMisc.Name = "RibbonPageGroupMisc";
            RibbonPageGroupMisc.Text = "Misc";
            // 
            // RibbonPage2
            // 
            RibbonPage2.Name = "RibbonPage2";
            RibbonPage2.Text = "RibbonPage2";
            // 
            // DockManager1
            // 
            DockManager1.Form = this;
            DockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl", "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl" });
            // 
            // DocManagerControl
            // 
            DocManagerControl.ContainerControl = this;
            DocManagerControl.MenuManager = RCProject;
            DocManagerControl.View = TabbedView1;
            DocManagerControl.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { TabbedView1, NoDocumentsView1 });
            // 
            // accordionControlElement2
            // 
            accordionControlElement2.ImageOptions.Image = My.Resources.Resources.receiving;
            accordionControlElement2.Name = "accordionControlElement2";
            accordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            accordionControlElement2.Text = "Receiving";
            // 
            // ProjectMainForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(144.0F, 144.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new Size(1999, 1218);
            Controls.Add(PopupCCMainPicture);
            Controls.Add(ACProject);
            Controls.Add(RCProject);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            IconOptions.Icon = (Icon)resources.GetObject("ProjectMainForm.IconOptions.Icon");
            Name = "ProjectMainForm";
            Ribbon = RCProject;
            Text = "Project Window";
            FormClosing += ProjectMainForm_FormClosing;
            Load += ProjectMainForm_Load;
            KeyDown += ProjectMainForm_KeyDown;
            ((System.ComponentModel.ISupportInitialize)ACProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)StyleController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RCProject).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemPopupContainerEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PopupCCMainPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)DockManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DocManagerControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)TabbedView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)NoDocumentsView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
