/*
 * Adds parts picked in a search to the open order and fills the order form's dropdowns.
 * AddPartsFromSearchAsync asks for a phase and turns the company tax rate into a fraction. It then
 * has the order repository create the lines, adds their totals to CurrentOrder, and reloads the
 * header and item grid. LoadDropDowns fetches seven named lists in one query, and also the
 * Canadian tax profile and the tax codes where they apply. It then binds each control from that
 * combined result. CurrentCADTaxProfile, set while loading dropdowns, is passed along when parts
 * are added.
 */
using System.Collections.Generic;
using System;
using System.Data.Common;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using Microsoft.Web.WebView2.WinForms;
using System.Data.SqlClient;
using jalvoTec.BusinessObjects;
using DevExpress.XtraBars.Ribbon;
using jalvoTec;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Linq;
using jalvoTec.Repositories;
using Newtonsoft.Json;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;

namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Lookups ignore case, so "qty" and "QTY" both match.
        /// </summary>
        private static readonly HashSet<string> _pricingFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Qty", "PriceEach", "TaxRate", "Taxable", "Tax",
            "GSTTaxRate", "GSTTax", "PSTTaxRate", "PSTTax", "ProductType"
        };

        #region Events
        /// <summary>
        /// Nested class to organize related company properties as a functional group
        /// </summary>
        private sealed class CompanyTabGroup
        {
            public string CompanyType { get; set; }
            public DevExpress.XtraEditors.LookUpEdit CompanyLookup { get; set; }
            public DevExpress.XtraEditors.MemoEdit CompanyAddressInfo { get; set; }
        }

        // Simple named type for quote error counts
        public sealed class QuoteErrorCount
        {
            public int BomErrors { get; set; }
            public int FinishErrors { get; set; }
            public int VendorErrors { get; set; }
            public int ProductTypeErrors { get; set; }
        }
        #endregion Events

        /// <summary>
        /// Orders match by ID, not by object reference.
        /// </summary>
        private bool IsCurrentOrder(EMOrder o) => o.ID == CurrentOrder.ID;
        /// <summary>
        /// Returns null when the row at handle h is not an EMOrderItem.
        /// </summary>
        private EMOrderItem GetOrderItem(int h) => viewItems.GetRow(h) as EMOrderItem;

        #region public methods
        public async Task AddPartsFromSearchAsync(List<EMMasterPart> partList)
        {
            // A null or empty list returns before the phase prompt is shown.
            if (partList == null || partList.Count == 0)
                return;

            // Get default phase
            var defaultPhase = await SelectPhaseAsync();
            // With no phase chosen, nothing is added.
            if (defaultPhase == null)
                return;

            // Duplicate part IDs make ToDictionary throw, and since this runs before the try block
            // the caller gets the exception.
            var partQuantities = partList.ToDictionary(p => p.ID, p => p.QuantityToAdd);
            // A rate above 1 is read as a percentage, so 8.25 becomes 0.0825. A rate of 0.0825 or
            // exactly 1 is kept as it is, and a missing zip code record gives 0.
            double taxRate = (ParentProject?.Company?.ZipCodeInfo?.TotalTaxRate > 1) ?
                ParentProject.Company.ZipCodeInfo.TotalTaxRate / 100 :
                ParentProject?.Company?.ZipCodeInfo?.TotalTaxRate ?? 0;

            // The grid shows a loading panel until the finally block hides it, whether the add
            // succeeds or fails.
            viewItems.LoadingPanelVisible = true;
            try
            {
                using var context = new EMDataContext(Conn, UserID);
                var orderRepo = new EMOrderRepository(context);

                // The grid's current row count is passed, narrowed to short, along with a flag for
                // Pool customization users.
                var newOrderItems = await orderRepo.AddPartsToOrderFromSearch(
    partQuantities,
    ParentProject,
    CurrentOrder.ID,
    defaultPhase,
    em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.Pool,
    (decimal)taxRate,
    (short)viewItems.RowCount,
    CurrentCADTaxProfile,
    ParentProject.CorporateDivision.UseProjectTypesForQbaccounts ?? false);

                // Update order totals
                CurrentOrder.TotalSale += newOrderItems.Sum(n => n.LineTotal ?? 0);
                // Totals are adjusted in memory from the returned lines only, and a null LineTotal
                // counts as zero.
                CurrentOrder.TotalSaleTax += newOrderItems.Sum(n => n.Tax);

                RefreshOrderInfo();
                await LoadOrderItems();
            }
            catch (Exception ex)
            {
                // The user sees any failure from the repository call or the reload in a message
                // box.
                XtraMessageBox.Show($"An error occured while adding Parts from Search:\n\n{ex.Message}");
            }
            finally
            {
                viewItems.LoadingPanelVisible = false;
            }
        }

        private async Task LoadDropDowns()
        {
            var data = new Dictionary<string, EMDropDownListItemData>();
            using (var context = new EMDataContext(Conn, UserID))
            {
                // Load multiple dropdown values at once
                string[] dropdownNames = { "Order Types", "Contract Types", "Ship Via", "Terms of Sale", "Project Order Status", "Units of Measure", "Product Types" };
                var dropdownRepo = new EMDropDownValues(context);
                // All seven lists come back in one dictionary keyed by list name, which the
                // getDropDownList calls below read from.
                data = await dropdownRepo.GetActiveDropDownValuesCombinedAsync(dropdownNames, ParentProject.CorporateDivision.ID);


                // Set GST/PST tax profile if applicable
                if (ParentProject.Company?.GSTPSTTemplate != null)
                {

                    var taxProfileRepo = new EMCanadianTaxProfileRepository(context);
                    var taxProfile = await taxProfileRepo.GetAsync(ParentProject.Company.GSTPSTTemplate.ID);
                    // The profile is set only when the company has a GST/PST template, so
                    // otherwise any earlier value stays.
                    CurrentCADTaxProfile = taxProfile;
                }

                // Load tax codes if project isn't tax exempt
                if (!ParentProject.TaxExempt)
                {
                    var orderRepo = new EMOrderRepository(context);
                    var taxCodeList = await orderRepo.GetTaxCodesForDropDownAsync();

                    // The tax code field is shown, made required and UseTaxCodes set only when at
                    // least one code exists. Otherwise this method leaves them untouched.
                    if (taxCodeList != null && taxCodeList.Any())
                    {
                        layoutItemTaxCodes.Visibility = LayoutVisibility.Always;
                        RequiredFields.Add(cboTaxCodes);

                        LookUpColumnInfo[] lookupColumns = new LookUpColumnInfo[]
                        {
                new LookUpColumnInfo("TaxCode"),
                new LookUpColumnInfo("TaxRate"),
                        };

                        subs.LoadDevExpressDropDown(cboTaxCodes, taxCodeList, lookupColumns, "", "TaxCode");
                        UseTaxCodes = true;
                    }
                }
            }

            // Populate all dropdowns
            getDropDownList(cboOrderType, "Order Types", ParentProject.CorporateDivision.ID, data);
            getDropDownList(cboContractType, "Contract Types", ParentProject.CorporateDivision.ID, data);
            getDropDownList(cboShipVia, "Ship Via", ParentProject.CorporateDivision.ID, data);
            getDropDownList(cboTermsOfSale, "Terms of Sale", ParentProject.CorporateDivision.ID, data);
            getDropDownList(cboOrderStatus, "Project Order Status", ParentProject.CorporateDivision.ID, data);
            getGridDropDownList(cboGridUOM, "Units of Measure", ParentProject.CorporateDivision.ID, data);
            getGridDropDownList(cboGridProductType, "Product Types", ParentProject.CorporateDivision.ID, data);
        }
        #endregion public methods
    }
}
