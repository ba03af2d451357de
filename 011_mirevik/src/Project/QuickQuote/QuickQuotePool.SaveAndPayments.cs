/*
 * Handles three jobs for the quick quote control: dragging selected contacts out of the contacts
 * grid, keeping the payment grid's bid rows in step with the quick quote's parts, and saving the
 * quote as a project. A contact drag fills the shared Functions.RecordArray and sets the drag type
 * before it starts a copy drop. Payment rows are built from TempQQParts grouped by product type,
 * and each edited cell writes its whole row back through EMQuickQuoteRepository. Saving runs
 * control validation first, then price checks that depend on the pool company, phase and line item
 * boxes, then either creates the project through ProcessQuickQuote or updates it. The data helpers
 * each open a fresh EMDataContext.
 */
using DevExpress.XtraEditors;
using System;
using DevExpress.XtraBars;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using jalvoTec;
using DevExpress.Utils;	
using DataAccess = jalvoTec.BusinessObjects;
namespace mirevik.Project.QuickQuote
{
    #region Quick Quote Pool Primary Class Definition
    public partial class QuickQuotePool : DevExpress.XtraEditors.XtraUserControl
    {
        #region Quick Quote Contacts
        /// <summary>
        /// A drag starts only when the left button is held and the pointer leaves a rectangle of
        /// the system drag size centred on DownHitInfo's hit point; with a 4x4 drag size the
        /// pointer must move more than 2 pixels from the press point. DownHitInfo is set to null
        /// once the drag starts, so the same press cannot start a second drag.
        /// </summary>
        private void viewQQContacts_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2,
                    DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // RecordArray is cleared before GetDragData refills it, so the drop target
                    // gets only this drag's rows, and PublicDragType marks them as contacts.
                    Functions.RecordArray.Clear();
                    Functions.PublicDragType = DragRecordType.Contact;
                    view.GridControl.DoDragDrop(GetDragData(viewQQContacts), DragDropEffects.Copy);
                    DownHitInfo = null;
                }
            }
        }
        /// <summary>
        /// Selected row handles come from viewQQContacts, but cell values are read through the view
        /// parameter, so the caller must pass viewQQContacts for the two to match. Each selected
        /// contact ID goes into RecordArray with its DataRow and into the list carried by the drag.
        /// </summary>
        private IDataObject GetDragData(GridView view)
        {
            int[] rows = viewQQContacts.GetSelectedRows();
            if (rows == null)
                return null;
            List<int> selected = new List<int>();
            int count = rows.Length;
            for (int i = 0; i < count; i++)
            {
                int compId = Convert.ToInt32(view.GetRowCellValue(rows[i], "Contact.ID"));
                Functions.RecordArray.Add(compId, viewQQContacts.GetDataRow(rows[i]));
                selected.Add(compId);
            }
            // The data format key is RecordArray's full type name, so a drop target must ask for
            // that same string to get the ID list.
            return new DataObject(Functions.RecordArray.GetType().ToString(), selected);
        }

        /// <summary>
        /// The handler is async void because it is an event handler. It only reloads the contacts
        /// grid.
        /// </summary>
        private async void btnRefreshContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            await loadQuickQuoteContacts();
        }
        #endregion

        #region Quick Quote Payment Methods
        /// <summary>
        /// Editing BidPrice copies the new value into PickupAmount. SetRowCellValue raises
        /// CellValueChanged again for PickupAmount, which falls to the default branch, so the row
        /// is saved through that second event.
        /// </summary>
        private void viewPayments_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "BidPrice":
                    viewPayments.SetRowCellValue(e.RowHandle, "PickupAmount", e.Value);
                    break;
                default:
                    // Any other column edit reloads the stored bid by the row's ID and overwrites
                    // every field from the row's cells before saving. The direct casts require
                    // each cell to hold a non-null value of exactly that type (int, decimal or
                    // bool).
                    var Set = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
                    var QQBRepo = new EMQuickQuoteRepository(Set);
                    var thePayment = QQBRepo.GetPaymentBid((int)viewPayments.GetRowCellValue(e.RowHandle, "ID"));
                    thePayment.ProductType = viewPayments.GetRowCellValue(e.RowHandle, "ProductType").ToString().Trim();
                    thePayment.BidPrice = (decimal)viewPayments.GetRowCellValue(e.RowHandle, "BidPrice");
                    thePayment.Tax = (decimal)viewPayments.GetRowCellValue(e.RowHandle, "Tax");
                    thePayment.PickupAmount = (decimal)viewPayments.GetRowCellValue(e.RowHandle, "PickupAmount");
                    thePayment.ProjectID = (int)viewPayments.GetRowCellValue(e.RowHandle, "ProjectID");
                    thePayment.PickupCheck = (bool)viewPayments.GetRowCellValue(e.RowHandle, "PickupCheck");
                    thePayment.NoSelection = (bool)viewPayments.GetRowCellValue(e.RowHandle, "NoSelection");
                    thePayment.FinalPayment = (bool)viewPayments.GetRowCellValue(e.RowHandle, "FinalPayment");
                    thePayment.B4 = (bool)viewPayments.GetRowCellValue(e.RowHandle, "B4");
                    QQBRepo.SavePaymentBid(thePayment);
                    break;
            }
        }
        /// <summary>
        /// Deletes each bid on this project whose product type no longer appears among the quick
        /// quote's parts, then reloads the grid. With parts typed "Pump " and "Filter" and bids for
        /// Pump and Heater, only the Heater bid is removed.
        /// </summary>
        private void RemoveExtraPhases()
        {
            var Set = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
            var QQBRepo = new EMQuickQuoteRepository(Set);
            var phasesExist = Set.QuickQuoteBid.Where(p => p.ProjectID == projectId).ToList();
            // Parts with a null ProductType are left out, and Distinct runs after trimming, so
            // padded and unpadded spellings count once.
            var phaseType = Set.TempQQParts
                .Where(t => t.TempQQID == quickQuoteId && t.ProductType != null)
                .Select(t => t.ProductType.Trim())
                .Distinct()
                .ToList();
            foreach (var m in phasesExist)
            {
                // ProductType is trimmed on both sides so that stored padding does not cause a
                // phase to be dropped; a phase with a null ProductType is removed.
                if (!phaseType.Contains(m.ProductType?.Trim()))
                {
                    Set.QuickQuoteBid.Remove(m);
                }
            }
            // The removals are committed together by this single SaveChanges.
            Set.SaveChanges();
            LoadPaymentGrid();
        }
        private void btnReloadPhases_Click(object sender, EventArgs e)
        {
            RefreshPaymentGrid();
        }
        /// <summary>
        /// Discards every bid row on the project and creates one zeroed bid per product type found
        /// among the quick quote's parts. Any bid prices, taxes or check boxes already entered are
        /// lost.
        /// </summary>
        private void RefreshPaymentGrid()
        {
            var Set = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
            var QQBRepo = new EMQuickQuoteRepository(Set);
            var phasesExist = Set.QuickQuoteBid.Where(p => p.ProjectID == projectId).ToList();
            if (phasesExist.Count > 0)
            {
                // RemoveRange marks the rows on this context, and QQBRepo was built on the same
                // context.
                Set.RemoveRange(phasesExist);
            }
            // Grouping uses ProductType as stored, without trimming, so types differing only in
            // padding form separate groups and get separate bid rows.
            var QQParts = Set.TempQQParts.Where(t => t.TempQQID == quickQuoteId).GroupBy(t => t.ProductType);
            var groupTotals = QQParts.Select(group => new
            {
                ProductType = group.Key,
                TotalListSum = group.Sum(t => t.TotalList),
                TotalTaxSum = group.Sum(t => t.Tax)
            }).ToList();
            // Each new bid starts with zero amounts and all flags false. Only the group's
            // ProductType is copied from groupTotals.
            foreach (var sum in groupTotals)
            {
                EMQuickQuoteBid section = new EMQuickQuoteBid()
                {
                    ProductType = sum.ProductType,
                    BidPrice = 0,
                    Tax = 0,
                    PickupAmount = 0,
                    ProjectID = projectId,
                    PickupCheck = false,
                    NoSelection = false,
                    FinalPayment = false,
                    B4 = false
                };
                QQBRepo.AddPaymentBid(section);
            }
            LoadPaymentGrid();
        }
        #endregion

        #region Quick Quote Workflow
        /// <summary>
        /// Steps run in this order: control validators, the Line Item/Phase check, price checks,
        /// then create or update. Any failed step returns before the project is touched.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            #region Process Validation Before Save
            dxValidatorPInfo.Validate(cboBillTo);
            dxValidatorPInfo.Validate(cboEndUser);
            dxValidatorPInfo.Validate(txtProjectName);
            dxValidatorPInfo.Validate(cboCorpDiv);
            dxValidatorPInfo.Validate(cboProjectType);
            dxValidatorPInfo.Validate(cboProjectStatus);
            dxValidatorPInfo.Validate(cboProjectManager);
            dxValidatorPInfo.Validate(cboProbability);
            dxValidatorPInfo.Validate(cboContractType);
            dxValidatorPInfo.Validate(cboOrderType);
            // Any invalid control stops the save here without a message box.
            if (dxValidatorPInfo.GetInvalidControls().Count() > 0)
                return;
            #endregion
            #region Process Business Validation
            // Totals are read before branching. totalList sums the parts' list values, and
            // contractTotal sums the payment grid of the project linked to the quick quote.
            double totalList = GrabTotalListFromParts();
            double contractTotal = GrabContractSum();
            int partCount = GrabPartCount();
            if (!chkLineItem.Checked && !chkPhase.Checked)
            {
                XtraMessageBox.Show(@"You must check either Line Item or Phase before saving the job.");
                return;
            }
            #endregion
            #region Pool Company Validation
            // For a pool company the contract price is forced to the parts total, so the remodel
            // checks below do not apply.
            if (chkPoolCompany.Checked)
            {
                txtContractPrice.EditValue = totalList;
            }
            #region Old Remodel Validation
            else
            {
                // On a phase job the payment grid sum may differ from the contract price by at
                // most 0.50. Against a 10,000.00 contract, 10,000.40 passes and 10,000.60 is
                // rejected.
                if (!chkPoolCompany.Checked && Math.Abs(contractTotal - Convert.ToDouble(txtContractPrice.EditValue)) > .5 && chkPhase.CheckState == CheckState.Checked)
                {
                    XtraMessageBox.Show(
                        $"The sum of the Payment Grid is currently {contractTotal:C}. For a Remodel, the sum of list in the payment grid must match the Contract Price of {Convert.ToDouble(txtContractPrice.EditValue):C}");
                    return;
                }
                // A line item job needs an exact match between the parts total and the contract
                // price's absolute value, so 9,999.99 against 10,000.00 fails. An empty price
                // converts to 0.
                if (!chkPoolCompany.Checked && chkLineItem.CheckState == CheckState.Checked &&
                    totalList != Math.Abs(Convert.ToDouble(txtContractPrice.EditValue)))
                {
                    XtraMessageBox.Show(
                        $"The sum of the Parts is currently {totalList:C}. For a Remodel Line Item Job, the sum of list of all parts must match the Contract Price of {Convert.ToDouble(txtContractPrice.EditValue):C}");
                    return;
                }
                // With an empty payment grid and a zero price, the tolerance check above passes,
                // so this rule catches a zero contract price on a phase job.
                if (chkPhase.CheckState == CheckState.Checked &&
                    Convert.ToDouble(txtContractPrice.EditValue) == 0)
                {
                    XtraMessageBox.Show("The Contract Price for a Remodel job may not be $0.");
                    return;
                }
            }
            #endregion
            #endregion
            #region Create or Update Project Async
            // A projectId of 0 means the quote has not yet been saved as a project.
            bool newProject = projectId == 0 ? true : false;
            if (newProject)
            {
                if (partCount > 0)
                {
                    // If GetInventoryBid returns false, the save is abandoned before any project
                    // is created.
                    var shouldContinue = await GetInventoryBid(null);
                    if (!shouldContinue) return;
                    await ProcessQuickQuote(createBOM: true, createOrder: true, processOrder: true);
                    // Both number boxes show projectId as it stands after ProcessQuickQuote.
                    txtJobNumber.Text = txtProjectNumber.Text = projectId.ToString().Trim();
                }
                else if (partCount == 0 && chkPoolCompany.Checked)
                {
                    // Only a pool company may save a new job without parts, and its order is
                    // created but not processed.
                    await ProcessQuickQuote(createBOM: true, createOrder: true, processOrder: false);
                }
                else
                {
                    XtraMessageBox.Show(
                        "At least one part is required on a Remodel. Please ensure you have added parts to this job.");
                    return;
                }
                // The main project window is pointed at the new project, and its ribbon, accordion
                // and rights are enabled for it.
                MainProjWind.EntityID = projectId;
                MainProjWind.ToggleAllRibbonItems(true);
                MainProjWind.ToggleAccordionControlItems(true);
                MainProjWind.ApplyRights();
                MainProjWind.Text = $"Project #: {projectId}";
                CheckAndUpdateInventory();
            }
            else
            {
                // newProject is always false in this branch.
                await SaveQuickQuoteToProjectAsync(newProject);
            }
            #endregion
            // The flyout shown here stays up until saveTimer's first tick hides it.
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }
        private double GrabTotalListFromParts()
        {
            var Set = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
            var repo = new EMQuickQuoteRepository(Set);
            double totalList = repo.GrabTotalListFromParts(quickQuoteId);
            return totalList;
        }
        private double GrabContractSum()
        {
            var Set = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
            // This local projectId hides the field. It comes from the quick quote's TempQQ row,
            // and is 0 when no row exists or its ProjectID is null.
            var projectId = Set.TempQQ.Where(t => t.TempQQID == quickQuoteId).Select(t => t.ProjectID).FirstOrDefault() ?? 0;
            var repo = new EMQuickQuoteRepository(Set);
            double contractTotal = Convert.ToDouble(repo.GrabContractSum(projectId));
            return contractTotal;
        }
        private int GrabPartCount()
        {
            var Set = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
            // Rows with TempQQID 0 are counted along with this quick quote's parts.
            int partCount = Set.TempQQParts.Where(p => p.TempQQID == quickQuoteId || p.TempQQID == 0).Count();
            return partCount;
        }
        /// <summary>
        /// Uses the project's existing option, or creates a default one if it has none, then builds
        /// phases and BOMs from the quick quote's parts. The created quote is added to
        /// ParentProject.Quotes, and its ID is stored in projectQuoteId.
        /// </summary>
        private EMQuote BuildBOM(EMProject addedProj)
        {
            var EMSet = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
            var optRepo = new EMOptionRepository(EMSet);
            EMQuickQuoteRepository QQRepo = new EMQuickQuoteRepository(EMSet);
            int qqCount = optRepo.CountExistingOptions(projectId);
            EMOption option = null;
            if (qqCount == 0)
            {
                option = QQRepo.CreateDefaultOption(addedProj);
            }
            else
            {
                option = optRepo.GetForQQ(projectId);
            }
            QQRepo.CreatePhasesAndBOMs(quickQuoteId, option, true);
            // The option is read again, so the quote is built from it as stored after the phases
            // and BOMs were created.
            option = optRepo.GetForQQ(projectId);
            EMQuote createdQuote = QQRepo.CreateDefaultQuote(option, quoteProcessType, (EMCompany)cboEndUser.EditValue, (EMCompany)cboBillTo.EditValue, "Default", cboTermsofSale.Text, null);
            ParentProject.Quotes.Add(createdQuote);
            projectQuoteId = createdQuote.ID;
            return createdQuote;
        }
        /// <summary>
        /// Copies the form's values onto the given project and returns the same instance.
        /// DecisionDate is set to the current time on every call.
        /// </summary>
        private EMProject MapProjectFields(EMProject project)
        {
            project.ProjectName = txtProjectName.Text;
            project.CorporateDivision = (EMCorporateDivision)cboCorpDiv.EditValue;
            project.Company = (EMCompany)cboEndUser.EditValue;
            project.ProjectType = cboProjectType.Text.Trim();
            project.ProjectStatus = cboProjectStatus.Text.Trim();
            project.Probability = cboProbability.Text.Trim();
            project.DecisionDate = DateTime.Now;
            project.ApproxValue = Convert.ToDecimal(txtContractPrice.EditValue);
            project.ProjectManager = cboProjectManager.Text.Trim();
            project.RequiresInstallation = Convert.ToBoolean(chkRequiresInstall.EditValue);
            // The end user must be an EMCompany; the as cast would give null here and the property
            // read would throw.
            project.TaxExempt = (cboEndUser.EditValue as EMCompany).TaxExempt;
            project.Designer = cboPrevailingWage.EditValue?.ToString();
            project.PoolCompany = chkPoolCompany.Checked;
            project.Scope = txtProjectScope.Text.Trim();
            project.JobNumber = projectId.ToString();
            project.WebCustomer = chkWebCustomer.Checked;
            // CustomerType is changed only when a customer type is selected and its text is
            // non-empty; otherwise the project's existing value is kept.
            if (cboCustomerType.EditValue != null && !string.IsNullOrEmpty(cboCustomerType.Text.ToString())) project.CustomerType = (cboCustomerType.EditValue as CustomerTypeFilters).FilterCharacter?.Trim();
            return project;
        }
        private EMOrder MapOrderFields(EMOrder order, int quoteId)
        {
            // OrderType and ContractType must already hold values; the validators in
            // btnSave_Click cover both, while terms of sale may be left empty.
            order.OrderType = cboOrderType.EditValue.ToString();
            order.ContractType = cboContractType.EditValue.ToString();
            order.TermsOfSale = cboTermsofSale.EditValue?.ToString();
            order.ShipVia = cboShipVia.EditValue?.ToString();
            // With no required completion date, ExpectedComplete defaults to 30 days from now
            // while RequestedComplete stays null.
            order.ExpectedComplete = (dtReqComp.EditValue != null) ? Convert.ToDateTime(dtReqComp.EditValue) : DateTime.Now.AddDays(30);
            order.RequestedComplete = (dtReqComp.EditValue == null) ? (DateTime?)null : Convert.ToDateTime(dtReqComp.EditValue);
            order.RequestedInstallStart = (dtReqStart.EditValue == null) ? (DateTime?)null : Convert.ToDateTime(dtReqStart.EditValue);
            order.BillTo = (EMCompany)cboBillTo.EditValue;
            // CompanyId repeats the ID of the BillTo company set on the line before.
            order.CompanyId = ((EMCompany)cboBillTo.EditValue).ID;
            order.OrderBookDate = DateTime.Now;
            order.ProjectQuoteID = quoteId;
            // An order named "New Order" is renamed "Default", and any other name is trimmed.
            order.Name = (order.Name?.Trim() == "New Order") ? "Default" : order.Name?.Trim();
            return order;
        }
        /// <summary>
        /// The timer is stopped on its first tick, so it only hides the save flyout once per save.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }
        private void CheckAndUpdateInventory()
        {
            // Inventory is linked to the project only when the parts control has flagged new
            // inventory and both the project and quick quote IDs are set.
            if (partsControl.newInventory && projectId != 0 && quickQuoteId != 0)
            {
                var Set = new EMDataContext(DataAccess.Globals.ConnectionString, DataAccess.Globals.LoggedInUser.ID);
                var QqRepo = new EMQuickQuoteRepository(Set);
                QqRepo.UpdateInventoryProjectID(quickQuoteId, projectId);
            }
        }
        #endregion
    }
    #endregion
}
