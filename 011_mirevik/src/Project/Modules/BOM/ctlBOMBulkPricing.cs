/*
 * Groups the BOM's parts into editable pricing rows and writes row-level edits back to the
 * underlying parts. On load, the side panel's lookups are filled from the database. Picking a
 * "Price By" column rebuilds the grid through BuildGridSource, BindBulkRows and RefreshRowTotals,
 * giving one row per group key and vendor. A cell edit is routed by column to one of three paths:
 * a target solver, a percent scaler, or a direct database update. After the edit, the parent parts
 * form refreshes and the row's totals are recomputed from its parts. The side-panel lookups and
 * buttons hand bulk changes to the parent form. The isRunning flag is shared by most handlers so
 * that one change does not start another while an await is pending.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
namespace mirevik.Project.Modules.BOM
{
    public partial class ctlBOMBulkPricing : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private Globals

        /// <summary>
        /// Trimmed and compared against "Lump Sum Sale" and "Lump Sum Sale + Tax" in the Markup
        /// solver, and passed unchanged to the repository bulk update.
        /// </summary>
        private string PricingType;
        /// <summary>
        /// Only forwarded to the repository bulk update in BulkUpdateRowParts.
        /// </summary>
        private bool CanadianTax;
        /// <summary>
        /// The parts the grid groups. The constructor replaces this initial list with the caller's
        /// list, so rows hold the caller's EMPart objects.
        /// </summary>
        private List<EMPart> PartsToPrice = new List<EMPart>();
        /// <summary>
        /// Used only to turn VendorID values into display names in the Vendor column.
        /// </summary>
        private Dictionary<int, string> VendorNamesAndIDs = new Dictionary<int, string>();
        /// <summary>
        /// Parent parts form that supplies lock checks, the corporate division, the bulk
        /// dropdown/vendor/bool updates, and the grid refresh after an edit.
        /// </summary>
        private ctlBOMParts BOMPartsForm;
        /// <summary>
        /// Percent and target edits go through the workspace. Direct edits also patch its Parts in
        /// memory after the database write.
        /// </summary>
        private EMBOMWorkspace BOMWorkspace;
        /// <summary>
        /// One grid row: the parts that share one Price By key and one VendorID. Only the key
        /// property matching the current grouping is set; the other three stay null.
        /// </summary>
        public class EMBulkPricing
        {
            public string PartsCategory { get; set; }
            public string ProductType { get; set; }
            public string MFGCode { get; set; }
            public decimal TotalCost { get; set; }
            public decimal TotalList { get; set; }
            /// <summary>
            /// Example: PreTaxSale 1000 with TaxRate 0.08 gives Tax 80 and TotalSale 1080.
            /// </summary>
            public decimal TotalSale
            {
                get
                {
                    return PreTaxSale + Tax;
                }
            }
            /// <summary>
            /// TaxRate is a double, so it is cast to decimal before it multiplies the pre-tax sale.
            /// </summary>
            public decimal Tax
            {
                get
                {
                    return PreTaxSale * (decimal)TaxRate;
                }
            }
            public double TaxRate { get; set; }
            /// <summary>
            /// Charged on cost, not sale. For example, TotalCost 600 at UseTaxRate 0.05 gives 30.
            /// </summary>
            public decimal UseTax
            {
                get
                {
                    return TotalCost * (decimal)UseTaxRate;
                }
            }
            public double UseTaxRate { get; set; }
            public int VendorID { get; set; }
            public decimal VendorCommission { get; set; }
            /// <summary>
            /// Counts neither sales tax nor use tax.
            /// </summary>
            public decimal Profit
            {
                get
                {
                    return PreTaxSale - TotalCost;
                }
            }
            public decimal PreTaxSale { get; set; }
            public string PackagingTag { get; set; }
            public decimal MFGDiscount { get; set; }
            public decimal Markup { get; set; }
            public decimal Margin { get; set; }
            public decimal Discount { get; set; }
            /// <summary>
            /// Entry fields for the percent edits. RefreshRowTotals sets all three back to 0, so
            /// they read zero once an edit has been applied.
            /// </summary>
            public decimal ListPricePercent { get; set; }
            public decimal CostPercent { get; set; }
            public decimal SellPricePercent { get; set; }
            public string CG { get; set; }

            /// <summary>
            /// Hidden from the grid's generated columns. This is the set of parts every edit on the
            /// row acts on.
            /// </summary>
            [Browsable(false)]
            public List<EMPart> Parts { get; set; } = new List<EMPart>();
        }
        #endregion

        #region Constructor Crap
        /// <summary>
        /// Only stores references. Nothing is loaded until the Load event fires.
        /// </summary>
        public ctlBOMBulkPricing(List<EMPart> partList, Dictionary<int, string> vendorList, bool cadTax, string pricingType, ctlBOMParts bomWindow, EMBOMWorkspace workspace)
        {
            InitializeComponent();

            PartsToPrice = partList;
            VendorNamesAndIDs = vendorList;
            CanadianTax = cadTax;
            PricingType = pricingType;
            BOMPartsForm = bomWindow;
            BOMWorkspace = workspace;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The side-panel lookups are filled asynchronously after the control is shown.
        /// </summary>
        private async void ctlBOMBulkPricing_Load(object sender, EventArgs e)
        {
            await LoadDropDowns();
        }
        /// <summary>
        /// Uses one data context for the four dropdown lists, which come back in a single combined
        /// call, and for the vendor list.
        /// </summary>
        private async Task LoadDropDowns()
        {
            using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var dropRepo = new EMDropDownValues(context);
                var compRepo = new EMCompanyRepository(context);

                // Dereferences ParentProject and CorporateDivision, so both must be set before the
                // control loads.
                var cDivId = BOMPartsForm.ParentProject.CorporateDivision.ID;

                var listNames = new[] { "Product Types", "Parts Categories", "Units of Measure", "Product Category" };
                // The result is keyed by list name, so the names passed to getDropDownList below
                // must match these strings exactly.
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, cDivId);

                getDropDownList(cboBulkProductType, "Product Types", cDivId, dropDownDataDict);
                getDropDownList(cboBulkPartsCategory, "Parts Categories", cDivId, dropDownDataDict);
                getDropDownList(cboBulkUOM, "Units of Measure", cDivId, dropDownDataDict);
                getDropDownList(cboBulkProductCategory, "Product Category", cDivId, dropDownDataDict);

                List<EMCompany> vendors = await compRepo.GetVendorsForDropDownAsync();
                var vendorCols = new[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location"), new LookUpColumnInfo("Address") };
                subs.LoadDevExpressDropDown(cboBulkVendor, vendors, vendorCols, "ID", "Name");

                // Widened so the Name, Location and Address columns fit in the popup.
                cboBulkVendor.Properties.PopupWidth = 600;
            }
        }

        /// <summary>
        /// When the list name is missing from the dictionary, the text style and data source are
        /// left unchanged, but the columns are still cleared and the search settings are still
        /// applied.
        /// </summary>
        private void getDropDownList(LookUpEdit cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out var itemList);
            if (itemList != null)
            {
                // Free-form lists allow typing, and typed text is accepted as a new value. Fixed
                // lists disable typing.
                if (itemList.IsFreeForm == 1)
                {
                    cbo.Properties.TextEditStyle = TextEditStyles.Standard;
                    cbo.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.True;
                }
                else
                {
                    cbo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    cbo.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.True;
                }
            }

            // An empty list keeps whatever DataSource the lookup already had.
            if (itemList?.Items?.Count > 0)
            {
                cbo.Properties.DataSource = itemList.Items;
            }

            var editor = cbo.Properties;
            editor.Columns.Clear();
            editor.SearchMode = SearchMode.AutoFilter;
            editor.PopupFilterMode = PopupFilterMode.Contains;
        }

        private void cboPriceBy_EditValueChanged(object sender, EventArgs e)
        {
            BuildGridSource();
        }

        /// <summary>
        /// With nothing selected the grid keeps its current rows. The Text values must match the
        /// four items defined on cboPriceBy.
        /// </summary>
        private void BuildGridSource()
        {
            if (cboPriceBy.EditValue == null) return;

            switch (cboPriceBy.Text)
            {
                case "Parts Category":
                    BindBulkRows(PartsToPrice.GroupBy(p => p.PartsCategory), (row, key) => row.PartsCategory = key, "PartsCategory");
                    break;
                case "Product Type":
                    BindBulkRows(PartsToPrice.GroupBy(p => p.ProductType), (row, key) => row.ProductType = key, "ProductType");
                    break;
                case "MFG Code":
                    BindBulkRows(PartsToPrice.GroupBy(p => p.MFGCode), (row, key) => row.MFGCode = key, "MFGCode");
                    break;
                case "CG":
                    // Parts without a SIFPart have no CG, so they appear in no row under this
                    // grouping.
                    BindBulkRows(PartsToPrice.Where(p => p.SIFPart != null).GroupBy(p => p.SIFPart.CG), (row, key) => row.CG = key, "CG");
                    break;
            }
        }

        /// <summary>
        /// Groups twice, by key and then by VendorID. For example, category A with vendors 5 and 7
        /// plus category B with vendor 5 gives three rows. A null key forms a group of its own.
        /// </summary>
        private void BindBulkRows(IEnumerable<IGrouping<string, EMPart>> groups, Action<EMBulkPricing, string> setGroupKey, string visibleKeyColumn)
        {
            var bindingList = groups.SelectMany(keyGroup =>
                keyGroup.GroupBy(item => item.VendorID)
                .Select(g =>
                {
                    var row = new EMBulkPricing { VendorID = g.Key, Parts = g.ToList() };
                    setGroupKey(row, keyGroup.Key);
                    RefreshRowTotals(row);
                    return row;
                })).ToList();

            // A fresh BindingList replaces the old source, so values typed into the percent
            // columns are lost when the grouping changes.
            gridBulkPricing.DataSource = new BindingList<EMBulkPricing>(bindingList);
            var view = (GridView)gridBulkPricing.MainView;
            // Shows only the key column of the active grouping; the other three key columns are
            // hidden.
            foreach (var key in new[] { "PartsCategory", "ProductType", "MFGCode", "CG" })
                view.Columns[key].Visible = key == visibleKeyColumn;
        }

        /// <summary>
        /// Sums extended prices and derives the ratios, rounding each to 4 places away from zero; a
        /// zero denominator gives 0. Example with cost 600, list 1200 and sale 900: Discount 0.25,
        /// Margin 1-600/900=0.3333, Markup 300/600=0.5, MFGDiscount 0.5.
        /// </summary>
        private static void RefreshRowTotals(EMBulkPricing row)
        {
            var parts = row.Parts;
            row.TotalCost = parts.Sum(x => x.OrderDealerPriceExt);
            row.TotalList = parts.Sum(x => x.PublishedPriceExt);
            row.PreTaxSale = parts.Sum(x => x.EndCustomerPriceExt);
            row.Discount = Math.Round(row.TotalList > 0 ? (row.TotalList - row.PreTaxSale) / row.TotalList : 0, 4, MidpointRounding.AwayFromZero);
            row.Margin = Math.Round(row.PreTaxSale > 0 ? 1 - (row.TotalCost / row.PreTaxSale) : 0, 4, MidpointRounding.AwayFromZero);
            row.Markup = Math.Round(row.TotalCost > 0 ? (row.PreTaxSale - row.TotalCost) / row.TotalCost : 0, 4, MidpointRounding.AwayFromZero);
            // Average does not fail here because every row is built from a non-empty group.
            row.VendorCommission = parts.Average(x => x.VendorCommission);
            row.MFGDiscount = Math.Round(row.TotalList > 0 ? (row.TotalList - row.TotalCost) / row.TotalList : 0, 4, MidpointRounding.AwayFromZero);
            // Taking the maximum means a row with mixed rates shows the highest one.
            row.TaxRate = parts.Max(x => x.TaxRate);
            row.UseTaxRate = parts.Max(x => x.UseTaxRate);
            row.ListPricePercent = 0;
            row.CostPercent = 0;
            row.SellPricePercent = 0;
        }

        /// <summary>
        /// Converts typed text such as "50/10" into one fraction before the grid stores it. A null
        /// value falls back to the editor's default parsing.
        /// </summary>
        private void txtGridMFGDiscount_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null) { e.Handled = false; return; }

            string input = e.Value.ToString().Trim();
            decimal compositeDiscount = CalculateStackedDiscount(input);
            e.Value = Math.Round(compositeDiscount, 4);
            e.Handled = true;
        }

        private void txtGridDiscount_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null) { e.Handled = false; return; }

            string input = e.Value.ToString().Trim();
            decimal compositeDiscount = CalculateStackedDiscount(input);
            e.Value = Math.Round(compositeDiscount, 4);
            e.Handled = true;
        }

        /// <summary>
        /// Returns a fraction. In each number, a value of 1 or less is taken as a fraction and a
        /// value above 1 as a percent. Stacked values multiply what remains: "50/10" leaves
        /// 0.5*0.9=0.45, which gives 0.55. A plain "15" gives 0.15, and a plain "1" means 100%.
        /// Text that can't be parsed gives 0.
        /// </summary>
        private decimal CalculateStackedDiscount(string stackedDiscount)
        {
            if (string.IsNullOrWhiteSpace(stackedDiscount)) return 0;

            // A comma stacks only where it is not the decimal separator, so "12,5" stays one value
            // in such a culture.
            if (stackedDiscount.Contains("/") || stackedDiscount.Contains("\\") || (stackedDiscount.Contains(",") && CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator != ","))
            {
                // Strips quotes and percent signs and turns backslashes and commas into "/", so
                // "10%,5%" is read as 10/5.
                string cleaned = stackedDiscount.Trim().Trim('"', '\'').Replace("\\", "/").Replace(",", "/").Replace("%", "");
                // Pulls out each number. Text between the numbers is ignored, so any separator
                // left over still splits the values.
                var matches = Regex.Matches(cleaned, @"\d+(?:[.,]\d+)?");

                if (matches.Count == 0) return 0;

                decimal remainingSalePercent = 1m;

                foreach (Match match in matches)
                {
                    string numStr = match.Value.Replace(',', '.');
                    if (!decimal.TryParse(numStr, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal parsedValue))
                        continue;

                    // The boundary sits at exactly 1: "1" counts as a 100% discount and zeroes the
                    // remaining sale, while "1.5" counts as 1.5%.
                    decimal currentDiscount = parsedValue <= 1m ? parsedValue : parsedValue / 100m;

                    // A lone fraction is returned directly, which keeps its value unchanged
                    // instead of putting it through 1-(1-d).
                    if (matches.Count == 1 && parsedValue <= 1m)
                    {
                        return Math.Round(currentDiscount, 4);
                    }

                    remainingSalePercent *= (1m - currentDiscount);
                }

                decimal compositeDiscount = 1m - remainingSalePercent;
                return Math.Round(compositeDiscount, 4);
            }

            // With no separator, the text is parsed in the current culture, so "12,5" is accepted
            // where a comma is the decimal mark.
            if (decimal.TryParse(stackedDiscount, out decimal singleValue))
            {
                decimal finalVal = singleValue > 1m ? singleValue / 100m : singleValue;
                return Math.Round(finalVal, 4);
            }

            return 0;
        }
        /// <summary>
        /// Shared re-entry guard. While one handler awaits, changes raised by its own updates or by
        /// another edit return early instead of starting a second bulk update.
        /// </summary>
        private bool isRunning = false;
        /// <summary>
        /// Dispatches an edited cell to the matching update path. The finally block always
        /// recomputes the row, so an edit that is rejected or skipped shows the computed value
        /// again.
        /// </summary>
        private async void viewBulkPricing_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning) return;
            var row = viewBulkPricing.GetRow(e.RowHandle) as EMBulkPricing;
            if (row == null) return;

            isRunning = true;

            try
            {
                // If every part in the row is locked, the method returns before
                // RefreshGridDataSources, but the finally block still restores the row's totals.
                if (row.Parts.All(BOMPartsForm.IsPartLocked)) { ctlBOMParts.ShowAllPartsLockedMessage(); return; }

                // Direct updates act only on unlocked parts. The target and percent paths filter
                // through IsAdjustable instead, which also excludes locked parts.
                var partIds = row.Parts.Where(p => !BOMPartsForm.IsPartLocked(p)).Select(p => p.ID).ToHashSet();

                switch (e.Column.FieldName)
                {
                    case "Markup":
                    case "Margin":
                    case "Discount":
                    case "MFGDiscount":
                        {
                            decimal raw = Convert.ToDecimal(e.Value);
                            // Treats a value above 1 as a percent: 25 becomes 0.25, while 0.25
                            // stays as it is.
                            decimal target = Math.Round(raw > 1m ? raw / 100m : raw, 4, MidpointRounding.AwayFromZero);
                            await ApplyTargetToAdjustableParts(row, e.Column.FieldName, target);
                            break;
                        }

                    // These columns take whole percents, so 5 means +5%. The rate columns instead
                    // take fractions.
                    case "ListPricePercent":
                        await ApplyPercentToAdjustableParts(row, Convert.ToDecimal(e.Value), "List Price", "BulkListPercent",
                            p => p.PublishedPriceExt);
                        break;

                    case "CostPercent":
                        await ApplyPercentToAdjustableParts(row, Convert.ToDecimal(e.Value), "Cost", "BulkCostPercent",
                            p => p.OrderDealerPriceExt);
                        break;

                    case "SellPricePercent":
                        await ApplyPercentToAdjustableParts(row, Convert.ToDecimal(e.Value), "Sell Price", "BulkSellPercent",
                            p => p.EndCustomerPriceExt);
                        break;

                    case "VendorCommission":
                        {
                            // Uses the same rule as the ratio columns: a value above 1 is divided
                            // by 100, and exactly 1 is kept as 100%.
                            decimal val = Convert.ToDecimal(e.Value) > 1m ? Convert.ToDecimal(e.Value) / 100m : Convert.ToDecimal(e.Value);
                            // Writes to the database first, then patches the matching workspace
                            // parts in memory so the parent grids agree without a reload.
                            await BulkUpdateRowParts(partIds, val, "VendorCommission");
                            foreach (EMPart part in BOMWorkspace.Parts.Where(p => partIds.Contains(p.ID)))
                                part.VendorCommission = val;
                            break;
                        }

                    case "TaxRate":
                        {
                            decimal rate = Convert.ToDecimal(e.Value) > 1m ? Convert.ToDecimal(e.Value) / 100m : Convert.ToDecimal(e.Value);
                            await BulkUpdateRowParts(partIds, rate, "TaxRate");
                            foreach (EMPart part in BOMWorkspace.Parts.Where(p => partIds.Contains(p.ID)))
                                part.TaxRate = Convert.ToDouble(rate);
                            break;
                        }

                    case "PackagingTag":
                        // The numeric argument is unused filler here; the tag travels in
                        // textValue.
                        await BulkUpdateRowParts(partIds, 0, "PackagingTag", e.Value?.ToString());
                        foreach (EMPart part in BOMWorkspace.Parts.Where(p => partIds.Contains(p.ID)))
                            part.PackagingTag = e.Value?.ToString();
                        break;
                }

                // Also runs when a target or percent path exits early, for example on a declined
                // confirmation or a row with no adjustable parts.
                BOMPartsForm.RefreshGridDataSources();
            }
            finally
            {
                // Recomputes from the row's part objects, which also resets the percent entry
                // columns to 0, then redraws the grid.
                RefreshRowTotals(row);
                gridBulkPricing.RefreshDataSource();
                isRunning = false;
            }
        }
        /// <summary>
        /// Opens a short-lived context per call. The loading panel is hidden even if the repository
        /// call throws.
        /// </summary>
        private async Task BulkUpdateRowParts(HashSet<int> partIds, decimal value, string updateType, string textValue = null)
        {
            try
            {
                viewBulkPricing.LoadingPanelVisible = true;

                using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var partRepo = new EMPartRepository(context);

                    await partRepo.BulkUpdatePricingFromParent(PricingType, partIds, em7User.CurrentUser.FullName, CanadianTax, value, updateType, textValue);
                }
            }
            finally { viewBulkPricing.LoadingPanelVisible = false; }
        }
        /// <summary>
        /// Hands the adjustable part IDs, the computed multiplier, the update type, and an optional
        /// target sale to the workspace, with the loading panel shown meanwhile.
        /// </summary>
        private async Task UpdateAdjustablePartPricing(List<EMPart> adjParts, decimal value, string updateType, decimal? adjTargetSale = null)
        {
            try
            {
                viewBulkPricing.LoadingPanelVisible = true;
                await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjParts.Select(p => p.ID).ToHashSet(), value, updateType, adjTargetSale);
            }
            finally { viewBulkPricing.LoadingPanelVisible = false; }
        }

        /// <summary>
        /// A part is adjustable only if it is unlocked, flagged Adjustable, has a nonzero extended
        /// sale, and has no AutoPartID (null or 0).
        /// </summary>
        private bool IsAdjustable(EMPart part) => !BOMPartsForm.IsPartLocked(part) && part.Adjustable && Math.Abs(part.EndCustomerPriceExt) > 0 && part.AutoPartID.GetValueOrDefault() == 0;

        private void ShowNoAdjustablePartsMessage()
        {
            XtraMessageBox.Show("There are no adjustable parts in this row, so nothing was changed.",
                "No Adjustable Parts", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Solves for a row-level target by changing only the adjustable parts, holding the fixed
        /// parts at their current amounts. Margin example: rowCost 600 and target 0.4 give a
        /// targetSale of 1000; fixedSale 200 leaves 800; adjCostUseTax 400 gives a multiplier of
        /// 1-400/800=0.5.
        /// </summary>
        private async Task ApplyTargetToAdjustableParts(EMBulkPricing row, string field, decimal target)
        {
            var adjParts = row.Parts.Where(IsAdjustable).ToList();
            if (adjParts.Count == 0) { ShowNoAdjustablePartsMessage(); return; }

            var fixedParts = row.Parts.Where(p => !IsAdjustable(p)).ToList();
            decimal rowList = row.Parts.Sum(p => p.PublishedPriceExt);
            // Row cost here includes use tax, unlike TotalCost in RefreshRowTotals, so the Margin
            // and Markup targets are solved against cost plus use tax.
            decimal rowCost = row.Parts.Sum(p => p.OrderDealerPriceExt + p.UseTax);

            decimal fixedSale = fixedParts.Sum(p => p.EndCustomerPriceExt);
            decimal fixedCost = fixedParts.Sum(p => p.OrderDealerPriceExt);

            decimal adjList = adjParts.Sum(p => p.PublishedPriceExt);
            decimal adjDealer = adjParts.Sum(p => p.OrderDealerPriceExt);
            decimal adjCostUseTax = adjParts.Sum(p => p.OrderDealerPriceExt + p.UseTax);

            decimal multiplier;
            decimal? adjTargetSale = null;

            switch (field)
            {
                case "Margin":
                    decimal rawTarget = (1m - target);
                    // A target of 1 (100%) makes rawTarget 0, so targetSale becomes 0.
                    decimal targetSale = rawTarget == 0 ? 0 : Math.Round(rowCost / rawTarget, 2, MidpointRounding.AwayFromZero);
                    decimal targetAdjSale = targetSale - fixedSale;

                    multiplier = (targetAdjSale != 0 && adjCostUseTax > 0) ? 1m - (adjCostUseTax / targetAdjSale) : 0;
                    adjTargetSale = targetAdjSale;
                    break;

                case "Discount":
                    // Example: rowList 1000 at a target of 0.3 gives 700. Subtracting fixedSale
                    // 100 leaves 600, and with adjList 800 the multiplier is 1-600/800=0.25.
                    decimal targetListDisc = Math.Round(rowList * (1m - target), 2, MidpointRounding.AwayFromZero);
                    decimal adjListDisc = targetListDisc - fixedSale;
                    multiplier = adjList > 0 ? (1m - adjListDisc / adjList) : 0;
                    adjTargetSale = adjListDisc;
                    break;

                case "MFGDiscount":
                    decimal targetListMfg = Math.Round(rowList * (1m - target), 2, MidpointRounding.AwayFromZero);
                    // Subtracts the fixed parts' cost rather than their sale, and passes no target
                    // sale to the workspace.
                    decimal adjListMfg = targetListMfg - fixedCost;
                    multiplier = adjList > 0 ? (1m - adjListMfg / adjList) : 0;
                    break;

                case "Markup":

                    // Example: rowCost 500 at a target of 0.2 gives 600. Subtracting fixedSale 100
                    // leaves 500; with adjDealer 400 and a non-lump-sum pricing type, the
                    // multiplier is 500/400-1=0.25.
                    decimal targetSaleMarkup = Math.Round(rowCost * (1m + target), 2, MidpointRounding.AwayFromZero);
                    decimal targetAdjSaleMarkup = targetSaleMarkup - fixedSale;
                    string pricingCheck = PricingType?.Trim();
                    if (pricingCheck == "Lump Sum Sale" || PricingType?.Trim() == "Lump Sum Sale + Tax")
                        multiplier = adjCostUseTax > 0 ? (targetAdjSaleMarkup / adjCostUseTax) - 1m : 0;
                    else
                        multiplier = adjDealer > 0 ? (targetAdjSaleMarkup / adjDealer) - 1m : 0;

                    adjTargetSale = targetAdjSaleMarkup;
                    break;

                default:
                    return;
            }

            multiplier = Math.Round(multiplier, 4, MidpointRounding.AwayFromZero);

            // A target sale is sent only when it is positive, rounded to cents; otherwise null is
            // sent.
            await UpdateAdjustablePartPricing(adjParts, multiplier, field, adjTargetSale.HasValue && adjTargetSale.Value > 0
                ? Math.Round(adjTargetSale.Value, 2, MidpointRounding.AwayFromZero)
                : (decimal?)null);
        }

        /// <summary>
        /// Scales the row total by the entered percent, with all of the change carried by the
        /// adjustable parts. Example: adj 800 and fixed 200 at +10% give a target of 1100 and a
        /// multiplier of (1100-200)/800=1.125.
        /// </summary>
        private async Task ApplyPercentToAdjustableParts(EMBulkPricing row, decimal entered, string caption, string updateType, Func<EMPart, decimal> amount)
        {
            // A zero entry is a no-op, so nothing happens when the field is set back to 0.
            if (entered == 0) return;

            decimal percent = entered / 100m;
            // A -100% entry would drive the total to zero, so anything at or below it is refused.
            if (percent <= -1) { XtraMessageBox.Show(caption + " can't be reduced by 100% or more.", "Invalid Percent", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            List<EMPart> adjParts = row.Parts.Where(IsAdjustable).ToList();
            if (adjParts.Count == 0) { ShowNoAdjustablePartsMessage(); return; }

            decimal adjTotal = adjParts.Sum(amount);
            decimal fixedTotal = row.Parts.Where(p => !IsAdjustable(p)).Sum(amount);
            decimal targetTotal = (adjTotal + fixedTotal) * (1m + percent);
            decimal multiplier = adjTotal != 0 ? (targetTotal - fixedTotal) / adjTotal : 0;

            // Example: adj 100 and fixed 900 at -20% give a target of 800 and a multiplier of
            // (800-900)/100=-1, which is refused here.
            if (multiplier <= 0)
            {
                XtraMessageBox.Show($"The adjustable parts in this row can't absorb this change to the {caption} total without going to $0 or negative, so nothing was changed.",
                    "Cannot Apply Percent", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string direction = percent > 0 ? "increase" : "decrease";
            // Locked parts are counted only for the note in the confirmation text.
            int lockedSkipped = row.Parts.Count(BOMPartsForm.IsPartLocked);

            if (XtraMessageBox.Show(
                $"Are you sure you would like to {direction} the {caption} total for this row by {Math.Abs(percent):P2}?" +
                $"\n\n{adjParts.Count} of {row.Parts.Count} parts are adjustable and will be changed to reach the new total.{ctlBOMParts.LockedPartsSkippedNote(lockedSkipped)}",
                "Confirm Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Only the sell-percent path sends a target sale: the new row sale minus the fixed
            // parts' sale.
            decimal? adjTargetSale = updateType == "BulkSellPercent"
                ? Math.Round(targetTotal - fixedTotal, 2, MidpointRounding.AwayFromZero)
                : (decimal?)null;

            await UpdateAdjustablePartPricing(adjParts, multiplier, updateType, adjTargetSale);
        }

        /// <summary>
        /// A VendorID missing from the dictionary, including 0, is shown as "No Vendor".
        /// </summary>
        private void viewBulkPricing_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "VendorID")
            {
                if (e.Value is int vendorID && VendorNamesAndIDs.TryGetValue(vendorID, out string vendorName))
                    e.DisplayText = vendorName;
                else
                    e.DisplayText = "No Vendor";
            }
        }

        /// <summary>
        /// Sends the selected text and the lookup itself to the parent form's bulk update. The
        /// guard stops a change made while that runs from starting another.
        /// </summary>
        private async void cboBulkProductType_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;

            isRunning = true;
            await BOMPartsForm.BulkUpdateDropDownField("ProductType", cboBulkProductType.Text, cboBulkProductType);
            isRunning = false;
        }

        private async void cboBulkPartsCategory_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;

            isRunning = true;
            await BOMPartsForm.BulkUpdateDropDownField("PartsCategory", cboBulkPartsCategory.Text, cboBulkPartsCategory);
            isRunning = false;
        }

        private async void cboBulkUOM_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;

            isRunning = true;
            await BOMPartsForm.BulkUpdateDropDownField("UnitOfMeasure", cboBulkUOM.Text, cboBulkUOM);
            isRunning = false;
        }

        private async void cboBulkProductCategory_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;

            isRunning = true;
            await BOMPartsForm.BulkUpdateDropDownField("ProductCategory", cboBulkProductCategory.Text, cboBulkProductCategory);
            isRunning = false;
        }

        /// <summary>
        /// Clearing the vendor selection is ignored rather than sent as a bulk update.
        /// </summary>
        private async void cboBulkVendor_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            if (cboBulkVendor.EditValue == null) return;

            isRunning = true;
            await BOMPartsForm.BulkUpdateVendor(cboBulkVendor.EditValue as EMCompany, cboBulkVendor);
            isRunning = false;
        }

        /// <summary>
        /// Acts on every part in PartsToPrice that has options. Locked parts are skipped, and the
        /// LineError flag is written false in the database.
        /// </summary>
        private async void btnBulkClearOptErrors_Click(object sender, EventArgs e)
        {
            List<EMPart> partsWithOptions = PartsToPrice.Where(p => p.PartOptions != null && p.PartOptions.Count > 0).ToList();
            if (partsWithOptions.Count == 0) return;

            List<EMPart> parts = partsWithOptions.Where(p => !BOMPartsForm.IsPartLocked(p)).ToList();
            if (parts.Count == 0) { ctlBOMParts.ShowAllPartsLockedMessage(); return; }

            if (XtraMessageBox.Show(
                $"Are you sure you'd like to update clear errors on the finishes of {parts.Count} parts?{ctlBOMParts.LockedPartsSkippedNote(partsWithOptions.Count - parts.Count)}",
                "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var partIds = parts.Select(p => p.ID).ToHashSet();

                using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var partRepo = new EMPartRepository(context);
                    await partRepo.BulkUpdateBoolValuesAsync(partIds, "LineError", false);
                }
            }
        }

        /// <summary>
        /// Passes true to the parent form's HideOptions bulk update, under the shared guard.
        /// </summary>
        private async void btnBulkHideOpts_Click(object sender, EventArgs e)
        {
            if (isRunning) return;
            isRunning = true;
            await BOMPartsForm.BulkUpdateBoolValues("HideOptions", true);
            isRunning = false;
        }
        /// <summary>
        /// Fires from the box's Apply button, since its dropdown never opens. The typed text is
        /// sent with no source control, then the box is cleared for the next entry.
        /// </summary>
        private async void cboContractNumber_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (isRunning) return;
            isRunning = true;
            
            await BOMPartsForm.BulkUpdateDropDownField("ContractNumber", cboContractNumber.Text, null);
            cboContractNumber.Text = string.Empty;

            isRunning = false;
        }
        #endregion
    }
}
