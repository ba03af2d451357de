/*
 * Polls vendor order web services for the status of each purchase order in
 * WebServicePurchaseOrders, collects only changed statuses keyed by PO ID, and saves them in one
 * batch at the end. When the Lynx service reports an error, its messages are turned into a
 * fixed-width text table and per-line disclaimers or errors are saved to the PO items.
 * ButtonRemoveOrderFromChecked_ItemClick uses the same list: it unchecks every PO for UserID,
 * shows a DevExpress toast for each errored PO, returns those POs to the web services list and
 * then empties the list.
 */
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraBars.ToolbarForm;
using mirevik.LYNX_DOCUMENT;
using mirevik.OM45Orders;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace mirevik;

    public partial class MainForm : ToolbarForm
    {
        /// <summary>
        /// Carried in each ToastPayload so a toast ID can be mapped back to what it concerns; only
        /// OrderErrored is raised in this code.
        /// </summary>
        public enum ToastNotificationType
        {
            PricingApplied,
            PricingSubmitted,
            OrderErrored,
            OpenAction,
            ActionToPerform,
            LeadAssigned,
            FollowUpAssigned
        }

        private async System.Threading.Tasks.Task CheckWebServiceOrderStatuses()
        {
            // Division settings keyed by division ID; ToDictionary throws if two settings share an
            // ID.
            Dictionary<int, EMCorporateDivisionUserSettings> settingsByDivision = Globals.LoggedInUser.CorporateDivisionUserSettings.ToDictionary((EMCorporateDivisionUserSettings c) => c.ID, (EMCorporateDivisionUserSettings c) => c);
            // PO ID to the text to save as its status; the indexer overwrites, so each PO has at
            // most one entry.
            Dictionary<int, string> webResponses = new Dictionary<int, string>();
            foreach (EMVendorPurchaseOrder purchaseOrder in WebServicePurchaseOrders)
            {
                // A whitespace-only vendor type trims to empty and the PO is skipped.
                string oFDAType = purchaseOrder.Vendor?.OFDAType?.Trim();
                if (string.IsNullOrEmpty(oFDAType))
                {
                    continue;
                }
                // A missing project or division looks up ID 0, so the PO is skipped unless some
                // setting has ID 0.
                if (!settingsByDivision.TryGetValue(purchaseOrder.Project?.CorporateDivision?.ID ?? 0, out var value) || value == null)
                {
                    continue;
                }
                if (oFDAType == "Zalvovex")
                {
                    string status = string.Empty;
                    string dealerNumber = purchaseOrder.Project.CorporateDivision.ZalvovexDealerNumber?.Trim();
                    try
                    {
                        // If the call throws, status stays empty and the check below skips the PO.
                        status = ZalvovexLynxService.CheckStatus(purchaseOrder.LynxID, "ORDER", value.LynxUsername, value.LynxPassword, dealerNumber);
                    }
                    catch
                    {
                    }
                    // Unchanged statuses are skipped so nothing is rewritten.
                    if (string.IsNullOrEmpty(status) || purchaseOrder.OFDAStatus == status)
                    {
                        continue;
                    }
                    if (status == "Error")
                    {
                        // This call is not inside a try, so an exception here ends the method
                        // before any status is saved.
                        Message[] messages = ZalvovexLynxService.RetrieveErrorMessages(purchaseOrder.LynxID, "ORDER", value.LynxUsername, value.LynxPassword, dealerNumber);
                        string errorText = string.Empty;
                        if (messages?.Length > 0)
                        {
                            // The header widths 11, 18 and 28 match the padding of each row so the
                            // columns line up, e.g. "Line #" becomes 11 characters.
                            errorText = "Line #".PadRight(11) + "Type".PadRight(18) + "Responsibility".PadRight(28) + "Description" + Environment.NewLine;
                            List<EMVendorPurchaseOrderItem> pOItems = new List<EMVendorPurchaseOrderItem>();
                            foreach (Message message in messages)
                            {
                                // Messages without a PO line number appear neither in the table
                                // nor in the items; if none has one, only the header is stored.
                                if (!string.IsNullOrEmpty(message.PoLineNumber))
                                {
                                    // Holds the responsibility column plus the message text,
                                    // reused as the item's disclaimer or error.
                                    string description = ((message.Responsibility == "H") ? "Zalvovex Action Required" : "Dealer Action Required").PadRight(28) + message.MessageDescr;
                                    errorText = errorText + Environment.NewLine + message.ClinetLineItemId.PadRight(11) + ((message.MessageType == "D") ? "Disclaimer" : "Error").PadRight(18) + description;
                                    // A line number that does not parse, such as "A1", leaves
                                    // result at 0.
                                    int.TryParse(message.PoLineNumber, out var result);
                                    // Each item carries the PO ID, the line number and exactly one
                                    // of the disclaimer or the error.
                                    pOItems.Add(new EMVendorPurchaseOrderItem
                                    {
                                        POID = purchaseOrder.ID,
                                        LineNumber = result,
                                        MFGDisclaimer = ((message.MessageType == "D") ? description : null),
                                        MFGError = ((message.MessageType == "D") ? null : description)
                                    });
                                }
                            }
                            if (pOItems.Any())
                            {
                                using EMDataContext context = new EMDataContext();
                                // Only runs when at least one message had a line number.
                                await new EMWebServiceSubmssionRepository(context).UpdatePOItemsWithMFGErrors(pOItems);
                            }
                        }
                        else
                        {
                            errorText = "No error messages";
                        }
                        // For an errored PO the saved value is the message table, not the word
                        // "Error".
                        webResponses[purchaseOrder.ID] = errorText;
                    }
                    else
                    {
                        webResponses[purchaseOrder.ID] = status;
                    }
                    continue;
                }
                // These three vendor types share one OM45 client setup using the division's OM45
                // credentials; a new client is created for each PO.
                if (oFDAType == "Herman Miller" || oFDAType == "Nemschoff" || oFDAType == "Geiger")
                {
                    Service20160406Client service20160406Client = new Service20160406Client();
                    service20160406Client.ClientCredentials.UserName.UserName = value.OM45Username;
                    service20160406Client.ClientCredentials.UserName.Password = value.OM45Password;
                    string processingStatus = string.Empty;
                    try
                    {
                        processingStatus = service20160406Client.GetPurchaseOrderProcessingStatus(purchaseOrder.HMIOMUniqueKey);
                    }
                    catch
                    {
                    }
                    // Only changed, non-empty statuses are queued; the service error is swallowed
                    // like the Zalvovex one.
                    if (!string.IsNullOrEmpty(processingStatus) && processingStatus != purchaseOrder.OFDAStatus)
                    {
                        webResponses[purchaseOrder.ID] = processingStatus;
                    }
                }
            }
            // One batch write after the loop, made even when no status changed.
            using (EMDataContext context = new EMDataContext())
            {
                await new EMWebServiceSubmssionRepository(context).UpdatePurchaseOrderOFDAStatuses(webResponses);
            }
        }

        /// <summary>
        /// Unchecks all listed POs for UserID, toasts and re-queues the errored ones, then clears
        /// the list; returns before any repository call when the list is empty.
        /// </summary>
        private async System.Threading.Tasks.Task ButtonRemoveOrderFromChecked_ItemClick(object? sender, RunWorkerCompletedEventArgs? e)
        {
            if (WebServicePurchaseOrders.Count == 0)
            {
                return;
            }
            HashSet<int> pids = WebServicePurchaseOrders.Select((EMVendorPurchaseOrder p) => p.ID).ToHashSet();
            using (EMDataContext context = new EMDataContext())
            {
                await new EMWebServiceSubmssionRepository(context).UnCheckOutPurchaseOrders(UserID, pids);
            }
            HashSet<int> purchaseOrderIdsToBringBackToWebServicesWindow = new HashSet<int>();
            // The filter ensures Vendor and OFDAType are non-null before they are trimmed below.
            foreach (EMVendorPurchaseOrder item in WebServicePurchaseOrders.Where((EMVendorPurchaseOrder p) => p.OFDAStatus == "Error" && !string.IsNullOrEmpty(p.Vendor?.OFDAType)))
            {
                purchaseOrderIdsToBringBackToWebServicesWindow.Add(item.ID);
                // A GUID suffix gives each toast its own ID, so every toast maps to its own
                // payload.
                string toastId = $"PO_ERRORED_{Guid.NewGuid()}";
                string txt = $"You can click here or open project # {item.Project?.ID} and view the errors on the Purchase Order. The Purchase Order has been automatically added back to the Web Services window.";
                purchaseOrderIdsToBringBackToWebServicesWindow.Add(item.ID);
                // The payload is stored under the same ID as the notification; the project ID may
                // be null.
                _toastPayloads[toastId] = new ToastPayload(ToastNotificationType.OrderErrored, item.Project?.ID, null, item.Vendor?.OFDAType);
                string vendorType = item.Vendor.OFDAType.Trim();
                ToastNotification notification = new ToastNotification
                {
                    ID = toastId,
                    Header = vendorType + " Order errored for PO " + item.Number?.Trim(),
                    Body = txt,
                    Template = ToastNotificationTemplate.Generic
                };
                // The notification is registered with the manager before it is shown.
                toastNotificationsManager1.Notifications.Add(notification);
                toastNotificationsManager1.ShowNotification(notification);
            }
            if (purchaseOrderIdsToBringBackToWebServicesWindow.Any())
            {
                using EMDataContext context = new EMDataContext();
                // Runs only when at least one errored PO was found.
                await new EMWebServiceSubmssionRepository(context).BringPOsBackToWebServices(purchaseOrderIdsToBringBackToWebServicesWindow);
            }
            // Cleared last, so the loop above still sees every PO.
            WebServicePurchaseOrders.Clear();
        }
    }
