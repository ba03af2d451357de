/*
 * Opens the project's child windows as document tabs and keeps the ribbon buttons in step with the
 * project's flags. Each acc* click handler passes a window name and a caption to ActivateTab.
 * ActivateTab checks that a project is loaded, logs the sub-window in the shared user log, and may
 * redirect the request to Project Information. It then builds the matching control and passes it
 * to CreateNewTab, unless a window with that caption is already active. The public reload methods
 * find another open window by the same caption, first among docked tabs and then among floating
 * windows, and ask it to reload. UpdateInfo sets button captions and hints from the cancelled,
 * completed, hot job and on-hold flags, and ActivateTab later reads the on-hold hint.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using mirevik.Project;
using mirevik.Project.Modules;
using mirevik.Project.QuickQuote;
using mirevik.Project.Modules.History;
using jalvoTec.BusinessObjects;
using mirevik.Project.Modules.Receiving;
using mirevik.Project.Modules.PuchList;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.WinForms;

namespace mirevik
{
    public partial class ProjectMainForm : global::DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "Public Subs"

        /// <summary>
        /// Lets an order-related control make the opposite window reload its grid. A change in
        /// ctlOrderEntry reloads the Customer Invoices window. A change in ctlCustomerInvoices or
        /// ctlCreateReoccurringQuotes reloads the order entry window. Calls from any other control
        /// return at once. The method is async void, so callers cannot await the reload.
        /// </summary>
        public async void OrderAddDeleteUpdate(global::System.Windows.Forms.Control src, int POrderID, String HandleType)
        {
            if (src.Name != "ctlOrderEntry" && src.Name != "ctlCustomerInvoices" && src.Name != "ctlCreateReoccurringQuotes")
                return;

            // The target caption must match the caption the window was opened with. "Customer
            // Invoices" comes from accInvoices_Click. "Customer Orders / Order Entry" comes from
            // accNewOrderEntry_Click.
            var caption = src.Name == "ctlOrderEntry" ? "Customer Invoices" : "Customer Orders / Order Entry";
            // The docked tab is tried first and the floating window second. dest stays null when
            // no window with that caption is open, and then nothing is reloaded.
            var dest = getDocumentTab(caption) != null ? getDocumentTab(caption) : getDocumentFloat(caption);
            if (dest != null)
            {
                if (src.Name == "ctlOrderEntry")
                {
                    // This cast holds because ActivateTab's qtInvoicing case creates a
                    // ctlCustomerInvoices under the "Customer Invoices" caption.
                    await ((ctlCustomerInvoices)dest).LoadOrdersGrid(true);
                }
                else if (src.Name == "ctlCustomerInvoices" || src.Name == "ctlCreateReoccurringQuotes")
                {
                    // This cast holds because the qtOrderEntry and qtNewOrderEntry cases create a
                    // ctlOrderEntry, and accNewOrderEntry_Click opens it under this caption.
                    await ((ctlOrderEntry)dest).LoadOrderGrid(true);
                }
            }
        }

        /// <summary>
        /// Reloads the orders in the Create Purchase Orders window after a change made in order
        /// entry. Calls from any other source control return without doing anything.
        /// </summary>
        public async System.Threading.Tasks.Task UpdateOrdersInCreatePurchaseOrders(global::System.Windows.Forms.Control src, int orderId)
        {
            if (src.Name != "ctlOrderEntry")
                return;

            var caption = "Create Purchase Orders";
            var dest = getDocumentTab(caption) != null ? getDocumentTab(caption) : getDocumentFloat(caption);

            // Returns quietly when the purchase order window is open neither as a tab nor as a
            // floating window.
            if (dest == null || src.Name != "ctlOrderEntry")
                return;

            // ActivateTab's qtCr8PO case opens a ctlCreateProjectPurchaseOrders under this
            // caption, so the cast matches that window.
            await ((ctlCreateProjectPurchaseOrders)dest).ReloadOrders();           
        }

        /// <summary>
        /// Reloads the purchase orders in the acknowledgements window. Unlike the two methods
        /// above, it does not check who is calling. It does nothing when the window is not open.
        /// </summary>
        public async System.Threading.Tasks.Task ReloadAcknowledgementsAndCosting()
        {
            var caption = "Acknowledgements and Costing";
            var dest = getDocumentTab(caption) != null ? getDocumentTab(caption) : getDocumentFloat(caption);

            if (dest == null)
                return;

            // The qtVendorInvoice case opens a ctlVendorAckAndCosting under the "Acknowledgements
            // and Costing" caption, so this cast matches that window.
            await ((ctlVendorAckAndCosting)dest).LoadPOs(true);            
        }

        #endregion

        #region "Windows"



        /// <summary>
        /// Opens one project sub-window by name under a caption. The caption is also the key for
        /// finding the window later. The project's salesperson checks can override the request and
        /// send it to Project Information. Window names that have no case in the switch build
        /// nothing.
        /// </summary>
        public void ActivateTab(string windowName, string windowCaption)
        {
            // With no project ID, only Project Information may open. For example, EntityID 0 with
            // qtBids returns here. EntityID 0 with qtProjectInformation skips the project block
            // and goes straight to the switch. The single & evaluates both sides, but the result
            // is the same as with &&.
            if (EntityID == 0 & windowName != "qtProjectInformation")
                return;

            if (EntityID > 0)
            {
                if ((ThisProject is null))
                {
                    // Loads the project on demand. Most cases below dereference ThisProject, for
                    // example ThisProject.CorporateDivision, so they depend on this load whenever
                    // EntityID is positive.
                    LoadProjectValues();
                }

                // The log lives on Functions and is shared. Only the first sub-window sets the
                // window name, record ID, open time and record type. Later calls only append to
                // SubWindows.
                if (Functions.CurrentUserLog == null)
                {
                    Functions.CurrentUserLog = new UserTracker();
                    Functions.CurrentUserLog.WindowName = windowName;
                    Functions.CurrentUserLog.RecordID = EntityID;
                    Functions.CurrentUserLog.Opened = DateTime.Now;
                    Functions.CurrentUserLog.RecordType = "Project";
                }

                // The requested caption is appended before the redirect and before the
                // already-active check. Opening Notes twice therefore records "Notes, Notes, ".
                Functions.CurrentUserLog.SubWindows += windowCaption + ", ";

                // Salesperson checks run on every request, including one for Project Information.
                // When ThisProject is null, the lifted comparison is false and both checks are
                // skipped.
                if ((ThisProject?.SalesCount == 0))
                {
                    XtraMessageBox.Show("You have not assigned a salesperson to this project." + global::System.Environment.NewLine + "Please assign at least one salesperson to continue", "No Salesperson Alert", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
                    // The window name and the caption are both redirected to Project Information.
                    windowName = "qtProjectInformation";
                    windowCaption = "Project Information";
                }
                else if (ThisProject?.TotalSalesCredit < 0.9999M)
                {
                    // TotalSalesCredit is a fraction, with 100% stored as 1. The comparison uses
                    // 0.9999, so three salespeople at 0.3333 each (0.9999 total) pass, while a
                    // total of 0.99 shows this message and redirects.
                    XtraMessageBox.Show(string.Format("You have not assigned 100% credit of the sale (or potential sale) of this project #{0}.{1}This can cause problems with the actual sale amount reported in analysis.{2}Please make sure the salespeople listed on this project total a credit % of 100%", EntityID, global::System.Environment.NewLine, global::System.Environment.NewLine), "Window Change Aborted", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
                    // Rewriting both values matters. The active-window check and the switch then
                    // act on Project Information rather than on the requested window.
                    windowName = "qtProjectInformation";
                    windowCaption = "Project Information";
                }
                else if ((!NoContactsAsked && windowName != "qtProjectInformation"))
                {
                    // The no-contacts notice is shown at most once per form, because
                    // NoContactsAsked latches it. It is skipped when Project Information itself is
                    // requested, and it is only reached when both salesperson checks pass.
                    if ((ThisProject?.ContactCount == 0))
                    {
                        // The final argument packs company ID, project ID and corporate division
                        // ID with colons, for example "12:345:2".
                        subs.GenerateShowInfo3("No Project Contacts Associated", string.Format("You have not assigned any project contacts to Project #: {0}.<br /><br />Click here to add a quick contact.", EntityID), true, string.Format("{0}:{1}:{2}", ThisProject.Company.ID, EntityID, _CorporateDivisionID));
                        NoContactsAsked = true;
                    }
                }
            }

            // If a window with this caption is already active, no second control is built. Because
            // the key is the caption, two window names with different captions can each be open
            // once.
            if (isDocumentActive(windowCaption))
                return;

            // A null name becomes an empty string and matches no case. Names with no case, such as
            // qtAccounting and qtDeposits sent by their handlers, leave the switch without
            // creating a control.
            switch (windowName ?? "")
            {
                case "qtProjectInformation":
                    // A pool company gets the quick quote pool control instead of the full project
                    // information control.
                    if (PoolCompany == false)
                    {
                        var ctlProjectInformation = new ctlProjectInformation(ref ThisProject, this);
                        CreateNewTab(ctlProjectInformation, windowCaption, windowName);
                    }
                    else
                    {
                        mirevik.Project.QuickQuote.QuickQuotePool CtlQuickProject;
                        if ((ThisProject != null) && (ThisProject.Company != null))
                        {
                            // When the project and its company are known, the pool control
                            // receives the company ID and the project ID.
                            CtlQuickProject = new mirevik.Project.QuickQuote.QuickQuotePool(0, ThisProject.Company.ID, _EntityID, this);
                            
                        }
                        else
                        {
                            // Without a project or a company, all three IDs are zero, as on the
                            // EntityID 0 path allowed by the gate above.
                            CtlQuickProject = new mirevik.Project.QuickQuote.QuickQuotePool(0, 0, 0, this);

                        }
                            CreateNewTab(CtlQuickProject, windowCaption, windowName);
                    }
                    break;

                case "qtProjectPlanner":
                    var ctlTimeline = new ctlProjectTimeline(_EntityID);
                    StandardControlSettings(ctlTimeline);
                    CreateNewTab(ctlTimeline, windowCaption, windowName);
                    break;

                // No window is created here. The MFG pricing history handler sends
                // qtWebServiceSubmissionHistory instead.
                case "qtMFGPriceQuoteRequests":
                    break;

                case "qtProjectStatusChanges":
                    var StatusHistory = new hstStatusChanges(HistoryType.Project, _EntityID);
                    StandardControlSettings(StatusHistory);
                    CreateNewTab(StatusHistory, windowCaption, windowName);
                    break;

                case "qtSurveys":
                    var surveyForm1 = new mirevik.Project.Modules.Surveys(EntityID, null);
                    CreateNewTab(surveyForm1, windowCaption, windowName);
                    break;

                case "qtBids":
                    // A project without a corporate division passes 0 as the division ID. The
                    // qtBudget, qtCommissions, qtFinalProfit and qtDocuments cases do the same.
                    var bids = new ProjectBidding(ThisProject.CorporateDivision?.ID ?? 0, _EntityID);
                    StandardControlSettings(bids);
                    CreateNewTab(bids, windowCaption, windowName);
                    break;

                case "qtBudget":
                    var twr = new ProjectTimeBilling(EntityID, ThisProject.CorporateDivision?.ID ?? 0, TaxRate);
                    StandardControlSettings(twr);
                    CreateNewTab(twr, windowCaption, windowName);
                    break;

                case "qtBOM":
                // The classic BOM tab and the new one open the same BOM window.
                case "qtNewBOM":
                    var newBom = new ctlMainBOMWindow(ref ThisProject, this);
                    CreateNewTab(newBom, windowCaption, windowName);
                    break;

                case "qtOrderEntry":
                // Both order entry names open ctlOrderEntry. The handler sends qtNewOrderEntry
                // with the caption that OrderAddDeleteUpdate searches for.
                case "qtNewOrderEntry":
                    var orderEntry = new ctlOrderEntry(ThisProject, this);
                    CreateNewTab(orderEntry, windowCaption, windowName);
                    break;

                case "qtCr8PO":
                    // Unbooked non-pool projects need a confirmation first. _IsJob is set by
                    // UpdateInfo when the project has a job number. Answering No returns without
                    // opening a tab.
                    if(!PoolCompany)
                    {
                        if (!_IsJob)
                        {
                            if (XtraMessageBox.Show("This project has not been booked as a job. Would you like to create purchase orders without booking?", "Confirm Override", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    
                    // "Remove Hold" in the hint means UpdateInfo found the project on hold. This
                    // confirmation applies to pool companies too.
                    if ((BtnPlaceOnHold.Hint == "Remove Hold"))
                    {
                        if (XtraMessageBox.Show("This job is on hold. Would you like to create purchase orders anyway?", "Confirm On Hold Override", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    var crPo = new ctlCreateProjectPurchaseOrders(ref ThisProject);
                    CreateNewTab(crPo, windowCaption, windowName);
                    break;

                case "qtViewPO":
                    var viewPO = new ctlPurchaseOrders(ThisProject);
                    StandardControlSettings(viewPO);
                    // The project ID is stored in Tag. CheckPOsWithoutOrders runs only after the
                    // tab has been created.
                    viewPO.Tag = EntityID;
                    CreateNewTab(viewPO, windowCaption, windowName);
                    CheckPOsWithoutOrders();
                    break;

                case "qtVendorInvoice":
                    // Opened under "Acknowledgements and Costing", the caption that
                    // ReloadAcknowledgementsAndCosting looks up.
                    var acp = new ctlVendorAckAndCosting(ThisProject);
                    CreateNewTab(acp, windowCaption, windowName);
                    break;

                case "qtReceiving":
                    var receiving = new Receiving(EntityID);
                    StandardControlSettings(receiving);
                    CreateNewTab(receiving, windowCaption, windowName);
                    break;

                case "qtInvoicing":
                    // Opened under "Customer Invoices", the caption that OrderAddDeleteUpdate
                    // targets when order entry changes.
                    var custInv = new ctlCustomerInvoices(ref ThisProject, this);
                    CreateNewTab(custInv, windowCaption, windowName);
                    break;

                case "qtCommissions":
                    var comm = new ProjectCommissions(EntityID, ThisProject.CorporateDivision?.ID ?? 0, ThisProject);
                    CreateNewTab(comm, windowCaption, windowName);
                    // This check runs after the commissions tab is created, as it does after the
                    // purchase order list.
                    CheckPOsWithoutOrders();
                    break;

                case "qtFinalProfit":
                    var finalProf = new mirevik.Project.Modules.ctlFinalProfit(EntityID, ThisProject.CorporateDivision?.ID ?? 0);
                    CreateNewTab(finalProf, windowCaption, windowName);
                    break;

                // Each history window below is filled into its tab and receives the project
                // history type together with the project ID.
                case "qtViewAllHistory":
                    var allHistory = new AllProjectHistory(EntityID);
                    allHistory.Dock = DockStyle.Fill;
                    CreateNewTab(allHistory, windowCaption, windowName);
                    break;

                case "qtDocuments":
                    var ctlDocuments = new DocumentModule(HistoryType.Project, EntityID, ThisProject.CorporateDivision?.ID ?? 0);
                    ctlDocuments.Dock = DockStyle.Fill;
                    CreateNewTab(ctlDocuments, windowCaption, windowName);
                    break;

                case "qtNotes":
                    var hstNotes = new hstNotes(HistoryType.Project, EntityID);
                    hstNotes.Dock = DockStyle.Fill;
                    StandardControlSettings(hstNotes);
                    CreateNewTab(hstNotes, windowCaption, windowName);
                    break;

                case "qtActionItems":
                    var hstTasks = new hstActions(HistoryType.Project, EntityID);
                    hstTasks.Dock = DockStyle.Fill;
                    StandardControlSettings(hstTasks);
                    CreateNewTab(hstTasks, windowCaption, windowName);
                    break;

                case "qtEvents":
                    var hstEvents = new hstEvents(HistoryType.Project, EntityID);
                    hstEvents.Dock = DockStyle.Fill;
                    StandardControlSettings(hstEvents);
                    CreateNewTab(hstEvents, windowCaption, windowName);
                    break;

                case "qtFollowUps":
                    var hstFollowUps = new hstFollowUps(HistoryType.Project, EntityID);
                    hstFollowUps.Dock = DockStyle.Fill;
                    StandardControlSettings(hstFollowUps);
                    CreateNewTab(hstFollowUps, windowCaption, windowName);
                    break;

                case "qtInstallation":
                    var hstInstallation = new hstInstallation(HistoryType.Project, EntityID);
                    hstInstallation.Dock = DockStyle.Fill;
                    StandardControlSettings(hstInstallation);
                    CreateNewTab(hstInstallation, windowCaption, windowName);
                    break;

                case "qtService":
                    var hstSvcTickets = new hstServiceTickets(HistoryType.Project, EntityID);
                    hstSvcTickets.Dock = DockStyle.Fill;
                    StandardControlSettings(hstSvcTickets);
                    CreateNewTab(hstSvcTickets, windowCaption, windowName);
                    break;

                case "qtHelpDesk":
                    var hstHD = new hstSupport(HistoryType.Project, EntityID);
                    hstHD.Dock = DockStyle.Fill;
                    StandardControlSettings(hstHD);
                    CreateNewTab(hstHD, windowCaption, windowName);
                    break;

                case "qtMessages":
                    var hstCalls = new hstPhoneCalls(HistoryType.Project, EntityID);
                    hstCalls.Dock = DockStyle.Fill;
                    StandardControlSettings(hstCalls);
                    CreateNewTab(hstCalls, windowCaption, windowName);
                    break;

                case "qtMailMerge":
                    var mm = new hstMailMerge(HistoryType.Project, EntityID);
                    mm.Dock = DockStyle.Fill;
                    StandardControlSettings(mm);
                    CreateNewTab(mm, windowCaption, windowName);
                    break;

                case "qtPunchList":
                    // The punch list, pricing history and installation details controls receive
                    // the whole project object rather than only its ID.
                    var punchListCtl = new PunchList(ThisProject);
                    punchListCtl.Dock = DockStyle.Fill;
                    CreateNewTab(punchListCtl, windowCaption, windowName);
                    break;

                case "qtWebServiceSubmissionHistory":

                    var WebHistory = new Project.Modules.History.WebServicePricingHistory(ThisProject);
                    WebHistory.Dock = DockStyle.Fill;
                    CreateNewTab(WebHistory, windowCaption, windowName);
                    break;

                case "qtInstallationDetails":
                    var installationCtl = new global::mirevik.Installation.ctlAdditionalInstallationDetails(ThisProject);
                    installationCtl.Dock = DockStyle.Fill;
                    CreateNewTab(installationCtl, windowCaption, windowName);
                    break;
            }
        }


        #endregion

        /// <summary>
        /// Brings the ribbon buttons and notices in line with the project's current flags. When
        /// refreshOv is true, RefreshDT runs first. Nothing happens without a project ID. For each
        /// flag that is set, the button switches to its undo text, an info notice is shown, and for
        /// some flags the notice is also spoken.
        /// </summary>
        public void UpdateInfo(bool refreshOv)
        {
            if (EntityID > 0)
            {
                if (refreshOv)
                {
                    RefreshDT();
                }

                if (!(ThisProject.Cancelled))
                {
                    BtnCancelProject.Hint = @"Cancel This Project";
                    BtnCancelProject.Caption = @"Cancel This Project";
                }
                else
                {
                    // checkDate is either " on <long date> " or a single space. The notice then
                    // reads "Cancelled by X on Monday, ... Reason: ..." or "Cancelled by X Reason:
                    // ...".
                    var checkDate = ThisProject.CancelledDate.HasValue ? " on " + Convert.ToDateTime(ThisProject.CancelledDate).ToLongDateString() + " " : " ";
                    subs.GenerateShowInfo3(String.Format("Cancelled Project - Project {0}", _EntityID), "Cancelled by " + ThisProject.CancelledBy?.TrimEnd() + checkDate + "Reason: " + ThisProject.CancelledReason?.TrimEnd() + ". This Project will no longer show on active lists or installation calendar", true);
                    BtnCancelProject.Hint = @"Undo Cancel Project";
                    BtnCancelProject.Caption = @"Undo Cancel Project";
                    // Only this speech call is wrapped in try/catch. A failure here is ignored,
                    // and the remaining button updates still run.
                    if (em7User.CurrentUser.UseVoiceFeedback)
                    {
                        try
                        {
                            Functions.ShowExplorer.synth.SpeakAsync(string.Format("Project Number {0} was cancelled by {1}{2}with the following reason supplied: {3}.", _EntityID, ThisProject.CancelledBy, checkDate, ThisProject.CancelledReason?.TrimEnd()));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (!(ThisProject.Completed))
                {
                    BtnCompleteProject.Hint = @"Complete This Project";
                    BtnCompleteProject.Caption = @"Complete This Project";
                }
                else
                {
                    BtnCompleteProject.Hint = @"Undo Complete Project";
                    BtnCompleteProject.Caption = @"Undo Complete Project";
                    subs.GenerateShowInfo3(string.Format("Completed Project - Project: {0}", _EntityID), "Completed: " + Convert.ToDateTime(ThisProject.CompletedDate).ToLongDateString() + ".", true);
                }

                if (false == ThisProject.HotJob)
                {
                    BtnHotJob.Hint = @"Mark as Punch List / Hot Job";
                    BtnHotJob.Caption = @"Mark as Punch List / Hot Job";
                }
                else
                {
                    // This uses the same date wording as the cancelled notice, built from
                    // HotJobDate.
                    var checkDate = ThisProject.HotJobDate.HasValue ? " on " + Convert.ToDateTime(ThisProject.HotJobDate).ToLongDateString() + " " : " ";
                    subs.GenerateShowInfo3(string.Format("Punch List / Hot Job - Project{0}", _EntityID), "Marked by " + ThisProject.HotJobAssignedBy + checkDate + "Reason: " + ThisProject.HotJobReason?.TrimEnd(), true);
                    BtnHotJob.Hint = @"Un-Mark as Punch List / Hot Job";
                    BtnHotJob.Caption = @"Un-Mark as Punch List / Hot Job";

                    if (em7User.CurrentUser.UseVoiceFeedback && ThisProject.HotJob)
                    {
                        Functions.ShowExplorer.synth.SpeakAsync(string.Format("Project Number {0} was marked as a Punch List / Hot Job by {1}{2}with the following reason supplied: {3}.", _EntityID, ThisProject.HotJobAssignedBy, checkDate, ThisProject.HotJobReason?.TrimEnd()));
                    }
                }

                // A non-empty job number marks the project as booked. Booking sets _IsJob for the
                // qtCr8PO check and requires the stricter right before the project can be
                // cancelled.
                if (!string.IsNullOrEmpty(ThisProject.JobNumber))
                {
                    _IsJob = true;
                    BtnCancelProject.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Cancel Projects After Booking");
                }
                else
                {
                    BtnCancelProject.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Cancel Projects");
                }

                if (!ThisProject.OnHold)
                {
                    BtnPlaceOnHold.Hint = @"Place On Hold";
                    BtnPlaceOnHold.Caption = @"Place On Hold";
                }
                else
                {
                    var checkDate = ThisProject.OnHoldDate.HasValue ? " on " + Convert.ToDateTime(ThisProject.OnHoldDate).ToLongDateString() + " " : " ";
                    subs.GenerateShowInfo3(string.Format("On Hold Notification - Project {0}", _EntityID), "This project was placed on hold by " + ThisProject.OnHoldBy?.TrimEnd() + checkDate + "with the following reason supplied: " + ThisProject.OnHoldReason?.TrimEnd(), true);
                    // ActivateTab's qtCr8PO case compares the hint with this exact text, so
                    // changing the wording would silently skip the on-hold confirmation.
                    BtnPlaceOnHold.Hint = @"Remove Hold";
                    BtnPlaceOnHold.Caption = @"Remove Hold";
                    if (em7User.CurrentUser.UseVoiceFeedback)
                    {
                        Functions.ShowExplorer.synth.SpeakAsync(string.Format("Project Number {0} was placed on hold by {1}{2}with the following reason: {3}.", _EntityID, ThisProject.OnHoldBy?.TrimEnd(), checkDate, ThisProject.OnHoldReason?.TrimEnd()));
                    }
                }

                // CheckExistingStatus runs only after every button has been updated.
                CheckExistingStatus();
            }
        }

        /// <summary>
        /// Saves the chosen status, trimmed of trailing spaces, through subs and mirrors it into
        /// ThisProject so the cached project agrees. A null edit value or a missing project ID
        /// changes nothing.
        /// </summary>
        private void ComboBoxStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (_EntityID > 0)
            {
                var newStatus = ComboBoxStatus.EditValue?.ToString()?.TrimEnd();
                if (newStatus is object)
                {
                    subs.changeProjectStatus(newStatus, _EntityID);
                    ThisProject.ProjectStatus = newStatus;
                }
            }
        }

        /// <summary>
        /// Unlike the status combo, the sales stage is only sent through subs and is not copied
        /// into ThisProject.
        /// </summary>
        private void ComboBoxSalesStage_EditValueChanged(object sender, EventArgs e)
        {
            if (_EntityID > 0)
            {
                var SalesStage = ComboBoxSalesStage.EditValue?.ToString()?.TrimEnd();
                if (SalesStage is object)
                    subs.changeSalesStage(SalesStage, _EntityID);
            }
        }

        /// <summary>
        /// Each handler below passes a fixed name and caption to ActivateTab. Those captions are
        /// the keys the reload methods search for, so a caption change must be matched there.
        /// </summary>
        private void accProjectInformation_Click(object sender, EventArgs e)
        {
            ActivateTab("qtProjectInformation", "Project Information");
        }

        private void accSurveys_Click(object sender, EventArgs e)
        {
            ActivateTab("qtSurveys", "Project Surveys");
        }

        private void accBidsTracking_Click(object sender, EventArgs e)
        {
            ActivateTab("qtBids", "Public Bids / Competitor Tracking");
        }

        private void accTimeAndMaterials_Click(object sender, EventArgs e)
        {
            ActivateTab("qtBudget", "Time and Materials Budgeting Window");
        }

        private void accBOMQuotes_Click(object sender, EventArgs e)
        {
            ActivateTab("qtBOM", "Bill of Materials / Estimating / Quoting");
        }

        private void accNewBOM_Click(object sender, EventArgs e)
        {
            // This caption differs from the classic BOM caption, so both can be open as separate
            // tabs even though both build ctlMainBOMWindow.
            ActivateTab("qtNewBOM", "New BOM (BETA)");
        }

        private void accNewOrderEntry_Click(object sender, EventArgs e)
        {
            ActivateTab("qtNewOrderEntry", "Customer Orders / Order Entry");
        }

        private void accPurchaseOrdersJIT_Click(object sender, EventArgs e)
        {
            ActivateTab("qtCr8PO", "Create Purchase Orders");
        }

        private void accPurchaseOrders_Click(object sender, EventArgs e)
        {
            ActivateTab("qtViewPO", "Purchase Orders");
        }

        private void accAcknowledgementsCosting_Click(object sender, EventArgs e)
        {
            ActivateTab("qtVendorInvoice", "Acknowledgements and Costing");
        }

        private void accReceiving_Click(object sender, EventArgs e)
        {
            ActivateTab("qtReceiving", "Product Receiving");
        }

        private void accPunchLists_Click(object sender, EventArgs e)
        {
            ActivateTab("qtPunchList", "Punch Lists");
        }

        private void accInvoices_Click(object sender, EventArgs e)
        {
            ActivateTab("qtInvoicing", "Customer Invoices");
        }

        private void accCommissions_Click(object sender, EventArgs e)
        {
            ActivateTab("qtCommissions", "Sales Commissions");
        }

        private void accFinalProfit_Click(object sender, EventArgs e)
        {
            ActivateTab("qtFinalProfit", "Final Profit and Loss");
        }

        private void accAccounting_Click(object sender, EventArgs e)
        {
            ActivateTab("qtAccounting", "Accounting");
        }

        private void accDeposits_Click(object sender, EventArgs e)
        {
            ActivateTab("qtDeposits", "Deposits");
        }

        private void accInstallationDetails_Click(object sender, EventArgs e)
        {
            ActivateTab("qtInstallationDetails", "Installation Details");
        }

        private void accHistoryViewAll_Click(object sender, EventArgs e)
        {
            ActivateTab("qtViewAllHistory", "All History");
        }

        private void accHistoryProjectStatusChanges_Click(object sender, EventArgs e)
        {
            ActivateTab("qtProjectStatusChanges", "Project Status Changes");
        }

        private void accHistoryMFGPriceQuotes_Click(object sender, EventArgs e)
        {
            // The MFG pricing handler uses qtWebServiceSubmissionHistory rather than
            // qtMFGPriceQuoteRequests.
            ActivateTab("qtWebServiceSubmissionHistory", "MFG Pricing History");
        }

        private void accHistoryNotesAlerts_Click(object sender, EventArgs e)
        {
            ActivateTab("qtNotes", "Notes");
        }

        private void accHistoryDocuments_Click(object sender, EventArgs e)
        {
            ActivateTab("qtDocuments", "Documents");
        }

        private void accHistoryMessages_Click(object sender, EventArgs e)
        {
            ActivateTab("qtMessages", "Messages");
        }

        private void accHistoryFollowUps_Click(object sender, EventArgs e)
        {
            ActivateTab("qtFollowUps", "Follow-Ups");
        }

        private void accHistoryActionItems_Click(object sender, EventArgs e)
        {
            ActivateTab("qtActionItems", "Action Items");
        }

        private void accHistoryScheduling_Click(object sender, EventArgs e)
        {
            // The scheduling entry opens qtInstallation under the caption "Implementation
            // Schedule".
            ActivateTab("qtInstallation", "Implementation Schedule");
        }

        private void accHistoryService_Click(object sender, EventArgs e)
        {
            ActivateTab("qtService", "Service Tickets");
        }

        private void accHistoryAppointments_Click(object sender, EventArgs e)
        {
            ActivateTab("qtEvents", "Appointments");
        }

        private void accHistoryMailMerges_Click(object sender, EventArgs e)
        {
            ActivateTab("qtMailMerge", "Mail Merges");
        }

        private void accHistoryHelpDesk_Click(object sender, EventArgs e)
        {
            ActivateTab("qtHelpDesk", "Help Desk Incidents");
        }

        private void BtnNewActionItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The project name is trimmed. It is null when no project is loaded.
            subs.OpenActionWindow(_EntityID, ThisProject?.ProjectName?.Trim());
        }

        private void BtnAttachDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog receives a project object that carries only the ID. Its callback reloads
            // documentModule, if one exists, after an attachment.
            var Dialog = new ctlAttachDocuments(new EMProject(){ID = EntityID }, () =>
            {
                documentModule?.LoadDocs();
            });
            Dialog.Text = Dialog.Text + " to " + ThisProject?.ProjectName?.Trim();
            // Show opens the dialog without blocking the form.
            Dialog.Show();
        }

        private void BtnNewNoteAlert_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.OpenNote(HistoryType.Project, 0, _EntityID);
        }

        private void BtnProjectInformation_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.PrintProjectReportTelerik(_EntityID, "ProjectInfo");
        }

        private void BtnInstallation_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ctlForm = new ctlPrintWorkOrder(_EntityID);
            // The work order control is hosted in a tool window whose title includes the project
            // ID.
            subs.AddDXToolWindow(ctlForm, "Print Work Order for Project " + _EntityID, null);
        }

        private void BtnFinalProfit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pool companies print a different final profit report through PrintProjectReport
            // instead of the Telerik path.
            if(PoolCompany)
                subs.PrintProjectReport(_EntityID, "TelviriaFinalProfit");
            else
                subs.PrintProjectReportTelerik(_EntityID, "FinalProfitQB");
        }

        private void BtnManhours_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.PrintProjectReportTelerik(_EntityID, "ProjectManhoursByProject");
        }

        private void BtnProgressReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.PrintProjectReportTelerik(_EntityID, "ProgressReport");

        }

        private void _btnPunchListReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The logged-in user ID and the project ID are passed as strings, and the title
            // includes the project ID.
            subs.OpenReport("PunchListItemAll", jalvoTec.BusinessObjects.Globals.LoggedInUser.ID.ToString(), null, EntityID.ToString(), "", string.Format("Punch List Item(s) for Project: {0}", EntityID));
        }

        private void btnVarianceReport_ItemClick(object sender, ItemClickEventArgs e)
        {
          subs.PrintProjectReportTelerik(_EntityID, "Variance");
        }

        private void BtnHotJob_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SetHotJob receives the current hint and returns the new one. Only the exact text
            // "Mark as Punch List / Hot Job" keeps the mark label. Any other returned value,
            // including an empty string from Convert.ToString, selects the Un-Mark label.
            BtnHotJob.Hint = Convert.ToString(subs.SetHotJob(_EntityID, BtnHotJob.Hint));

            if (BtnHotJob.Hint == "Mark as Punch List / Hot Job")
            {
                BtnHotJob.Hint = @"Mark as Punch List / Hot Job";
                BtnHotJob.Caption = @"Mark as Punch List / Hot Job";
            }
            else
            {
                BtnHotJob.Hint = @"Un-Mark as Punch List / Hot Job";
                BtnHotJob.Caption = @"Un-Mark as Punch List / Hot Job";
            }
        }
    }
}
