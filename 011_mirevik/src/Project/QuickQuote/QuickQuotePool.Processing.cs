/*
 * Turns a quick quote into a saved project and, depending on flags, an order. ProcessQuickQuote
 * adds the project and re-points contacts, the lead, the quick quote and unassigned bids at the
 * new project ID. It then builds a BOM and creates or processes an order through
 * CreateEditQuickQuote2Async. The partial control's fields ParentProject, projectId,
 * projectOrderId and quickQuoteId carry state between these methods, so the project must be added
 * before order creation uses it. Other helpers fill the end-user and terms boxes, reserve
 * inventory and load the contacts grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuotePool : DevExpress.XtraEditors.XtraUserControl
    {
        private async void cboEndUser_EditValueChanged(int companyId)
        {
            // Runs only when no end user is chosen yet, so a selection the user already made is
            // never overwritten by the company looked up from companyId.
            if (cboEndUser.EditValue == null)
            {
                var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var companyRepository = new EMCompanyRepository(context);
                var company = await companyRepository.GetCompanyForAddressLabelAsync(companyId);
                cboEndUser.EditValue = company;
                // The null-conditional Trim leaves the terms box null when the company has no
                // default terms of sale.
                cboTermsofSale.EditValue = company.DefaultTermsOfSale?.Trim();
            }
        }

        private async System.Threading.Tasks.Task ProcessQuickQuote(bool createBOM, bool processOrder, bool createOrder)
        {
            EMDataContext repositoryDataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var projectRepository = new EMProjectRepository(repositoryDataContext);
            var QQRepository = new EMQuickQuoteRepository(repositoryDataContext);
            // The mapped project starts open and not direct-billed, and has no primary salesperson
            // or contact set.
            EMProject mappedProject = MapProjectFields(ParentProject);
            mappedProject.DirectBill = false;
            mappedProject.Completed = false;
            mappedProject.Cancelled = false;
            mappedProject.PrimarySalesperson = null;
            mappedProject.Contact = null;
            // AddProject returns the stored project, which replaces ParentProject so every later
            // step uses the database-assigned ID.
            ParentProject = projectRepository.AddProject(mappedProject, Globals.LoggedInUser.ID);
            projectId = ParentProject.ID;
            // The job number is the new ID as text, so project 1523 gets job number "1523".
            ParentProject.JobNumber = projectId.ToString();
            pSales.PrjID = projectId;
            // save contacts
            if (contactIds.Count > 0)
            {
                // Each contact in contactIds is looked up by its ProjectContactId and moved onto
                // the new project; the changes are written in one SaveChanges after the loop.
                foreach (int contactId in contactIds)
                {
                    var pc = repositoryDataContext.ProjectContacts.SingleOrDefault(c => c.ProjectContactId == contactId);
                    pc.ProjectId = projectId;
                    repositoryDataContext.Update<ProjectContacts>(pc);
                }
                repositoryDataContext.SaveChanges();
            }
            //save lead
            if (leadId > 0)
            {
                EMLeadRepository leadRepository = new EMLeadRepository(repositoryDataContext);
                leadRepository.UpdateLeadProject(projectId, leadId);
            }
            //save projectid in QQ
            QQRepository.UpdateProjectID(quickQuoteId, projectId);
            // Bids with ProjectID 0 have no project yet, and each of them is assigned to this new
            // project.
            List<QuickQuoteBid> quickQuoteBids = repositoryDataContext.QuickQuoteBid.Where(p => p.ProjectID == 0).ToList();
            if (quickQuoteBids.Count > 0)
            {
                foreach (QuickQuoteBid qqb in quickQuoteBids)
                {
                    if (qqb != null)
                    {
                        qqb.ProjectID = ParentProject.ID;
                        repositoryDataContext.QuickQuoteBid.Update(qqb);
                    }
                }
                repositoryDataContext.SaveChanges();

            }
            //BUILD AND PROCESS
            if (createBOM)
            {
                // Order handling by flags: createBOM with processOrder processes an order against
                // the built quote. createBOM without processOrder, or no createBOM, creates an
                // unprocessed order when createOrder is set. Any other combination creates no
                // order.
                EMQuote addedQuote = BuildBOM(ParentProject);
                if (processOrder)
                    await CreateEditQuickQuote2Async(ParentProject, addedQuote, true);
                else
                {
                    if(createOrder)
                        await CreateEditQuickQuote2Async(ParentProject, null, false);
                }
            }
            else
            {
                if (createOrder)
                    await CreateEditQuickQuote2Async(ParentProject, null, false);
            }

            // A non-empty gate code is saved, trimmed, into the end-user company's User1 field.
            if (!string.IsNullOrEmpty(txtGateCode.Text))
            {
                var company = repositoryDataContext.Companies.SingleOrDefault(c => c.CompanyId == (cboEndUser.EditValue as EMCompany).ID);
                if (company != null)
                {
                    company.User1 = txtGateCode.Text.Trim();
                    repositoryDataContext.Companies.Update(company);
                    repositoryDataContext.SaveChanges();
                }
            }
        }

        private async System.Threading.Tasks.Task CreateEditQuickQuote2Async(EMProject addedProj, EMQuote addedQuote, bool process)
        {
            EMDataContext repositoryDataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            EMOrderRepository orderRepository = new EMOrderRepository(repositoryDataContext);
            EMQuickQuoteRepository QQRepository = new EMQuickQuoteRepository(repositoryDataContext);
            EMOrder addedOrder;
            // projectOrderId 0 means this project has no order yet, so a new "Default" order is
            // added and its ID is kept. A later call then reloads and re-maps that same order
            // instead of adding a second one.
            if (projectOrderId == 0)
            {
                EMOrder mappedOrder = new EMOrder();
                mappedOrder = MapOrderFields(mappedOrder, addedQuote.ID);
                mappedOrder.Name = "Default";
                mappedOrder.CreatedFromQuickQuote = 1;
                mappedOrder.CustomerPO = "";
                addedOrder = orderRepository.AddOrder(mappedOrder, addedQuote, addedProj);
                ParentProject.Orders.Add(addedOrder);
                ParentProject.NumberOfOrders = 1;
                projectOrderId = addedOrder.ID;
            }
            else
            {
                addedOrder = orderRepository.Get(projectOrderId);
                var mappedOrder = MapOrderFields(addedOrder, addedQuote.ID);
                addedOrder = orderRepository.Save(mappedOrder);
                ParentProject.Orders.Add(addedOrder);
                ParentProject.NumberOfOrders = 1;
            }
            // Processing stamps the job book date. The line-item box, checked first, processes the
            // order and generates purchase orders. Otherwise the phase box processes by phase with
            // taxRate. With neither box checked, nothing is processed.
            if (process)
            {
                addedProj.JobBookDate = DateTime.Now;
                if (chkLineItem.CheckState == CheckState.Checked)
                {
                    // Falls back to the tax code "Non" when no default non-taxable code is
                    // configured.
                    string defaultTaxCode = string.IsNullOrEmpty(Functions.DefNonTaxableTaxCode) ? "Non" : Functions.DefNonTaxableTaxCode;
                    var processedOrder = await orderRepository.ProcessOrderAsync(addedOrder, addedQuote, addedProj, em7User.CurrentUser.UseGST, true, defaultTaxCode);
                    orderRepository.GeneratePurchaseOrders(addedProj, processedOrder);
                }
                else
                {
                    if (chkPhase.CheckState == CheckState.Checked)
                    {
                        EMOrder processedOrder = QQRepository.ProcessOrderByPhasePOOL(addedOrder, addedQuote, addedProj, taxRate);
                        orderRepository.GeneratePhasePurchaseOrders(addedProj, processedOrder);
                    }
                }
                // The create date and the logged-in user's full name are shown only after
                // processing.
                txtCreateDate.Text = DateTime.Now.ToString();
                txtCreateBy.Text = repositoryDataContext.Users.Where(u => u.UserId == Globals.LoggedInUser.ID).Select(u => u.FullName).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns false only on an insufficient-inventory error, after warning the user; any other
        /// exception passes to the caller.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> GetInventoryBid(int? existingProjectId)
        {
            using EMDataContext repositoryDataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            try
            {
                EMQuickQuoteRepository repo = new EMQuickQuoteRepository(repositoryDataContext);
                await repo.ReserveInventoryForQuickQuoteAsync(quickQuoteId, existingProjectId);
                return true;
            }
            catch (EMInsufficientInventoryException ex)
            {
                XtraMessageBox.Show(ex.Message, "Not Enough Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private async System.Threading.Tasks.Task loadQuickQuoteContacts()
        {
            // The loading panel is hidden in the finally block, so a failed load does not leave
            // the grid showing it.
            viewQQContacts.LoadingPanelVisible = true;
            try
            {
                using EMDataContext repositoryDataContext = new EMDataContext();
                // Contacts are loaded by the current projectId, so the grid is empty of new links
                // until ProcessQuickQuote has set it.
                List<EMProjectContact> qqContacts = await new EMProjectContactRepository(repositoryDataContext).GetProjectContactsForGrid(projectId);
                gridQQContacts.DataSource = qqContacts;
                gridQQContacts.RefreshDataSource();
            }
            finally
            {
                viewQQContacts.LoadingPanelVisible = false;
            }
        }
    }
}
