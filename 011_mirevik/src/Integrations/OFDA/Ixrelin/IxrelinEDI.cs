/*
 * Presents two ribbon pages over one tabbed layout. The first lists Ixrelin purchase orders
 * waiting to be sent and submits the selected ones through services keyed by vendor and corporate
 * division. The second lists downloaded acknowledgments and lets the user download, process,
 * compare, mark, inspect and edit them. Load fills the service dictionary first, and sending,
 * downloading, processing and the PO choice lists all read it afterwards. Each page's actions run
 * through RunOrdersAsync or RunAcksAsync, which share RunAsync and hold a per-page busy flag, so
 * actions on one page cannot overlap while the other page stays usable. A timed "Saved" flyout
 * confirms grid edits, and an adorner-based walkthrough steps through the guides for whichever
 * ribbon page is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.My.Resources;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Integrations.OFDA.Ixrelin {
    /// <summary>
    /// Sends Ixrelin / National purchase orders and processes the acknowledgments
    /// downloaded for them.
    /// </summary>
    public partial class IxrelinEDI : XtraUserControl {
        /// <summary>
        /// Only builds the designer controls and wires their handlers; services and grid data
        /// arrive later, in IxrelinEDI_Load.
        /// </summary>
        public IxrelinEDI() {
            InitializeComponent();
        }

        // One service per vendor and corporate division.
        private Dictionary<(int vendorId, int corporateDivisionId), OFDAService> services = new Dictionary<(int, int), OFDAService>();

        // True when the services can be used at all.
        private bool canUseServices;

        /// <summary>
        /// Filters the dictionary's values down to Ixrelin instances; download and process use only
        /// these, while sending looks services up in the dictionary directly.
        /// </summary>
        private IEnumerable<Ixrelin> IxrelinServices => services.Values.OfType<Ixrelin>();

        // Busy states of the two pages; UpdateButtons reads them.
        private bool ordersBusy;
        private bool acksBusy;

        // Guided walkthrough
        private DevExpress.Utils.VisualEffects.Guide[] _sendOrdersGuideSteps;
        private DevExpress.Utils.VisualEffects.Guide[] _ackGuideSteps;
        /// <summary>
        /// Points at one of the two step arrays, for the page the walkthrough was opened on. It
        /// stays null until the first walkthrough, and the page-change and flyout handlers test for
        /// that; CloseGuides does not reset it.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Guide[] _guideSteps;
        /// <summary>
        /// Index into _guideSteps that Next and Back move by one; SelectGuideStep rejects negatives
        /// and closes the walkthrough past the end.
        /// </summary>
        private int _currentGuideStep;
        /// <summary>
        /// Also serves as the "already initialized" flag for EnsureGuidesInitialized.
        /// </summary>
        private Dictionary<DevExpress.Utils.VisualEffects.Guide, (string Title, string Description)> _guideText;
        /// <summary>
        /// Built once and reused; QueryGuideFlyoutControl refills its labels and buttons for every
        /// step.
        /// </summary>
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        /// <summary>
        /// Builds the signed-in user's Ixrelin services (one per vendor and division with
        /// credentials), then fills the orders and acknowledgments pages.
        /// </summary>
        private async void IxrelinEDI_Load(object sender, EventArgs e) {
            // Disabled before the await, so nothing that needs a service can be clicked while
            // InitializeServices runs.
            SetServiceButtons(false);
            services = await OFDAService.InitializeServices(Ixrelin.OFDAType);
            // With no Ixrelin service, Send, Download and Process stay disabled, but refreshing
            // and the other actions still work.
            SetServiceButtons(IxrelinServices.Any());
            // Orders load before acknowledgments, each through its own runner, so a failure on one
            // is reported by RunAsync and the other still loads.
            await RunOrdersAsync(btnRefreshOrders.Caption, () => LoadOrdersAsync());
            await RunAcksAsync(btnRefreshAcks.Caption, LoadAcksAsync);
        }

        /// <summary>
        /// Records whether services exist; UpdateButtons combines this with the two busy flags.
        /// </summary>
        private void SetServiceButtons(bool enabled) {
            canUseServices = enabled;
            UpdateButtons();
        }

        /// <summary>
        /// Button states come only from canUseServices, ordersBusy and acksBusy, so callers must
        /// change a flag and then call this. Actions that talk to the service need both a service
        /// and an idle page; the rest need only an idle page.
        /// </summary>
        private void UpdateButtons() {
            btnSendOrders.Enabled = canUseServices && !ordersBusy;
            btnRefreshOrders.Enabled = !ordersBusy;

            btnDownloadAcks.Enabled = canUseServices && !acksBusy;
            btnProcessAcks.Enabled = canUseServices && !acksBusy;
            btnCompareToPO.Enabled = !acksBusy;
            btnMarkProcessed.Enabled = !acksBusy;
            btnViewXML.Enabled = !acksBusy;
            chkShowHistory.Enabled = !acksBusy;
            btnRefreshAcks.Enabled = !acksBusy;
        }

        /// <summary>
        /// A request made while the orders page is busy is dropped, not queued: a second click on
        /// Send during a send returns at once.
        /// </summary>
        private async Task RunOrdersAsync(string caption, Func<Task> action) {
            if (ordersBusy) {
                return;
            }

            // Set before RunAsync so that its first UpdateButtons already shows the page as busy.
            ordersBusy = true;
            await RunAsync(caption, action, () => ordersBusy = false);
        }

        private async Task RunAcksAsync(string caption, Func<Task> action) {
            if (acksBusy) {
                return;
            }

            acksBusy = true;
            await RunAsync(caption, action, () => acksBusy = false);
        }

        // Runs an action with the wait cursor, shows any error to the user, and always
        // gives back the busy state and the cursor.
        private async Task RunAsync(string caption, Func<Task> action, Action release) {
            // Picks up the busy flag the caller has just set.
            UpdateButtons();
            Cursor = Cursors.WaitCursor;

            try {
                await action();
            } catch (Exception ex) {
                // The caption of the button that started the action becomes the dialog title.
                // Catching here keeps exceptions from escaping the async void handlers that await
                // this.
                XtraMessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                // The flag is released before the final UpdateButtons, so the page's buttons come
                // back enabled.
                release();
                Cursor = Cursors.Default;
                UpdateButtons();
            }
        }

        // Switching ribbon pages selects the matching layout tab. Any open walkthrough is
        // closed, since its steps belong to the other page.
        private void ribbonIxrelinEDI_SelectedPageChanged(object sender, EventArgs e) {
            if (_guideSteps != null) {
                CloseGuides();
            }
            // The layout tabs hide their headers, so the ribbon page is the only thing that
            // switches between the two grids.
            tabbedGroupIxrelinEDI.SelectedTabPage = ribbonIxrelinEDI.SelectedPage == pageAcknowledgments
                ? groupAcknowledgments : groupSendOrders;
        }

        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e) {
            // Chooses the help article for whichever ribbon page is selected and opens it with the
            // system's default handler.
            string url = ribbonIxrelinEDI.SelectedPage == pageAcknowledgments
                ? "https://helpguide.example/pages/ixrelin-national-acknowledgements"
                : "https://helpguide.example/pages/ixrelin-national-order-submission";
            System.Diagnostics.Process.Start(url);
        }

        private void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e) {
            // The guide data and flyout are built lazily, on the first walkthrough.
            EnsureGuidesInitialized();
            // The steps match the selected page; switching pages later closes the walkthrough in
            // ribbonIxrelinEDI_SelectedPageChanged.
            _guideSteps = ribbonIxrelinEDI.SelectedPage == pageAcknowledgments
                ? _ackGuideSteps : _sendOrdersGuideSteps;
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.True;
            // Always starts from the first step, even if an earlier walkthrough was closed midway.
            SelectGuideStep(0);
        }

        /// <summary>
        /// Stopping first restarts the countdown, so several quick saves keep the flyout up until
        /// 2500 ms after the last one.
        /// </summary>
        private void ShowSaved() {
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        /// <summary>
        /// Stopping on the first tick makes each ShowSaved hide the flyout exactly once.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e) {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        #region Send Orders

        /// <summary>
        /// Reloads the purchase orders waiting to be sent for the vendors and divisions
        /// that have a service.
        /// </summary>
        /// <param name="selectPOIDs">PO ids to re-select afterwards, used after sending
        /// to keep the orders that weren't sent selected.</param>
        private async Task LoadOrdersAsync(IEnumerable<int> selectPOIDs = null) {
            // Captured before the data source is replaced, because rebinding moves the current
            // row.
            int? focusedId = (bsIxrelinSendOrders.Current as EMVendorPurchaseOrder)?.ID;
            viewIxrelinSendOrders.ShowLoadingPanel();
            try {
                List<EMVendorPurchaseOrder> pos;
                // Without any service there is no query; the grid is bound to an empty list and
                // the settings panel is still updated in finally.
                if (services.Count == 0) {
                    // No manufacturer account is configured, so this page is empty
                    pos = new List<EMVendorPurchaseOrder>();
                }
                else {
                    using EMDataContext ctx = new EMDataContext();
                    // Vendor ids and division ids are deduplicated as two separate lists. Keys
                    // (5,1), (5,2) and (7,1) give vendors {5, 7} and divisions {1, 2}.
                    pos = await new EMVendorPurchaseOrderRepository(ctx).GetIxrelinPOsToSendAsync(
                        services.Keys.Select(key => key.vendorId).Distinct(),
                        services.Keys.Select(key => key.corporateDivisionId).Distinct());
                }
                // Rebinding raises CurrentChanged, which also runs UpdateOrderSettingsPanel.
                bsIxrelinSendOrders.DataSource = pos;

                // Focus is restored by PO id rather than by position; if the PO is no longer
                // listed, the grid keeps whatever focus rebinding gave it.
                if (focusedId != null) {
                    int index = pos.FindIndex(po => po.ID == focusedId);
                    if (index >= 0) {
                        // GetRowHandle maps the list index to the grid's row handle, which can
                        // differ from the index when the view is sorted or grouped.
                        viewIxrelinSendOrders.FocusedRowHandle = viewIxrelinSendOrders.GetRowHandle(index);
                    }
                }

                // A non-null list replaces the selection. Ids that are no longer in the list give
                // index -1 and are skipped, and a null list leaves the selection to the grid.
                if (selectPOIDs != null) {
                    viewIxrelinSendOrders.ClearSelection();
                    foreach (int index in selectPOIDs.Select(id => pos.FindIndex(po => po.ID == id)).Where(index => index >= 0)) {
                        viewIxrelinSendOrders.SelectRow(viewIxrelinSendOrders.GetRowHandle(index));
                    }
                }
            } finally {
                // Runs even when the query throws; the exception then reaches RunAsync and is
                // shown there.
                viewIxrelinSendOrders.HideLoadingPanel();
                // Keep the settings panel in step with the reloaded list.
                UpdateOrderSettingsPanel();
            }
        }

        private void bsIxrelinSendOrders_CurrentChanged(object sender, EventArgs e) => UpdateOrderSettingsPanel();

        private void UpdateOrderSettingsPanel() {
            // With no current row the comparison is null > 0, which is false, so the settings
            // panel is shown.
            bool missingCATCodes = (bsIxrelinSendOrders.Current as EMVendorPurchaseOrder)?.MissingCATCodeCount > 0;
            // Exactly one of the two layout items is visible at a time: the missing-CAT message
            // replaces the settings panel.
            layoutItemMissingCATCodes.Visibility = missingCATCodes ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutItemOrderSettings.Visibility = missingCATCodes ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private async void btnRefreshOrders_ItemClick(object sender, ItemClickEventArgs e) {
            // A lambda is needed here, since a method with an optional parameter does not convert
            // to Func<Task> as a method group.
            await RunOrdersAsync(btnRefreshOrders.Caption, () => LoadOrdersAsync());
        }

        private async void btnSendOrders_ItemClick(object sender, ItemClickEventArgs e) {
            await RunOrdersAsync(btnSendOrders.Caption, SendOrdersAsync);
        }

        private async Task SendOrdersAsync() {
            // Group rows return no EMVendorPurchaseOrder and are dropped, leaving only the data
            // rows.
            List<EMVendorPurchaseOrder> selected = viewIxrelinSendOrders.GetSelectedRows()
                .Select(rowHandle => viewIxrelinSendOrders.GetRow(rowHandle) as EMVendorPurchaseOrder)
                .Where(po => po != null).ToList();
            // With nothing selected, the method ends without sending anything or reloading.
            if (selected.Count == 0) {
                XtraMessageBox.Show("Select the purchase orders to send.", "Send Orders");
                return;
            }

            // Orders without OkayToGo are never sent. They appear under Not Sent with no error
            // text, and they are re-selected after the reload.
            List<EMVendorPurchaseOrder> missing = selected.Where(po => !po.OkayToGo).ToList();

            // Each order goes to whichever service handles its vendor and division; an
            // order nobody handles is listed as not sent.
            Dictionary<int, EMWebServiceHistory> sent = new Dictionary<int, EMWebServiceHistory>();
            List<(EMVendorPurchaseOrder po, string error)> failed = new List<(EMVendorPurchaseOrder po, string error)>();
            // Orders are sent one at a time, each awaited before the next.
            foreach (EMVendorPurchaseOrder po in selected.Where(po => po.OkayToGo)) {
                // The lookup key is the pair (vendor ID, corporate division ID), and both parts
                // must match a service.
                if (!services.TryGetValue((po.Vendor.ID, po.CorporateDivisionID), out OFDAService service)) {
                    failed.Add((po, "no Ixrelin / National account for " + po.CorporateDivisionName));
                    continue;
                }
                try {
                    XDocument xml = await service.SendOrder(po.ID);
                    // Keyed by PO id. The history row keeps the submitted XML, with the vendor ID
                    // as DealerNumber and the service's DealerCode as AccountNumber.
                    sent[po.ID] = new EMWebServiceHistory {
                        Type = "Submitted PO",
                        XML = xml.ToString(),
                        PONumber = po.Number?.Trim(),
                        DealerNumber = po.Vendor.ID.ToString(),
                        AccountNumber = service.DealerCode,
                        Manufacturer = "Ixrelin / National"
                    };
                } catch (Exception ex) {
                    // A failed send is recorded and the loop moves on to the next order.
                    failed.Add((po, ex.Message));
                }
            }

            // Record the sends before anything else can fail, so that retrying the failed
            // orders doesn't submit the ones that made it over twice.
            string markError = null;
            try {
                using EMDataContext ctx = new EMDataContext();
                // Called even when sent is empty, for example when every order failed.
                await new EMVendorPurchaseOrderRepository(ctx).MarkSentToOFDAAsync(sent);
            } catch (Exception ex) {
                // The orders did go to the manufacturer, so whatever happened afterwards,
                // the user needs to know that before they consider submitting them again.
                markError = ex.Message;
            }

            // With A sent, B failing with "timeout" and C not OkayToGo, this builds
            // "Sent:\n\tA\nNot Sent:\n\tB - timeout\n\tC".
            string message = "Sent:\n" + string.Join("\n", selected.Where(po => sent.ContainsKey(po.ID)).Select(po => "\t" + po.Number))
                + "\nNot Sent:\n" + string.Join("\n", failed.Select(tup => "\t" + tup.po.Number + " - " + tup.error).Concat(missing.Select(po => "\t" + po.Number)));
            if (markError != null) {
                message += "\n\nThe sent orders could not be marked as sent: " + markError;
            }
            if (missing.Count > 0) {
                message += "\n\nPO #s: " + string.Join(", ", missing.Select(po => po.Number))
                    + " are missing one of the required OFDA Fields. Please check that you have valid values for Bill Account, Ship Account, Servicing Dealer Contact, Transaction Type, Order Type, Bill Type, Delivery Site Contact, Delivery Request Type and Delivery Request Date";
            }
            // The error icon appears only when marking failed; send failures alone show no icon.
            MessageBoxIcon icon = markError != null ? MessageBoxIcon.Error : MessageBoxIcon.None;
            XtraMessageBox.Show(message, "Sent Orders", MessageBoxButtons.OK, icon);

            // Orders that were skipped are still there and can be fixed and sent again straight away;
            // orders that were actually sent leave the list and take their selection with them.
            await LoadOrdersAsync(failed.Select(tup => tup.po.ID).Concat(missing.Select(po => po.ID)));
        }

        #endregion

        #region Acknowledgments

        /// <summary>
        /// Reloads the Ixrelin / National acknowledgments, or the processed ones when
        /// <see cref="chkShowHistory"/> is checked.
        /// </summary>
        private async Task LoadAcksAsync() {
            // Keep the focused acknowledgment and the scroll position across the reload.
            int? focusedId = (viewIxrelinAcks.GetFocusedRow() as EMWebServiceHistory)?.ID;
            // Saved so that the scroll position can be put back once the focused row is restored.
            int restoreTopRow = viewIxrelinAcks.TopRowIndex;
            viewIxrelinAcks.ShowLoadingPanel();
            try {
                List<EMWebServiceHistory> acks;
                // The context is disposed before the list is bound, so the grid only reads the
                // loaded objects.
                using (EMDataContext ctx = new EMDataContext()) {
                    // The last argument is the Show History state, which switches between the
                    // pending list and the processed list.
                    acks = await new EMWebServiceHistoryRepository(ctx).GetAcknowledgmentsAsync(
                        "KIM/Nat", "Ixrelin / National", chkShowHistory.Checked);
                }
                // Bound directly to the grid, with no binding source as on the orders page.
                gridIxrelinAcks.DataSource = acks;

                // With no previous focus, focusedId is null and no int ID equals it, so the index
                // is -1 and neither focus nor scroll is restored.
                int index = acks.FindIndex(ack => ack.ID == focusedId);
                if (index >= 0) {
                    viewIxrelinAcks.FocusedRowHandle = viewIxrelinAcks.GetRowHandle(index);
                    // Set after focusing, because moving the focus can scroll the view.
                    viewIxrelinAcks.TopRowIndex = restoreTopRow;
                }
            } finally {
                viewIxrelinAcks.HideLoadingPanel();
            }
        }

        /// <summary>
        /// The acknowledgments currently chosen in the grid.
        /// </summary>
        private List<EMWebServiceHistory> SelectedAcks() => viewIxrelinAcks.GetSelectedRows()
            .Select(rowHandle => viewIxrelinAcks.GetRow(rowHandle) as EMWebServiceHistory)
            .Where(ack => ack != null).ToList();

        /// <summary>
        /// Every acknowledgment currently loaded in the grid, used when the user chooses
        /// to process the whole list rather than the current selection.
        /// </summary>
        private List<EMWebServiceHistory> AllAcksInGrid() => Enumerable.Range(0, viewIxrelinAcks.DataRowCount)
            .Select(rowHandle => viewIxrelinAcks.GetRow(rowHandle) as EMWebServiceHistory)
            .Where(ack => ack != null).ToList();

        /// <summary>
        /// Toggling history reloads through the acknowledgments runner under the Refresh caption;
        /// the check item is disabled while that page is busy.
        /// </summary>
        private async void chkShowHistory_CheckedChanged(object sender, ItemClickEventArgs e) => await RunAcksAsync(btnRefreshAcks.Caption, LoadAcksAsync);

        private async void btnRefreshAcks_ItemClick(object sender, ItemClickEventArgs e) => await RunAcksAsync(btnRefreshAcks.Caption, LoadAcksAsync);

        private async void btnDownloadAcks_ItemClick(object sender, ItemClickEventArgs e) => await RunAcksAsync(btnDownloadAcks.Caption, DownloadAcksAsync);

        private async Task DownloadAcksAsync() {
            // Uses every Ixrelin service and returns all errors as one string; null or empty means
            // none occurred.
            string errors = await Ixrelin.DownloadAcknowledgments(IxrelinServices);
            if (!string.IsNullOrEmpty(errors)) {
                XtraMessageBox.Show(errors, "Download Acknowledgments");
            }
            // Called directly rather than through RunAcksAsync, because this action already holds
            // acksBusy and a nested call would be dropped.
            await LoadAcksAsync();

            // Offer to go straight through what was downloaded, but only when the user
            // wasn't already looking at processed history.
            if (!chkShowHistory.Checked && viewIxrelinAcks.DataRowCount > 0
                && XtraMessageBox.Show("Would you like to process all acknowledgments in the grid", "Process All?", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                // Processing runs inside the same busy period and reloads the grid again when it
                // finishes.
                await ProcessAcksAsync(AllAcksInGrid());
            }
        }

        private async void btnProcessAcks_ItemClick(object sender, ItemClickEventArgs e) => await RunAcksAsync(btnProcessAcks.Caption, async () => {
            List<EMWebServiceHistory> selected = SelectedAcks();
            // With no selection, the history view requires an explicit selection, while the
            // pending view offers to process the whole grid.
            if (selected.Count == 0) {
                if (chkShowHistory.Checked) {
                    XtraMessageBox.Show("Select the acknowledgments to process.", "Process");
                    return;
                }
                if (XtraMessageBox.Show("You do not have any acknowledgments selected to process. Would you like to process all items in the grid?",
                    "Process All Items?", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    return;
                }
                selected = AllAcksInGrid();
            }

            await ProcessAcksAsync(selected);
        });

        private async Task ProcessAcksAsync(List<EMWebServiceHistory> acks) {
            // The first Ixrelin service processes every acknowledgment; without one there
            // is nothing to do.
            Ixrelin service = IxrelinServices.FirstOrDefault();
            if (service == null) {
                return;
            }

            List<string> errors = new List<string>();
            // Acknowledgments are processed newest version first, as IxrelinXml.NewestVersionFirst
            // orders them. Each one is handled on its own, so a failure is added to errors and the
            // loop carries on with the next.
            foreach (EMWebServiceHistory ack in IxrelinXml.NewestVersionFirst(acks)) {
                try {
                    // An exact PO-number lookup comes first; the user is asked to choose only when
                    // it finds nothing.
                    int? poID = await FindPOIDAsync(ack.PONumber);
                    // ChoosePO opens a modal dialog, so the loop waits for the user at each
                    // acknowledgment it cannot match.
                    int? chosenPOID = poID ?? ChoosePO(ack.PONumber, await GetPOChoicesAsync(ack.PONumber));
                    // Cancelling the dialog, or confirming it with nothing selected, skips this
                    // acknowledgment and records an error.
                    if (chosenPOID == null) {
                        errors.Add(ack.PONumber + ": no purchase order chosen");
                        continue;
                    }

                    await service.ProcessAcknowledgment(ack.ID, chosenPOID.Value);
                } catch (Exception ex) {
                    errors.Add(ack.PONumber + ": " + ex.Message);
                }
            }

            // The grid is reloaded even when every acknowledgment failed, and any errors are shown
            // after the reload.
            await LoadAcksAsync();
            if (errors.Count > 0) {
                XtraMessageBox.Show(string.Join("\n", errors), "Process Acknowledgments", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The ID of the purchase order with this number, or null if none is found.
        /// </summary>
        private static async Task<int?> FindPOIDAsync(string poNumber) {
            using EMDataContext ctx = new EMDataContext();
            // Opens a short-lived context for this single lookup and disposes it once the result
            // is returned.
            return await new EMVendorPurchaseOrderRepository(ctx).FindPOIDByNumberAsync(poNumber);
        }

        /// <summary>
        /// The purchase orders an acknowledgment with this number can be processed
        /// against. The user chooses between them.
        /// </summary>
        private async Task<List<EMVendorPurchaseOrder>> GetPOChoicesAsync(string poNumber) {
            using EMDataContext ctx = new EMDataContext();
            // Candidates are limited to vendors that have a service, whatever their division.
            return await new EMVendorPurchaseOrderRepository(ctx).GetForAcknowledgmentChoiceAsync(
                poNumber,
                services.Keys.Select(key => key.vendorId).Distinct());
        }

        private int? ChoosePO(string poNumber, List<EMVendorPurchaseOrder> choices) {
            using var dlg = new IxrelinChoosePOForm(poNumber, choices);
            // OK gives the chosen PO's ID, or null when none was picked; any other result gives
            // null.
            return dlg.ShowDialog(this) == DialogResult.OK ? dlg.SelectedPO?.ID : null;
        }

        #endregion

        /// <summary>
        /// The action awaits the diff window's closing, so the acknowledgment buttons stay disabled
        /// for as long as that window is open.
        /// </summary>
        private async void btnCompareToPO_ItemClick(object sender, ItemClickEventArgs e) => await RunAcksAsync(btnCompareToPO.Caption, async () => {
            var ack = viewIxrelinAcks.GetFocusedRow() as EMWebServiceHistory;
            if (ack == null) return;

            // Only rows whose Type is exactly "Acknowledgment" can be compared.
            if (ack.Type != "Acknowledgment") {
                XtraMessageBox.Show("Only acknowledgments can be compared to a purchase order.", "Compare To PO"); return;
            }

            int? poID = await FindPOIDAsync(ack.PONumber);
            // ??= prompts the user only when the number lookup found nothing; cancelling ends the
            // action.
            poID ??= ChoosePO(ack.PONumber, await GetPOChoicesAsync(ack.PONumber));
            if (poID == null) return;

            XtraForm difftoolForm = new XtraForm() {
                StartPosition = FormStartPosition.CenterScreen,
                Size = new System.Drawing.Size(1500, 750),
                Text = ack.PONumber,
                HelpButton = true,
                IconOptions = { Icon = Resources.emanage1616 }
            };

            // The null third argument is passed to the diff tool as given.
            difftoolForm.Controls.Add(new IxrelinAckDiffTool(ack.ID, poID.Value, null) { Dock = DockStyle.Fill });
            // Turns FormClosed into an awaitable task; TrySetResult tolerates being called more
            // than once.
            var closed = new TaskCompletionSource<bool>();
            difftoolForm.FormClosed += (s, args) => closed.TrySetResult(true);
            difftoolForm.Show();
            // Resets the wait cursor that RunAsync set, because this action stays pending while
            // the non-modal window is in use.
            Cursor = Cursors.Default;
            await closed.Task;

            try {
                await LoadAcksAsync();
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "Compare To PO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        });

        private async void btnMarkProcessed_ItemClick(object sender, ItemClickEventArgs e) => await RunAcksAsync(btnMarkProcessed.Caption, async () => {
            var selected = SelectedAcks();
            // The count check comes before the confirmation, so the prompt always shows a number
            // of at least 1.
            if (selected.Count == 0) {
                XtraMessageBox.Show("Select the acknowledgments to mark as processed.", "Mark as Processed");
                return;
            }
            if (XtraMessageBox.Show($"Mark {selected.Count} acknowledgment(s) as processed without processing them?", "Mark as Processed", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                return;
            }

            using (EMDataContext ctx = new EMDataContext()) {
                // Marks the acknowledgments by ID only; the context is disposed before the grid
                // reloads.
                new EMWebServiceHistoryRepository(ctx).MarkProcessed(selected.Select(ack => ack.ID));
            }
            await LoadAcksAsync();
        });

        private async void btnViewXML_ItemClick(object sender, ItemClickEventArgs e) => await RunAcksAsync(btnViewXML.Caption, async () => {
            // The pattern test both casts the row and stops when no acknowledgment is focused.
            if (viewIxrelinAcks.GetFocusedRow() is not EMWebServiceHistory ack) {
                return;
            }

            string xml;
            using (EMDataContext ctx = new EMDataContext()) {
                // Task.Run moves the synchronous Get off the UI thread; the context is disposed
                // only after the task has been awaited.
                xml = await Task.Run(() => new EMWebServiceHistoryRepository(ctx).Get(ack.ID).XML);
            }
            if (string.IsNullOrWhiteSpace(xml)) {
                XtraMessageBox.Show("This row has no XML.", "View XML");
                return;
            }

            // Uses the first letter of Type. Manufacturer M, account A1, Type "Acknowledgment" and
            // ID 42 give "M_A1_A_42.xml"; a null Type leaves that part empty.
            string fileName = $"{ack.Manufacturer}_{ack.AccountNumber}_{ack.Type?.FirstOrDefault()}_{ack.ID}.xml";
            // Every invalid file-name character is replaced with '-', so account "A/1" becomes
            // "A-1". An empty Type gives a NUL character, which is replaced as well.
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads",
                string.Concat(fileName.Select(c => System.IO.Path.GetInvalidFileNameChars().Contains(c) ? '-' : c)));
            try {
                // Parsing and saving re-indents the XML; any existing file at the same path is
                // overwritten.
                XDocument.Parse(xml).Save(path);
            } catch (System.Xml.XmlException) {
                // Not a well-formed document, so save it verbatim rather than refusing.
                System.IO.File.WriteAllText(path, xml);
            }
            // Opens the saved file with its default application.
            System.Diagnostics.Process.Start(path);
        });

        /// <summary>
        /// A null FocusedColumn also cancels, since null does not match any of the three names.
        /// </summary>
        private void viewIxrelinAcks_ShowingEditor(object sender, CancelEventArgs e) {
            // Only the PO number, direct bill and type can be edited by hand, and nothing
            // may be edited while the grid is busy.
            e.Cancel = acksBusy || viewIxrelinAcks.FocusedColumn?.FieldName is not ("PONumber" or "DirectBill" or "Type");
        }

        /// <summary>
        /// Ticking direct bill should commit the value straight away, not wait for focus to leave the grid.
        /// </summary>
        private void repositoryCheckDirectBill_EditValueChanged(object sender, EventArgs e) => viewIxrelinAcks.PostEditor();

        private async void viewIxrelinAcks_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // Rows that are not acknowledgments are ignored.
            if (viewIxrelinAcks.GetRow(e.RowHandle) is not EMWebServiceHistory ack) {
                return;
            }

            // The no-op release leaves acksBusy to the action that is already running, so that
            // action's flag is not cleared early.
            if (acksBusy) {
                // Can't go through RunAcksAsync while another grid action is running.
                await RunAsync("Save", SaveAsync, () => { });
            }
            else {
                await RunAcksAsync("Save", SaveAsync);
            }

            // The local function captures the edited row and column from this event.
            async Task SaveAsync() {
                using EMDataContext ctx = new EMDataContext();
                // Only the changed field, named by the column's FieldName, is saved.
                await new EMWebServiceHistoryRepository(ctx).SaveEditedFieldAsync(ack, e.Column.FieldName);
                // Runs only after a successful save; a failure is shown by RunAsync instead.
                ShowSaved();
            }
        }

        /// <summary>
        /// Shows the ProcessedDate in the user's local time.
        /// </summary>
        private void viewIxrelinAcks_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // Only ProcessedDate is converted; ToLocalTime treats a value of unspecified kind as
            // UTC. The Downloaded column keeps its own "g" format without conversion.
            if (e.Column.FieldName == "ProcessedDate" && e.Value is DateTime processedDate) {
                e.DisplayText = processedDate.ToLocalTime().ToString("g");
            }
        }

        #region Guided walkthrough

        private void EnsureGuidesInitialized() {
            // Run once: later calls return here, so the handler below is never subscribed twice.
            if (_guideText != null) {
                return;
            }

            // Array order is the walkthrough order, and each guide also needs an entry in
            // _guideText.
            _sendOrdersGuideSteps = new[] { guideSendOrdersActions, guideSendOrdersGrid, guideOrderSettings };
            _ackGuideSteps = new[] {
                guideDownloadAcks, guideProcessAcks, guideCompareToPO, guideMarkProcessed,
                guideViewXML, guideAckView, guideAcksGrid
            };
            _guideText = new Dictionary<DevExpress.Utils.VisualEffects.Guide, (string Title, string Description)> {
                [guideSendOrdersActions] = ("Send and Refresh", "Send: sends the selected purchase orders to Ixrelin / National. Orders missing required settings are skipped and listed when it finishes.\n\nRefresh: reloads the orders waiting to be sent."),
                [guideSendOrdersGrid] = ("Orders to Send", "Ixrelin and National purchase orders that haven't been sent yet, for divisions with a Ixrelin account. Hold Ctrl or Shift to select several orders to send. Okay To Go is checked once the required settings are saved, and there must be no missing CAT codes."),
                [guideOrderSettings] = ("Order Settings", "The selected order's Ixrelin / National settings and PIN #'s. Fields marked * are required; click Save to store them. If items on the order don't have a valid CAT code, a message shows here instead until they're corrected."),
                [guideDownloadAcks] = ("Download", "Gets new acknowledgments from Ixrelin / National for your accounts and offers to process them."),
                [guideProcessAcks] = ("Process", "Processes the selected acknowledgments, or all of them, against their purchase orders. Acknowledgments that don't match their purchase order are marked as failed."),
                [guideCompareToPO] = ("Compare To PO", "Opens the diff tool for the focused acknowledgment, where you line up its lines with the purchase order before processing it."),
                [guideMarkProcessed] = ("Mark Processed", "Marks the selected acknowledgments as processed without updating their purchase orders."),
                [guideViewXML] = ("View XML", "Saves the focused acknowledgment's XML to your Downloads folder and opens it."),
                [guideAckView] = ("View", "Show History: lists processed acknowledgments instead of the ones waiting to be processed.\n\nRefresh: reloads the list."),
                [guideAcksGrid] = ("Acknowledgment List", "One row per downloaded acknowledgment version. Check Direct Bill to record the acknowledgment at $0. Message shows why an acknowledgment couldn't be processed; you can correct the PO # here and process it again.")
            };
            BuildGuideFlyout();
            // Subscribed only after the steps exist, because the handler indexes _guideSteps.
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        // Keeps the walkthrough position in step when the user selects a guided element
        // directly. Selecting the current step's element leaves the position alone.
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, DevExpress.Utils.VisualEffects.AdornerUIEventArgs e) {
            // A guide matches when it is the selected element, targets the same object, or when
            // the selection targets a bar item link whose item is the guide's target, as ribbon
            // buttons are reached through their links.
            bool IsGuideFor(DevExpress.Utils.VisualEffects.Guide g) => g == e.Element
                || (e.Element != null && (e.Element.TargetElement == g.TargetElement
                    || (e.Element.TargetElement as BarItemLink)?.Item == g.TargetElement));

            // The bounds check protects the index before the current step is compared; reselecting
            // the current step changes nothing.
            if (_currentGuideStep < _guideSteps.Length && IsGuideFor(_guideSteps[_currentGuideStep])) {
                return;
            }

            // A selection that matches no step (-1) leaves the position unchanged.
            int step = Array.FindIndex(_guideSteps, IsGuideFor);
            if (step >= 0) {
                _currentGuideStep = step;
            }
        }

        private void BuildGuideFlyout() {
            // Sizes are scaled to the display DPI; at 150% scaling, 12 becomes 18.
            int pad = LogicalToDeviceUnits(12);

            // Only the width is fixed here; the height is recalculated for each step in
            // QueryGuideFlyoutControl.
            _guideFlyout = new PanelControl {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new Padding(pad)
            };

            _lblGuideTitle = new LabelControl {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical
            };
            _lblGuideTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;

            _lblGuideStep = new LabelControl {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, pad / 2)
            };
            // Uses the skin's disabled-text color to mute the step counter.
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            _lblGuideDescription = new LabelControl {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, pad)
            };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            var buttonHost = new PanelControl {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Top,
                Height = LogicalToDeviceUnits(32)
            };

            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new SimpleButton {
                Text = "Next",
                Dock = DockStyle.Right,
                Width = buttonWidth
            };
            _btnGuideBack = new SimpleButton {
                Text = "Back",
                Dock = DockStyle.Right,
                Width = buttonWidth
            };
            var btnSkip = new SimpleButton {
                Text = "Skip",
                Dock = DockStyle.Left,
                Width = buttonWidth
            };

            // Next past the last step closes the walkthrough through SelectGuideStep; Back from
            // step 0 passes -1, which is ignored.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnSkip.Click += (_, __) => CloseGuides();

            // Docked controls are laid out in reverse order of adding, so the row reads Skip on
            // the left, then Back, a 6-unit gap and Next on the right.
            buttonHost.Controls.Add(_btnGuideBack);
            buttonHost.Controls.Add(new PanelControl {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Right,
                Width = LogicalToDeviceUnits(6)
            });
            buttonHost.Controls.Add(_btnGuideNext);
            buttonHost.Controls.Add(btnSkip);

            // For the same reason the labels are added in reverse: the title ends up at the top
            // and the button row below the description.
            _guideFlyout.Controls.Add(buttonHost);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index) {
            if (index < 0) {
                return;
            }
            // Going past the last step is how Finish ends the walkthrough.
            if (index >= _guideSteps.Length) {
                CloseGuides();
                return;
            }

            DevExpress.Utils.VisualEffects.Guide step = _guideSteps[index];
            // The order settings step points at whichever of the settings panel and the
            // missing-CAT message is actually shown.
            if (step == guideOrderSettings) {
                // Visible follows UpdateOrderSettingsPanel's swap, so the guide points at
                // whichever of the two is shown; the cast gives the conditional a common type.
                guideOrderSettings.TargetElement = layoutItemOrderSettings.Visible
                    ? (object)pnlOrderSettings : lblMissingCATCodes;
            }
            // Set before SelectElement so that the flyout query and SelectedElementChanged both
            // see the new step.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(step);
        }

        private void CloseGuides() {
            // Only hides the guides; the step array and position stay as they were until the next
            // walkthrough sets them.
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventArgs e) {
            // Null before the first walkthrough, when there is no text to show.
            if (_guideSteps == null) {
                return;
            }

            int index = _currentGuideStep;
            var info = _guideText[_guideSteps[index]];
            _lblGuideTitle.Text = info.Title;
            _lblGuideStep.Text = string.Format("Step {0} of {1}", index + 1, _guideSteps.Length);
            _lblGuideDescription.Text = info.Description;

            _btnGuideBack.Enabled = index > 0;
            // On the last step the button reads Finish; clicking it asks for index Length, which
            // closes the walkthrough.
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";

            // Layout runs first so the auto-sized labels have their final heights. The height is
            // then the bottom of the button row plus the padding, so a row ending at 180 with
            // padding 12 gives 192.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }

        #endregion
    }
}
