/*
 * Fills the quick-quote pool editors from the database, keeps the end-user and bill-to companies
 * and their derived tax, province and discount values in step, sets up lookup editors, and manages
 * the project contact grid. Each loader opens its own data context and reads through a repository.
 * It then writes into editors and into shared fields such as projectOrderId, projectQuoteId,
 * taxRate, province and defCustDisc, which partsControl reads through AssignParentValues. The
 * end-user, bill-to and corporate-division change handlers cascade into each other, and the
 * line-item and phase checkboxes drive quoteProcessType. Contact actions add, remove, mark primary
 * or save rows, then reload the grid through loadQuickQuoteContacts.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuotePool : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Copies the fields of ParentProject into the project editors, then runs two lookups: the
        /// customer-type list and the stored customer rating for this project.
        /// </summary>
        private async Task LoadProjectValues()
        {
            using EMDataContext context = new EMDataContext();
            var qqRepo = new EMQuickQuoteRepository(context);

            EMProject thisProj = ParentProject;

            cboCorpDiv.EditValue = thisProj.CorporateDivision;         
            txtProjectName.EditValue = thisProj.ProjectName.Trim();
            cboProjectType.EditValue = thisProj.ProjectType.Trim();
            cboProjectStatus.EditValue = thisProj.ProjectStatus.Trim();
            cboProjectManager.EditValue = thisProj.ProjectManager.Trim();
            cboProbability.EditValue = thisProj.Probability;
            cboEndUser.EditValue = thisProj.Company;
            txtGateCode.Text = thisProj.Company.User1;
            cboPrevailingWage.EditValue = thisProj.Designer?.Trim();
            chkPoolCompany.Checked = thisProj.PoolCompany;    
            chkRequiresInstall.EditValue = thisProj.RequiresInstallation;
            // A null job number is shown as an empty box rather than left unchanged.
            txtJobNumber.Text = thisProj.JobNumber ?? string.Empty;
            txtProjectNumber.EditValue = thisProj.ID;
            txtCreateBy.Text = thisProj.CreatedBy.FullName ?? string.Empty;
            txtCreateDate.Text = thisProj.CreateDate.ToString();
            txtContractPrice.Text = thisProj.ApproxValue.ToString();
            txtProjectScope.Text = thisProj.Scope ?? string.Empty;

            // The customer-type list is fetched only when the project has a non-blank type. The
            // match compares trimmed FilterCharacter values, and FirstOrDefault leaves the editor
            // null when nothing matches.
            if (!string.IsNullOrEmpty(thisProj.CustomerType?.Trim()))
            {
                var custTypes = await qqRepo.GetCustomerTypes();
                cboCustomerType.EditValue = custTypes.Where(c => c.FilterCharacter.Trim() == thisProj.CustomerType?.Trim()).FirstOrDefault();
            }

            // When no rating row exists, FirstOrDefaultAsync yields the default value, and
            // Convert.ToDecimal turns it into 0, so the rating control shows zero.
            rtRating.Rating = Convert.ToDecimal(await context.CustomerRatings.Where(c => c.ProjectID == thisProj.ID).Select(c => c.Rating).FirstOrDefaultAsync());
        }

        /// <summary>
        /// Takes the first base order returned for projectId and uses it to fill the order editors.
        /// When the project has no orders, nothing here changes.
        /// </summary>
        private async Task LoadOrderValues()
        {
            using EMDataContext context = new EMDataContext();
            var orderRepo = new EMOrderRepository(context);

            List<EMOrder> orders = await orderRepo.GetBaseOrdersForProjects(projectId);
            EMOrder thisOrder = orders.FirstOrDefault();

            if (thisOrder != null)
            {
                // These ids are kept in fields for later use. projectQuoteId falls back to 0 when
                // the order carries no quote.
                projectOrderId = thisOrder.ID;
                projectQuoteId = thisOrder.Quote != null ? thisOrder.Quote.ID : 0;
                // Null strings stay null rather than becoming empty, so the lookups show no
                // selection instead of an unmatched empty value.
                cboShipVia.EditValue = thisOrder.ShipVia != null ? thisOrder.ShipVia?.Trim() : null;
                cboContractType.EditValue = thisOrder.ContractType != null ? thisOrder.ContractType?.Trim() : null;
                cboOrderType.EditValue = thisOrder.OrderType != null ? thisOrder.OrderType?.Trim() : null;
                cboTermsofSale.EditValue = thisOrder.TermsOfSale != null ? thisOrder.TermsOfSale?.Trim() : null;
                cboBillTo.EditValue = thisOrder.BillTo;
                dtReqComp.EditValue = thisOrder.RequestedComplete;
                dtReqStart.EditValue = thisOrder.RequestedInstallStart;

                if (thisOrder.Quote != null)
                {
                    // Only the exact value "LineItem" selects line item. Any other print type,
                    // including null, selects phase. Setting either box fires its CheckedChanged
                    // handler, which updates quoteProcessType.
                    if (thisOrder.Quote.QuotePrintType == "LineItem") chkLineItem.EditValue = true;
                    else chkPhase.EditValue = true;
                }

                // The loaded order is attached to ParentProject and the order count is set to 1,
                // whatever count the project carried before.
                ParentProject.Orders.Add(thisOrder);
                ParentProject.NumberOfOrders = 1;
            }
        }       

        /// <summary>
        /// Replaces the payment grid's data source with a fresh list of bids for projectId on every
        /// call.
        /// </summary>
        public async Task LoadPaymentGrid()
        {
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var qqRepo = new EMQuickQuoteRepository(context);

            List<EMQuickQuoteBid> paymentList = await qqRepo.LoadPoolPaymentGrid(projectId);
            gridPaymentBudget.DataSource = paymentList;
        }

        /// <summary>
        /// Applies the company with the given id as the end user. It sets the same fields and
        /// labels as cboEndUser_EditValueChanged, but takes the id as a parameter instead of
        /// reading it from the selection.
        /// </summary>
        private async void AddNewEndUserValue(int companyId)
        {
            using EMDataContext context = new EMDataContext();
            var companyRepo = new EMCompanyRepository(context);

            EMCompany company = await companyRepo.GetCompanyAddressForPoolLabelAsync(companyId);

            // TotalTaxRate is held as a percentage and becomes a fraction here, so 7.25 becomes
            // 0.0725. A company whose TaxExempt is true gets a rate of 0.
            taxRate = company.TaxExempt == false ? company.ZipCodeInfo.TotalTaxRate / 100 : 0;
            province = company.ZipCodeInfo.State.Trim();
            defCustDisc = Convert.ToDouble(company.CustDisc);

            // partsControl reads taxRate, province and defCustDisc, so those fields must be
            // assigned before this call.
            if (partsControl != null) partsControl.AssignParentValues();

            // Builds a five-line address label: name, location, street address, city/state/zip,
            // and main phone.
            string companyInfo = company.Name + " " + Environment.NewLine + " " + company.Location + " " + Environment.NewLine + " " + company.Address + " " + Environment.NewLine + " " + company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode + " " + Environment.NewLine + " " + company.MainPhoneNumber;
            txtEndUser.Text = companyInfo;

            // Bill-to is defaulted only when both its lookup and its label are empty. The default
            // comes from the company selected in cboEndUser, using that company's own BillTo when
            // it has one and the end user itself otherwise.
            if (cboBillTo.EditValue == null && string.IsNullOrEmpty(txtBillTo.Text))
            {
                if ((cboEndUser.EditValue as EMCompany).BillTo != null) cboBillTo.EditValue = (cboEndUser.EditValue as EMCompany).BillTo;
                else cboBillTo.EditValue = cboEndUser.EditValue;
            }

            // Terms of sale are filled only when empty, so a value already loaded from the order
            // is kept. The gate code below is overwritten on every call.
            if (cboTermsofSale.EditValue == null) cboTermsofSale.EditValue = company.DefaultTermsOfSale?.Trim();
            txtGateCode.Text = company.User1?.Trim();

            txtTaxRate.Text = taxRate.ToString();
        }

        /// <summary>
        /// Applies the named list from dropDownDataDict to a lookup. If no list has that name, the
        /// editor is left unchanged.
        /// </summary>
        private void getDropDownList(DevExpress.XtraEditors.LookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            EMDropDownListItemData listData;
            dropDownDataDict.TryGetValue(listName, out listData);

            if (listData == null) return;

            // A free-form list lets the user type a value that is not in the list.
            if (listData.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.Default;
            }

            // An empty item list returns here, so the editor keeps its previous data source.
            if (listData.Items?.Count == 0) return;

            cbo.Properties.DataSource = listData.Items;

            // A single-item list is auto-selected when the editor has no value yet.
            if (listData.Items.Count() == 1 & cbo.EditValue == null) cbo.ItemIndex = 0;

            // Keeps a stored value that has dropped out of the list visible as null text, then
            // clears the value. For example, "Truck" shows as "Truck[Old Value]". A value already
            // tagged is shown as it is, and an empty string is cleared without touching the null
            // text.
            if (cbo.EditValue != null && listData.Items.Contains(cbo.EditValue.ToString()) == false)
            {
                if (cbo.EditValue.ToString().Contains("[Old Value]")) cbo.Properties.NullText = cbo.EditValue.ToString();
                else if (!string.IsNullOrEmpty(cbo.EditValue.ToString())) cbo.Properties.NullText = cbo.EditValue.ToString() + "[Old Value]";
                cbo.EditValue = null;
            }
        }

        /// <summary>
        /// Rebuilds a lookup's columns, binding and key/display members. SortColumn must be a valid
        /// index into ColumnList, because it is used directly to index the new columns.
        /// </summary>
        private void LoadDropDownProperties(LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            RepositoryItemLookUpEdit lue = cbo.Properties;
            lue.Columns.Clear();

            lue.DataSource = datalist;
            lue.DisplayMember = Display;
            lue.KeyMember = Key;
            lue.Columns.AddRange(ColumnList);
            lue.SearchMode = SearchMode.AutoSearch;

            // With several columns, typing searches the second column (index 1), which is taken to
            // hold the display text. A single-column list searches column 0.
            if (lue.Columns.Count > 1)
            {
                lue.AutoSearchColumnIndex = 1;
            }
            else
            {
                lue.AutoSearchColumnIndex = 0;
            }

            lue.SortColumnIndex = SortColumn;
            cbo.Properties.Columns[SortColumn].SortOrder = ColumnSortOrder.Ascending;

            cbo.Properties.BestFit();
            // The popup width is fixed at 600 after BestFit, so the fitted width is not kept.
            cbo.Properties.PopupWidth = 600;
        }

        /// <summary>
        /// Marks the layout item that hosts edit as required by appending a red asterisk to its
        /// HTML-enabled caption. If the layout control or the item is absent, nothing changes. A
        /// caption that already contains "*" is left alone, so repeated calls do not stack
        /// asterisks.
        /// </summary>
        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl)
        {
            if (layoutControl != null)
            {
                LayoutControlItem lci = layoutControl.GetItemByControl(edit);
                if (lci != null)
                {
                    lci.AllowHtmlStringInCaption = true;
                    if (!lci.Text.Contains("*")) lci.Text = lci.Text + " <color=red>*</color>";
                }
            }
        }

        private async void cboEndUser_EditValueChanged(object sender, EventArgs e)
        {
            // The type check also covers null, so clearing the lookup does not reload anything.
            if (cboEndUser.EditValue is not EMCompany) return;
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var companyRepo = new EMCompanyRepository(context);

            // Reloads the full company, including its zip-code data, because the address label and
            // the tax fields below depend on it.
            EMCompany company = await companyRepo.GetCompanyAddressForPoolLabelAsync((cboEndUser.EditValue as EMCompany).ID);

            taxRate = company.TaxExempt == false ? company.ZipCodeInfo.TotalTaxRate / 100 : 0;
            province = company.ZipCodeInfo.State.Trim();
            defCustDisc = Convert.ToDouble(company.CustDisc);

            if (partsControl != null) partsControl.AssignParentValues();

            string companyInfo = company.Name + " " + Environment.NewLine + " " + company.Location + " " + Environment.NewLine + " " + company.Address + " " + Environment.NewLine + " " + company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode + " " + Environment.NewLine + " " + company.MainPhoneNumber;
            txtEndUser.Text = companyInfo;

            // Setting cboBillTo here fires cboBillTo_EditValueChanged. That handler copies back
            // into end user only when end user is empty, which it is not at this point, so the
            // cascade ends there.
            if (cboBillTo.EditValue == null && string.IsNullOrEmpty(txtBillTo.Text))
            {
                if ((cboEndUser.EditValue as EMCompany).BillTo != null) cboBillTo.EditValue = (cboEndUser.EditValue as EMCompany).BillTo;
                else cboBillTo.EditValue = cboEndUser.EditValue;
            }

            if (cboTermsofSale.EditValue == null) cboTermsofSale.EditValue = company.DefaultTermsOfSale?.Trim();
            txtGateCode.Text = company.User1?.Trim();

            txtTaxRate.Text = taxRate.ToString();
        }

        /// <summary>
        /// Stores the selected division id, passes it to pSales and partsControl, then reloads the
        /// project and order dropdowns for that division.
        /// </summary>
        private async void cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            corporateDivisionId = (cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision).ID;

            pSales.CorpDivID = corporateDivisionId;
            if (partsControl != null) partsControl.AssignParentValues();
            await LoadProjectAndOrderDropDowns();
        }

        /// <summary>
        /// Fills the bill-to address label from a fresh company load. Non-company values, null
        /// included, are ignored.
        /// </summary>
        private async void cboBillTo_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBillTo.EditValue is not EMCompany) return;
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var companyRepo = new EMCompanyRepository(context);

            EMCompany company = await companyRepo.GetCompanyForAddressLabelAsync((cboBillTo.EditValue as EMCompany).ID);

            string companyInfo = company.Name + " " + Environment.NewLine + " " + company.Location + " " + Environment.NewLine + " " + company.Address + " " + Environment.NewLine + " " + company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " + company.ZipCodeInfo.ZipCode + " " + Environment.NewLine + " " + company.MainPhoneNumber;
            txtBillTo.Text = companyInfo;

            // An empty end user takes the bill-to company. This fires cboEndUser_EditValueChanged,
            // which leaves bill-to alone because it is already set.
            if (cboEndUser.EditValue == null && string.IsNullOrEmpty(txtEndUser.Text)) cboEndUser.EditValue = cboBillTo.EditValue;
        }

        private void btnOpenBillTo_Click(object sender, EventArgs e)
        {
            // Opens the company window for the selected bill-to company. The same button pattern
            // follows for the end user.
            if (cboBillTo.EditValue != null) subs.OpenCompanySubWindow((cboBillTo.EditValue as EMCompany).ID, "CompanyInformation");

        }

        private void btnOpenEndUser_Click(object sender, EventArgs e)
        {
            if (cboEndUser.EditValue != null) subs.OpenCompanySubWindow((cboEndUser.EditValue as EMCompany).ID, "CompanyInformation");
        }

        /// <summary>
        /// Each handler sets the other box to the opposite state, so line item and phase act as a
        /// pair and quoteProcessType follows the box that is checked. The indeterminate state
        /// matches neither branch and changes nothing.
        /// </summary>
        private void chkLineItem_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLineItem.CheckState == CheckState.Checked)
            {
                chkPhase.CheckState = CheckState.Unchecked;
                quoteProcessType = "LineItem";
            }
            else if (chkLineItem.CheckState == CheckState.Unchecked)
            {
                chkPhase.CheckState = CheckState.Checked;
                quoteProcessType = "Phase";
            }
        }

        private void chkPhase_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPhase.CheckState == CheckState.Checked)
            {
                chkLineItem.CheckState = CheckState.Unchecked;
                quoteProcessType = "Phase";
            }
            else if (chkPhase.CheckState == CheckState.Unchecked)
            {
                chkLineItem.CheckState = CheckState.Checked;
                quoteProcessType = "LineItem";
            }
        }

        private void btnScopeBuilder_Click(object sender, EventArgs e)
        {
            NewScopeBuilder scopeWin = new NewScopeBuilder(txtProjectScope, "", "ProjectScope");
            subs.AddDXToolWindow(scopeWin, "Project Scope Builder");
        }      

        private void txtContractPrice_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the contract price onto the payments page on every keystroke.
            txtPaymentContractPrice.Text = txtContractPrice.Text;
        }

        /// <summary>
        /// Pool companies default to line-item quoting and all others to phase. Checking either box
        /// fires its handler, which clears the other box.
        /// </summary>
        private void chkPoolCompany_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPoolCompany.CheckState == CheckState.Checked)
            {
                chkLineItem.CheckState = CheckState.Checked;
            }
            else
            {
                chkPhase.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Customer-type text drives the pool-company flag. Text containing neither "Pool Builder"
        /// nor "Remodel" leaves everything as it is.
        /// </summary>
        private void cboCustomerType_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCustomerType.Text.Contains("Pool Builder"))
            {
                chkPoolCompany.Checked = true;
            }
            else if (cboCustomerType.Text.Contains("Remodel"))
            {
                chkPoolCompany.Checked = false;
                // If pool company was already unchecked, the assignment above raises no
                // CheckedChanged event. Phase is therefore checked explicitly here.
                if (!chkPhase.Checked)
                {
                    chkPhase.Checked = true;

                }

            }
        }

        private async void btnRefreshParts_Click(object sender, EventArgs e)
        {
            if (partsControl != null)
            {
                await partsControl.LoadPartsGrid();
            }
        }

        /// <summary>
        /// Entering the Payments page calls RemoveExtraPhases. Other pages do nothing.
        /// </summary>
        private void tabPane_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            switch (e.Page.Caption.Trim())
            {
                case "Payments":
                    RemoveExtraPhases();
                    break;
            }
        }

        private void rtRating_DoubleClick(object sender, EventArgs e)
        {
            // Opens the ratings window for this project and its end-user and bill-to companies. It
            // is given this control, whose UpdateRating method sets the displayed rating.
            mirevik.Ratings.CustomerRatings cRatings = new mirevik.Ratings.CustomerRatings(projectId, (cboEndUser.EditValue as EMCompany).ID, (cboBillTo.EditValue as EMCompany).ID, this);
            cRatings.Show();
        }

        public void UpdateRating(decimal rating)
        {
            rtRating.Rating = rating;
        }

        private void cboContactSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a contact in the search lookup adds it to the current project at once.
            InsertNewContact(((sender as DevExpress.XtraEditors.LookUpEdit).EditValue as EMContact).ID, projectId, HistoryType.Project);
        }

        private void btnNewContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            QuickContact nContact = new QuickContact((cboEndUser.EditValue as EMCompany).ID, projectId, HistoryType.Project, corporateDivisionId, null);
            subs.AddDXToolWindow(nContact, "Add Quick Contact");
        }

        /// <summary>
        /// Links a contact to the project unless that link already exists. The grid is reloaded in
        /// either case.
        /// </summary>
        private async void InsertNewContact(int contactId, int projectId, HistoryType parentType)
        {
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var projectContactRepo = new EMProjectContactRepository(context);

            bool primary = false;
            // The first contact added to an empty grid becomes the primary contact.
            if (viewQQContacts.RowCount == 0) primary = true;

            bool contactExists = projectContactRepo.CheckExistingProjectContact(projectId, contactId);

            if (!contactExists)
            {
                EMProjectContact projectContact = projectContactRepo.AddFromContact(contactId, projectId, primary);
                // A project id of 0 means the project has no id yet. The new project-contact id is
                // kept in contactIds, without duplicates.
                if (projectId == 0)
                {
                    if (!contactIds.Contains(projectContact.ID)) contactIds.Add(projectContact.ID);
                }
            }
            else
            {
                XtraMessageBox.Show("This Contact has already been added to this project.");
            }

            await loadQuickQuoteContacts();
        }

        private async void btnPrimaryContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts only when exactly one row is selected. It reads that row's project-contact id
            // and its current PrimaryContact flag and hands both to the repository.
            if (viewQQContacts.SelectedRowsCount == 1)
            {
                EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var contactRepo = new EMProjectContactRepository(context);

                int projectContactId = Convert.ToInt32(viewQQContacts.GetRowCellValue(viewQQContacts.GetSelectedRows().FirstOrDefault(), "ID"));
                bool primary = Convert.ToBoolean(viewQQContacts.GetRowCellValue(viewQQContacts.GetSelectedRows().FirstOrDefault(), "PrimaryContact"));

                await contactRepo.MarkContactAsPrimary(projectId, projectContactId, primary);
              
                viewQQContacts.RefreshData();
            }
        }

        private async void btnRemoveContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            await RemoveContactFromProject();
        }

        private async void viewQQContacts_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    await RemoveContactFromProject();
                    break;
            }
        }

        /// <summary>
        /// After a Yes confirmation, removes each selected row by its project-contact id, one
        /// awaited call at a time, then reloads the grid.
        /// </summary>
        private async Task RemoveContactFromProject()
        {
            DialogResult dialogResult = XtraMessageBox.Show("Are you sure you'd like to delete this contact?", "Delete Contact?", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                EMProjectContactRepository qqrepo = new EMProjectContactRepository(new EMDataContext());

                foreach(int row in viewQQContacts.GetSelectedRows())
                {
                    int contactId = Convert.ToInt32(viewQQContacts.GetRowCellValue(row, "ID"));
                    await qqrepo.RemoveFromProjectAsync(contactId);
                }

                await loadQuickQuoteContacts();
            }
        }

        private void viewQQContacts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Saves an edited row straight away. Rows that do not map to an EMProjectContact are
            // skipped.
            EMProjectContact contact = viewQQContacts.GetRow(e.RowHandle) as EMProjectContact;

            if (contact != null)
            {
                EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                EMProjectContactRepository contactRepo = new EMProjectContactRepository(context);
                contactRepo.Save(contact);
            }
        }

        private void btnScheduleEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewQQContacts.GetFocusedRow() != null)
            {
                // Schedules the event for the focused row's project-contact id, with 0 as the last
                // argument.
                ContactMenu.EventSchedule(Convert.ToInt32(viewQQContacts.GetFocusedRowCellValue("ID")), projectId, 0);
            }
            else XtraMessageBox.Show("Please select one contact to schedule an event for.");
        }

        private void btnMailMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            mirevik.MailMerge.ctlMailMerge ctlMailMerge = new MailMerge.ctlMailMerge();

            var selHandle = viewQQContacts.GetSelectedRows();
            if (selHandle != null)
            {
                foreach (var handle in selHandle)
                {
                    // Mail merge uses the underlying Contact.ID, not the project-contact ID
                    // column.
                    ctlMailMerge.AddContact(Convert.ToInt32(viewQQContacts.GetRowCellValue(handle, "Contact.ID")), projectId, "Project");
                }
            }

            subs.AddDXToolWindow(ctlMailMerge, "Project Contact Mail Merge");
        }

        private void viewQQContacts_DoubleClick(object sender, EventArgs e)
        {
            // Opens the contact window for the focused row, keyed by Contact.ID.
            if (viewQQContacts.GetFocusedRow() != null) subs.OpenContactSubWindow(Convert.ToInt32(viewQQContacts.GetFocusedRowCellValue("Contact.ID")), "ContactInformation");
        }

        private void gridQQContacts_DragEnter(object sender, DragEventArgs e)
        {
            // Drops are accepted only when the dragged data has a format named after the runtime
            // type of Functions.RecordArray.
            if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void gridQQContacts_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                int myContactID;
                // The contact id is read from the keys of Functions.RecordArray, not from e.Data.
                // The break means only the first entry the enumerator yields is inserted.
                IDictionaryEnumerator tIDEnum = Functions.RecordArray.GetEnumerator();
                while (tIDEnum.MoveNext())
                {
                    myContactID = Convert.ToInt32(tIDEnum.Key);
                    InsertNewContact(myContactID, projectId, HistoryType.Project);
                    break;
                }
            }
        }

        private void gridQQContacts_DragOver(object sender, DragEventArgs e)
        {
            // DragOver always reports Copy, whatever format is being dragged.
            e.Effect = DragDropEffects.Copy;
        }

        private void viewQQContacts_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // DownHitInfo is cleared on every press. It is set again only for a plain left click
            // inside a data row, away from the row indicator. Holding any modifier key leaves it
            // null.
            DownHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = hitInfo;
        }
    }
}
