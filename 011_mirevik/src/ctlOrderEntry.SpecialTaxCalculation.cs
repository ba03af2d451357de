/*
 * Handles the two tax buttons of the order entry control's item editor, chosen by the pressed
 * button's tag. The "btnSP" path works out one special-tax amount from the order subtotal and the
 * ship-to state, writes it to the order through the order repository, then reloads the items. The
 * "btnApply" path sends each item's line total and a chosen tax code to the repository instead.
 * Both paths show the loading panel and disable the pressed button while they await, show any
 * exception in a message box, and restore both in finally.
 */
#pragma warning disable
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;



namespace mirevik
{
    public partial class ctlOrderEntry : XtraUserControl
    {
        private async void simpleCalcSpTax_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag?.ToString() == "btnSP")
            {
                // A tax-exempt project returns here, before the loading panel or button state is
                // touched, so nothing needs restoring.
                if (this.ParentProject.TaxExempt == true)
                {
                    XtraMessageBox.Show("This project is set as Tax Exempt, so no tax was applied.", "Tax Exempt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                viewItems.LoadingPanelVisible = true;
                e.Button.Enabled = false;
                try
                {
                    // 1. DETERMINE STATE FIRST
                    string zipCodeState = string.Empty;
                    // When the ship-to box holds no EMCompany, the project company's zip record
                    // and state are used.
                    var selectedCompany = cboShipTo.EditValue as EMCompany;
                    var shipToZip = ParentProject.Company?.ZipCodeInfo;

                    // The ship-to zip record is looked up again only when the ship-to company differs
                    // from the project company; otherwise the project company's zip record gives it.
                    if (selectedCompany != null && selectedCompany.ID != ParentProject.Company.ID)
                    {
                        using (var ctx = new EMDataContext())
                        {
                            var companyRepo = new EMCompanyRepository(ctx);
                            // If the lookup returns no company, both the zip record and the state
                            // end up null.
                            shipToZip = (await companyRepo.GetCompanyWithZipAndTaxAsync(selectedCompany.ID))?.ZipCodeInfo;
                            zipCodeState = shipToZip?.State;
                        }
                    }
                    else
                    {
                        zipCodeState = ParentProject.Company?.ZipCodeInfo?.State;
                    }

                    // 2. CALCULATE TAX PREREQUISITES
                    var activeItems = gridOrderEntryItems.DataSource as IList<EMOrderItem>;
                    decimal orderSubTotal = activeItems?.Sum(i => i.LineTotal) ?? 0m;

                    decimal florida5KLimit = 0m;
                    decimal countyRemainingTax = 0m;

                    // Rates above 1 are taken as percentages and scaled down: 6 becomes 0.06,
                    // while 0.06 is kept as is. The range tiers and the Florida state rate below
                    // are scaled the same way.
                    decimal baseTaxRate = ProjMainForm.TaxRate > 1 ? ProjMainForm.TaxRate / 100m : ProjMainForm.TaxRate;

                    // Example for Florida: subtotal 8000, base rate 0.06, zip state rate 1.5 (so
                    // 0.015) gives 5000 × 0.06 = 300 plus 3000 × 0.015 = 45, for a total of 345.
                    if (zipCodeState == "FL")
                    {
                        // The Florida rate is read from the ship-to zip record, the one that gave
                        // the state.
                        decimal flStateTaxRate = (decimal)(shipToZip.StateTaxRate > 1
                            ? shipToZip.StateTaxRate / 100
                            : shipToZip.StateTaxRate);

                        if (orderSubTotal > 5000m)
                        {
                            florida5KLimit = 5000m * baseTaxRate;
                            countyRemainingTax = (orderSubTotal - 5000m) * flStateTaxRate;
                        }
                        else
                        {
                            florida5KLimit = orderSubTotal * baseTaxRate;
                        }
                    }
                    else
                    {
                        decimal runningTotal = 0m;
                        // Outside Florida the whole subtotal is first taxed at the base rate. The
                        // state's ranges then add tiered amounts on top of that.
                        florida5KLimit = orderSubTotal * baseTaxRate;

                        using (var ctx = new EMDataContext())
                        {
                            var zipRepo = new EMZipCodeRepository(ctx);
                            var stateRanges = await zipRepo.GetSpecialTaxRangesForStateAsync(zipCodeState);

                            // Example: subtotal 3000 at base 0.05 gives 150. A range from 0 to
                            // 2000 at rate 2 adds 2000 × 0.02 = 40 and moves the running total to
                            // 2000. A range from 2000 to 5000 at rate 1 adds 1000 × 0.01 = 10, for
                            // a total of 200.
                            foreach (var range in stateRanges)
                            {
                                decimal parsedTier = range.TaxRate > 1 ? range.TaxRate / 100m : range.TaxRate;
                                if (orderSubTotal > range.TaxableIncomeLow)
                                {
                                    if (orderSubTotal > range.TaxableIncomeHigh)
                                    {
                                        florida5KLimit += (range.TaxableIncomeHigh - runningTotal) * parsedTier;
                                        runningTotal = range.TaxableIncomeHigh;
                                    }
                                    else
                                    {
                                        // The running total only advances when a range is fully
                                        // passed. This partial step takes the remainder from the
                                        // last full range's high bound.
                                        florida5KLimit += (orderSubTotal - runningTotal) * parsedTier;
                                    }
                                }
                            }
                        }
                    }

                    // 3. UPDATE DB AND REFRESH!
                    using (var ctx = new EMDataContext())
                    {
                        var orderRepo = new EMOrderRepository(ctx);
                        // The sum of both parts goes to the repository as one amount; how it is
                        // stored on the order is left to that method.
                        await orderRepo.UpdateSpecialTaxItemToOrderAsync(
                            florida5KLimit + countyRemainingTax,
                            CurrentOrder.ID,
                            ParentProject.ID);
                    }

                    // The grid is reloaded only after the update has finished, so it shows the
                    // stored tax line.
                    await LoadOrderItems();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("There was an error calculating Special Tax:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    viewItems.LoadingPanelVisible = false;
                    e.Button.Enabled = true;
                }
            }
            else if (e.Button.Tag?.ToString() == "btnApply")
            {
                var selectedTaxCode = cboTaxCodes.EditValue as EMTaxCode;
                if (selectedTaxCode == null)
                {
                    XtraMessageBox.Show("Please select a valid Tax Code to apply.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                viewItems.LoadingPanelVisible = true;
                e.Button.Enabled = false;
                try
                {
                    var activeItems = viewItems.DataSource as IList<EMOrderItem> ?? new List<EMOrderItem>();
                    // A null line total counts as 0. Two items with the same ID make ToDictionary
                    // throw, and the catch below shows that error.
                    var itemSubTotals = activeItems.ToDictionary(i => i.ID, i => i.LineTotal.GetValueOrDefault());
                    // Unlike the special-tax path, this context is built with the connection and
                    // user ID.
                    using (var ctx = new EMDataContext(Conn, UserID))
                    {
                        var orderRepo = new EMOrderRepository(ctx);
                        await orderRepo.UpdateTaxFromTaxCodeAsync(CurrentOrder.ID, itemSubTotals, selectedTaxCode);
                    }
                    await LoadOrderItems(); // Refresh grid
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("There was an error calculating Special Tax:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    viewItems.LoadingPanelVisible = false;
                    e.Button.Enabled = true;
                }
            }
        }
    }
}
