/*
 * Handles mouse-up on the record grid by turning the selected rows into the shared record
 * selection and copying the clicked row's key into a static Functions field chosen by RecordType.
 * On a right-click it then runs the explorer's security check for that kind of record and opens
 * the matching popup from the explorer's toolbar manager. Cells are read only after
 * Band.Columns.Exists confirms them, and missing values fall back to defaults, so one handler
 * serves grids with different column layouts. F12 toggles the second toolbar, and entering edit
 * mode detaches the grid's mouse handlers, this one included.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using System.ComponentModel;

namespace mirevik
{
    public partial class GridTemplate
    {
        /// <summary>
        /// Runs after every mouse button release on UltraGrid1. Left and right clicks both update
        /// the static IDs and the record selection, but only a right click shows a popup.
        /// UpdateGridMenuProps runs at the end on every path.
        /// </summary>
        public void UltraGrid1_MouseUp(object sender, MouseEventArgs e)
        {
            // While cMode is true, no record or menu work is done and only UpdateGridMenuProps
            // runs.
            if (!cMode)
            {
                // With zero or one row selected, a right-click adds the clicked row to the
                // selection so the menu acts on it. With, say, three rows already selected, the
                // selection is kept and the menu applies to all three.
                if (UltraGrid1.Selected.Rows.Count <= 1 && currentRow != null && e.Button == MouseButtons.Right)
                {
                    UltraGrid1.Selected.Rows.Add(currentRow);
                }

                // Without a current row there is no record to act on, so the whole switch is
                // skipped.
                if (currentRow != null)
                {
                    if (UltraGrid1.Selected.Rows.Count > 0)
                    {
                        // Every case below that tests Functions.RecordArray.Count relies on this
                        // call running first. The call passes the selected rows together with
                        // DocumentType and isAgingWindow.
                        subs.AddToRecordArray(UltraGrid1.Selected.Rows, null, null, DocumentType, null, null, isAgingWindow);
                    }

                    // Each case reads the key column for its record kind and stores it in a static
                    // Functions field that the explorer's menus use. On a right-click it then
                    // shows that kind's popup.
                    switch (RecordType)
                    {
                        case DragRecordType.Company:
                            if (Functions.RecordArray.Count > 0)
                            {
                                if (currentRow.Band.Columns.Exists("CompanyID"))
                                {
                                    // The company ID is stored on both left and right clicks,
                                    // before the button is checked.
                                    Functions.CompanyID = Convert.ToInt32(currentRow.Cells["CompanyID"].Value);
                                    if (e.Button == MouseButtons.Right)
                                    {
                                        // If the grid has no Status or OnCreditHold column, the
                                        // security check receives an empty status and 0.
                                        short allowDocAccess = 0;
                                        string status = "";
                                        if (currentRow.Band.Columns.Exists("Status"))
                                            status = Strings.RTrim(Convert.ToString(currentRow.Cells["Status"].Value));
                                        if (currentRow.Band.Columns.Exists("OnCreditHold"))
                                            allowDocAccess = Convert.ToInt16(currentRow.Cells["OnCreditHold"].Value);
                                        int DivisionID;
                                        // The division comes from the row when the grid carries
                                        // CorporateDivisionID. Otherwise it is looked up by
                                        // company ID through getDivisionFromRecord.
                                        if (currentRow.Band.Columns.Exists("CorporateDivisionID"))
                                        { DivisionID = Convert.ToInt32(currentRow.Cells["CorporateDivisionID"].Value); }
                                        else { DivisionID = subs.getDivisionFromRecord(HistoryType.Company, Functions.CompanyID); }
                                        // The security check runs before ShowPopup so the menu
                                        // opens already set up for this company's division, status
                                        // and OnCreditHold value.
                                        Functions.ShowExplorer.CheckCompanySecurity(DivisionID, allowDocAccess, status);
                                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("CompanyContextMenu", UltraGrid1);
                                    }
                                }
                            }
                            break;
                        case DragRecordType.Contact:
                            if (Functions.RecordArray.Count > 0)
                            {
                                if (currentRow.Band.Columns.Exists("ContactID"))
                                {
                                    Functions.ContactID = Convert.ToInt32(currentRow.Cells["ContactID"].Value);
                                    if (e.Button == MouseButtons.Right)
                                    {
                                        // Contacts and leads share ContactContextMenu, and the
                                        // popLeads item is what tells them apart. Because the
                                        // toolbar manager is shared, each case sets its visibility
                                        // explicitly: hidden here, shown in the Lead case.
                                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["popLeads"].SharedProps.Visible = false;
                                        Functions.ShowExplorer.CheckContactSecurity();
                                        // This popup is shown over grid rather than UltraGrid1,
                                        // unlike the company and project menus.
                                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ContactContextMenu", grid);
                                    }
                                }
                            }
                            break;
                        case DragRecordType.Lead:
                            if (Functions.RecordArray.Count > 0)
                            {
                                if (currentRow.Band.Columns.Exists("ContactID"))
                                {
                                    Functions.ContactID = Convert.ToInt32(currentRow.Cells["ContactID"].Value);
                                    // SalesLeadID is checked only inside the ContactID branch, so
                                    // a lead grid without ContactID never stores a sales lead
                                    // number.
                                    if (currentRow.Band.Columns.Exists("SalesLeadID"))
                                    {
                                        Functions.SalesLeadNumber = Convert.ToInt32(currentRow.Cells["SalesLeadID"].Value);
                                        // The salesperson combo is reloaded between
                                        // RemoveLeadSalesHandler and addLeadSalesHandler.
                                        Functions.ShowExplorer.RemoveLeadSalesHandler();
                                        UltraComboEditor salespersonCombo = Functions.ShowExplorer.cboLeadSalesperson;
                                        // This branch reads CorporateDivisionID with no Exists
                                        // check, so a lead grid must carry that column. The combo
                                        // goes in by ref and the result is written back to
                                        // cboLeadSalesperson on the next line.
                                        subs.LoadDropDownInfra(Convert.ToInt32(currentRow.Cells["CorporateDivisionID"].Value), ref salespersonCombo, "Salespeople");
                                        Functions.ShowExplorer.cboLeadSalesperson = salespersonCombo;
                                        Functions.ShowExplorer.addLeadSalesHandler();
                                        // ProjectDrop is always reset to 0 here. ProjectID changes
                                        // only when the row has a non-null ProjectID; otherwise it
                                        // keeps its previous value.
                                        Functions.ProjectDrop = 0;
                                        if (currentRow != null && currentRow.Band.Columns.Exists("ProjectID") && currentRow.Cells["ProjectID"].Value != DBNull.Value)
                                            Functions.ProjectID = Convert.ToInt32(currentRow.Cells["ProjectID"].Value);
                                    }
                                }
                                // The popup is shown whenever the record selection is non-empty,
                                // even if the ContactID column is missing and no IDs were updated.
                                if (e.Button == MouseButtons.Right)
                                {
                                    Functions.ShowExplorer.UltraToolbarsManager1.Tools["popLeads"].SharedProps.Visible = true;
                                    Functions.ShowExplorer.CheckContactSecurity();
                                    Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ContactContextMenu", grid);
                                }
                            }
                            break;
                        case DragRecordType.Project:
                        case DragRecordType.PurchaseOrder:
                        case DragRecordType.ActionItem:
                        case DragRecordType.ToBeScheduled:
                        case DragRecordType.ReadyJob:
                        case DragRecordType.Quote:
                        case DragRecordType.OFDA:
                            // Outside the aging window the project key comes from the ProjectID
                            // column. In the aging window it comes from ParentID instead.
                            if (!isAgingWindow)
                            {
                                if (currentRow.Band.Columns.Exists("ProjectID"))
                                {
                                    if (Functions.RecordArray.Count > 0)
                                    {
                                        Functions.ProjectID = Convert.ToInt32(currentRow.Cells["ProjectID"].Value);
                                        if (e.Button == MouseButtons.Right && !isAgingWindow)
                                        {
                                            // These defaults are what CheckProjectSecurity
                                            // receives for any column the grid lacks: empty
                                            // strings, null dates and 0 flags.
                                            string probability = "";
                                            string projectStatus = "";
                                            string nextTouchType = "";
                                            DateTime? nextTouchDate = null;
                                            object decisionDate = null;
                                            short cancelled = 0;
                                            short onHold = 0;
                                            short completed = 0;
                                            short hotJob = 0;
                                            int divisionID;
                                            if (currentRow.Band.Columns.Exists("CorporateDivisionID"))
                                            { divisionID = Convert.ToInt32(currentRow.Cells["CorporateDivisionID"].Value); }
                                            else { divisionID = subs.getDivisionFromRecord(HistoryType.Project, Functions.ProjectID); }
                                            if (currentRow.Band.Columns.Exists("Cancelled"))
                                                cancelled = Convert.ToInt16(currentRow.Cells["Cancelled"].Value);
                                            if (currentRow.Band.Columns.Exists("OnHold"))
                                                onHold = Convert.ToInt16(currentRow.Cells["OnHold"].Value);
                                            if (currentRow.Band.Columns.Exists("HotJob"))
                                                hotJob = Convert.ToInt16(currentRow.Cells["HotJob"].Value);
                                            if (currentRow.Band.Columns.Exists("Completed"))
                                                completed = Convert.ToInt16(currentRow.Cells["Completed"].Value);
                                            if (currentRow.Band.Columns.Exists("Probability"))
                                                probability = Strings.RTrim(Convert.ToString(currentRow.Cells["Probability"].Value));
                                            if (currentRow.Band.Columns.Exists("ProjectStatus"))
                                                projectStatus = Strings.RTrim(Convert.ToString(currentRow.Cells["ProjectStatus"].Value));
                                            if (currentRow.Band.Columns.Exists("NextTouchType"))
                                                nextTouchType = Strings.RTrim(Convert.ToString(currentRow.Cells["NextTouchType"].Value));
                                            // A DBNull NextTouchDate leaves nextTouchDate null.
                                            // Otherwise the cell value is cast directly, so the
                                            // column must hold a DateTime.
                                            if (currentRow.Band.Columns.Exists("NextTouchDate") && currentRow.Cells["NextTouchDate"].Value != DBNull.Value)
                                                nextTouchDate = (DateTime?)currentRow.Cells["NextTouchDate"].Value;
                                            if (currentRow.Band.Columns.Exists("DecisionDate") && currentRow.Cells["DecisionDate"].Value != DBNull.Value)
                                                decisionDate = currentRow.Cells["DecisionDate"].Value;
                                            // The security check runs before either popup is
                                            // chosen, so the project and action item menus both
                                            // reflect the row's state.
                                            Functions.ShowExplorer.CheckProjectSecurity(divisionID, probability, decisionDate, nextTouchDate, nextTouchType, projectStatus, cancelled, hotJob, completed, onHold);
                                            // Action items get their own popup. Four of its items
                                            // are shown or hidden according to who holds the row's
                                            // CheckedOutBy value.
                                            if (RecordType == DragRecordType.ActionItem)
                                            {
                                                var tools = Functions.ShowExplorer.UltraToolbarsManager1.Tools;
                                                // Three states are handled: checked out by the
                                                // current user (compared after RTrim, with a null
                                                // FullName treated as empty), not checked out
                                                // (DBNull or empty), or held by someone else. A
                                                // value of only spaces is not empty before trimming,
                                                // so it fails the second test and lands in the last
                                                // branch.
                                                if (currentRow.Cells["CheckedOutBy"].Value != DBNull.Value && Strings.RTrim(Convert.ToString(currentRow.Cells["CheckedOutBy"].Value)) == (em7User.CurrentUser.FullName ?? ""))
                                                {
                                                    // Checked out by the current user: MenuItem93 is
                                                    // hidden and MenuItem108, MenuItem111 and
                                                    // MenuItem110 are shown.
                                                    tools["MenuItem93"].SharedProps.Visible = false;
                                                    tools["MenuItem108"].SharedProps.Visible = true;
                                                    tools["MenuItem111"].SharedProps.Visible = true;
                                                    tools["MenuItem110"].SharedProps.Visible = true;
                                                }
                                                else if (currentRow.Cells["CheckedOutBy"].Value == DBNull.Value || Convert.ToString(currentRow.Cells["CheckedOutBy"].Value) == "")
                                                {
                                                    // Not checked out: only MenuItem108 is hidden.
                                                    tools["MenuItem93"].SharedProps.Visible = true;
                                                    tools["MenuItem108"].SharedProps.Visible = false;
                                                    tools["MenuItem111"].SharedProps.Visible = true;
                                                    tools["MenuItem110"].SharedProps.Visible = true;
                                                }
                                                else
                                                {
                                                    // Held by another user: all four items are hidden.
                                                    tools["MenuItem93"].SharedProps.Visible = false;
                                                    tools["MenuItem108"].SharedProps.Visible = false;
                                                    tools["MenuItem111"].SharedProps.Visible = false;
                                                    tools["MenuItem110"].SharedProps.Visible = false;
                                                }
                                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ActionItemContextMenu", UltraGrid1);
                                            }
                                            else
                                            {
                                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", UltraGrid1);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (Functions.RecordArray.Count > 0)
                            {
                                // In the aging window the project ID comes from ParentID with no
                                // Exists check, and no ProjectID column is required.
                                Functions.ProjectID = Convert.ToInt32(currentRow.Cells["ParentID"].Value);
                                if (e.Button == MouseButtons.Right)
                                {
                                    string probability = "";
                                    string projectStatus = "";
                                    string nextTouchType = "";
                                    DateTime? nextTouchDate = null;
                                    object decisionDate = null;
                                    short cancelled = 0;
                                    short onHold = 0;
                                    short completed = 0;
                                    short hotJob = 0;
                                    int divisionID;
                                    // The division lookup falls back to the ProjectID just read
                                    // from ParentID.
                                    if (currentRow.Band.Columns.Exists("CorporateDivisionID"))
                                    { divisionID = Convert.ToInt32(currentRow.Cells["CorporateDivisionID"].Value); }
                                    else { divisionID = subs.getDivisionFromRecord(HistoryType.Project, Functions.ProjectID); }
                                    if (currentRow.Band.Columns.Exists("Cancelled"))
                                        cancelled = Convert.ToInt16(currentRow.Cells["Cancelled"].Value);
                                    if (currentRow.Band.Columns.Exists("OnHold"))
                                        onHold = Convert.ToInt16(currentRow.Cells["OnHold"].Value);
                                    if (currentRow.Band.Columns.Exists("HotJob"))
                                        hotJob = Convert.ToInt16(currentRow.Cells["HotJob"].Value);
                                    if (currentRow.Band.Columns.Exists("Completed"))
                                        completed = Convert.ToInt16(currentRow.Cells["Completed"].Value);
                                    if (currentRow.Band.Columns.Exists("Probability"))
                                        probability = Strings.RTrim(Convert.ToString(currentRow.Cells["Probability"].Value));
                                    if (currentRow.Band.Columns.Exists("ProjectStatus"))
                                        projectStatus = Strings.RTrim(Convert.ToString(currentRow.Cells["ProjectStatus"].Value));
                                    if (currentRow.Band.Columns.Exists("NextTouchType"))
                                        nextTouchType = Strings.RTrim(Convert.ToString(currentRow.Cells["NextTouchType"].Value));
                                    if (currentRow.Band.Columns.Exists("NextTouchDate") && currentRow.Cells["NextTouchDate"].Value != DBNull.Value)
                                        nextTouchDate = (DateTime?)currentRow.Cells["NextTouchDate"].Value;
                                    if (currentRow.Band.Columns.Exists("DecisionDate") && currentRow.Cells["DecisionDate"].Value != DBNull.Value)
                                        decisionDate = currentRow.Cells["DecisionDate"].Value;
                                    // The same security check and project popup as outside the
                                    // aging window. Action items, however, get ProjectContextMenu
                                    // here, not ActionItemContextMenu.
                                    Functions.ShowExplorer.CheckProjectSecurity(divisionID, probability, decisionDate, nextTouchDate, nextTouchType, projectStatus, cancelled, hotJob, completed, onHold);
                                    Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", UltraGrid1);
                                }
                            }
                            break;
                        case DragRecordType.Alert:
                            // Alerts need neither a key column nor a non-empty record selection
                            // before the popup is shown.
                            if (e.Button == MouseButtons.Right)
                            {
                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("AlertsPopupMenu", UltraGrid1);
                            }
                            break;
                        case DragRecordType.ServiceableItem:
                            // Serviceable items store no ID here. EquipmentID must only exist for
                            // the popup to be shown, and that popup is opened over grid after the
                            // contact security check.
                            if (currentRow.Band.Columns.Exists("EquipmentID"))
                            {
                                if (Functions.RecordArray.Count > 0 && e.Button == MouseButtons.Right)
                                {
                                    Functions.ShowExplorer.CheckContactSecurity();
                                    Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("popServiceableItem", grid);
                                }
                            }
                            break;
                        case DragRecordType.ServiceTicket:
                            // Service tickets do nothing on a left click. Even the ServiceTicketID
                            // field is set only on a right click.
                            if (Functions.RecordArray.Count > 0 && e.Button == MouseButtons.Right)
                            {
                                int divisionID;
                                // A missing or DBNull CompletedDate is passed on as
                                // default(DateTime), which is DateTime.MinValue.
                                DateTime completedDate;
                                // ticketStatus stays null, not empty, when the grid has no
                                // TicketStatus column.
                                string ticketStatus = null;
                                if (!isAgingWindow)
                                {
                                    if (currentRow.Band.Columns.Exists("ServiceTicketID"))
                                    {
                                        if (currentRow.Band.Columns.Exists("CorporateDivisionID"))
                                        { divisionID = Convert.ToInt32(currentRow.Cells["CorporateDivisionID"].Value); }
                                        else { divisionID = subs.getDivisionFromRecord(HistoryType.ServiceTicket, Convert.ToInt32(currentRow.Cells["ServiceTicketID"].Value)); }
                                        if (currentRow.Band.Columns.Exists("TicketStatus"))
                                            ticketStatus = Convert.ToString(currentRow.Cells["TicketStatus"].Value);
                                        if (currentRow.Band.Columns.Exists("CompletedDate") && currentRow.Cells["CompletedDate"].Value != DBNull.Value)
                                            completedDate = Convert.ToDateTime(currentRow.Cells["CompletedDate"].Value);
                                        else
                                            completedDate = default(DateTime);
                                        // The ticket ID is stored just before the security check
                                        // and the popup.
                                        Functions.ServiceTicketID = Convert.ToInt32(currentRow.Cells["ServiceTicketID"].Value);
                                        Functions.ShowExplorer.CheckSTSecurity(divisionID, completedDate, ticketStatus);
                                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraGrid1);
                                    }
                                }
                                else
                                {
                                    // In the aging window the ticket ID comes from ParentID and is
                                    // stored first, so the division fallback can use it.
                                    Functions.ServiceTicketID = Convert.ToInt32(currentRow.Cells["ParentID"].Value);
                                    if (currentRow.Band.Columns.Exists("CorporateDivisionID"))
                                    { divisionID = Convert.ToInt32(currentRow.Cells["CorporateDivisionID"].Value); }
                                    else { divisionID = subs.getDivisionFromRecord(HistoryType.ServiceTicket, Functions.ServiceTicketID); }
                                    if (currentRow.Band.Columns.Exists("TicketStatus"))
                                        ticketStatus = Convert.ToString(currentRow.Cells["TicketStatus"].Value);
                                    if (currentRow.Band.Columns.Exists("CompletedDate") && currentRow.Cells["CompletedDate"].Value != DBNull.Value)
                                        completedDate = Convert.ToDateTime(currentRow.Cells["CompletedDate"].Value);
                                    else
                                        completedDate = default(DateTime);
                                    Functions.ShowExplorer.CheckSTSecurity(divisionID, completedDate, ticketStatus);
                                    Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraGrid1);
                                }
                            }
                            break;
                        case DragRecordType.ServiceAgreement:
                        case DragRecordType.ServiceAgreementProposal:
                            if (!isAgingWindow)
                            {
                                if (Functions.RecordArray.Count > 0)
                                {
                                    // A grid without a ServiceAgreementID column leaves the
                                    // previous ID in place but still shows the popup.
                                    if (currentRow.Band.Columns.Exists("ServiceAgreementID"))
                                        Functions.ServiceAgreementID = Convert.ToInt32(currentRow.Cells["ServiceAgreementID"].Value);
                                    if (e.Button == MouseButtons.Right)
                                    {
                                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("SAGContext", UltraGrid1);
                                    }
                                }
                            }
                            else if (Functions.RecordArray.Count > 0)
                            {
                                // In the aging window only the agreement ID is taken from
                                // ParentID, and no popup is shown on either button.
                                Functions.ServiceAgreementID = Convert.ToInt32(currentRow.Cells["ParentID"].Value);
                            }
                            break;
                        case DragRecordType.HelpDesk:
                            // Help desk rows only store the incident ID, on any button and
                            // regardless of the record selection. No popup is shown.
                            if (currentRow.Band.Columns.Exists("HelpDeskIncidentID"))
                                Functions.HelpDeskIncidentID = Convert.ToInt32(currentRow.Cells["HelpDeskIncidentID"].Value);
                            break;
                        case DragRecordType.UnattachedPart:
                            // Part rows update the open estimate's current part only when newEst
                            // exists. PartID is read without an Exists check.
                            if (newEst != null)
                                newEst.CurrentPartID = Convert.ToInt32(currentRow.Cells["PartID"].Value);
                            break;
                        case DragRecordType.Part:
                            if (newEst != null)
                                newEst.CurrentPartID = Convert.ToInt32(currentRow.Cells["PartID"].Value);
                            break;
                        case DragRecordType.Document:
                            if (e.Button == MouseButtons.Right)
                            {
                                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("Document Context Menu", UltraGrid1);
                            }
                            break;
                        case DragRecordType.TemporaryDocuments:
                            // Temporary documents take no action and keep the grid's current
                            // context menu.
                            break;
                        default:
                            // Any other record type calls SetContextMenuUltra with an empty menu
                            // key for UltraGrid1.
                            UltraToolbarsManager1.SetContextMenuUltra(UltraGrid1, "");
                            break;
                    }
                }
            }
            // This runs on every mouse-up, including when cMode is set or no row is current.
            UpdateGridMenuProps();
        }

        /// <summary>
        /// F12 flips the visibility of the toolbar at index 1. Other keys pass through unchanged.
        /// </summary>
        private void UltraGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                if (!UltraToolbarsManager1.Toolbars[1].Visible)
                { UltraToolbarsManager1.Toolbars[1].Visible = true; }
                else { UltraToolbarsManager1.Toolbars[1].Visible = false; }
            }
        }

        /// <summary>
        /// Detaches the four mouse handlers before a cell enters edit mode, and leaves the edit
        /// itself uncancelled. Record context menus come only from UltraGrid1_MouseUp, so they stop
        /// appearing until these handlers are subscribed again.
        /// </summary>
        private void UltraGrid1_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UltraGrid1.MouseEnterElement -= UltraGrid1_MouseEnterElement;
            UltraGrid1.MouseLeave -= UltraGrid1_MouseLeave;
            UltraGrid1.MouseDown -= UltraGrid1_MouseDown;
            UltraGrid1.MouseUp -= UltraGrid1_MouseUp;
        }
    }
}
