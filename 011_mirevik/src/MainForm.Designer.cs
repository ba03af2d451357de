using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class MainForm : DevExpress.XtraBars.ToolbarForm.ToolbarForm
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal DevExpress.XtraBars.BarManager barManager1;
        internal DevExpress.XtraBars.Bar bar3;
        internal DevExpress.XtraBars.BarDockControl barDockControlTop;
        internal DevExpress.XtraBars.BarDockControl barDockControlBottom;
        internal DevExpress.XtraBars.BarDockControl barDockControlLeft;
        internal DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.XtraBars.BarAndDockingController BarAndDockingController1;
        internal DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager1;
        internal DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager1;
        internal DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView TabbedView1;
        internal DevExpress.XtraBars.ToolbarForm.ToolbarFormControl ToolbarFormControl1;
        internal DevExpress.XtraBars.ToolbarForm.ToolbarFormManager ToolbarFormManager1;
        internal DevExpress.XtraBars.BarDockControl BarDockControl1;
        internal DevExpress.XtraBars.BarDockControl BarDockControl2;
        internal DevExpress.XtraBars.BarDockControl BarDockControl3;
        internal DevExpress.XtraBars.BarDockControl BarDockControl4;
        internal DevExpress.XtraBars.BarSubItem barFile;
        internal DevExpress.XtraBars.BarLinkContainerItem barUserProfile;
        internal DevExpress.XtraBars.BarHeaderItem barUserName;
        internal DevExpress.XtraBars.BarStaticItem barUserEmail;

        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.BarSubItem barView;
        private DevExpress.XtraBars.BarSubItem barTools;
        private DevExpress.XtraBars.Navigation.AccordionControl accMainMenu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accCustomers;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNew;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accOpportunities;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accOrders;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accActionItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accAlerts;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accFollowUps;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accSearch;
        private DevExpress.XtraBars.BarSubItem barReporting;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNewCompany;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNewProject;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNewQuickQuote;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNewEmail;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNewServiceAgreement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNewLead;
        private DevExpress.XtraBars.BarButtonItem barEventCalendar;
        private DevExpress.XtraBars.BarButtonItem barInstallCalendar;
        private DevExpress.XtraBars.BarButtonItem barDayplannerViewer;
        private DevExpress.XtraBars.BarButtonItem barDashboardViewer;
        private DevExpress.XtraBars.BarButtonItem barMarketingCampaigns;
        private DevExpress.XtraBars.BarButtonItem barJobHistoryMap;
        private DevExpress.XtraBars.BarButtonItem barSupportCenter;
        private DevExpress.XtraBars.BarButtonItem barMessageCenter;
        private DevExpress.XtraBars.BarButtonItem barOutlookInbox;
        private DevExpress.XtraBars.BarButtonItem barRoutePlanner;
        private DevExpress.XtraBars.BarButtonItem barBMasterPartListing;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accNewCompanyContactLead;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accActionsToPerform;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accOpenActions;
        private DevExpress.XtraBars.BarStaticItem barUserPhone;
        private DevExpress.XtraBars.BarButtonItem barUserSettings;
        private DevExpress.XtraBars.BarButtonItem barUserLogoSettings;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accWebServices;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accHumanResources;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accFinance;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accInventory;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accAssetManagement;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accInventoryWarehouses;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accInventoryItems;
        private DevExpress.XtraBars.BarLinkContainerItem barHelp;
        private DevExpress.XtraBars.BarButtonItem barHelpGuide;
        private DevExpress.XtraBars.BarButtonItem barWebsite;
        private DevExpress.XtraBars.BarButtonItem barYoutube;
        private DevExpress.XtraBars.BarButtonItem barReleaseNotes;
        private DevExpress.XtraBars.BarButtonItem barRestartLiveUpdate;
        private DevExpress.XtraBars.BarButtonItem barInstallLatestLiveUpdate;
        private DevExpress.XtraBars.BarButtonItem barDownloadBaseReports;
        private DevExpress.XtraBars.BarButtonItem barSendHelpRequest;
        private DevExpress.XtraBars.BarButtonItem barImportDefaultGridLayouts;
        private DevExpress.Utils.FlyoutPanel flyoutPanelSearch;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlSearch;
        internal DevExpress.Utils.Taskbar.TaskbarAssistant taskbarAssistant1;
        private DevExpress.XtraBars.BarButtonItem barAskEM;
        private System.Windows.Forms.Timer tmrWebServiceOrders;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
        internal System.Windows.Forms.Timer tmrWebServiceQuotes;
        private System.ComponentModel.BackgroundWorker bwWebServiceQuotes;
        private System.ComponentModel.BackgroundWorker bwWebServiceOrders;
        private Forms.AskEMO.AskEMOForm askEMOForm;
    }
}
