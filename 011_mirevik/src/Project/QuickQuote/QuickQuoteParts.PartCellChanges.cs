/*
 * Keeps a quick-quote part row consistent and saved whenever one of its grid cells is edited. The
 * viewParts CellValueChanged handler switches on the edited field. It recalculates the cells that
 * depend on that field from the new value and the row's other cells, and writes them back with
 * SetRowCellValue. The isUpdatingGrid field is shared state: any call that arrives while a
 * recalculation is under way returns at once, so only the outermost call recalculates and saves.
 * Its finally block reloads the part by the row's ID through EMQuickQuoteRepository, copies every
 * cell onto it, records who changed what, and saves it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using Infragistics.Win.UltraWinToolbars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Card;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors.Repository;
using Infragistics.Win;


using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuoteParts : DevExpress.XtraEditors.XtraUserControl
    {
        #region View Controls
        #region Nested type: Parts

        /// <summary>
        /// Handles an edit to one cell of the row at e.RowHandle: it derives the dependent money,
        /// tax and weight cells, then writes the whole row to the repository. The save runs in
        /// finally, so the row is saved even when a calculation throws. Fields with no case in the
        /// switch are not recalculated but are still saved.
        /// </summary>
        private void viewParts_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A call made while isUpdatingGrid is set returns before the try, so it neither
            // recalculates nor saves. If SetRowCellValue raises this event again, this stops the
            // cells written below from starting their own recalculation.
            if (isUpdatingGrid)
            {
                return;
            }
            // Set before any SetRowCellValue call and cleared first thing in finally, so the guard
            // covers exactly one recalculation.
            isUpdatingGrid = true;
            // A new data context is opened for each edit, using the global connection string and
            // the logged-in user's ID.
            jalvoTec.EMDataContext ctx = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, ((jalvoTec.BusinessObjects.EMObject)(jalvoTec.BusinessObjects.Globals.LoggedInUser)).ID);
            jalvoTec.Repositories.EMQuickQuoteRepository repo = new jalvoTec.Repositories.EMQuickQuoteRepository(ctx);
            // Used only by the PartsCategory case to look up whether a category is taxable.
            jalvoTec.BusinessObjects.EMDropDownValues vals = new jalvoTec.BusinessObjects.EMDropDownValues(ctx);
            // The caption, old value and new value are captured before any cell is rewritten, for
            // the LastModification text built in finally.
            string col = e.Column.Caption;
            object oldValue = e.OldValue;
            object newValue = e.Value;


            try
            {

                // Dispatch is on FieldName, while the audit text uses Caption. Convert.ToDecimal
                // turns a null cell into 0, so an empty factor zeroes a product rather than
                // throwing.
                switch (e.Column.FieldName)
                {
                    case "ListEach":
                        // TotalList = ListEach × Qty2, e.g. 100 × 3 = 300.
                        decimal calcTotalList = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TotalList", calcTotalList);

                        // The changeCostFromList flag decides which of CostEach and Discount
                        // follows from the new list price. When set, cost is rebuilt from the
                        // stored Discount. Otherwise CostEach is kept and Discount is derived from
                        // it.
                        if (changeCostFromList == true)
                        {
                            // Cost = (1 - discount) × list, as in the Discount case, so a list of
                            // 100 with a discount of 0.4 gives a cost of 60.
                            decimal calcCostEach = System.Convert.ToDecimal(e.Value) * (1 - System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Discount")));
                            viewParts.SetRowCellValue(e.RowHandle, "CostEach", calcCostEach);

                            decimal calcTotalCost = calcCostEach * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                            viewParts.SetRowCellValue(e.RowHandle, "TotalCost", calcTotalCost);

                            // Profit is the row's TaxedTotal less the new TotalCost. TaxedTotal
                            // itself is not recalculated here.
                            decimal calcProfit = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal")) - calcTotalCost;
                            viewParts.SetRowCellValue(e.RowHandle, "Profit", calcProfit);

                            //MargSin factors
                            if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal")) > 0)
                            {
                                // Margin is profit over TaxedTotal, e.g. 40 / 160 = 0.25. A
                                // TaxedTotal of zero or below writes 0 instead of dividing.
                                decimal calcProfitMargin = calcProfit / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                                viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", calcProfitMargin);
                            }
                            else
                            {
                                viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", 0);
                            }

                            // Markup is profit over TotalCost, e.g. 40 / 120 ≈ 0.333. With no
                            // positive cost, 100 is written instead.
                            if (calcTotalCost > 0)
                            {
                                decimal calcMarkup = calcProfit / calcTotalCost;
                                viewParts.SetRowCellValue(e.RowHandle, "MarkUp", calcMarkup);
                            }
                            else
                            {
                                viewParts.SetRowCellValue(e.RowHandle, "MarkUp", 100);
                            }
                        }
                        else
                        {
                            if (System.Convert.ToDecimal(e.Value) > 0)
                            {
                                // Discount = 1 − CostEach / ListEach, e.g. 1 − 60 / 100 = 0.4. A
                                // list price of zero or below writes 0 so the division is never
                                // reached.
                                decimal calcDiscount = 1 - (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "CostEach")) / System.Convert.ToDecimal(e.Value));
                                viewParts.SetRowCellValue(e.RowHandle, "Discount", calcDiscount);
                            }
                            else
                            {
                                viewParts.SetRowCellValue(e.RowHandle, "Discount", 0);
                            }
                        }

                        // CustomerDiscount = (ListEach − PriceEa) / ListEach, e.g. (100 − 80) /
                        // 100 = 0.2. This runs whichever branch was taken above.
                        if (System.Convert.ToDecimal(e.Value) > 0)
                        {
                            decimal calcCustomerDiscount = (System.Convert.ToDecimal(e.Value) - System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "PriceEa"))) / System.Convert.ToDecimal(e.Value);
                            viewParts.SetRowCellValue(e.RowHandle, "CustomerDiscount", calcCustomerDiscount);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "CustomerDiscount", 0);
                        }


                        break;
                    case "CostEach":
                        // TotalCost = CostEach × Qty2, e.g. 50 × 2 = 100.
                        decimal calcTotalCost4 = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TotalCost", calcTotalCost4);
                        // The discount is re-derived against the stored list price, e.g. 1 − 50 /
                        // 80 = 0.375. When ListEach is not positive, 0 is written.
                        if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "ListEach")) > 0)
                        {
                            decimal calcDiscount4 = 1 - (System.Convert.ToDecimal(e.Value) / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "ListEach")));
                            viewParts.SetRowCellValue(e.RowHandle, "Discount", calcDiscount4);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "Discount", 0);
                        }

                        // Profit, margin and markup follow the new cost, e.g. TaxedTotal 150 and
                        // TotalCost 100 give profit 50, margin ≈ 0.333 and markup 0.5.
                        decimal calcProfit4 = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal")) - calcTotalCost4;
                        viewParts.SetRowCellValue(e.RowHandle, "Profit", calcProfit4);
                        //MargSin factors
                        if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal")) > 0)
                        {
                            decimal calcProfitMargin = calcProfit4 / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", calcProfitMargin);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", 0);
                        }

                        if (calcTotalCost4 > 0)
                        {
                            decimal calcMarkup = calcProfit4 / calcTotalCost4;
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", calcMarkup);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", 100);
                        }

                        break;
                    case "PriceEa":
                        // TaxedTotal = PriceEa × Qty2, e.g. 80 × 2 = 160. Tax then applies the
                        // combined TaxRate to it, e.g. 160 × 0.05 = 8.
                        decimal calcTaxedTotal = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TaxedTotal", calcTaxedTotal);

                        decimal calcTax = calcTaxedTotal * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxRate"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", calcTax);

                        // The customer discount is measured on row totals, not unit prices, e.g.
                        // (200 − 160) / 200 = 0.2. A TotalList that is not positive writes 0.
                        if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalList")) > 0)
                        {
                            decimal calcCustomerDiscount2 = (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalList")) - calcTaxedTotal) / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalList"));
                            viewParts.SetRowCellValue(e.RowHandle, "CustomerDiscount", calcCustomerDiscount2);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "CustomerDiscount", 0);
                        }

                        // The cost side comes from the stored TotalCost cell, which a price change
                        // leaves as it is.
                        decimal calcProfit2 = calcTaxedTotal - System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                        viewParts.SetRowCellValue(e.RowHandle, "Profit", calcProfit2);
                        //MargSin factors
                        if (calcTaxedTotal > 0)
                        {
                            decimal calcProfitMargin = calcProfit2 / calcTaxedTotal;
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", calcProfitMargin);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", 0);
                        }

                        // Markup divides by the stored TotalCost, and 100 is written when that
                        // cost is not positive.
                        if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost")) > 0)
                        {
                            decimal calcMarkup = calcProfit2 / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", calcMarkup);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", 100);
                        }

                        break;
                    case "TaxRate":
                        // Only Tax follows a rate change: rate × TaxedTotal. Totals and profit are
                        // untouched.
                        decimal calcTax2 = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", calcTax2);
                        break;
                    case "WeightEach":
                        // TotalWeight = WeightEach × Qty2, e.g. 2.5 × 4 = 10.
                        decimal calcTotalWeight5 = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TotalWeight", calcTotalWeight5);
                        break;

                    // A quantity change rebuilds TotalList, TotalCost, TaxedTotal and Tax from the
                    // unit values. Profit, ProfitMargin, MarkUp and both discounts keep their
                    // stored values in this case.
                    case "Qty2":
                        decimal calcTotalList6 = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "ListEach"));
                        viewParts.SetRowCellValue(e.RowHandle, "TotalList", calcTotalList6);

                        decimal calcTotalCost6 = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "CostEach"));
                        viewParts.SetRowCellValue(e.RowHandle, "TotalCost", calcTotalCost6);

                        decimal calcTaxedTotal6 = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "PriceEa"));
                        viewParts.SetRowCellValue(e.RowHandle, "TaxedTotal", calcTaxedTotal6);

                        decimal calcTax6 = calcTaxedTotal6 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxRate"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", calcTax6);
                        break;
                    case "ProfitMargin":
                        // The price is solved from cost and margin: PriceEa = CostEach / (1 −
                        // margin), e.g. 60 / (1 − 0.25) = 80. A margin of exactly 1 divides a
                        // decimal by zero and throws. The save in finally still runs.
                        decimal calcPriceEa6 = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "CostEach")) / (1 - System.Convert.ToDecimal(e.Value));
                        viewParts.SetRowCellValue(e.RowHandle, "PriceEa", calcPriceEa6);

                        decimal calcTaxedTotal32 = calcPriceEa6 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TaxedTotal", calcTaxedTotal32);

                        decimal calcTax32 = calcTaxedTotal32 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxRate"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", calcTax32);

                        // Profit uses the stored TotalCost. The edited ProfitMargin cell is not
                        // overwritten, and only MarkUp is derived from the new profit.
                        decimal calcProfit32 = calcTaxedTotal32 - System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                        viewParts.SetRowCellValue(e.RowHandle, "Profit", calcProfit32);

                        if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost")) > 0)
                        {
                            decimal calcMarkup = calcProfit32 / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", calcMarkup);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", 100);
                        }

                        break;
                    case "CustomerDiscount":
                        // PriceEa = (1 − CustomerDiscount) × ListEach, e.g. (1 − 0.2) × 100 = 80.
                        // Totals, tax, profit, margin and markup then follow from the new price as
                        // in the PriceEa case.
                        decimal calcPriceEa7 = (1 - System.Convert.ToDecimal(e.Value)) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "ListEach"));
                        viewParts.SetRowCellValue(e.RowHandle, "PriceEa", calcPriceEa7);

                        decimal calcTaxedTotal7 = calcPriceEa7 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TaxedTotal", calcTaxedTotal7);

                        decimal calcTax7 = calcTaxedTotal7 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxRate"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", calcTax7);

                        decimal calcProfit7 = calcTaxedTotal7 - System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                        viewParts.SetRowCellValue(e.RowHandle, "Profit", calcProfit7);

                        if (calcTaxedTotal7 > 0)
                        {
                            decimal calcProfitMargin = calcProfit7 / calcTaxedTotal7;
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", calcProfitMargin);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", 0);
                        }

                        if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost")) > 0)
                        {
                            decimal calcMarkup = calcProfit7 / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", calcMarkup);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", 100);
                        }

                        break;
                    case "MarkUp":
                        // Profit is taken straight from the markup, e.g. TotalCost 120 × 0.5 = 60.
                        // It is not computed as TaxedTotal − TotalCost.
                        decimal calcProfit8 = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost")) * (System.Convert.ToDecimal(e.Value));
                        viewParts.SetRowCellValue(e.RowHandle, "Profit", calcProfit8);

                        // PriceEa = CostEach × (1 + markup), e.g. 60 + 60 × 0.5 = 90. That price
                        // drives TaxedTotal and Tax.
                        decimal calcPriceEa8 = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "CostEach")) + (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "CostEach")) * System.Convert.ToDecimal(e.Value));
                        viewParts.SetRowCellValue(e.RowHandle, "PriceEa", calcPriceEa8);

                        decimal calcTaxedTotal8 = calcPriceEa8 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TaxedTotal", calcTaxedTotal8);

                        decimal calcTax8 = calcTaxedTotal8 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxRate"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", calcTax8);

                        // Margin = the markup-based profit over the new TaxedTotal, or 0 when that
                        // total is not positive.
                        if (calcTaxedTotal8 > 0)
                        {
                            decimal calcProfitMargin = calcProfit8 / calcTaxedTotal8;
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", calcProfitMargin);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", 0);
                        }

                        break;
                    case "ProductType":
                        // The trimmed product type is copied into QQPhase. A null cell value would
                        // throw on ToString.
                        viewParts.SetRowCellValue(e.RowHandle, "QQPhase", e.Value.ToString().Trim());
                        break;
                    case "PartsCategory":
                        // The taxable flag comes from the category together with
                        // corporateDivisionId, and is stored in the Taxable cell as 0 or 1.
                        bool ptaxable5 = vals.GetTaxableFromPartsCategory(e.Value.ToString(), corporateDivisionId);
                        viewParts.SetRowCellValue(e.RowHandle, "Taxable", System.Convert.ToInt16(ptaxable5));

                        // Multiplying by the flag keeps the current TaxRate for a taxable category
                        // and sets it to 0 otherwise. A rate that was set to 0 earlier stays 0
                        // when a taxable category is chosen later.
                        decimal calTax = Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxRate")) * Convert.ToDecimal(ptaxable5);
                        viewParts.SetRowCellValue(e.RowHandle, "TaxRate", calTax);
                        // Tax is recomputed from the possibly zeroed rate and the stored
                        // TaxedTotal.
                        decimal caclulateTax = calTax * Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", caclulateTax);

                        break;
                    case "UseTaxRate":
                        // Use tax is charged on TotalCost, not on TaxedTotal, e.g. 0.06 × 500 =
                        // 30.
                        decimal usetax2 = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                        viewParts.SetRowCellValue(e.RowHandle, "UseTax", usetax2);
                        break;
                    case "GSTTaxRate":
                        // GSTTax applies only the GST rate, e.g. 0.05 × 200 = 10. TaxRate then
                        // becomes GST plus the stored PST, e.g. 0.05 + 0.07 = 0.12, and Tax = 0.12
                        // × 200 = 24.
                        decimal gsttax = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                        viewParts.SetRowCellValue(e.RowHandle, "GSTTax", gsttax);
                        decimal gsttaxrate = System.Convert.ToDecimal(e.Value) + System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "PSTTaxRate"));
                        viewParts.SetRowCellValue(e.RowHandle, "TaxRate", gsttaxrate);
                        decimal gsttax2 = gsttaxrate * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", gsttax2);
                        break;
                    case "PSTTaxRate":
                        // Mirrors the GSTTaxRate case with the roles swapped: PSTTax uses the PST
                        // rate alone, and TaxRate and Tax use the sum of both rates.
                        decimal psttax = System.Convert.ToDecimal(e.Value) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                        viewParts.SetRowCellValue(e.RowHandle, "PSTTax", psttax);
                        decimal psttaxrate = System.Convert.ToDecimal(e.Value) + System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "GSTTaxRate"));
                        viewParts.SetRowCellValue(e.RowHandle, "TaxRate", psttaxrate);
                        decimal psttax2 = psttaxrate * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                        viewParts.SetRowCellValue(e.RowHandle, "Tax", psttax2);
                        break;
                    case "Discount":
                        // The cost is rebuilt from the list price, e.g. (1 − 0.25) × 80 = 60.
                        // TotalCost, Profit, margin and markup follow exactly as in the ListEach
                        // case when changeCostFromList is set.
                        decimal calcCostEach9 = (1 - System.Convert.ToDecimal(e.Value)) * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "ListEach"));
                        viewParts.SetRowCellValue(e.RowHandle, "CostEach", calcCostEach9);

                        decimal calcTotalCost9 = calcCostEach9 * System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                        viewParts.SetRowCellValue(e.RowHandle, "TotalCost", calcTotalCost9);

                        // Profit again uses the stored TaxedTotal. A discount changes only the
                        // cost side.
                        decimal calcProfit9 = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal")) - calcTotalCost9;
                        viewParts.SetRowCellValue(e.RowHandle, "Profit", calcProfit9);
                        //MargSin factors
                        if (System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal")) > 0)
                        {
                            decimal calcProfitMargin = calcProfit9 / System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", calcProfitMargin);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "ProfitMargin", 0);
                        }

                        if (calcTotalCost9 > 0)
                        {
                            decimal calcMarkup = calcProfit9 / calcTotalCost9;
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", calcMarkup);
                        }
                        else
                        {
                            viewParts.SetRowCellValue(e.RowHandle, "MarkUp", 100);
                        }

                        break;

                }
            }
            finally
            {
                // The flag is cleared before the save, so a failure while saving cannot leave the
                // grid locked against further recalculation.
                isUpdatingGrid = false;

                // The entity is reloaded by the row's ID cell, and every field below is
                // overwritten from the grid. The edited cell and all derived cells are saved
                // together.
                EMTempQQPart row = repo.GetPart((int)viewParts.GetRowCellValue(e.RowHandle, "ID"));
                row.PartNumber = GetStringCellValue(viewParts, e.RowHandle, "PartNumber");
                row.Description = GetStringCellValue(viewParts, e.RowHandle, "Description");
                row.ProductType = GetStringCellValue(viewParts, e.RowHandle, "ProductType");
                row.PartsCategory = GetStringCellValue(viewParts, e.RowHandle, "PartsCategory");
                row.ProductCategory = GetStringCellValue(viewParts, e.RowHandle, "ProductCategory");
                row.UnitofMeasure = GetStringCellValue(viewParts, e.RowHandle, "UnitofMeasure");
                row.VendorRef = GetStringCellValue(viewParts, e.RowHandle, "VendorRef");
                row.MFGCode = GetStringCellValue(viewParts, e.RowHandle, "MFGCode");
                row.QQPhase = GetStringCellValue(viewParts, e.RowHandle, "QQPhase");
                row.QQPhaseDescription = GetStringCellValue(viewParts, e.RowHandle, "QQPhaseDescription");
                row.QQPhaseUOM = GetStringCellValue(viewParts, e.RowHandle, "QQPhaseUOM");

                // The money, rate and quantity cells are copied with Convert as decimals or
                // doubles. A null cell becomes 0.
                row.ListEach = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "ListEach"));
                row.CostEach = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "CostEach"));
                row.PriceEa = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "PriceEa"));
                row.TaxedTotal = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "TaxedTotal"));
                row.Tax = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Tax"));
                row.UseTax = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "UseTax"));
                row.Profit = System.Convert.ToDecimal(viewParts.GetRowCellValue(e.RowHandle, "Profit"));
                row.TotalList = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "TotalList"));
                row.TotalCost = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "TotalCost"));
                row.GSTTax = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "GSTTax"));
                row.PSTTax = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "PSTTax"));
                row.WeightEach = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "WeightEach"));
                row.TotalWeight = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "TotalWeight"));
                row.Qty2 = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "Qty2"));
                row.TaxRate = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "TaxRate"));
                row.GSTTaxRate = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "GSTTaxRate"));
                row.PSTTaxRate = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "PSTTaxRate"));
                row.CustomerDiscount = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "CustomerDiscount"));
                row.Discount = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "Discount"));
                row.Markup = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "Markup"));
                row.ProfitMargin = System.Convert.ToDouble(viewParts.GetRowCellValue(e.RowHandle, "ProfitMargin"));
                // The ?? defaults cover only a null cell: Taxable and Priority default to 1,
                // Adjustable, Commissionable and ShowOnQuote to true, and HideOpts to false.
                row.Taxable = System.Convert.ToInt16(viewParts.GetRowCellValue(e.RowHandle, "Taxable") ?? 1);
                row.Adjustable = System.Convert.ToBoolean(viewParts.GetRowCellValue(e.RowHandle, "Adjustable") ?? 1);
                row.Commissionable = System.Convert.ToBoolean(viewParts.GetRowCellValue(e.RowHandle, "Commissionable") ?? 1);
                row.ShowOnQuote = System.Convert.ToBoolean(viewParts.GetRowCellValue(e.RowHandle, "ShowOnQuote") ?? 1);
                row.HideOpts = System.Convert.ToBoolean(viewParts.GetRowCellValue(e.RowHandle, "HideOpts") ?? 0);
                row.Priority = System.Convert.ToInt16(viewParts.GetRowCellValue(e.RowHandle, "Priority") ?? 1);
                // The Vendor cell has to hold an EMCompany object. Any other value, or an empty
                // cell, leaves the as-cast null, and reading ID then throws inside finally.
                row.CompanyID = System.Convert.ToInt32((viewParts.GetRowCellValue(e.RowHandle, "Vendor") as jalvoTec.BusinessObjects.EMCompany).ID);
                row.QQPhaseQty = System.Convert.ToInt32(viewParts.GetRowCellValue(e.RowHandle, "QQPhaseQty"));
                row.LineError = System.Convert.ToBoolean(viewParts.GetRowCellValue(e.RowHandle, "LineError"));
                // The extra text fields are copied only when the loaded part has a SifPart
                // attached. Otherwise those grid cells are ignored.
                if (row.SifPart != null)
                {
                    row.SifPart.T1 = GetStringCellValue(viewParts, e.RowHandle, "T1");
                    row.SifPart.T2 = GetStringCellValue(viewParts, e.RowHandle, "T2");
                    row.SifPart.T3 = GetStringCellValue(viewParts, e.RowHandle, "T3");
                    row.SifPart.T4 = GetStringCellValue(viewParts, e.RowHandle, "T4");
                    row.SifPart.T5 = GetStringCellValue(viewParts, e.RowHandle, "T5");
                    row.SifPart.L1 = GetStringCellValue(viewParts, e.RowHandle, "L1");
                    row.SifPart.L2 = GetStringCellValue(viewParts, e.RowHandle, "L2");
                    row.SifPart.L3 = GetStringCellValue(viewParts, e.RowHandle, "L3");
                    row.SifPart.U1 = GetStringCellValue(viewParts, e.RowHandle, "U1");
                    row.SifPart.U2 = GetStringCellValue(viewParts, e.RowHandle, "U2");
                    row.SifPart.U3 = GetStringCellValue(viewParts, e.RowHandle, "U3");
                    row.SifPart.CG = GetStringCellValue(viewParts, e.RowHandle, "CG");
                }

                // The change is stamped with the current user's full name and the local time.
                row.ModifiedBy = mirevik.em7User.CurrentUser.FullName;
                row.ModifiedDate = System.DateTime.Now;
                // Records one line per edit, e.g. a "Qty" column going from 2 to 3 gives "Qty
                // Changed from 2 to 3". Only the edited cell is described, not the cells derived
                // from it.
                row.LastModification = String.Format("{0} Changed from {1} to {2}", col, oldValue, newValue);

                // Saving happens through the repository on this handler's own data context. No
                // other code in this handler saves the row.
                repo.SavePart(row);
            }

        }

        #endregion Nested type: Parts

        #endregion View Controls

    }
}
