/*
 * Saves a quick quote into its project as a quote plus an order, all within one data context. It
 * validates the quick quote's project link and checks the inventory bid, then maps the dialog
 * fields onto the project and saves it. Next it either rebuilds the existing project quote or
 * builds a new BOM, and then saves or adds the order. Depending on which checkbox is checked, it
 * processes that order by line item or by phase and generates purchase orders. It finishes by
 * updating inventory, the end user's gate code and, for existing projects, installation phases.
 */
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuotePool : DevExpress.XtraEditors.XtraUserControl
    {
        public async Task SaveQuickQuoteToProjectAsync(bool newProject)
        {
            // Every repository shares this context, so their work and the company update below all
            // go through it; it is disposed when the method ends.
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMOrderRepository orderRepo = new EMOrderRepository(context);
                EMProjectRepository projRepo = new EMProjectRepository(context);
                EMQuoteRepository quoteRepo = new EMQuoteRepository(context);
                EMQuickQuoteRepository quickQuoteRepo = new EMQuickQuoteRepository(context);
                EMSalespersonRepository salespersonRepo = new EMSalespersonRepository(context);

                await quickQuoteRepo.ValidateProjectID(quickQuoteId, projectId);

                // If GetInventoryBid returns false, the method exits before anything is saved.
                bool canProceed = await GetInventoryBid(projectId);
                if (!canProceed) return;

                // A blank order is used unless projectOrderId is positive, in which case the
                // stored order is loaded and later saved in place instead of added.
                EMOrder workingOrder = new EMOrder();
                if (projectOrderId > 0)
                    workingOrder = orderRepo.Get(projectOrderId);

                //copy /selected fields into project

                EMProject MyNewProj;

                //Update the EMProject object with the fields that are in the dialog
                MyNewProj = MapProjectFields(ParentProject);



                EMQuote ThisQuote = null;
                if (projectQuoteId > 0)
                {
                    // Read using ParentProject as it stands before the project save below
                    // reassigns it.
                    ThisQuote = await quoteRepo.GetBaseSettings(projectQuoteId, ParentProject);
                }

                ParentProject = projRepo.Save(MyNewProj);


                EMQuote saveQuote;
                if (ThisQuote != null)
                {
                    // The existing purchase orders, orders and BOM items are cleared first, so the
                    // phases and BOMs recreated from the quick quote's first selected option (null
                    // if none) replace them.
                    quickQuoteRepo.DeletePOsOrdersAndBOMItems(projectId);

                    if (quoteProcessType != ThisQuote.QuotePrintType)
                        quickQuoteRepo.UpdateQuotePrintType(quoteProcessType, projectQuoteId);

                    quickQuoteRepo.CreatePhasesAndBOMs(quickQuoteId, ThisQuote.SelectedOptions.FirstOrDefault(), true);
                    //recreate phases and BOMs

                    if (ThisQuote.Salesperson == null)
                    {
                        ThisQuote.Salesperson = salespersonRepo.GetPrimaryProjectSalesperson(projectId);
                    }
                    saveQuote = await quoteRepo.RebuildQuoteItemsAsync(ThisQuote);
                }
                else
                    saveQuote = BuildBOM(MainProjWind.ThisProject);

                // The order links to the loaded quote's ID when there is one, and to the newly
                // built quote otherwise.
                EMOrder MyNewOrder = MapOrderFields(workingOrder, (ThisQuote ?? saveQuote).ID);

                if (projectOrderId > 0)
                    orderRepo.Save(MyNewOrder);
                else
                    MyNewOrder = orderRepo.AddOrder(MyNewOrder, ThisQuote ?? saveQuote, MyNewProj);

                ParentProject.Orders.Add(MyNewOrder);
                // Set to 1, not incremented.
                ParentProject.NumberOfOrders = 1;

                ParentProject.Quotes.Add(saveQuote);

                if (!ParentProject.JobBookDate.HasValue)
                {
                    ParentProject.JobBookDate = DateTime.Now;
                }

                // Line-item processing wins when both boxes are checked; if neither is checked, no
                // order processing or purchase orders happen.
                if (chkLineItem.CheckState == CheckState.Checked)
                {
                    // Falls back to "Non" when no default non-taxable tax code is configured.
                    string taxCode = String.IsNullOrEmpty(Functions.DefNonTaxableTaxCode) ? "Non" : Functions.DefNonTaxableTaxCode;
                    await orderRepo.ProcessOrderAsync(MyNewOrder, saveQuote, ParentProject, em7User.CurrentUser.UseGST, true, taxCode);
                    orderRepo.GeneratePurchaseOrders(ParentProject, MyNewOrder);
                }
                else if (chkPhase.CheckState == CheckState.Checked)
                {
                    quickQuoteRepo.ProcessOrderByPhasePOOL(MyNewOrder, saveQuote, ParentProject, taxRate);
                    orderRepo.GeneratePhasePurchaseOrders(ParentProject, MyNewOrder);
                }

                CheckAndUpdateInventory();

                // Update company gate code
                Companies targetCompany = context.Companies.SingleOrDefault(c => c.CompanyId == (cboEndUser.EditValue as EMCompany).ID);
                // The trimmed gate code is written to the matching company's User1 field and saved
                // at once; with no match, nothing is written.
                if (targetCompany != null)
                {
                    targetCompany.User1 = txtGateCode.Text.Trim();
                    context.Companies.Update(targetCompany);
                    context.SaveChanges();
                }

                // Installation phases are updated only when saving into an existing project.
                if (newProject == false)
                {
                    quickQuoteRepo.UpdateInstallationPhases(projectId);
                }
            }
        }
    }
}
