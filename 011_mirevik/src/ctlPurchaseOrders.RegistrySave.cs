using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

namespace mirevik
{
    public partial class ctlPurchaseOrders : DevExpress.XtraEditors.XtraUserControl
    {
        private async Task SaveCellAsync(DevExpress.XtraGrid.Views.Base.ColumnView view, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // isRunning is set while code writes values itself (ShowPurchaseOrder,
            // RevertCellEdit), so those writes are not saved back as user edits.
            if (isRunning || view == null || e.RowHandle < 0) return;
            // Only the typed row objects are saved; a handle that does not resolve to an EMObject,
            // such as a group row, is ignored.
            if (view.GetRow(e.RowHandle) is not EMObject row) return;

            string column = view.FocusedColumn.FieldName;

            // Clipboard guards run before any database work. Each one reverts the cell to
            // e.OldValue, so an edit that conflicts with a pending clipboard on another row is
            // never saved.
            if (view == viewPOItems)
            {
                var clip = ClipboardItemsForPO(row.ID);
                if (column == "PartNumber" && ClipboardField == "PartNumber" && row.ID != ClipboardItemId)
                {
                    RevertCellEdit(view, row, e);
                    if (XtraMessageBox.Show($"A part is on your clipboard from another PO.{Environment.NewLine}Would you like to clear the clipboard?", "Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        ClearClipboardForPO(row.ID);
                    return;
                }
                if (column == "MarkedPO" && row.ID != ClipboardItemId && clip.Count > 0)
                {
                    RevertCellEdit(view, row, e); ClearClipboardForPO(row.ID); return;
                }
                if (column == "Verified" && row.ID != ClipboardItemId && clip.Count <= 0 && ClipboardItemId <= 0)
                {
                    RevertCellEdit(view, row, e); ClearClipboardForPO(row.ID); return;
                }
                // This differs from the branch above only in whether another item holds the
                // clipboard: if one does, its clipboard is kept and only this edit is undone.
                if (column == "Verified" && row.ID != ClipboardItemId && clip.Count <= 0 && ClipboardItemId > 0)
                {
                    RevertCellEdit(view, row, e); return;
                }
                if (column == "Options" && Clip2Items.Count > 0 && ClipboardField2 == "Options" && row.ID != ClipboardItem2Id)
                {
                    RevertCellEdit(view, row, e);
                    if (XtraMessageBox.Show($"Options are on your clipboard from another part.{Environment.NewLine}Would you like to clear the clipboard?", "Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        ClearClipboardForPO2(true, row.ID);
                    return;
                }
            }
            else if (view == viewSifOptions)
            {
                if (column == "ShouldInvoice" && ClipboardField3 == "ShouldInvoice" && row.ID != ClipboardItem3Id)
                { RevertCellEdit(view, row, e); ClearClipboardForPO2(false, row.ID); return; }
                if (column == "MarkedForItem" && row.ID != ClipboardItemId && Clip3Items.Count > 0)
                { RevertCellEdit(view, row, e); ClearClipboardForPO3(true, row.ID); return; }
                if (column == "MarkedForInvoice" && row.ID != ClipboardItem3Id && Clip3Items.Count > 0)
                { RevertCellEdit(view, row, e); ClearClipboardForPO3(false, row.ID); return; }
            }

            using EMDataContext context = new EMDataContext();
            // The registry's business IDs are read from the database before the update, so the tag
            // rewrite below can tell which old IDs changed.
            int? oldGBProjID = null, oldGBServID = null, oldGBCoreID = null;

            if (row is EMVendorPurchaseOrder poRow)
            {
                var att = context.Entry(row).Reference(x => x.AttachedToRegistry);
                await att.LoadAsync();
                if (att.TargetEntry?.GetDatabaseValues() is { } dbValues)
                {
                    oldGBProjID = dbValues.GetValue<int?>("GlobalBusinessID");
                    oldGBServID = dbValues.GetValue<int?>("GlobalBusinessIDJobsite");
                    oldGBCoreID = dbValues.GetValue<int?>("GlobalBusinessIDCore");
                }
            }

            context.Attach(row);
            context.Update(row);
            // A zero row count is treated as a failed save; the in-memory value is reverted so the
            // grid does not show an unsaved edit.
            if (await context.SaveChangesAsync() <= 0)
            {
                RevertCellEdit(view, row, e);
                XtraMessageBox.Show("Could not save the edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Derived fields such as verified date or extended text are set after the save, in
            // memory.
            AfterRegistryUpdate(row, column);

            if (row is EMVendorPurchaseOrder poSaved)
            {
                // Tags are rewritten only when the project or jobsite business ID changed; a
                // change to the core ID alone does not trigger it.
                if (oldGBProjID != poSaved.AttachedToRegistry.GlobalBusinessID || oldGBServID != poSaved.AttachedToRegistry.GlobalBusinessIDJobsite)
                {
                    poSaved.AttachedToRegistry.GetTags()
                        .Where(t => t.GlobalBusinessID == oldGBProjID || t.GlobalBusinessID == oldGBServID || t.GlobalBusinessID == oldGBCoreID)
                        .ToList().ForEach(t =>
                        {
                            // The ApplicationID is read before GlobalBusinessID is reassigned and
                            // written back afterwards, so it survives the reassignment.
                            int? appId = GetApplicationID(t);
                            if (t.GlobalBusinessID == oldGBProjID) t.GlobalBusinessID = poSaved.AttachedToRegistry.GlobalBusinessID;
                            else if (t.GlobalBusinessID == oldGBServID) t.GlobalBusinessID = poSaved.AttachedToRegistry.GlobalBusinessIDJobsite;
                            else if (t.GlobalBusinessID == oldGBCoreID) t.GlobalBusinessID = poSaved.AttachedToRegistry.GlobalBusinessIDCore;
                            SetApplicationID(t, appId);
                        });
                    await context.SaveChangesAsync();
                }

                static int? GetApplicationID(EMRegistryTag tag)
                {
                    try
                    {
                        XDocument doc = XDocument.Parse(tag.Attachment);
                        // Unparsable XML or a missing element or attribute yields null, and
                        // SetApplicationID then leaves the attachment untouched.
                        return (int?)doc.XPathSelectElement("//emxml/data")?.Attribute("ApplicationID");
                    }
                    catch { return null; }
                }

                static void SetApplicationID(EMRegistryTag tag, int? value)
                {
                    if (value is null || tag.Attachment is null) return;
                    XDocument doc = XDocument.Parse(tag.Attachment);
                    if (doc.XPathSelectElement("//emxml/data") is XElement xe)
                        xe.SetAttributeValue("ApplicationID", value.Value.ToString());
                    tag.Attachment = doc.ToString();
                }
            }
        }

        private async void btnPrintSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var pos = SelectedPurchaseOrders();

            if (pos.Count == 0)
            {
                XtraMessageBox.Show("No Purchase Order Selected to Print. Please Choose One From the Grid.");
                return;
            }

            // Service-ticket POs only open the report, with no issued-date prompt. Each selected
            // PO opens a separate report.
            if (!IsProject)
            {
                foreach (var po in pos)
                    subs.OpenReport("OneSTPO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), _serviceTicketId.ToString(), po.Number + " - " + po.VendorName, string.Format("Service Ticket PO Report for Ticket {0}", _serviceTicketId));

                return;
            }

            // Answering No still prints. It only skips stamping the issued date.
            if (XtraMessageBox.Show("Would you like to make today the Issued To Vendor On Date?", "Set Issued Date?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await RunActionAsync(btnPrintSelected, async () =>
                {
                    foreach (var po in pos)
                    {
                        // Lines are historized before the issued date changes, so the change
                        // history keeps the pre-issue state.
                        await Task.Run(() => po.HistorizePOLines());

                        po.VendorIssuedOn = DateTime.Now;
                        await Task.Run(() => db.Update(po));
                        // The issue stamp is regenerated after the update, so it reflects the new
                        // VendorIssuedOn.
                        await Task.Run(() => VendorIssueStampService.RegenerateFor(po, db));
                        await Task.Run(() => db.CloseSession());
                    }

                    await VendorIssueStampService.RefreshIssueHistoryPanel(db, uiTask);
                });

            // For project POs the reports open after the optional stamping has finished, whichever
            // answer was given.
            foreach (var po in pos)
                subs.OpenReport("OnePO", Globals.LoggedInUser.ID.ToString(), po.ID.ToString(), _projectId.ToString(), po.Number + " - " + po.OrderName + " - " + po.VendorName, "PO Report for PO # " + po.Number);
        }

        private async void btnApplyDates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var pos = SelectedPurchaseOrders();
            // An empty date editor gives null, and a null date is skipped rather than cleared.
            var sendOn = barSendPOOn.EditValue as DateTime?;
            var issuedOn = barIssuedOn.EditValue as DateTime?;

            if (pos.Count == 0 || (sendOn == null && issuedOn == null))
                return;

            await RunActionAsync(btnApplyDates, async () =>
            {
                // Send dates are set in bulk in one background call. Issued dates go PO by PO,
                // because each one needs its lines historized and its stamp regenerated.
                if (sendOn != null)
                    await Task.Run(() => EMVendorPurchaseOrder.BulkSetSendPOOn(pos, (DateTime)sendOn));

                if (issuedOn != null)
                    foreach (var po in pos)
                    {
                        // Unlike the print path, lines are historized here on the UI thread.
                        po.HistorizePOLines();
                        po.VendorIssuedOn = (DateTime)issuedOn;
                        await Task.Run(() => db.Update(po));
                        await Task.Run(() => VendorIssueStampService.RegenerateFor(po, db));
                    }

                await VendorIssueStampService.RefreshIssueHistoryPanel(db, uiTask);
            });
        }
    }
}
