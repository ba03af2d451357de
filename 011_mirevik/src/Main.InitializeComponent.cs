using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;

namespace mirevik
{
    public partial class Main
    {
        /// <summary>
        /// Creates the window's components (Main.Designer.cs): an MDI host whose tabs and toolbars are
        /// managed by the tabbed-MDI and toolbars managers. The toolbars manager holds the tools, menus and
        /// toolbars the window's code looks up by key (a layout loaded from the rights profile replaces
        /// them); the popup tools drop down the side panels, whose breakout buttons open their content in
        /// a window of its own. The handlers follow the designer's naming (field_Event).
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            UltraToolbarsManager1 = new UltraToolbarsManager();
            Main_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            _Main_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            _Main_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _Main_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _Main_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            UltraTabbedMdiManager1 = new UltraTabbedMdiManager();
            dcSearchEM = new System.Windows.Forms.Panel();
            btnSearchEMBreakout = new Infragistics.Win.Misc.UltraButton();
            dcNewRecent = new System.Windows.Forms.Panel();
            btnRecentBreakout = new UltraButton();
            dcNewFavorites = new System.Windows.Forms.Panel();
            btnFavoritesBreakout = new UltraButton();
            dcAlert = new System.Windows.Forms.Panel();
            btnAlertsBreakout = new UltraButton();
            dcCo = new System.Windows.Forms.Panel();
            btnCOBreakout = new UltraButton();
            dcNoteTasks = new System.Windows.Forms.Panel();
            btnNoteBreakout = new UltraButton();
            dcOA = new System.Windows.Forms.Panel();
            btnOABreakout = new UltraButton();
            dcQry = new System.Windows.Forms.Panel();
            btnQryBreakout = new UltraButton();
            dcTempDocs = new System.Windows.Forms.Panel();
            btnTempDocsBreakout = new UltraButton();
            dcTodayWindow = new System.Windows.Forms.Panel();
            btnTodayBreakout = new UltraButton();
            dcUsers = new System.Windows.Forms.Panel();
            pnlLaunchPad = new System.Windows.Forms.Panel();
            btnLaunchpadBreakout = new UltraButton();
            pnlLookup = new System.Windows.Forms.Panel();
            btnProspectingBreakout = new UltraButton();
            pnlSnippets = new System.Windows.Forms.Panel();
            btnSnippetsBreakout = new Infragistics.Win.Misc.UltraButton();
            pnlStatus = new System.Windows.Forms.Panel();
            btnStatusBreakout = new UltraButton();
            TempDocsWorker = new System.ComponentModel.BackgroundWorker();
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ExitTimer = new System.Windows.Forms.Timer();
            AlertsTimer = new System.Windows.Forms.Timer();
            UltraCalendarInfo2 = new UltraCalendarInfo();
            UltraDesktopAlert1 = new UltraDesktopAlert();
            SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            TempDocsWorker2 = new System.ComponentModel.BackgroundWorker();
            TempDocsWatcher = new System.IO.FileSystemWatcher();
            UploadThread = new System.ComponentModel.BackgroundWorker();
            delayDocUpload = new System.Windows.Forms.Timer();
            AppStylistRuntime1 = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime();
            UltraCalendarInfo1 = new UltraCalendarInfo();
            UltraCalendarLook2 = new UltraCalendarLook();
            UploadTimer = new System.Windows.Forms.Timer();
            DeleteFilesWorker = new System.ComponentModel.BackgroundWorker();
            cboDocumentTypes = new UltraComboEditor();
            cboLeadSalesperson = new UltraComboEditor();
            cboOpportunitySearch = new UltraComboEditor();
            cboOrderSearch = new UltraComboEditor();
            cboPrefWarehouse = new UltraComboEditor();
            cboProbability = new UltraComboEditor();
            cboProjectStatus = new UltraComboEditor();
            cboProjectTouchType = new UltraComboEditor();
            cboServiceTicketSearch = new UltraComboEditor();
            dtProjDecision = new UltraDateTimeEditor();
            dtTouchDate = new UltraDateTimeEditor();
            Panel3 = new System.Windows.Forms.Panel();
            dcMess = new Panel();
            btnMessBreakout = new UltraButton();
            dcFollow = new Panel();
            btnFollowBreakout = new UltraButton();
            dcGroups = new Panel();
            btnGroupsBreakout = new UltraButton();
            btnLeadsBreakout = new UltraButton();
            dcAP = new Panel();
            btnAPBreakout = new UltraButton();
            dcDaily = new Panel();
            UltraCalendarLook1 = new UltraCalendarLook();
            UltraToolTipManager1 = new UltraToolTipManager();
            UltraValidator1 = new UltraValidator();
            TeletracTimer = new System.Windows.Forms.Timer();
            TeletracWorker = new System.ComponentModel.BackgroundWorker();
            tmrGalteZa = new System.Windows.Forms.Timer();
            bwGalteZa = new System.ComponentModel.BackgroundWorker();
            RadThemeManager1 = new Telerik.WinControls.RadThemeManager();
            LongLoadingWindows = new System.ComponentModel.BackgroundWorker();
            dxSpeller = new DevExpress.XtraSpellChecker.SpellChecker();
            TaskbarAssistant1 = new DevExpress.Utils.Taskbar.TaskbarAssistant();
            tmrOrderStatusCheck = new System.Windows.Forms.Timer();
            bwCheckOrderStatus = new System.ComponentModel.BackgroundWorker();
            TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager();
            SuspendLayout();
            IsMdiContainer = true;
            Name = "Main";
            Text = "e-manage | ONE";
            Main_Fill_Panel.Dock = DockStyle.Fill;
            _Main_Toolbars_Dock_Area_Left.Dock = DockStyle.Left;
            _Main_Toolbars_Dock_Area_Right.Dock = DockStyle.Right;
            _Main_Toolbars_Dock_Area_Top.Dock = DockStyle.Top;
            _Main_Toolbars_Dock_Area_Bottom.Dock = DockStyle.Bottom;
            _Main_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            _Main_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            _Main_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            _Main_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraTabbedMdiManager1.MdiParent = this;
            _Main_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _Main_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _Main_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _Main_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            UltraToolbarsManager1.Tools.AddRange(new ToolBase[]
            {
                new PopupMenuTool("mnuMainFile") { SharedProps = { Caption = "File" } },
                new PopupMenuTool("mnuMainTools") { SharedProps = { Caption = "Tools" } },
                new PopupMenuTool("mnuMainHelp") { SharedProps = { Caption = "Help" } },
                new StateButtonTool("mnuAskExit") { SharedProps = { Caption = "Ask Before Exit" } },
                new StateButtonTool("mnuAccountDisplay") { SharedProps = { Caption = "Account Display" } },
                new StateButtonTool("mnuAlwaysAssign") { SharedProps = { Caption = "Always Assign" } },
                new StateButtonTool("btnQBRemote") { SharedProps = { Caption = "QB Remote" } },
                new TextBoxTool("txtSearchDelay") { SharedProps = { Caption = "Search Delay" } },
                new ButtonTool("btnProfileToolbar") { SharedProps = { Caption = "Profile Toolbar" } },
                new ButtonTool("btnAppSty") { SharedProps = { Caption = "App Style" } },
                new ButtonTool("btnLogoffUsers") { SharedProps = { Caption = "Log Off Users" } },
                new ButtonTool("btnOpenAdmin") { SharedProps = { Caption = "Open Admin" } },
                new ButtonTool("btnAddLicenses") { SharedProps = { Caption = "Add Licenses" } },
                new ButtonTool("btnOutlook") { SharedProps = { Caption = "Outlook" } },
                new ButtonTool("mnuOutlookSync") { SharedProps = { Caption = "Outlook Sync" } },
                new ButtonTool("mnuConfigureDayPlanner") { SharedProps = { Caption = "Configure Day Planner" } },
                new ButtonTool("mnuInstallLiveUpdate") { SharedProps = { Caption = "Install Live Update" } },
                new ButtonTool("mnuRestartLiveUpdate") { SharedProps = { Caption = "Restart Live Update" } },
                new ButtonTool("btnViewSupportIncidents") { SharedProps = { Caption = "View Support Incidents" } },
                new ButtonTool("btnConfigureAutoParts") { SharedProps = { Caption = "Configure Auto Parts" } },
                new ButtonTool("mnuInvoiceSearch") { SharedProps = { Caption = "Invoice Search" } },
                new ButtonTool("mnuBatchInvoice") { SharedProps = { Caption = "Batch Invoice" } },
                new ButtonTool("mnuDiscretionary") { SharedProps = { Caption = "Discretionary" } },
                new ButtonTool("mnuProcessSpaceaverAcks") { SharedProps = { Caption = "Process Spaceaver Acks" } },
                new ButtonTool("mnuProcessAcks") { SharedProps = { Caption = "Process Acks" } },
                new ButtonTool("mnuHermanMillerOrderServices") { SharedProps = { Caption = "Herman Miller Order Services" } },
                new ButtonTool("mnuZalvovexWebServices") { SharedProps = { Caption = "Zalvovex Web Services" } },
                new ButtonTool("btnUploadDocumentToLynx") { SharedProps = { Caption = "Upload Document To Lynx" } },
                new ButtonTool("btnQUATERELWebServices") { SharedProps = { Caption = "QUATEREL Web Services" } },
                new ButtonTool("mnuGlobalFGWebServices") { SharedProps = { Caption = "Global FG Web Services" } },
                new ButtonTool("mnuTeknionOrderServices") { SharedProps = { Caption = "Teknion Order Services" } },
                new ButtonTool("mnuHMIOM45") { SharedProps = { Caption = "HMI OM45" } },
                new ButtonTool("mnuIxrelinEDI") { SharedProps = { Caption = "Ixrelin EDI" } },
                new ButtonTool("mnuHNIPOs") { SharedProps = { Caption = "HNI POs" } },
                new ButtonTool("mnuConfigurePerPiece") { SharedProps = { Caption = "Configure Per Piece" } },
                new ButtonTool("mnuEmpAnalysis") { SharedProps = { Caption = "Employee Analysis" } },
                new ButtonTool("mnuLaborProductTypes") { SharedProps = { Caption = "Labor Product Types" } },
                new ButtonTool("mnuSafetyTraining") { SharedProps = { Caption = "Safety Training" } },
                new ButtonTool("btnCreateLayouts") { SharedProps = { Caption = "Create Layouts" } },
                new ButtonTool("mnuAddRemoveReports") { SharedProps = { Caption = "Add / Remove Reports" } },
                new ButtonTool("mnuConvertReports") { SharedProps = { Caption = "Convert Reports" } },
                new ButtonTool("btnCGD") { SharedProps = { Caption = "Group Discount / Buying Group Contracts" } },
                new ButtonTool("btnRetentionReview") { SharedProps = { Caption = "Retention Review" } },
                new ButtonTool("mnuCommissionPayablesReport") { SharedProps = { Caption = "Commission Payables Report" } },
                new ButtonTool("mnuSSCProjections") { SharedProps = { Caption = "SSC Projections" } },
                new ButtonTool("tbiImplement") { SharedProps = { Caption = "Installation Calendar" } },
                new ButtonTool("mnuInstallCalendar") { SharedProps = { Caption = "Install Calendar" } },
                new ButtonTool("btnServiceAgreement") { SharedProps = { Caption = "Service Agreement" } },
                new ButtonTool("mnuClientAgingReceivables") { SharedProps = { Caption = "Client Aging Receivables" } },
                new ButtonTool("mnuClientAgingReceivablesDetailed") { SharedProps = { Caption = "Client Aging Receivables Detailed" } },
                new ButtonTool("btnCAgingDetailed") { SharedProps = { Caption = "Client Aging Receivables (Detailed)" } },
                new ButtonTool("mnuLeadsReport") { SharedProps = { Caption = "Leads Report" } },
                new ButtonTool("mnuSalesLeadPerformance") { SharedProps = { Caption = "Sales Lead Performance" } },
                new ButtonTool("mnuApproveSalesLeads") { SharedProps = { Caption = "Approve Sales Leads" } },
                new ButtonTool("mnuTelviriaNotInvoiced") { SharedProps = { Caption = "Telviria Not Invoiced" } },
                new ButtonTool("mnuTelviriaPartsNotUsed") { SharedProps = { Caption = "Telviria Parts Not Used" } },
                new ButtonTool("mnuManageAssets") { SharedProps = { Caption = "Manage Assets" } },
                new ButtonTool("tbiManageAssets") { SharedProps = { Caption = "Manage Assets" } },
                new ButtonTool("mnuManageEmployees") { SharedProps = { Caption = "Manage Employees" } },
                new ButtonTool("mnuImportEmployees") { SharedProps = { Caption = "Import Employees" } },
                new ButtonTool("mnuBadges") { SharedProps = { Caption = "Badges" } },
                new ButtonTool("mnuLogSickDays") { SharedProps = { Caption = "Log Sick Days" } },
                new ButtonTool("mnuViewRawData") { SharedProps = { Caption = "View Raw Data" } },
                new ButtonTool("btnProcessInstallerTime") { SharedProps = { Caption = "Process Installer Time" } },
                new ButtonTool("mnuProcessServiceTime") { SharedProps = { Caption = "Process Service Time" } },
                new ButtonTool("mnuPayCommissions") { SharedProps = { Caption = "Pay Commissions" } },
                new ButtonTool("mnuPOSearch") { SharedProps = { Caption = "PO Search" } },
                new ButtonTool("mnuVendorProjectionReport") { SharedProps = { Caption = "Vendor Projection Report" } },
                new ButtonTool("mnuMyTotals") { SharedProps = { Caption = "My Totals" } },
                new ButtonTool("mnuMyCompanyStatistics") { SharedProps = { Caption = "My Company Statistics" } },
                new ButtonTool("mnuImportParts") { SharedProps = { Caption = "Import Parts" } },
                new ButtonTool("mnuImportContacts") { SharedProps = { Caption = "Import Contacts" } },
                new ButtonTool("mnuConfigureServices") { SharedProps = { Caption = "Configure Services" } },
                new ButtonTool("mnuManageWarranty") { SharedProps = { Caption = "Manage Warranty" } },
                new ButtonTool("mnuConfigureMaintenance") { SharedProps = { Caption = "Configure Maintenance" } },
                new ButtonTool("mnuProcessTimeBilling") { SharedProps = { Caption = "Process Time Billing" } },
                new ButtonTool("mnuCampaigns") { SharedProps = { Caption = "Campaigns" } },
                new ButtonTool("btnCampaigns") { SharedProps = { Caption = "Campaigns" } },
                new ButtonTool("mnuMarket") { SharedProps = { Caption = "Market" } },
                new ButtonTool("mnuBacklogReport") { SharedProps = { Caption = "Backlog Report" } },
                new ButtonTool("mnuPayrollReport") { SharedProps = { Caption = "Payroll Report" } },
                new ButtonTool("mnuAbsenceReport") { SharedProps = { Caption = "Absence Report" } },
                new ButtonTool("mnuOvertimeReport") { SharedProps = { Caption = "Overtime Report" } },
                new ButtonTool("mnuImpTaxRates") { SharedProps = { Caption = "Import Tax Rates" } },
                new PopupControlContainerTool("btnToday") { SharedProps = { Caption = "Today" }, Control = dcTodayWindow },
                new PopupControlContainerTool("btnRecent") { SharedProps = { Caption = "Recent" }, Control = dcNewRecent },
                new PopupControlContainerTool("mnuFavorites") { SharedProps = { Caption = "Favorites" }, Control = dcNewFavorites },
                new PopupControlContainerTool("AddToFaves") { SharedProps = { Caption = "Add To Favorites" } },
                new PopupControlContainerTool("btnGroups") { SharedProps = { Caption = "Groups" }, Control = dcGroups },
                new PopupControlContainerTool("btnQueries") { SharedProps = { Caption = "Queries" }, Control = dcQry },
                new PopupControlContainerTool("btnDaily") { SharedProps = { Caption = "Daily" }, Control = dcDaily },
                new PopupControlContainerTool("btnAlerts") { SharedProps = { Caption = "Alerts" }, Control = dcAlert },
                new PopupControlContainerTool("btnMess") { SharedProps = { Caption = "Messages" }, Control = dcMess },
                new PopupControlContainerTool("btnFollowUps") { SharedProps = { Caption = "Follow Ups" }, Control = dcFollow },
                new PopupControlContainerTool("btnOA") { SharedProps = { Caption = "Open Actions" }, Control = dcOA },
                new PopupControlContainerTool("btnAP") { SharedProps = { Caption = "Actions To Perform" }, Control = dcAP },
                new PopupControlContainerTool("btnCO") { SharedProps = { Caption = "Customer Orders" }, Control = dcCo },
                new PopupControlContainerTool("btnOpenLeads") { SharedProps = { Caption = "Open Leads" } },
                new PopupControlContainerTool("popNoteTasks") { SharedProps = { Caption = "Notes / Tasks" }, Control = dcNoteTasks },
                new PopupControlContainerTool("popStatus") { SharedProps = { Caption = "Status" }, Control = pnlStatus },
                new PopupControlContainerTool("popSnippets") { SharedProps = { Caption = "Snippets" }, Control = pnlSnippets },
                new PopupControlContainerTool("dcTempDocs") { SharedProps = { Caption = "Temp Docs" }, Control = dcTempDocs },
                new PopupControlContainerTool("btnLookup") { SharedProps = { Caption = "Lookup" }, Control = pnlLookup },
                new PopupControlContainerTool("btnUsers") { SharedProps = { Caption = "Users" }, Control = dcUsers },
                new ControlContainerTool("ctlWait"),
                new PopupControlContainerTool("btnSrch") { SharedProps = { Caption = "Search" } },
                new PopupControlContainerTool("btnOldSrch") { SharedProps = { Caption = "Search e-manage" }, Control = dcSearchEM },
                new PopupControlContainerTool("btnCompanyExplorer") { SharedProps = { Caption = "Company Explorer" } },
                new ButtonTool("AskEMOTool") { SharedProps = { Caption = "Ask EMO" } },
                new ProgressBarTool("ProgressBarTool2"),
                new ControlContainerTool("cboOrderSearch") { SharedProps = { Caption = "Orders" }, Control = cboOrderSearch },
                new ControlContainerTool("cboOpportunitySearch") { SharedProps = { Caption = "Opportunities" }, Control = cboOpportunitySearch },
                new ControlContainerTool("cboServiceTicketSearch") { SharedProps = { Caption = "Service Tickets" }, Control = cboServiceTicketSearch },
                new PopupMenuTool("ProjectContextMenu"),
                new PopupMenuTool("CompanyContextMenu"),
                new PopupMenuTool("ContactContextMenu"),
                new PopupMenuTool("STContext"),
                new PopupMenuTool("SAGContext"),
                new PopupMenuTool("Document Context Menu"),
                new PopupMenuTool("ActionItemContextMenu"),
                new PopupMenuTool("UserContextMenu"),
                new PopupMenuTool("ProjectCustomLists") { SharedProps = { Caption = "Add To Custom List" } },
                new PopupMenuTool("CompanyCustomLists") { SharedProps = { Caption = "Add To Custom List" } },
                new PopupMenuTool("ContactCustomLists") { SharedProps = { Caption = "Add To Custom List" } },
                new PopupMenuTool("STCustomLists") { SharedProps = { Caption = "Add To Custom List" } },
                new PopupMenuTool("SAGCustomLists") { SharedProps = { Caption = "Add To Custom List" } },
                new PopupMenuTool("popLeads") { SharedProps = { Caption = "Leads" } },
                new PopupMenuTool("popServiceableItem"),
                new PopupMenuTool("AlertsPopupMenu"),
                new ComboBoxTool("cboProbability") { SharedProps = { Caption = "Probability" } },
                new ComboBoxTool("cboTouchType") { SharedProps = { Caption = "Touch Type" } },
                new ButtonTool("menuItem78") { SharedProps = { Caption = "Complete This Project" } },
                new ButtonTool("menuItem112") { SharedProps = { Caption = "Cancel This Project" } },
                new ButtonTool("mnuHotJob") { SharedProps = { Caption = "Mark as Punch List / Hot Job" } },
                new ButtonTool("menuItem54") { SharedProps = { Caption = "Project Information" } },
                new ButtonTool("menuItem55") { SharedProps = { Caption = "Punch Lists" } },
                new ButtonTool("menuItem22") { SharedProps = { Caption = "Implementation Schedule" } },
                new ButtonTool("menuItem73") { SharedProps = { Caption = "Create Purchase Orders" } },
                new ButtonTool("menuItem81") { SharedProps = { Caption = "Purchase Orders" } },
                new ButtonTool("menuItem74") { SharedProps = { Caption = "Customer Invoices" } },
                new ButtonTool("menuItem75") { SharedProps = { Caption = "Receive Product From Purchase Orders and Print Pallet Labels" } },
                new ButtonTool("menuItem77") { SharedProps = { Caption = "View Final Profit and Loss" } },
                new ButtonTool("menuItem79") { SharedProps = { Caption = "Figure Commissions" } },
                new ButtonTool("MenuItem25") { SharedProps = { Caption = "Delete Companies" } },
                new ButtonTool("MenuItem45") { SharedProps = { Caption = "Place on Credit Hold" } },
                new ComboBoxTool("cboCompanyStatus") { SharedProps = { Caption = "Company Status" } },
                new ButtonTool("btnemailworkContact") { SharedProps = { Caption = "Email Work Contact" } },
                new ButtonTool("btnemailOtherContact") { SharedProps = { Caption = "Email Other Contact" } },
                new ButtonTool("MenuItem27") { SharedProps = { Caption = "Place Lead(s) on Hold" } },
                new ButtonTool("MenuItem208") { SharedProps = { Caption = "Contact Information" } },
                new ComboBoxTool("cboStatusContact") { SharedProps = { Caption = "Contact Status" } },
                new ButtonTool("MenuItem215") { SharedProps = { Caption = "Complete This Ticket" } },
                new ComboBoxTool("STStatus") { SharedProps = { Caption = "Ticket Status" } },
                new ButtonTool("chkCurrentVersion") { SharedProps = { Caption = "Current Version" } },
                new ButtonTool("MenuItem93") { SharedProps = { Caption = "Check Out" } },
                new ButtonTool("MenuItem110") { SharedProps = { Caption = "Complete" } },
                new ButtonTool("MenuItem111") { SharedProps = { Caption = "Reject" } },
                new ButtonTool("MenuItem108") { SharedProps = { Caption = "Undo Check Out" } },
                new ButtonTool("btnAlertLogin") { SharedProps = { Caption = "Alert Me When User Logs In" } },
                new ButtonTool("btnAlertLogOut") { SharedProps = { Caption = "Alert Me When User Logs Out" } },
                new ButtonTool("btnEmailUser") { SharedProps = { Caption = "Email User" } },
                new ButtonTool("btnUserSMS") { SharedProps = { Caption = "User SMS" } },
            });
            UltraToolbarsManager1.Toolbars.AddRange(new[]
            {
                new UltraToolbar("Main Menu") { Text = "Main Menu", IsMainMenuBar = true, DockedPosition = DockedPosition.Top },
                new UltraToolbar("Tools") { Text = "Tools", DockedPosition = DockedPosition.Top },
                new UltraToolbar("OtherTools") { Text = "Other Tools", DockedPosition = DockedPosition.Top },
                new UltraToolbar("qSearch") { Text = "Quick Search", DockedPosition = DockedPosition.Top, Visible = false },
            });
            foreach (string key in new[] { "mnuMainFile", "mnuMainTools", "mnuMainHelp" })
                UltraToolbarsManager1.Toolbars["Main Menu"].Tools.AddTool(key);
            foreach (string key in new[] { "btnToday", "btnRecent", "mnuFavorites", "AddToFaves", "btnGroups", "btnQueries", "btnDaily", "btnAlerts", "btnMess", "btnFollowUps", "btnOA", "btnAP", "btnCO", "btnOpenLeads", "popNoteTasks", "popStatus", "popSnippets", "dcTempDocs", "btnLookup", "btnUsers" })
                UltraToolbarsManager1.Toolbars["Tools"].Tools.AddTool(key);
            foreach (string key in new[] { "btnSrch", "btnOldSrch", "btnCompanyExplorer", "AskEMOTool", "ctlWait", "ProgressBarTool2" })
                UltraToolbarsManager1.Toolbars["OtherTools"].Tools.AddTool(key);
            foreach (string key in new[] { "cboOrderSearch", "cboOpportunitySearch", "cboServiceTicketSearch" })
                UltraToolbarsManager1.Toolbars["qSearch"].Tools.AddTool(key);
            foreach (string key in new[] { "mnuAskExit", "mnuAccountDisplay", "mnuAlwaysAssign", "btnQBRemote", "txtSearchDelay", "btnProfileToolbar", "btnAppSty", "btnLogoffUsers", "btnOpenAdmin", "btnAddLicenses", "btnOutlook", "mnuOutlookSync", "mnuConfigureDayPlanner", "mnuInstallLiveUpdate", "mnuRestartLiveUpdate" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["mnuMainFile"]).Tools.AddTool(key);
            ((PopupMenuTool)UltraToolbarsManager1.Tools["mnuMainHelp"]).Tools.AddTool("btnViewSupportIncidents");
            foreach (string key in new[] { "btnConfigureAutoParts", "mnuInvoiceSearch", "mnuBatchInvoice", "mnuDiscretionary", "mnuProcessSpaceaverAcks", "mnuProcessAcks", "mnuHermanMillerOrderServices", "mnuZalvovexWebServices", "btnUploadDocumentToLynx", "btnQUATERELWebServices", "mnuGlobalFGWebServices", "mnuTeknionOrderServices", "mnuHMIOM45", "mnuIxrelinEDI", "mnuHNIPOs", "mnuConfigurePerPiece", "mnuEmpAnalysis", "mnuLaborProductTypes", "mnuSafetyTraining", "btnCreateLayouts", "mnuAddRemoveReports", "mnuConvertReports", "btnCGD", "btnRetentionReview", "mnuCommissionPayablesReport", "mnuSSCProjections", "tbiImplement", "mnuInstallCalendar", "btnServiceAgreement", "mnuClientAgingReceivables", "mnuClientAgingReceivablesDetailed", "btnCAgingDetailed", "mnuLeadsReport", "mnuSalesLeadPerformance", "mnuApproveSalesLeads", "mnuTelviriaNotInvoiced", "mnuTelviriaPartsNotUsed", "mnuManageAssets", "tbiManageAssets", "mnuManageEmployees", "mnuImportEmployees", "mnuBadges", "mnuLogSickDays", "mnuViewRawData", "btnProcessInstallerTime", "mnuProcessServiceTime", "mnuPayCommissions", "mnuPOSearch", "mnuVendorProjectionReport", "mnuMyTotals", "mnuMyCompanyStatistics", "mnuImportParts", "mnuImportContacts", "mnuConfigureServices", "mnuManageWarranty", "mnuConfigureMaintenance", "mnuProcessTimeBilling", "mnuCampaigns", "btnCampaigns", "mnuMarket", "mnuBacklogReport", "mnuPayrollReport", "mnuAbsenceReport", "mnuOvertimeReport", "mnuImpTaxRates" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["mnuMainTools"]).Tools.AddTool(key);
            foreach (string key in new[] { "cboProbability", "cboTouchType", "menuItem78", "menuItem112", "mnuHotJob", "menuItem54", "menuItem55", "menuItem22", "menuItem73", "menuItem81", "menuItem74", "menuItem75", "menuItem77", "menuItem79", "ProjectCustomLists" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["ProjectContextMenu"]).Tools.AddTool(key);
            foreach (string key in new[] { "MenuItem25", "MenuItem45", "cboCompanyStatus", "CompanyCustomLists" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["CompanyContextMenu"]).Tools.AddTool(key);
            foreach (string key in new[] { "btnemailworkContact", "btnemailOtherContact", "MenuItem27", "MenuItem208", "cboStatusContact", "popLeads", "ContactCustomLists" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["ContactContextMenu"]).Tools.AddTool(key);
            foreach (string key in new[] { "MenuItem215", "STStatus", "STCustomLists" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["STContext"]).Tools.AddTool(key);
            ((PopupMenuTool)UltraToolbarsManager1.Tools["SAGContext"]).Tools.AddTool("SAGCustomLists");
            ((PopupMenuTool)UltraToolbarsManager1.Tools["Document Context Menu"]).Tools.AddTool("chkCurrentVersion");
            foreach (string key in new[] { "MenuItem93", "MenuItem110", "MenuItem111", "MenuItem108" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["ActionItemContextMenu"]).Tools.AddTool(key);
            foreach (string key in new[] { "btnAlertLogin", "btnAlertLogOut", "btnEmailUser", "btnUserSMS" })
                ((PopupMenuTool)UltraToolbarsManager1.Tools["UserContextMenu"]).Tools.AddTool(key);
            dcSearchEM.Controls.Add(btnSearchEMBreakout);
            dcNewRecent.Controls.Add(btnRecentBreakout);
            dcNewFavorites.Controls.Add(btnFavoritesBreakout);
            dcAlert.Controls.Add(btnAlertsBreakout);
            dcCo.Controls.Add(btnCOBreakout);
            dcNoteTasks.Controls.Add(btnNoteBreakout);
            dcOA.Controls.Add(btnOABreakout);
            dcQry.Controls.Add(btnQryBreakout);
            dcTempDocs.Controls.Add(btnTempDocsBreakout);
            dcTodayWindow.Controls.Add(btnTodayBreakout);
            pnlLookup.Controls.Add(btnProspectingBreakout);
            pnlSnippets.Controls.Add(btnSnippetsBreakout);
            pnlStatus.Controls.Add(btnStatusBreakout);
            dcMess.Controls.Add(btnMessBreakout);
            dcFollow.Controls.Add(btnFollowBreakout);
            dcGroups.Controls.Add(btnGroupsBreakout);
            dcAP.Controls.Add(btnAPBreakout);
            foreach (UltraButton breakout in new[] { btnSearchEMBreakout, btnRecentBreakout, btnFavoritesBreakout, btnAlertsBreakout, btnCOBreakout, btnNoteBreakout, btnOABreakout, btnQryBreakout, btnTempDocsBreakout, btnTodayBreakout, btnProspectingBreakout, btnSnippetsBreakout, btnStatusBreakout, btnMessBreakout, btnFollowBreakout, btnGroupsBreakout, btnAPBreakout, btnLeadsBreakout })
            {
                breakout.Dock = DockStyle.Top;
                breakout.Text = "Breakout";
            }
            KeyPreview = true;
            Load += Main_Load;
            Shown += Main_Shown;
            KeyDown += Main_KeyDown;
            Closing += frmXPlorer_Closing;
            UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
            UltraDesktopAlert1.DesktopAlertLinkClicked += UltraDesktopAlert1_DesktopAlertLinkClicked;
            UltraTabbedMdiManager1.TabClosing += UltraTabbedMdiManager1_TabClosing;
            UltraTabbedMdiManager1.TabDisplayed += UltraTabbedMdiManager1_TabDisplayed;
            UltraTabbedMdiManager1.TabSelected += UltraTabbedMdiManager1_TabSelected;
            cboPrefWarehouse.EditorButtonClick += cboPrefWarehouse_EditorButtonClick;
            btnSearchEMBreakout.Click += UltraButton1_Click;
            btnRecentBreakout.Click += UltraButton2_Click;
            btnGroupsBreakout.Click += UltraButton3_Click;
            btnFavoritesBreakout.Click += UltraButton5_Click;
            btnLeadsBreakout.Click += UltraButton6_Click;
            btnTempDocsBreakout.Click += UltraButton7_Click;
            btnOABreakout.Click += UltraButton8_Click;
            btnFollowBreakout.Click += UltraButton9_Click;
            btnAPBreakout.Click += UltraButton10_Click;
            btnCOBreakout.Click += UltraButton11_Click;
            btnMessBreakout.Click += UltraButton12_Click;
            btnAlertsBreakout.Click += UltraButton13_Click;
            btnNoteBreakout.Click += UltraButton14_Click;
            btnStatusBreakout.Click += UltraButton16_Click;
            btnSnippetsBreakout.Click += UltraButton17_Click;
            btnProspectingBreakout.Click += UltraButton18_Click;
            btnTodayBreakout.Click += UltraButton20_Click;
            btnQryBreakout.Click += UltraButton22_Click;
            // The launch pad drops down from its tool with its tiles; its breakout button opens one in a window of its own.
            UltraToolbarsManager1.Tools.Add(new PopupControlContainerTool("popLaunchPad") { SharedProps = { Caption = "Launch Pad" }, Control = pnlLaunchPad });
            UltraToolbarsManager1.Toolbars["Tools"].Tools.AddTool("popLaunchPad");
            var launchPad = new ctlLaunchingPad();
            // The drop-down is the launch pad's own size, as its breakout window is, so that its tiles show.
            pnlLaunchPad.Size = launchPad.Size;
            launchPad.Dock = DockStyle.Fill;
            pnlLaunchPad.Controls.Add(launchPad);
            pnlLaunchPad.Controls.Add(btnLaunchpadBreakout);
            btnLaunchpadBreakout.Dock = DockStyle.Top;
            btnLaunchpadBreakout.Text = btnTodayBreakout.Text;
            btnLaunchpadBreakout.Click += btnLaunchpadBreakout_Click;
            AlertsTimer.Tick += AlertsTimer_Tick;
            BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
            DeleteFilesWorker.DoWork += DeleteFilesWorker_DoWork;
            DeleteFilesWorker.RunWorkerCompleted += DeleteFilesWorker_RunWorkerCompleted;
            ExitTimer.Tick += ExitTimer_Tick;
            TeletracTimer.Tick += TeletracTimer_Tick;
            TeletracWorker.DoWork += TeletracWorker_DoWork;
            TeletracWorker.RunWorkerCompleted += TeletracWorker_RunWorkerCompleted;
            TempDocsWatcher.Changed += TempDocsWatcher_Changed;
            TempDocsWatcher.Created += TempDocsWatcher_Created;
            TempDocsWatcher.Renamed += TempDocsWatcher_Renamed;
            TempDocsWorker.DoWork += TempDocsWorker_DoWork;
            TempDocsWorker.RunWorkerCompleted += TempDocsWorker_RunWorkerCompleted;
            TempDocsWorker2.DoWork += TempDocsWorker2_DoWork;
            TempDocsWorker2.RunWorkerCompleted += TempDocsWorker2_RunWorkerCompleted;
            UltraCalendarInfo1.BeforeAppointmentAdded += UltraCalendarInfo1_BeforeAppointmentAdded;
            UltraCalendarInfo1.BeforeDisplayAppointmentDialog += UltraCalendarInfo1_BeforeDisplayAppointmentDialog;
            UltraCalendarInfo1.CalendarInfoChanged += UltraCalendarInfo1_CalendarInfoChanged;
            UltraCalendarInfo2.AfterAppointmentAdded += UltraCalendarInfo2_AfterAppointmentAdded;
            UltraDesktopAlert1.AlertButtonClicked += UltraDesktopAlert1_AlertButtonClicked;
            UltraTabbedMdiManager1.InitializeTabGroup += UltraTabbedMdiManager1_InitializeTabGroup;
            UltraTabbedMdiManager1.TabClosed += UltraTabbedMdiManager1_TabClosed;
            UltraTabbedMdiManager1.TabDisplaying += UltraTabbedMdiManager1_TabDisplaying;
            UploadTimer.Tick += UploadTimer_Tick;
            bwCheckOrderStatus.DoWork += bwCheckOrderStatus_DoWork;
            bwCheckOrderStatus.RunWorkerCompleted += bwCheckOrderStatus_RunWorkerCompleted;
            bwGalteZa.DoWork += bwGalteZa_DoWork;
            bwGalteZa.RunWorkerCompleted += bwGalteZa_RunWorkerCompleted;
            cboOpportunitySearch.Enter += cboOpportunitySearch_Enter;
            cboOpportunitySearch.KeyDown += cboOpportunitySearch_KeyDown;
            cboOrderSearch.Enter += cboOrderSearch_Enter;
            cboOrderSearch.KeyDown += cboOrderSearch_KeyDown;
            cboProbability.EditorButtonClick += cboProbability_EditorButtonClick;
            cboProjectStatus.EditorButtonClick += cboProjectStatus_EditorButtonClick;
            cboProjectTouchType.EditorButtonClick += cboProjectTouchType_EditorButtonClick;
            cboServiceTicketSearch.Enter += cboServiceTicketSearch_Enter;
            cboServiceTicketSearch.KeyDown += cboServiceTicketSearch_KeyDown;
            dtProjDecision.EditorButtonClick += dtProjDecision_EditorButtonClick;
            dtTouchDate.EditorButtonClick += dtTouchDate_EditorButtonClick;
            tmrGalteZa.Tick += tmrGalteZa_Tick;
            tmrOrderStatusCheck.Tick += tmrOrderStatusCheck_Tick;
            Controls.Add(Main_Fill_Panel);
            Controls.Add(_Main_Toolbars_Dock_Area_Left);
            Controls.Add(_Main_Toolbars_Dock_Area_Right);
            Controls.Add(_Main_Toolbars_Dock_Area_Top);
            Controls.Add(_Main_Toolbars_Dock_Area_Bottom);
            ResumeLayout(false);
        }
    }
}
