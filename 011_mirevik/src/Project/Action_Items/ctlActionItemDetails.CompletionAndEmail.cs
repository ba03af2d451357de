/*
 * Completes, updates or moves an action item to another order, and e-mails the project's
 * salespeople when the completion rules ask for it. CompleteActionItemAsync looks up status rules,
 * saves the completion, then calls EmailSalespeople, which takes the sender from settings or from
 * SelectDefaultEmailAsync before sending through Graph. The completion and update paths lock their
 * buttons and re-enable them in a finally block. The parent form closes only when no exception
 * escapes. ActionItem is the shared state throughout, and the revertingOrder flag keeps the
 * order-change handler from reacting to its own rollback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Services.Graph;

namespace mirevik.Project.Action_Items
{
    public partial class ctlActionItemDetails : XtraUserControl
    { private async Task<string> SelectDefaultEmailAsync()
        {
            // If no address is found, one account is added and the list is read once more; if it
            // is still empty, the picker opens with nothing to choose and can only return null.
            var emails = await GraphService.ListAddressesAsync(Handle);
            if (emails.Count == 0)
            {
                await GraphService.AddAccountAsync(Handle);
                emails = await GraphService.ListAddressesAsync(Handle);
            }
            // A single address becomes the saved default without asking. Item2 is the address, and
            // an empty Item1 marks an individual rather than a group account.
            if (emails.Count == 1)
            {
                AppSettings.SetAndSave(settings => settings.Email.DefaultEmail,
                    emails.Single().Item2);
                return emails.Single().Item2;
            }
            // With several addresses, a small picker dialog opens and closes as soon as an item is
            // chosen. Unlike the single-address case, the choice is returned but not saved as the
            // default.
            using (var form = new XtraForm
            {
                Text = "Select A Default Account To Use",
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                ShowIcon = false
            })
            using (var list = new ListBoxControl
            {
                MinimumSize = new System.Drawing.Size(200, 150),
                HotTrackItems = true,
                HotTrackSelectMode = HotTrackSelectMode.SelectItemOnHotTrackEx,
                DisplayMember = "Email",
                ValueMember = "Email",
                DataSource = emails.Select(c =>
                    new { Email = c.Item2, AccountType = string.IsNullOrEmpty(c.Item1) ? "Individual" : "Group" }).ToList(),
            })
            {
                form.Controls.Add(list);
                form.Load += (sender, e) =>
                {
                    // Sizes the list to its contents plus 6 pixels of height, then fits the form's
                    // client area exactly around it.
                    list.ClientSize = list.CalcBestSize();
                    list.Height += 6;
                    form.ClientSize = list.Size;
                    // The selection is cleared before the handler is attached, so the initial
                    // data-bound selection neither triggers it nor closes the dialog at once.
                    list.SelectedIndex = -1;
                    list.SelectedValueChanged += (a, b) =>
                    {
                        // Ignores the change raised when the selection becomes -1.
                        if (list.SelectedIndex < 0) return;
                        form.DialogResult = DialogResult.OK;
                    };
                };
                // Closing the dialog any other way gives a result other than OK, so null is
                // returned.
                if (form.ShowDialog(this) == DialogResult.OK
                    && list.SelectedValue is string email
                )
                {
                    return email;
                }
                return null;


            }
        }
        /// <summary>
        /// Tells the project's salespeople that the item was completed, from the user's default
        /// e-mail account (picked once when none is set); each gets the message on their own.
        /// </summary>
        private async Task EmailSalespeople(string action, List<string> salespeople)
        {
            // With no recipients, it returns before any sender lookup, so the user is never asked
            // to pick an account.
            if (salespeople == null || salespeople.Count == 0) return;
            string from = AppSettings.Get<string>(settings => settings.Email.DefaultEmail);
            if (string.IsNullOrEmpty(from)) from = await SelectDefaultEmailAsync();
            // A cancelled or empty pick aborts the e-mail silently.
            if (string.IsNullOrEmpty(from)) return;
            var client = await GraphService.GetClientForAsync(from, Handle);
            var message = new Microsoft.Graph.Models.Message
            {
                Subject = $"Action Item {action}d: {ActionItem.ActionItem?.Trim()} - Project {ActionItem.Project.ID} {ActionItem.Project.ProjectName}",
                Body = new Microsoft.Graph.Models.ItemBody
                {
                    ContentType = Microsoft.Graph.Models.BodyType.Text,
                    Content = $"{ActionItem.ActionItem?.Trim()} for project {ActionItem.Project.ID} - {ActionItem.Project.ProjectName} was {action.ToLower()}d by {Globals.LoggedInUser.FullName.Trim()}.{Environment.NewLine}{Environment.NewLine}{ActionItem.Reply}"
                }
            };
            await OutlookEmailService.SendIndividuallyAsync(client, message, salespeople);
        }

        #region Action Item Events
        private  async Task CompleteActionItemAsync()
        {
            try
            {
                viewOpenActionDocs.LoadingPanelVisible = true;
                btnComplete.Enabled = false;
                btnReject.Enabled = false;
                using (EMDataContext context = new EMDataContext())
                {
                    EMActionItemRepository repository = new EMActionItemRepository(context);
                    // Rules are looked up by the trimmed action item name and may be null, hence
                    // the null-conditional reads that follow.
                    EMDropDownListItem statuses = await repository.GetStatusChangesAndEmailsForActionItemAsync(ActionItem.ActionItem.Trim());
                    ActionItem.CompletedBy = Globals.LoggedInUser.FullName.Trim();
                    ActionItem.CompletedDate = DateTime.Now;
                    ActionItem.Status = "Completed";
                    // PercentComplete is a fraction here, so 1 means fully complete; the update
                    // path stores the same scale.
                    ActionItem.PercentComplete = 1;
                    ActionItem.Reply = txtProgressNotes.Text;
                    ActionItem.Order = cboOrder.EditValue as EMOrder;
                    // The completion is saved before any e-mail or alert, so an exception from
                    // those propagates with the item already completed. In that case, finally
                    // re-enables the buttons and the form stays open.
                    await repository.CompleteActionItemAsync(ActionItem, statuses?.ProjectStatus?.Trim(), statuses?.OrderStatus?.Trim());
                    // A null rules record counts as false, so neither the e-mail nor the sales
                    // alert runs.
                    if (statuses?.EmailUponCompletion ?? false)
                    {
                        List<string> salespeople = await repository.GetSalespersonEmailAsync(ActionItem.Project.ID);
                        await EmailSalespeople("Complete", salespeople);
                    }
                    if (statuses?.TriggerAlert ?? false)
                    {
                        await repository.AlertSalesOnCompletionAsync(ActionItem.ID, ActionItem.Project.ID);
                    }
                    // The creator is alerted only when RequestAlerts is exactly 1.
                    if (ActionItem.RequestAlerts == 1) await repository.AlertUserOnCompletionAsync(ActionItem.ID, ActionItem.CreatedBy.ID);
                }
                // Asked after the data context is disposed. Answering Yes passes this project's ID
                // and name on before opening the new-item window.
                if (XtraMessageBox.Show("Would you like to create another Action Item for this Project now?", "New action Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Functions.ProjectID = ActionItem.Project.ID;
                    Functions.ProjectName = ActionItem.Project.ProjectName;
                    subs.OpenActionWindow(ActionItem.Project.ID, $"Project: {ActionItem.Project.ID} - {ActionItem.Project.ProjectName}");
                }
            }
            finally
            {
                viewOpenActionDocs.LoadingPanelVisible = false;
                btnComplete.Enabled = true;
                btnReject.Enabled = true;
            }
            this.ParentForm.Close();
                    }

        #endregion
        #region Load Procedures
        public async Task LoadActionItemDetails(EMDataContext context)
        {
            EMActionItemRepository repository = new EMActionItemRepository(context);
            // The document list is replaced by the loaded details; entries with no Document are
            // skipped when icons are assigned.
            ActionItem.ActionItemDocuments = await repository.LoadActionItemDocDetailsAsync(ActionItem.ActionItemDocuments);
            foreach (EMDocument doc in ActionItem.ActionItemDocuments.Select(d => d.Document))
            {
                if (doc == null) continue;
                doc.FileIcon = GetDocImages(doc.FileExtension);
            }
            List<string> docTypes = await new EMDropDownValues(context).GetActiveDropDownValues("Project Document Types", ActionItem.Project.CorporateDivisionID);
            // "General" is always offered, even when it is not among the division's active types.
            if (!docTypes.Contains("General")) docTypes.Add("General");
            cboDocTypes.Items.AddRange(docTypes);
            gridOpenActionDocs.DataSource = new BindingList<EMActionItemDocument>(ActionItem.ActionItemDocuments);
        }
        #endregion
        private  async void btnUpdate_Click(object sender, EventArgs e)
        {
            // Does nothing once IsClosed is true.
            if (IsClosed == true)
                return;
            try
            {
                viewOpenActionDocs.LoadingPanelVisible = true;
                btnUpdate.Enabled = false;
                btnReject.Enabled = false;
                btnComplete.Enabled = false;
                using (EMDataContext context = new EMDataContext())
                {
                    var percent = Convert.ToDouble(trackPercentComplete.Value);
                    ActionItem.Reply = txtProgressNotes.Text;
                    // Values above 1 are read as percentages, so 75 becomes 0.75, while 0 or 1 are
                    // kept as they are, so a value of 1 is stored as fully complete.
                    ActionItem.PercentComplete = percent > 1 ? percent / 100 : percent;
                    // An empty date editor clears the expected completion date instead of storing
                    // a default date.
                    ActionItem.ExpectedComplete = dtExpectedComplete.EditValue == null ? (DateTime?)null : dtExpectedComplete.DateTime;
                    // Saving progress always sets the status back to Active.
                    ActionItem.Status = "Active";
                    await new EMActionItemRepository(context).UpdateOpenActionItemAsync(ActionItem);
                }
            }
            finally
            {
                viewOpenActionDocs.LoadingPanelVisible = false;
                btnUpdate.Enabled = true;
                btnReject.Enabled = true;
                btnComplete.Enabled = true;
            }
            this.ParentForm.Close();
        }
        private async void gridViewOrder_ValueChanged(object sender, EventArgs e)
        {
            // Set while the editor is being restored below, so the restore does not re-enter this
            // handler and prompt again.
            if (revertingOrder) return;
            EMOrder order = cboOrder.EditValue as EMOrder;
            // A missing order or an ID of 0 is rejected with a message, and the editor keeps that
            // value.
            if (order is null || order.ID == 0)
            {
                XtraMessageBox.Show("Action Items must be tied to an Order.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Re-selecting the current order needs no confirmation or save.
            if (order.ID == ActionItem.Order.ID) return;
            EMActionItemPaymentDetail details = ActionItem.PaymentDetail;
            if (details is not null)
            {
                DialogResult result = XtraMessageBox.Show("This Action Item has Payment Details for the current Order.\nWould you like to change the Order and clear the Payment Details?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    try
                    {
                        // Declining puts the current order back in the editor under the flag, and
                        // finally clears the flag even if the assignment throws.
                        revertingOrder = true;
                        cboOrder.EditValue = ActionItem.Order;
                    }
                    finally
                    {
                        revertingOrder = false;
                    }
                    return;
                }
            }
            else
            {
                DialogResult result = XtraMessageBox.Show("Are you sure you would like to change the Order on this Action Item?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes) return;
            }
            // Remembers whether the editor was enabled so the finally block restores that state,
            // not just true.
            bool enabled = cboOrder.Enabled;
            cboOrder.Enabled = false;
            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMActionItemRepository repository = new EMActionItemRepository(context);
                    // Passes 0 as the payment detail ID when the item has none.
                    await repository.ChangeActionItemOrderAsync(ActionItem.ID, order.ID, details?.ID ?? 0);
                }
            }
            finally
            {
                cboOrder.Enabled = enabled;
            }
            // The in-memory item changes only after the repository call returns; the payment
            // details cleared by the move are dropped and their display hidden.
            ActionItem.Order = order;
            ActionItem.ProjectOrderId = order.ID;
            if (details is not null)
            {
                ActionItem.PaymentDetail = null;
                HidePaymentDetails();
            }
        }
    }
}
