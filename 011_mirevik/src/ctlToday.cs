/*
 * Shows a dock-filled explorer bar of grouped items, each with a string key, a caption and
 * sometimes a numeric Tag, plus a checkbox above it. Clicking an item opens an MDI window through
 * subs, chosen from the item's key and the checkbox. Several admin items reuse the keys of hidden
 * Order Management items, so both open the same grid. StartMe adjusts visibility by user rights.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec.BusinessObjects;
using mirevik.CompaniesAndContacts.Leads;
using Globals = jalvoTec.BusinessObjects.Globals;
using Task = System.Threading.Tasks.Task;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlToday : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal UltraExplorerBar UltraExplorerBar1;
        internal Panel Panel1;
        internal Panel Panel3;
        internal Panel Panel2;
        internal UltraCheckEditor chkPreferPivot;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var grpCrm = new UltraExplorerBarGroup();
            var itmCompanies = new UltraExplorerBarItem();
            var appCompanies = new Infragistics.Win.Appearance();
            var itmContacts = new UltraExplorerBarItem();
            var appContacts = new Infragistics.Win.Appearance();
            var itmLeads = new UltraExplorerBarItem();
            var appLeads = new Infragistics.Win.Appearance();
            var grpOpportunities = new UltraExplorerBarGroup();
            var itmOppsSimple = new UltraExplorerBarItem();
            var appOppsSimple = new Infragistics.Win.Appearance();
            var itmActiveQuotes = new UltraExplorerBarItem();
            var appActiveQuotes = new Infragistics.Win.Appearance();
            var itmExpiredQuotes = new UltraExplorerBarItem();
            var appExpiredQuotes = new Infragistics.Win.Appearance();
            var itmReferences = new UltraExplorerBarItem();
            var appReferences = new Infragistics.Win.Appearance();
            var itmMfgPriceRequests = new UltraExplorerBarItem();
            var appMfgPriceRequests = new Infragistics.Win.Appearance();
            var itmCompPricingReq = new UltraExplorerBarItem();
            var appCompPricingReq = new Infragistics.Win.Appearance();
            var grpOrders = new UltraExplorerBarGroup();
            var itmOpenDepositInvoices = new UltraExplorerBarItem();
            var appOpenDepositInvoices = new Infragistics.Win.Appearance();
            var itmBacklog = new UltraExplorerBarItem();
            var appBacklog = new Infragistics.Win.Appearance();
            var itmCashFlow = new UltraExplorerBarItem();
            var appCashFlow = new Infragistics.Win.Appearance();
            var itmOrderStatus = new UltraExplorerBarItem();
            var appOrderStatus = new Infragistics.Win.Appearance();
            var itmBids = new UltraExplorerBarItem();
            var appBids = new Infragistics.Win.Appearance();
            var itmHotJobs = new UltraExplorerBarItem();
            var appHotJobs = new Infragistics.Win.Appearance();
            var itmOnHold = new UltraExplorerBarItem();
            var appOnHold = new Infragistics.Win.Appearance();
            var itmSendPOs = new UltraExplorerBarItem();
            var appSendPOs = new Infragistics.Win.Appearance();
            var itmReceiving = new UltraExplorerBarItem();
            var appReceiving = new Infragistics.Win.Appearance();
            var itmBalance = new UltraExplorerBarItem();
            var appBalance = new Infragistics.Win.Appearance();
            var itmAckNotInvoiced = new UltraExplorerBarItem();
            var appAckNotInvoiced = new Infragistics.Win.Appearance();
            var itmShippedProduct = new UltraExplorerBarItem();
            var appShippedProduct = new Infragistics.Win.Appearance();
            var itmProductReceived = new UltraExplorerBarItem();
            var appProductReceived = new Infragistics.Win.Appearance();
            var itmInstallingProjects = new UltraExplorerBarItem();
            var appInstallingProjects = new Infragistics.Win.Appearance();
            var itmReadyInvoicing = new UltraExplorerBarItem();
            var appReadyInvoicing = new Infragistics.Win.Appearance();
            var itmTimeBilling = new UltraExplorerBarItem();
            var appTimeBilling = new Infragistics.Win.Appearance();
            var itmAging = new UltraExplorerBarItem();
            var appAging = new Infragistics.Win.Appearance();
            var itmCompletedOrders = new UltraExplorerBarItem();
            var appCompletedOrders = new Infragistics.Win.Appearance();
            var itmSalesReview = new UltraExplorerBarItem();
            var appSalesReview = new Infragistics.Win.Appearance();
            var itmCustClose = new UltraExplorerBarItem();
            var appCustClose = new Infragistics.Win.Appearance();
            var grpAdmin = new UltraExplorerBarGroup();
            var itmAdminSalesReview = new UltraExplorerBarItem();
            var appAdminSalesReview = new Infragistics.Win.Appearance();
            var itmAdminCustClose = new UltraExplorerBarItem();
            var appAdminCustClose = new Infragistics.Win.Appearance();
            var itmAdminReferences = new UltraExplorerBarItem();
            var appAdminReferences = new Infragistics.Win.Appearance();
            var itmAdminBids = new UltraExplorerBarItem();
            var appAdminBids = new Infragistics.Win.Appearance();
            var grpServiceAgreements = new UltraExplorerBarGroup();
            var itmFirstProposals = new UltraExplorerBarItem();
            var itmServiceContract = new UltraExplorerBarItem();
            var itmOpenServiceProposals = new UltraExplorerBarItem();
            var itmExpiredServiceProposals = new UltraExplorerBarItem();
            var itmPMSchedule = new UltraExplorerBarItem();
            var itmOpenSAInvoices = new UltraExplorerBarItem();
            var grpServiceTickets = new UltraExplorerBarGroup();
            var itmServiceTickets = new UltraExplorerBarItem();
            var itmOpenSTInvoices = new UltraExplorerBarItem();
            var grpHr = new UltraExplorerBarGroup();
            var itmOvertime = new UltraExplorerBarItem();
            var itmReviews = new UltraExplorerBarItem();
            var grpOther = new UltraExplorerBarGroup();
            var itmUpcomingEvents = new UltraExplorerBarItem();
            var itmOpenMessages = new UltraExplorerBarItem();
            var itmRecentMessages = new UltraExplorerBarItem();
            var itmNewZipCodes = new UltraExplorerBarItem();
            var appGroup = new Infragistics.Win.Appearance();
            var appGroupHeader = new Infragistics.Win.Appearance();
            var appGroupItemArea = new Infragistics.Win.Appearance();
            var appItem = new Infragistics.Win.Appearance();
            UltraExplorerBar1 = new UltraExplorerBar();
            Panel1 = new Panel();
            Panel3 = new Panel();
            Panel2 = new Panel();
            chkPreferPivot = new UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)UltraExplorerBar1).BeginInit();
            Panel1.SuspendLayout();
            Panel3.SuspendLayout();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkPreferPivot).BeginInit();
            SuspendLayout();
            // 
            // UltraExplorerBar1
            // 
            UltraExplorerBar1.AcceptsFocus = DefaultableBoolean.True;
            UltraExplorerBar1.AllowDrop = true;
            UltraExplorerBar1.AutoScrollStyle = AutoScrollStyle.BringActiveControlIntoView;
            UltraExplorerBar1.BorderStyle = UIElementBorderStyle.None;
            UltraExplorerBar1.Dock = DockStyle.Fill;
            itmCompanies.Key = "tpCompanies";
            appCompanies.Image = My.Resources.Resources.Home_16x16;
            itmCompanies.Settings.AppearancesSmall.Appearance = appCompanies;
            itmCompanies.Text = "Companies";
            itmContacts.Key = "tpContacts";
            appContacts.Image = My.Resources.Resources.Employee_16x16;
            itmContacts.Settings.AppearancesSmall.Appearance = appContacts;
            itmContacts.Text = "Contacts";
            itmLeads.Key = "tpLeads";
            appLeads.Image = My.Resources.Resources.Team_16x16;
            itmLeads.Settings.AppearancesSmall.Appearance = appLeads;
            itmLeads.Text = "Leads";
            grpCrm.Items.AddRange(new UltraExplorerBarItem[] { itmCompanies, itmContacts, itmLeads });
            grpCrm.Text = "Business Development (CRM)";
            itmOppsSimple.Key = "tpOppsSimple";
            appOppsSimple.Image = My.Resources.Resources.OpportunitiesImage;
            itmOppsSimple.Settings.AppearancesSmall.Appearance = appOppsSimple;
            itmOppsSimple.Text = "Current Opportunities";
            itmActiveQuotes.Key = "tpActiveQuotes";
            appActiveQuotes.Image = My.Resources.Resources.PriceQuote;
            itmActiveQuotes.Settings.AppearancesSmall.Appearance = appActiveQuotes;
            itmActiveQuotes.Text = "Active Quotes";
            itmExpiredQuotes.Key = "tpExpiredQuotes";
            appExpiredQuotes.Image = My.Resources.Resources.expiredQuIM;
            itmExpiredQuotes.Settings.AppearancesSmall.Appearance = appExpiredQuotes;
            itmExpiredQuotes.Text = "Expired Quotes";
            itmReferences.Key = "tpReferences";
            appReferences.Image = My.Resources.Resources.Galimg;
            itmReferences.Settings.AppearancesSmall.Appearance = appReferences;
            itmReferences.Text = "Project Portfolio";
            itmReferences.Visible = false;
            itmMfgPriceRequests.Key = "tpMFGPriceRequests";
            appMfgPriceRequests.Image = My.Resources.Resources.LoadDayPlannerData;
            itmMfgPriceRequests.Settings.AppearancesSmall.Appearance = appMfgPriceRequests;
            itmMfgPriceRequests.Text = "Pending Vendor Web Service Requests";
            itmCompPricingReq.Key = "tpCompPricingReq";
            appCompPricingReq.Image = My.Resources.Resources.BillableTimeIM;
            itmCompPricingReq.Settings.AppearancesSmall.Appearance = appCompPricingReq;
            itmCompPricingReq.Text = "Completed Vendor Web Service Requests";
            grpOpportunities.Items.AddRange(new UltraExplorerBarItem[] { itmOppsSimple, itmActiveQuotes, itmExpiredQuotes, itmReferences, itmMfgPriceRequests, itmCompPricingReq });
            grpOpportunities.Key = "bRep";
            grpOpportunities.Text = "Opportunity Management";
            itmOpenDepositInvoices.Key = "tpOpenDepositInvoices";
            appOpenDepositInvoices.Image = My.Resources.Resources.Cash_Stack;
            itmOpenDepositInvoices.Settings.AppearancesSmall.Appearance = appOpenDepositInvoices;
            itmOpenDepositInvoices.Text = "Pending Deposit Invoices";
            itmBacklog.Key = "tpBacklog";
            appBacklog.Image = My.Resources.Resources.realBacklogIM;
            itmBacklog.Settings.AppearancesSmall.Appearance = appBacklog;
            itmBacklog.Tag = "2";
            itmBacklog.Text = "Current Backlog";
            itmCashFlow.Key = "tpCashFlow";
            appCashFlow.Image = My.Resources.Resources.banknewim;
            itmCashFlow.Settings.AppearancesSmall.Appearance = appCashFlow;
            itmCashFlow.Text = "Order Cashflow Management";
            itmCashFlow.ToolTipText = "All orders not yet marked as complete";
            itmOrderStatus.Key = "tpOrderStatus";
            appOrderStatus.Image = My.Resources.Resources.TimeLineView_16x16;
            itmOrderStatus.Settings.AppearancesSmall.Appearance = appOrderStatus;
            itmOrderStatus.Text = "Order Status";
            itmBids.Key = "tpBids";
            appBids.Image = My.Resources.Resources.BidsCompetitor;
            itmBids.Settings.AppearancesSmall.Appearance = appBids;
            itmBids.Tag = "2";
            itmBids.Text = "Bid / Competitor Tracking";
            itmBids.Visible = false;
            itmHotJobs.Key = "tpHotJobs";
            appHotJobs.Image = My.Resources.Resources.HotJob;
            itmHotJobs.Settings.AppearancesSmall.Appearance = appHotJobs;
            itmHotJobs.Tag = "2";
            itmHotJobs.Text = "Punch Lists / Hot Jobs";
            itmOnHold.Key = "tpOnHold";
            appOnHold.Image = My.Resources.Resources.OnHoldImage;
            itmOnHold.Settings.AppearancesSmall.Appearance = appOnHold;
            itmOnHold.Tag = "2";
            itmOnHold.Text = "Projects / Jobs On Hold";
            itmSendPOs.Key = "tpSendPOs";
            appSendPOs.Image = My.Resources.Resources.purchOrderIM;
            itmSendPOs.Settings.AppearancesSmall.Appearance = appSendPOs;
            itmSendPOs.Text = "P.O.'s To Be Issued To Vendor";
            itmReceiving.Key = "tpReceiving";
            appReceiving.Image = My.Resources.Resources.acknowledgmentIM;
            itmReceiving.Settings.AppearancesSmall.Appearance = appReceiving;
            itmReceiving.Tag = "2";
            itmReceiving.Text = "Vendor Acknowledgements";
            itmBalance.Key = "tpBalance";
            appBalance.Image = My.Resources.Resources.POsNotFullyAcknowledged;
            itmBalance.Settings.AppearancesSmall.Appearance = appBalance;
            itmBalance.Text = "P.O.'s Not Fully Acknowledged";
            itmAckNotInvoiced.Key = "tpAckNotInvoiced";
            appAckNotInvoiced.Image = My.Resources.Resources.stopwtchIM;
            itmAckNotInvoiced.Settings.AppearancesSmall.Appearance = appAckNotInvoiced;
            itmAckNotInvoiced.Text = "Vendor Acks  Not Yet Invoiced";
            itmShippedProduct.Key = "tpShippedProduct";
            appShippedProduct.Image = My.Resources.Resources.Shipped;
            itmShippedProduct.Settings.AppearancesSmall.Appearance = appShippedProduct;
            itmShippedProduct.Text = "Shipment Notifications";
            itmProductReceived.Key = "tpProductReceived";
            appProductReceived.Image = My.Resources.Resources.receiving;
            itmProductReceived.Settings.AppearancesSmall.Appearance = appProductReceived;
            itmProductReceived.Tag = "2";
            itmProductReceived.Text = "Received Product";
            itmInstallingProjects.Key = "tpInstallingProjects";
            appInstallingProjects.Image = My.Resources.Resources.traffic_cone;
            itmInstallingProjects.Settings.AppearancesSmall.Appearance = appInstallingProjects;
            itmInstallingProjects.Tag = "2";
            itmInstallingProjects.Text = "Jobs Installing";
            itmReadyInvoicing.Key = "tpReadyInvoicing";
            appReadyInvoicing.Image = My.Resources.Resources.InstNotInv;
            itmReadyInvoicing.Settings.AppearancesSmall.Appearance = appReadyInvoicing;
            itmReadyInvoicing.Tag = "2";
            itmReadyInvoicing.Text = "Installed, Not Yet Invoiced";
            itmTimeBilling.Key = "tpTimeBilling";
            appTimeBilling.Image = My.Resources.Resources.BudgetCapacityIM;
            itmTimeBilling.Settings.AppearancesSmall.Appearance = appTimeBilling;
            itmTimeBilling.Tag = "2";
            itmTimeBilling.Text = "Budget Capacities";
            itmAging.Key = "tpAging";
            appAging.Image = My.Resources.Resources.Cash_Stack;
            itmAging.Settings.AppearancesSmall.Appearance = appAging;
            itmAging.Tag = "2";
            itmAging.Text = "Open Project Invoices";
            itmCompletedOrders.Key = "tpCompletedOrders";
            appCompletedOrders.Image = My.Resources.Resources.completedFlag;
            itmCompletedOrders.Settings.AppearancesSmall.Appearance = appCompletedOrders;
            itmCompletedOrders.Text = "Recently Completed Orders";
            itmSalesReview.Key = "tpSalesReview";
            appSalesReview.Image = My.Resources.Resources.CloseRatioIM;
            itmSalesReview.Settings.AppearancesSmall.Appearance = appSalesReview;
            itmSalesReview.Text = "Project Close Ratio By Salesperson";
            itmSalesReview.Visible = false;
            itmCustClose.Key = "tpCustClose";
            appCustClose.Image = My.Resources.Resources.CloseRatioIM;
            itmCustClose.Settings.AppearancesSmall.Appearance = appCustClose;
            itmCustClose.Text = "Project Close Ratio By Customer";
            itmCustClose.Visible = false;
            grpOrders.Items.AddRange(new UltraExplorerBarItem[] { itmOpenDepositInvoices, itmBacklog, itmCashFlow, itmOrderStatus, itmBids, itmHotJobs, itmOnHold, itmSendPOs, itmReceiving, itmBalance, itmAckNotInvoiced, itmShippedProduct, itmProductReceived, itmInstallingProjects, itmReadyInvoicing, itmTimeBilling, itmAging, itmCompletedOrders, itmSalesReview, itmCustClose });
            grpOrders.Text = "Order Management";
            itmAdminSalesReview.Key = "tpSalesReview";
            appAdminSalesReview.Image = My.Resources.Resources.PieStylePie_16x16;
            itmAdminSalesReview.Settings.AppearancesSmall.Appearance = appAdminSalesReview;
            itmAdminSalesReview.Text = "Project Close Ratio By Salesperson";
            itmAdminCustClose.Key = "tpCustClose";
            appAdminCustClose.Image = My.Resources.Resources.PieStylePie_16x16;
            itmAdminCustClose.Settings.AppearancesSmall.Appearance = appAdminCustClose;
            itmAdminCustClose.Text = "Project Close Ratio By Customer";
            itmAdminReferences.Key = "tpReferences";
            appAdminReferences.Image = My.Resources.Resources.PictureBox_16x16;
            itmAdminReferences.Settings.AppearancesSmall.Appearance = appAdminReferences;
            itmAdminReferences.Text = "Project Portfolio";
            itmAdminBids.Key = "tpBids";
            appAdminBids.Image = My.Resources.Resources.Report2_16x16;
            itmAdminBids.Settings.AppearancesSmall.Appearance = appAdminBids;
            itmAdminBids.Text = "Bid Tracking";
            grpAdmin.Items.AddRange(new UltraExplorerBarItem[] { itmAdminSalesReview, itmAdminCustClose, itmAdminReferences, itmAdminBids });
            grpAdmin.Text = "Service & Administration";
            grpServiceAgreements.Expanded = false;
            itmFirstProposals.Key = "tpFirstProposals";
            itmFirstProposals.Tag = "3";
            itmFirstProposals.Text = "Service Agreement First Proposals";
            itmServiceContract.Key = "tpServiceContract";
            itmServiceContract.Tag = "3";
            itmServiceContract.Text = "Service Agreements Expiring";
            itmOpenServiceProposals.Key = "tpOpenServiceProposals";
            itmOpenServiceProposals.Text = "Open Service Proposals";
            itmExpiredServiceProposals.Key = "tpExpiredServiceProposals";
            itmExpiredServiceProposals.Text = "Expired Service Proposals";
            itmPMSchedule.Key = "tpPMSchedule";
            itmPMSchedule.Tag = "3";
            itmPMSchedule.Text = "Preventative Maintenance Schedule";
            itmOpenSAInvoices.Key = "tpOpenSAInvoices";
            itmOpenSAInvoices.Tag = "3";
            itmOpenSAInvoices.Text = "Open Service Agreement Invoices";
            grpServiceAgreements.Items.AddRange(new UltraExplorerBarItem[] { itmFirstProposals, itmServiceContract, itmOpenServiceProposals, itmExpiredServiceProposals, itmPMSchedule, itmOpenSAInvoices });
            grpServiceAgreements.Text = "Service Agreement Grids";
            grpServiceTickets.Expanded = false;
            itmServiceTickets.Key = "tpServiceTickets";
            itmServiceTickets.Tag = "5";
            itmServiceTickets.Text = "Open Service Tickets";
            itmOpenSTInvoices.Key = "tpOpenSTInvoices";
            itmOpenSTInvoices.Tag = "5";
            itmOpenSTInvoices.Text = "Open Service Ticket invoices";
            grpServiceTickets.Items.AddRange(new UltraExplorerBarItem[] { itmServiceTickets, itmOpenSTInvoices });
            grpServiceTickets.Text = "Service Ticket Grids";
            grpHr.Expanded = false;
            itmOvertime.Key = "tpOvertime";
            itmOvertime.Tag = "8";
            itmOvertime.Text = "Overtime Approval";
            itmReviews.Key = "tpReviews";
            itmReviews.Tag = "8";
            itmReviews.Text = "Upcoming Employee Reviews";
            grpHr.Items.AddRange(new UltraExplorerBarItem[] { itmOvertime, itmReviews });
            grpHr.Text = "HR Grids";
            grpOther.Expanded = false;
            itmUpcomingEvents.Key = "tpUpcomingEvents";
            itmUpcomingEvents.Text = "Upcoming Events (as list)";
            itmOpenMessages.Key = "tpOpenMessages";
            itmOpenMessages.Text = "Pending Phone Messages";
            itmRecentMessages.Key = "tpRecentMessages";
            itmRecentMessages.Text = "Completed Phone Messages";
            itmNewZipCodes.Key = "tpNewZipCodes";
            itmNewZipCodes.Text = "New Zip Codes Added";
            grpOther.Items.AddRange(new UltraExplorerBarItem[] { itmUpcomingEvents, itmOpenMessages, itmRecentMessages, itmNewZipCodes });
            grpOther.Text = "Other Grids";
            UltraExplorerBar1.Groups.AddRange(new UltraExplorerBarGroup[] { grpCrm, grpOpportunities, grpOrders, grpAdmin, grpServiceAgreements, grpServiceTickets, grpHr, grpOther });
            UltraExplorerBar1.GroupSettings.AllowEdit = DefaultableBoolean.True;
            appGroup.AlphaLevel = 247;
            appGroup.BackColor = System.Drawing.Color.White;
            appGroup.BackColor2 = System.Drawing.Color.Silver;
            appGroup.BackColorAlpha = Alpha.UseAlphaLevel;
            appGroup.BackGradientStyle = GradientStyle.Elliptical;
            appGroup.BackHatchStyle = BackHatchStyle.LightHorizontal;
            appGroup.BorderAlpha = Alpha.UseAlphaLevel;
            appGroup.BorderColor = System.Drawing.Color.Gray;
            appGroup.BorderColor2 = System.Drawing.Color.Black;
            appGroup.BorderColor3DBase = System.Drawing.Color.DimGray;
            appGroup.FontData.Name = "Tahoma";
            appGroup.FontData.SizeInPoints = 8f;
            appGroup.ForeColor = System.Drawing.Color.Gainsboro;
            appGroup.ForegroundAlpha = Alpha.Opaque;
            appGroup.ThemedElementAlpha = Alpha.Opaque;
            UltraExplorerBar1.GroupSettings.AppearancesSmall.Appearance = appGroup;
            appGroupHeader.AlphaLevel = 251;
            appGroupHeader.BackColor = System.Drawing.Color.Black;
            appGroupHeader.BackColor2 = System.Drawing.Color.FromArgb(60, 60, 60);
            appGroupHeader.BackColorAlpha = Alpha.UseAlphaLevel;
            appGroupHeader.BackGradientAlignment = GradientAlignment.Element;
            appGroupHeader.BackGradientStyle = GradientStyle.Elliptical;
            appGroupHeader.BackHatchStyle = BackHatchStyle.WideDownwardDiagonal;
            appGroupHeader.BorderAlpha = Alpha.UseAlphaLevel;
            appGroupHeader.BorderColor = System.Drawing.Color.DimGray;
            appGroupHeader.BorderColor2 = System.Drawing.Color.Silver;
            appGroupHeader.BorderColor3DBase = System.Drawing.Color.DimGray;
            appGroupHeader.FontData.BoldAsString = "False";
            appGroupHeader.FontData.Name = "Tahoma";
            appGroupHeader.FontData.SizeInPoints = 8f;
            appGroupHeader.ForeColor = System.Drawing.SystemColors.Control;
            appGroupHeader.ForegroundAlpha = Alpha.Opaque;
            UltraExplorerBar1.GroupSettings.AppearancesSmall.HeaderAppearance = appGroupHeader;
            appGroupItemArea.AlphaLevel = 223;
            appGroupItemArea.BackColor = System.Drawing.Color.DimGray;
            appGroupItemArea.BackColor2 = System.Drawing.Color.Gainsboro;
            appGroupItemArea.BackColorAlpha = Alpha.UseAlphaLevel;
            appGroupItemArea.BackGradientStyle = GradientStyle.Elliptical;
            appGroupItemArea.BackHatchStyle = BackHatchStyle.None;
            appGroupItemArea.BorderAlpha = Alpha.UseAlphaLevel;
            appGroupItemArea.BorderColor = System.Drawing.Color.DimGray;
            appGroupItemArea.BorderColor2 = System.Drawing.Color.Black;
            appGroupItemArea.BorderColor3DBase = System.Drawing.Color.DimGray;
            appGroupItemArea.ForegroundAlpha = Alpha.Opaque;
            appGroupItemArea.ThemedElementAlpha = Alpha.UseAlphaLevel;
            UltraExplorerBar1.GroupSettings.AppearancesSmall.ItemAreaAppearance = appGroupItemArea;
            UltraExplorerBar1.GroupSettings.BorderStyleItemArea = UIElementBorderStyle.None;
            UltraExplorerBar1.GroupSettings.HeaderButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            UltraExplorerBar1.GroupSettings.HeaderVisible = DefaultableBoolean.True;
            UltraExplorerBar1.GroupSettings.ItemAreaInnerMargins.Bottom = 8;
            UltraExplorerBar1.GroupSettings.ItemAreaInnerMargins.Left = 18;
            UltraExplorerBar1.GroupSettings.ItemAreaInnerMargins.Right = 16;
            UltraExplorerBar1.GroupSettings.ItemAreaInnerMargins.Top = 8;
            UltraExplorerBar1.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            UltraExplorerBar1.GroupSettings.ItemAreaOuterMargins.Left = 0;
            UltraExplorerBar1.GroupSettings.ItemAreaOuterMargins.Right = 0;
            UltraExplorerBar1.GroupSettings.ItemAreaOuterMargins.Top = 0;
            UltraExplorerBar1.GroupSettings.ShowToolTips = DefaultableBoolean.False;
            UltraExplorerBar1.GroupSettings.Style = GroupStyle.SmallImagesWithText;
            UltraExplorerBar1.GroupSpacing = 8;
            appItem.AlphaLevel = 190;
            appItem.BackColor = System.Drawing.Color.Transparent;
            appItem.BackColor2 = System.Drawing.Color.Transparent;
            appItem.BackGradientStyle = GradientStyle.Elliptical;
            appItem.BackHatchStyle = BackHatchStyle.None;
            appItem.BorderAlpha = Alpha.Transparent;
            appItem.FontData.Name = "Tahoma";
            appItem.FontData.SizeInPoints = 8f;
            appItem.ForeColor = System.Drawing.Color.Black;
            appItem.ForegroundAlpha = Alpha.Opaque;
            appItem.ImageAlpha = Alpha.Opaque;
            UltraExplorerBar1.ItemSettings.AppearancesSmall.Appearance = appItem;
            UltraExplorerBar1.ItemSettings.HotTrackBorderStyle = UIElementBorderStyle.Dotted;
            UltraExplorerBar1.ItemSettings.HotTracking = DefaultableBoolean.True;
            UltraExplorerBar1.ItemSettings.HotTrackStyle = ItemHotTrackStyle.HighlightEntireItem;
            UltraExplorerBar1.ItemSettings.Indent = 8;
            UltraExplorerBar1.ItemSettings.ReserveImageSpace = DefaultableBoolean.True;
            UltraExplorerBar1.ItemSettings.ShowToolTips = DefaultableBoolean.False;
            UltraExplorerBar1.ItemSettings.Style = ItemStyle.Button;
            UltraExplorerBar1.Location = new System.Drawing.Point(0, 0);
            UltraExplorerBar1.Margins.Bottom = 11;
            UltraExplorerBar1.Margins.Left = 9;
            UltraExplorerBar1.Margins.Right = 13;
            UltraExplorerBar1.Margins.Top = 9;
            UltraExplorerBar1.Name = "UltraExplorerBar1";
            UltraExplorerBar1.NavigationCurrentGroupAreaMinHeight = 120;
            UltraExplorerBar1.NavigationPaneExpansionMode = NavigationPaneExpansionMode.OnButtonClickOrSizeChanged;
            UltraExplorerBar1.Size = new System.Drawing.Size(447, 1411);
            UltraExplorerBar1.StateButtonCheckStyle = StateButtonCheckStyle.CheckBox;
            UltraExplorerBar1.TabIndex = 1;
            UltraExplorerBar1.UseOsThemes = DefaultableBoolean.False;
            UltraExplorerBar1.ViewStyle = UltraExplorerBarViewStyle.Office2007;
            UltraExplorerBar1.ItemClick += new ItemClickEventHandler(UltraExplorerBar1_ItemClick);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Panel3);
            Panel1.Controls.Add(Panel2);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(447, 1440);
            Panel1.TabIndex = 2;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(UltraExplorerBar1);
            Panel3.Dock = DockStyle.Fill;
            Panel3.Location = new System.Drawing.Point(0, 29);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(447, 1411);
            Panel3.TabIndex = 1;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(chkPreferPivot);
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(447, 29);
            Panel2.TabIndex = 0;
            // 
            // chkPreferPivot
            // 
            chkPreferPivot.AutoSize = true;
            chkPreferPivot.Location = new System.Drawing.Point(30, 6);
            chkPreferPivot.Name = "chkPreferPivot";
            chkPreferPivot.Size = new System.Drawing.Size(315, 24);
            chkPreferPivot.TabIndex = 0;
            chkPreferPivot.Text = "Use Pivot Grid for Anything I Open Here";
            // 
            // ctlToday
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144f, 144f);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(Panel1);
            Name = "ctlToday";
            Size = new System.Drawing.Size(447, 1440);
            ((System.ComponentModel.ISupportInitialize)UltraExplorerBar1).EndInit();
            Panel1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkPreferPivot).EndInit();
            ResumeLayout(false);
        }

        public ctlToday()
        {
            // This cal is required By the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Run after construction, since it looks items up by keys that InitializeComponent
        /// assigns; only these two items depend on the logged-in user's rights.
        /// </summary>
        public void StartMe()
        {
            UltraExplorerBar1.GetItemByKey("tpAckNotInvoiced").Visible = Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
            UltraExplorerBar1.GetItemByKey("tpNewZipCodes").Visible = Globals.LoggedInUser.CheckRight("Manage Zip Codes");
        }

        private void UltraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            // Both the hidden Order Management "Project Portfolio" item and the admin one use key
            // tpReferences, so either opens ctlReferences whatever the checkbox says.
            if (e.Item.Key != "tpReferences")
            {
                if (chkPreferPivot.Checked)
                {
                    // The checkbox wins over every other key, tpLeads included; a Tag such as "2"
                    // on Current Backlog is converted and cast to DragRecordType.
                    var ctlTodayPivotClassic = new ctlTodayPivotClassic(e.Item.Key, e.Item.Text, 0, null, 0, null, null, (DragRecordType)Conversions.ToInteger(e.Item.Tag));
                    ctlTodayPivotClassic.AccessibleDescription = e.Item.Text;
                    subs.AddNewMDIWindow(ctlTodayPivotClassic);
                }
                else if (e.Item.Key == "tpLeads")
                {
                    // A new leads window opens only when CheckIfSingletonWindow returns false for
                    // ctlOpenLeads' type name.
                    if (!subs.CheckIfSingletonWindow(typeof(ctlOpenLeads).ToString()))
                    {
                        var ctlOpenLeads = new ctlOpenLeads();
                        ctlOpenLeads.AccessibleDescription = e.Item.Text;
                        subs.AddNewMDIWindow(ctlOpenLeads);
                    }
                }
                else
                {
                    // Every other key gets a TodayClassic built from the key, caption and Tag,
                    // just like the pivot branch.
                    var TodayClassic = new TodayClassic(e.Item.Key, e.Item.Text, 0, null, 0, null, null, (DragRecordType)Conversions.ToInteger(e.Item.Tag));
                    TodayClassic.AccessibleDescription = e.Item.Text;
                    subs.AddNewMDIWindow(TodayClassic);
                }
            }
            else
            {
                var ctlreferences = new ctlReferences();
                subs.AddNewMDIWindow(ctlreferences);
            }

            return;
        }
    }
}
