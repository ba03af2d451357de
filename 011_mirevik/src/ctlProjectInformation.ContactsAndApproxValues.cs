/*
 * Handles editing of a project's general fields, its approximate value and profit, sales team
 * assignment, and the grid of contacts attached to the project. Most handlers open a fresh
 * EMDataContext for each action and call a repository. They then push the result into
 * ParentProject and refresh EMProjectBindingSource with ResetBindings, so bound editors show the
 * change. Contact changes go through InsertNewContact and RemoveContactFromProject; both end by
 * calling LoadContactsGrid and copying the grid's row count into
 * MainProjectForm.ThisProject.ContactCount. The isRunning flag is raised while the code writes
 * values itself, and viewProjContacts_CellValueChanged returns early while it is set. Dragging
 * contacts out of the grid and dropping them onto it share the static Functions.RecordArray;
 * required editors are marked by a red asterisk in their layout caption, which ValidateControls
 * looks for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using mirevik.Email.ComposeEmail;

namespace mirevik
{
    public partial class ctlProjectInformation : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Looks up whether the chosen project type needs installation and stores that on
        /// ParentProject. EndEdit commits any pending edit in the binding source before
        /// ResetBindings(false) rereads ParentProject, so bound editors show the new
        /// RequiresInstallation value. Nothing happens when the selection is cleared to null.
        /// </summary>
        private async void cboType_EditValueChanged(object sender, EventArgs e)
        {
            if (cboType.EditValue != null)
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var dropRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);
                    ParentProject.RequiresInstallation = await dropRepo.ProjectTypeRequiresInstall(cboType.EditValue.ToString());
                    EMProjectBindingSource.EndEdit();
                    EMProjectBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Colons are stripped only when the project's division uses QBO or the QuickBooks setting
        /// is on; otherwise they are kept. Every colon goes, so "A:B:C" becomes "ABC". Writing the
        /// cleaned name to ParentProject and resetting bindings puts it back into txtName, which
        /// raises TextChanged again, but the text then has no colon, so the warning shows once.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (txtName.Text.Contains(":"))
            {
                if (ParentProject.CorporateDivision.UseQbo || Functions.UseQuickBooks)
                {
                    ParentProject.ProjectName = txtName.Text.Replace(":", "");
                    EMProjectBindingSource.EndEdit();
                    EMProjectBindingSource.ResetBindings(false);
                    XtraMessageBox.Show("A colon is not allowed in the Project Name as it will interfere with the QuickBooks Integration." + Environment.NewLine + "It has been removed automatically.", "Invalid Character", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Copies this control's status to the main form's status box and records the change
        /// through subs.changeProjectStatus, but only when the two differ as strings, so leaving
        /// the box unchanged does nothing. Returns at once when no main project form is set.
        /// </summary>
        private void cboStatus_Leave(object sender, EventArgs e)
        {
            if (MainProjectForm == null)
                return;
            if (cboStatus.EditValue.ToString() != MainProjectForm.ComboBoxStatus.EditValue.ToString())
            {
                MainProjectForm.ComboBoxStatus.EditValue = cboStatus.Text;
                subs.changeProjectStatus(cboStatus.Text, ParentProject.ID);
            }
        }

        /// <summary>
        /// Hides the save flyout and stops the timer, so it fires once for each start.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        private async void layoutGroupChart_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            await BuildInfoChart();
        }

        private async void txtApproxProfit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            await UpdateApproxValues();
        }

        private async void txtApproxValue_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            await UpdateApproxValues();
        }

        /// <summary>
        /// Asks the repository to recompute the project's approximate value and profit and copies
        /// both into ParentProject. A null result is treated as a failure: both values are set to
        /// 0, the bindings are refreshed so the editors show zeros, and the user is told what may
        /// be missing. Both button handlers above share this method.
        /// </summary>
        private async Task UpdateApproxValues()
        {
            using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var projRepo = new jalvoTec.Repositories.EMProjectRepository(context);
                var values = await projRepo.UpdateProjectApproxValuesAsync(ParentProject.ID);
                if (values != null)
                {
                    ParentProject.ApproxValue = values.ApproxValue;
                    ParentProject.ApproxProfit = values.ApproxProfit;
                    EMProjectBindingSource.ResetBindings(false);
                }
                else
                {
                    ParentProject.ApproxValue = 0;
                    ParentProject.ApproxProfit = 0;
                    EMProjectBindingSource.ResetBindings(false);
                    XtraMessageBox.Show("An error occured when trying to update the Approx Values." + "\n" + "This can occur when there is no Most Likely Quotes to calculate from." + "\n" + "\n" + "Please verify there is Most Likely Quotes in the Quotes tab and the setting:" + "\n" + "Update Approx Value with Quote Value" + "\n" + "\n" + "is enabled.", "Error Calculating Approx Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lets through only control keys such as backspace, digits, and one decimal separator of
        /// the current culture. A second separator is refused when the text already has one, unless
        /// the selection covers it: with "12.5", typing "." is blocked, but with "12.5" fully
        /// selected it is accepted. When the culture's separator is longer than one character,
        /// every other non-digit key is blocked. If the sender is not a ComboBoxEdit, a separator
        /// key always passes.
        /// </summary>
        private void txtApproxValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            if (char.IsDigit(e.KeyChar))
                return;
            var sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (sep.Length == 1 && e.KeyChar == sep[0])
            {
                var control = sender as ComboBoxEdit;
                if (control != null && control.Text.Contains(sep) && !control.SelectedText.Contains(sep))
                    e.Handled = true;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same keystroke filter as txtApproxValue_KeyPress, applied to the profit editor.
        /// </summary>
        private void txtApproxProfit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            if (char.IsDigit(e.KeyChar))
                return;
            var sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (sep.Length == 1 && e.KeyChar == sep[0])
            {
                var control = sender as ComboBoxEdit;
                if (control != null && control.Text.Contains(sep) && !control.SelectedText.Contains(sep))
                    e.Handled = true;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Only raises automationsUpdated; nothing is saved here.
        /// </summary>
        private void chkUseAutomations_CheckedChanged(object sender, EventArgs e)
        {
            automationsUpdated = true;
        }

        /// <summary>Handles Assign Sales Teams button click.</summary>
        private async void layoutGroupSales_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Only the button tagged btnAssignSalesTeams is handled; a button with no tag gives
            // null and is ignored.
            var tag = e.Button.Properties.Tag?.ToString();
            if (tag == "btnAssignSalesTeams")
            {
                // The button stays disabled while the repository call runs, so a second click
                // cannot start another assignment; both exit paths enable it again.
                e.Button.Properties.Enabled = false;
                var usersAdded = 0;
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    // The team list is built on demand when it has no data source yet, so its
                    // items exist before they are read below.
                    if (listTeamMembers.DataSource == null)
                    {
                        await BuildTeamMembers();
                    }
                    var projRepo = new jalvoTec.Repositories.EMProjectRepository(context);
                    // Collects the IDs of the members currently checked; the HashSet keeps each
                    // user once.
                    var curTeam = new HashSet<int>();
                    if (listTeamMembers.ItemCount > 0)
                    {
                        for (int i = 0; i < listTeamMembers.ItemCount; i++)
                        {
                            if (listTeamMembers.GetItemChecked(i))
                            {
                                int curId = (int)listTeamMembers.GetItemValue(i);
                                if (!curTeam.Contains(curId))
                                {
                                    curTeam.Add(curId);
                                }
                            }
                        }
                    }
                    // The repository receives the current team and returns the user IDs it newly
                    // added. An empty result means no one new was found, so the user is told and
                    // the method returns early.
                    var newUserIds = await projRepo.AddSalesTeamsToProjectAsync(ParentProject.ID, curTeam);
                    if (newUserIds.Count == 0)
                    {
                        e.Button.Properties.Enabled = true;
                        XtraMessageBox.Show("No new Sales Teams were found to assign.", "No New Team Members");
                        return;
                    }
                    // isRunning is raised while list items are ticked, then lowered. Only items
                    // whose value is in newUserIds are ticked: newUserIds {4, 9} ticks just those
                    // two items.
                    isRunning = true;
                    if (listTeamMembers.ItemCount > 0)
                    {
                        for (int i = 0; i < listTeamMembers.ItemCount; i++)
                        {
                            int curId = (int)listTeamMembers.GetItemValue(i);
                            if (newUserIds.Contains(curId))
                            {
                                listTeamMembers.SetItemChecked(i, true);
                            }
                        }
                    }
                    usersAdded = newUserIds.Count;
                    isRunning = false;
                }
                e.Button.Properties.Enabled = true;
                // Reports the count returned by the repository, not the number of list items
                // ticked.
                XtraMessageBox.Show(string.Format("{0} Team Members have been assigned from the Sales Team(s) associated to this projects Salespeople.", usersAdded), "New Team Members Added");
            }
        }

        /// <summary>
        /// Adds the contact picked in the search box to this project; the edit value is cast
        /// straight to EMContact, so a selected contact object is expected.
        /// </summary>
        private void cboContactSearch_EditValueChanged(object sender, EventArgs e)
        {
            InsertNewContact(((jalvoTec.BusinessObjects.EMContact)((DevExpress.XtraEditors.LookUpEdit)sender).EditValue).ID, ParentProject.ID, HistoryType.Project);
        }

        private void btnNewContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a quick-contact window for the company chosen in cboEndUser, passing the
            // project and division IDs and this control.
            var newContact = new QuickContact(((jalvoTec.BusinessObjects.EMCompany)cboEndUser.EditValue).ID, ParentProject.ID, HistoryType.Project, ParentProject.CorporateDivision.ID, this);
            subs.AddDXToolWindow(newContact, "Add Quick Contact", null);
        }

        private async void btnRefreshContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadContactsGrid();
        }

        private async void btnRemoveContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RemoveContactFromProject();
        }

        /// <summary>
        /// Schedules an event for the focused row using its "ID" column, the project-contact row
        /// ID; with no focused row the user is asked to pick one.
        /// </summary>
        private void btnScheduleEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewProjContacts.GetFocusedRow() != null)
            {
                ContactMenu.EventSchedule((int)viewProjContacts.GetFocusedRowCellValue("ID"), ParentProject.ID, 0);
            }
            else
            {
                XtraMessageBox.Show("Please select one contact to schedule an event for.");
            }
        }

        /// <summary>
        /// Adds the contact of each selected row, by its Contact.ID, to a new mail-merge control
        /// for this project. The window is shown even when no row is selected.
        /// </summary>
        private void btnMailMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectEmails = new mirevik.MailMerge.ctlMailMerge();
            var selRows = viewProjContacts.GetSelectedRows();
            if (selRows != null)
            {
                foreach (var row in selRows)
                {
                    selectEmails.AddContact((int)viewProjContacts.GetRowCellValue(row, "Contact.ID"), ParentProject.ID, "Project");
                }
            }
            subs.AddDXToolWindow(selectEmails, "Project Contact Mail Merge", null);
        }

        /// <summary>
        /// Writes to the focused contact's work e-mail. With Outlook integration on, the built-in
        /// compose view is used and tied to this project; otherwise subs.CreateALink is used.
        /// </summary>
        private void btnEmailFromGrid_Click(object sender, EventArgs e)
        {
            int selCont = (int)viewProjContacts.GetFocusedRowCellValue("Contact.ID");
            string email = (string)viewProjContacts.GetFocusedRowCellValue("Contact.WorkEmail");
            string emailName = (string)viewProjContacts.GetFocusedRowCellValue("Contact.FirstLastName");
            if (em7User.CurrentUser.IntegrateOutlookEmail)
            {
                ComposeEmailView.Open(To: new[] { email }, DocumentParentKey: new DocumentParentKey(DocumentParentType.Project, ParentProject.ID));
            }
            else
            {
                subs.CreateALink("e-mail", email, "e-mail");
            }
        }

        /// <summary>
        /// Opens one compose view addressed to the work e-mails of all selected rows. The Select is
        /// deferred, so cell values are read when the compose view enumerates the list. Returns at
        /// once with no selection.
        /// </summary>
        private void btnEmailSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewProjContacts.SelectedRowsCount == 0)
                return;

            IEnumerable<string> to = viewProjContacts.GetSelectedRows()
                .Select(rowHandle => viewProjContacts.GetRowCellValue(rowHandle, "Contact.WorkEmail").ToString());
            ComposeEmailView.Open(To: to, DocumentParentKey: new DocumentParentKey(DocumentParentType.Project, ParentProject.ID));
        }

        /// <summary>
        /// Attaches a contact to a project unless it is already there. The first contact added to
        /// an empty grid is made primary. A duplicate only shows a message; the grid is reloaded
        /// and ContactCount updated either way, after the context is disposed. Being async void, it
        /// cannot be awaited, so code after a call runs before the insert ends.
        /// </summary>
        public async void InsertNewContact(int contactId, int projectId, HistoryType parentType)
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var projectContactRepo = new jalvoTec.Repositories.EMProjectContactRepository(context);
                bool primary = false;
                if (viewProjContacts.RowCount == 0)
                    primary = true;

                var contactExists = projectContactRepo.CheckExistingProjectContact(projectId, contactId);
                if (!contactExists)
                {
                    var projectContact = await projectContactRepo.AddFromContactAsync(contactId, projectId, primary);
                }
                else
                {
                    XtraMessageBox.Show("This Contact has already been added to this project.");
                }
            }
            await LoadContactsGrid();
            MainProjectForm.ThisProject.ContactCount = viewProjContacts.RowCount;
        }

        /// <summary>
        /// After the user confirms, removes each selected row by its project-contact "ID", awaiting
        /// one call at a time, then reloads the grid and updates ContactCount. Answering No changes
        /// nothing.
        /// </summary>
        private async Task RemoveContactFromProject()
        {
            DialogResult dialogResult = XtraMessageBox.Show("Are you sure you'd like to remove this contact from this project?", "Remove Contact?", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var contactRepo = new jalvoTec.Repositories.EMProjectContactRepository(context);
                    foreach (var row in viewProjContacts.GetSelectedRows())
                    {
                        var contactId = Convert.ToInt32(viewProjContacts.GetRowCellValue(row, "ID"));
                        await contactRepo.RemoveFromProjectAsync(contactId);
                    }
                }
                await LoadContactsGrid();
                MainProjectForm.ThisProject.ContactCount = viewProjContacts.RowCount;
            }
        }

        /// <summary>
        /// Opens the focused row's contact, by Contact.ID, on its ContactInformation page.
        /// </summary>
        private void viewProjContacts_DoubleClick(object sender, EventArgs e)
        {
            if (viewProjContacts.GetFocusedRow() != null)
                subs.OpenContactSubWindow((int)viewProjContacts.GetFocusedRowCellValue("Contact.ID"), "ContactInformation");
        }

        /// <summary>
        /// The Delete key runs the same confirm-and-remove path as the remove button.
        /// </summary>
        private async void viewProjContacts_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        await RemoveContactFromProject();
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves a single edited cell to the database. Rows with ID 0 are skipped, and changes made
        /// while isRunning is set are ignored, so the code's own cell writes are not handled twice.
        /// Project-contact columns are saved through projContactRepo; "Contact." columns go through
        /// contactRepo on the linked contact.
        /// </summary>
        private async void viewProjContacts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;
            if ((int)viewProjContacts.GetRowCellValue(e.RowHandle, "ID") != 0)
            {
                using (var context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    var projContactRepo = new jalvoTec.Repositories.EMProjectContactRepository(context);
                    var contactRepo = new jalvoTec.Repositories.EMContactRepository(context);
                    // The linked contact comes from the project-contact record; only for Contact
                    // columns is it fetched separately by Contact.ID when that link is empty.
                    var projContact = await projContactRepo.GetAsync((int)viewProjContacts.GetRowCellValue(e.RowHandle, "ID"));
                    var contact = projContact?.Contact;
                    if (e.Column.FieldName.Contains("Contact."))
                    {
                        if (contact == null)
                            contact = await contactRepo.GetBaseContactAsync((int)viewProjContacts.GetRowCellValue(e.RowHandle, "Contact.ID"));
                    }
                    // Nothing is saved when the project-contact record is not found.
                    if (projContact != null)
                    {
                        switch (e.Column.FieldName)
                        {
                            // Ticking primary calls MarkContactAsPrimary; unticking is refused
                            // with a warning, because a project must keep one primary contact.
                            // LoadContactsGrid runs in both cases.
                            case "PrimaryContact":
                                {
                                    bool primary = Convert.ToBoolean(e.Value);
                                    if (primary)
                                        await projContactRepo.MarkContactAsPrimary(ParentProject.ID, projContact.ID, primary);
                                    else
                                        XtraMessageBox.Show("Please select another contact to mark as the Primary Contact. There must be one Primary Contact on a project.", "Select a Primary Contact", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    await LoadContactsGrid();
                                    break;
                                }
                            case "Type":
                                {
                                    // Text columns drop trailing whitespace; a null cell stays
                                    // null through the null-conditional calls.
                                    projContact.Type = e.Value?.ToString()?.TrimEnd();
                                    await projContactRepo.SaveAsync(projContact);
                                    break;
                                }
                            case "BillToContact":
                                {
                                    // Flag columns go through Convert.ToBoolean, which turns a
                                    // null cell value into false.
                                    projContact.BillToContact = Convert.ToBoolean(e.Value);
                                    await projContactRepo.SaveAsync(projContact);
                                    break;
                                }
                            case "ShipToContact":
                                {
                                    projContact.ShipToContact = Convert.ToBoolean(e.Value);
                                    await projContactRepo.SaveAsync(projContact);
                                    break;
                                }
                            case "IsInstallationContact":
                                {
                                    projContact.IsInstallationContact = Convert.ToBoolean(e.Value);
                                    await projContactRepo.SaveAsync(projContact);
                                    break;
                                }
                            case "InfluenceStatus":
                                {
                                    projContact.InfluenceStatus = e.Value?.ToString()?.TrimEnd();
                                    await projContactRepo.SaveAsync(projContact);
                                    break;
                                }
                            case "InfluenceType":
                                {
                                    projContact.InfluenceType = e.Value?.ToString()?.TrimEnd();
                                    await projContactRepo.SaveAsync(projContact);
                                    break;
                                }
                            case "UseAutomations":
                                {
                                    projContact.UseAutomations = Convert.ToBoolean(e.Value);
                                    await projContactRepo.SaveAsync(projContact);
                                    break;
                                }
                            // Department and Title are left unsaved when no linked contact could
                            // be loaded.
                            case "Contact.Department":
                                {
                                    if (contact == null)
                                    {
                                        break;
                                    }
                                    contact.Department = e.Value?.ToString()?.TrimEnd();
                                    await contactRepo.SaveAsync(contact);
                                    break;
                                }
                            case "Contact.Title":
                                {
                                    if (contact == null)
                                    {
                                        break;
                                    }
                                    contact.Title = e.Value?.ToString()?.TrimEnd();
                                    await contactRepo.SaveAsync(contact);
                                    break;
                                }

                            case "Contact.WorkEmail":
                            case "Contact.PhoneNumber":
                            case "Contact.MobilePhone":
                                {
                                    // All three fields are re-read and checked together whichever
                                    // one changed, so an invalid e-mail blocks saving a phone edit
                                    // as well; an empty one is allowed. The reload throws away the
                                    // pending edit.
                                    string phoneNumber = viewProjContacts.GetRowCellValue(e.RowHandle, "Contact.PhoneNumber")?.ToString().Trim();
                                    string cellNumber = viewProjContacts.GetRowCellValue(e.RowHandle, "Contact.MobilePhone")?.ToString().Trim();
                                    string email = viewProjContacts.GetRowCellValue(e.RowHandle, "Contact.WorkEmail")?.ToString().Trim();
                                    if (!string.IsNullOrEmpty(email) && !subs.ValidateEmailAddressBoolean(email))
                                    {
                                        XtraMessageBox.Show("The email addressed " + email + " is not in the correct format or contains illegal characters", "Invalid Email");
                                        await LoadContactsGrid();
                                        break;
                                    }

                                    // Each non-empty phone number is reformatted by
                                    // subs.FormatPhoneFromText and written back to its cell with
                                    // isRunning raised, so that write does not re-enter this
                                    // handler.
                                    if (!string.IsNullOrEmpty(phoneNumber))
                                    {
                                        isRunning = true;
                                        phoneNumber = subs.FormatPhoneFromText(phoneNumber);
                                        viewProjContacts.SetRowCellValue(e.RowHandle, "Contact.PhoneNumber", phoneNumber);
                                        isRunning = false;
                                    }

                                    if (!string.IsNullOrEmpty(cellNumber))
                                    {
                                        isRunning = true;
                                        cellNumber = subs.FormatPhoneFromText(cellNumber);
                                        viewProjContacts.SetRowCellValue(e.RowHandle, "Contact.MobilePhone", cellNumber);
                                        isRunning = false;
                                    }

                                    // The e-mail is read again from the cell, while both phone
                                    // values are the formatted ones from above.
                                    if (contact != null)
                                    {
                                        contact.WorkEmail = viewProjContacts.GetRowCellValue(e.RowHandle, "Contact.WorkEmail")?.ToString().Trim();
                                        contact.PhoneNumber = phoneNumber;
                                        contact.MobilePhone = cellNumber;
                                    }
                                    await contactRepo.SaveAsync(contact);
                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a drag once the left button moves outside a DragSize rectangle centred on the
        /// press point. With a 4×4 drag size and a press at (100, 50), the rectangle spans (98, 48)
        /// to (102, 52), so moving to (103, 50) starts the drag. RecordArray is cleared first
        /// because GetDragData adds to it. DownHitInfo is cleared afterwards, so one press gives
        /// one drag.
        /// </summary>
        private void viewProjContacts_MouseMove(object sender, MouseEventArgs e)
        {
            var view = (GridView)sender;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - (dragSize.Width / 2), DownHitInfo.HitPoint.Y - (dragSize.Height / 2)), dragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    Functions.RecordArray.Clear();
                    Functions.PublicDragType = DragRecordType.Contact;
                    view.GridControl.DoDragDrop(GetDragData(viewProjContacts), DragDropEffects.Copy);
                    DownHitInfo = null;
                }
            }
        }

        /// <summary>
        /// Remembers where a left press landed on a data row, which arms dragging in MouseMove.
        /// Presses with any modifier key held, or on the row indicator, leave DownHitInfo null, so
        /// they never start a drag.
        /// </summary>
        private void viewProjContacts_MouseDown(object sender, MouseEventArgs e)
        {
            var view = (GridView)sender;
            DownHitInfo = null;
            var hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if ((int)System.Windows.Forms.Control.ModifierKeys != 0)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = hitInfo;
        }

        /// <summary>
        /// Every drag over the grid is shown as a copy, whatever its data.
        /// </summary>
        private void gridProjContacts_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Only drops in the RecordArray format are handled. The contact IDs are read from the
        /// shared Functions.RecordArray, not from the drop data, and the loop stops after its first
        /// entry, so one contact is inserted per drop.
        /// </summary>
        private void gridProjContacts_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                foreach (var dr in Functions.RecordArray)
                {
                    int contactId = Convert.ToInt32(((System.Collections.DictionaryEntry)dr).Key);
                    InsertNewContact(contactId, ParentProject.ID, HistoryType.Project);
                    break;
                }
            }
        }

        /// <summary>
        /// Offers a copy effect only for data in the RecordArray format.
        /// </summary>
        private void gridProjContacts_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Builds the drag payload from the selected rows. Each Contact.ID goes into
        /// Functions.RecordArray, keyed by ID with its data row. It also goes into a list wrapped
        /// in a DataObject whose format is RecordArray's type name, the same string the drop
        /// handlers test. The view argument supplies the IDs, while the selection comes from
        /// viewProjContacts.
        /// </summary>
        private IDataObject GetDragData(GridView view)
        {
            var selRows = viewProjContacts.GetSelectedRows();
            if (selRows == null)
                return null;
            var result = new List<int>();
            int n = selRows.Length;
            for (int i = 0; i < n; i++)
            {
                int contactId = Convert.ToInt32(view.GetRowCellValue(selRows[i], "Contact.ID"));
                Functions.RecordArray.Add(contactId, viewProjContacts.GetDataRow(selRows[i]));
                result.Add(contactId);
            }
            return new DataObject(Functions.RecordArray.GetType().ToString(), result);
        }

        /// <summary>
        /// Runs dxValidator only on editors whose layout caption contains an asterisk, the mark
        /// ApplyRequiredFields adds; editors with no layout item are skipped.
        /// </summary>
        private void ValidateControls(List<DevExpress.XtraEditors.BaseEdit> controlList, DevExpress.XtraLayout.LayoutControl layoutControl)
        {
            foreach (var control in controlList)
            {
                var item = layoutControl.GetItemByControl(control);
                if (item != null)
                {
                    if (item.Text.Contains("*"))
                    {
                        dxValidator.Validate(control);
                    }
                }
            }
        }

        /// <summary>
        /// Marks or unmarks an editor's layout item as required. Marking adds "
        /// &lt;color=red&gt;*&lt;/color&gt;" to the caption, turns on HTML captions so the star
        /// shows red, and stops the item from being hidden. The Contains check keeps the suffix
        /// from being added twice. Does nothing when the layout control or item is null.
        /// </summary>
        public static void ApplyRequiredFields<TEntity>(DevExpress.XtraEditors.BaseEdit edit, DevExpress.XtraLayout.LayoutControl layoutControl, bool validate = true)
        {
            if (layoutControl != null)
            {
                var field = layoutControl.GetItemByControl(edit);
                if (field != null)
                {
                    if (validate)
                    {
                        field.AllowHtmlStringInCaption = true;
                        field.AllowHide = false;
                        if (!field.Text.Contains("*"))
                            field.Text = field.Text + " <color=red>*</color>";
                    }
                    else
                    {
                        if (field.Text.Contains("*"))
                        {
                            // Unmarking cuts the last 21 characters, the length of "
                            // <color=red>*</color>" (1 space + 11 + 1 + 8), so "Name
                            // <color=red>*</color>" goes back to "Name".
                            var origText = field.Text.Substring(0, field.Text.Length - 21);
                            field.Text = origText;
                            field.AllowHide = true;
                        }
                    }
                }
            }
        }
    }
}
